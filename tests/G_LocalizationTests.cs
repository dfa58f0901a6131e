/*
 * Checks G_Localization's lookups under chosen UI cultures: keys with a language table, numeric
 * error keys, unknown keys and formatted text.
 */
using System;
using System.Globalization;
using G_Engine;
using Xunit;

public class G_LocalizationTests
{
    /// <summary>
    /// Runs read under culture and puts the previous culture back in finally, so a failed assertion
    /// can't leave the thread in another culture for later tests.
    /// </summary>
    private static string InCulture(string culture, Func<string> read)
    {
        CultureInfo previous = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        try
        {
            return read();
        }
        finally
        {
            CultureInfo.CurrentUICulture = previous;
        }
    }

    [Fact]
    public void LanguageKey_ReadsTheSystemLanguagesTable()
    {
        Assert.Equal("Level {0}", InCulture("en-US", () => G_Localization.GetLocalization("Language_Level")));
        Assert.Equal("第{0}关", InCulture("zh-CN", () => G_Localization.GetLocalization("Language_Level")));
        // fr-FR maps to SystemLanguage.Unknown in the stub and is expected to read the English
        // table.
        Assert.Equal("Level {0}", InCulture("fr-FR", () => G_Localization.GetLocalization("Language_Level")));
    }

    [Fact]
    public void NumericKey_ReadsItsErrorText()
    {
        Assert.Equal("Not found", InCulture("en-US", () => G_Localization.GetLocalization("404")));
    }

    [Fact]
    public void OtherKey_ComesBackUnchanged()
    {
        Assert.Equal("Hello", InCulture("en-US", () => G_Localization.GetLocalization("Hello")));
    }

    [Fact]
    public void FormatKey_PutsItsArgumentIntoTheText()
    {
        Assert.Equal("Level 3", InCulture("en-US", () => G_Localization.GetLocalization("Language_Level", 3)));
    }
}
