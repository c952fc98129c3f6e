/*
 * The library's caller: an in-memory manager, switched between languages.
 */
using System;
using System.Collections.Generic;
using LANNOLIX.Localization;

var localization = new InMemoryLocalization();
// localizationSettings returns this, so settings is the same object and shares its language,
// status and listeners.
var settings = localization.localizationSettings;
Action print = () => Console.WriteLine(localization.GetString("hello") + ", " + localization.GetString("bye"));
// Must run before any GetString, which indexes strings by the current language; since it runs
// before AddListener, its switch to en-US dispatches to no listener.
settings.InitSettings();
// LOCALE_CHANGE is static readonly, not const: compare with ==, not a switch
localization.AddListener(e => { if (e.name == LocalizationEvent.LOCALE_CHANGE) print(); });
print();
// Dispatches LOCALE_CHANGE, so the listener prints "Hallo, Goodbye": German lacks "bye", which
// falls back to English.
settings.ChangeLanguage("de-DE");
// Unknown tag: status becomes Failed, language stays de-DE and nothing is dispatched or printed.
settings.ChangeLanguage("xx-XX");
// "nope" is in neither table, so GetString returns null and "missing" prints; the title font
// exists, and status is still Failed.
Console.WriteLine($"{localization.GetString("nope") ?? "missing"} {localization.GetFontAsset("title", out _)} {localization.status}");

/**
 * English fallback strings, German ones lacking "bye"; manager and settings in one.
 */
public class InMemoryLocalization : ILocalizationManager, ILocalizationSettings
{
    readonly Dictionary<string, Dictionary<string, string>> strings = new()
    {
        ["en-US"] = new() { ["hello"] = "Hello", ["bye"] = "Goodbye" },
        ["de-DE"] = new() { ["hello"] = "Hallo" },
    };
    readonly Dictionary<string, UnityEngine.Object> fonts = new() { ["title"] = new() };
    string language;
    Action<LocalizationEvent> listeners;
    public LoadingStatus status;

    public void AddListener(Action<LocalizationEvent> listener) => listeners += listener;
    public void RemoveListener(Action<LocalizationEvent> listener) => listeners -= listener;
    /// <summary>
    /// With no listeners the delegate is null and the call does nothing.
    /// </summary>
    public void DispatchEvent(LocalizationEvent evt) => listeners?.Invoke(evt);
    public bool GetFontAsset(string fontAssetName, out UnityEngine.Object asset) => fonts.TryGetValue(fontAssetName, out asset);

    /// <summary>
    /// Tries the running language, then the fallback; if both lack the id, returns null.
    /// </summary>
    public string GetString(string resourceID) => strings[language].TryGetValue(resourceID, out var text)
        || strings[FallbackLanguageTag()].TryGetValue(resourceID, out text) ? text : null;

    public ILocalizationSettings localizationSettings => this;
    public bool displayStringIds { get; set; }
    public bool displayLanguageTagsInText { get; set; }
    public bool markMissingStrings => false;
    public bool useForceLanguage => false;
    public int FallbackRules => 0;
    public string FallbackLanguageTag() => "en-US";
    public string GetLanguageTag() => language;
    public string GetSubstitutionLanguageTag(string forPurpose) => language;
    public void InitSettings() => ChangeLanguage(FallbackLanguageTag());

    public void ChangeLanguage(string newLanguage)
    {
        status = LoadingStatus.Loading;
        // Failure leaves language and listeners untouched; only a successful switch dispatches
        // LOCALE_CHANGE.
        if (!strings.ContainsKey(newLanguage))
        {
            status = LoadingStatus.Failed;
            return;
        }
        language = newLanguage;
        status = LoadingStatus.Loaded;
        DispatchEvent(new LocalizationEvent { name = LocalizationEvent.LOCALE_CHANGE });
    }
}
