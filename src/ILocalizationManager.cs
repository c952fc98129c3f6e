/*
 * Defines the localization service contract: an event dispatcher keyed on LocalizationEvent values
 * that also looks up translated strings and font assets and exposes a settings object.
 */
using UnityEngine;
using LANNOLIX.EventDispatch;
using UnityEngine.Assertions;


namespace LANNOLIX.Localization
{
    public struct LocalizationEvent
    {
        public string name;
        /// <summary>
        /// Name to compare against LocalizationEvent.name; being static readonly rather than const,
        /// it cannot serve as a switch case label.
        /// </summary>
        public static readonly string LOCALE_CHANGE = "localeChange";
    }

    public interface ILocalizationManager : ICommandEventDispatcher<LocalizationEvent>
    {
        bool GetFontAsset(string fontAssetName, out Object asset);

        /**
		* Returns a string for the given resourceID, searching first the running
		* language, and then the fallback languages.
		*/
		string GetString(string resourceID);

        /**
        * Returns an object for introspection of various system settings.
        */
        ILocalizationSettings localizationSettings { get; }
    }

}
