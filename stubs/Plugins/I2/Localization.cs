// Stand-in for I2 Localization (I2.Loc): there are no translation sources here, so a term reads as itself; the language set is kept.
namespace I2.Loc
{
    public static class ScriptLocalization
    {
        public static string Get(string Term, bool FixForRTL = false, int maxLineLengthForRTL = 0) => Term;
    }

    public static class LocalizationManager
    {
        public static string CurrentLanguage { get; set; }

        public static void Init(string language = null)
        {
            if (language != null) CurrentLanguage = language;
        }
    }
}
