/*
 * Writes a French translation file into a temporary folder, loads it, and checks lookups by key
 * and context; afterwards it restores the working directory, the session, the UI culture and the
 * loaded translations.
 */
using System;
using System.IO;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class LocalizationTests {
    // A translation file's entries: key, optional context and value on their own lines, entries
    // parted by the separator text (the string table's stand-in text of its id).
    [Fact]
    public void TranslationFileGivesValuesByKeyAndContextAndMarksUnknownKeys() {
        string previousDirectory = Directory.GetCurrentDirectory();
        SessionInfo previousSession = GameState.Session;
        System.Globalization.CultureInfo previousCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        try {
            // The working directory moves into the temp folder before the translation path is
            // used, so the file is written there; the finally block moves it back.
            Directory.SetCurrentDirectory(folder);
            string separator = StringTable.Get(-160819369);
            Directory.CreateDirectory(Path.GetDirectoryName(LocalizedStrings.GetFilePath("fr")));
            // Two entries: Play with the context menu, and Quit with no context.
            File.WriteAllText(LocalizedStrings.GetFilePath("fr"), "Play\nmenu\nJouer" + separator + "Quit\nQuitter");
            GameState.Session = SessionInfo.Load(Path.Combine(folder, "settings.txt"));
            GameState.Session.Language = "fr";

            LocalizedStrings.Load();

            Assert.Equal("Jouer", LocalizedStrings.Translate("Play", "menu"));
            Assert.Equal("Quitter", LocalizedStrings.Translate("Quit", null));
            // A key matches only together with its context; Play exists only under menu, so a null
            // context gets the NOTRAN prefix, as does a key with no entry at all.
            Assert.Equal("|NOTRAN|Play", LocalizedStrings.Translate("Play", null));
            Assert.Equal("|NOTRAN|Options", LocalizedStrings.Translate("Options", null));
        } finally {
            // Translations are process-wide: later tests read keys unchanged again.
            var translations = typeof(LocalizedStrings).GetField("translations", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // A fresh instance of the field's own type replaces the loaded table.
            translations.SetValue(null, Activator.CreateInstance(translations.FieldType));
            GameState.Session = previousSession;
            System.Threading.Thread.CurrentThread.CurrentUICulture = previousCulture;
            Directory.SetCurrentDirectory(previousDirectory);
            Directory.Delete(folder, true);
        }
    }
}
