/*
 * Loads function unlock rules into a dictionary keyed by the ID column. Each entry holds a
 * required player level, a story value and a referenced function number, all read as integers.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class UnlockFunctionTemplate
    {
        private const string JsonKeyId = "ID";
        private const string JsonKeyUnlockPlayerLevel = "unlockPlayerLevel";
        private const string JsonKeyUnlockStory = "unlockStory";

        public int Id;
        public int UnlockPlayerLevel;
        public int UnlockStory;
        public int RefFunction;

        public static void InitUnlockFunctionTemplateDic(out Dictionary<int, UnlockFunctionTemplate> UnlockFunctionTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            UnlockFunctionTemplateDic = new Dictionary<int, UnlockFunctionTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                UnlockFunctionTemplate UnlockFunctionTemplat = new UnlockFunctionTemplate();
                // This id column name is the upper-case "ID", unlike the lower-case keys read by
                // the other tables.
                UnlockFunctionTemplat.Id = configFile.GetValue<int>(i, JsonKeyId);
                UnlockFunctionTemplat.UnlockPlayerLevel = configFile.GetValue<int>(i, JsonKeyUnlockPlayerLevel);
                UnlockFunctionTemplat.UnlockStory = configFile.GetValue<int>(i, JsonKeyUnlockStory);
                UnlockFunctionTemplat.RefFunction = configFile.GetValue<int>(i, "refFuction");
                // Dictionary.Add throws when an ID repeats, so each row must carry a distinct ID.
                UnlockFunctionTemplateDic.Add(
                    UnlockFunctionTemplat.Id,
                    UnlockFunctionTemplat);
            }
        }
    }
}
