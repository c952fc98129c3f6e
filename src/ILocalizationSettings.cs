/*
 * Declares the settings the manager exposes through localizationSettings: debug display toggles,
 * read-only flags, fallback configuration, language tag queries, a startup initialiser and a
 * language switch.
 */
namespace LANNOLIX.Localization
{
    /**
     * Controls localization settings that are not available to the outside world directly.
     */
    public interface ILocalizationSettings
    {
        bool displayStringIds { get; set; } //settable so we can automatically turn on "show ids" when we're missing an string
        bool displayLanguageTagsInText { get; set; } //also settable so we can automatically turn this on when we're doing pseudoloc
        /// <summary>
        /// These two flags have only getters, so unlike the two display toggles above they can be
        /// read but not changed through this interface.
        /// </summary>
        bool markMissingStrings { get; }
        bool useForceLanguage { get; }

        int FallbackRules { get; }
        string FallbackLanguageTag();
        string GetLanguageTag(); // gets the current running language tag (e.g. "de-DE")

        // gets a language tag to use for picking a variant of an asset or string (e.g. "will pick a font based on the currently running language")
        // purpose describes the purpose of the asset, and gets included in the platform provided string, e.g. substitution-font vs substitution-sound
        string GetSubstitutionLanguageTag(string forPurpose);
        void InitSettings();        // loads some settings, to be called on app startup

        void ChangeLanguage(string newLanguage);
    }
}
