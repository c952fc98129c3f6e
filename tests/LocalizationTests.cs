/*
 * Tests the contracts through the example's manager.
 */
using System.Collections.Generic;
using LANNOLIX.Localization;
using Xunit;

public class LocalizationTests
{
    [Fact]
    public void ListenerGetsLocaleChangeUntilRemoved()
    {
        var manager = new InMemoryLocalization();
        var names = new List<string>();
        // Kept in a variable so RemoveListener gets the same delegate instance that was added.
        var listener = (LocalizationEvent e) => names.Add(e.name);
        manager.AddListener(listener);
        manager.ChangeLanguage("de-DE");
        manager.RemoveListener(listener);
        manager.ChangeLanguage("en-US");
        // Only the de-DE switch reached the listener; the en-US switch came after its removal.
        Assert.Equal([LocalizationEvent.LOCALE_CHANGE], names);
    }

    [Fact]
    public void GetStringSearchesRunningThenFallbackLanguage()
    {
        var manager = new InMemoryLocalization();
        // Sets the running language, which GetString needs before it can look anything up.
        manager.ChangeLanguage("de-DE");
        Assert.Equal("Hallo", manager.GetString("hello"));
        // German lacks "bye", so the English fallback answers.
        Assert.Equal("Goodbye", manager.GetString("bye"));
        Assert.Null(manager.GetString("nope"));
    }

    [Fact]
    public void UnknownLanguageFailsToLoad()
    {
        var manager = new InMemoryLocalization();
        manager.ChangeLanguage("xx-XX");
        // xx-XX has no string table, so loading fails.
        Assert.Equal(LoadingStatus.Failed, manager.status);
    }
}
