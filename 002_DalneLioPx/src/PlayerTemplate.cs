/*
 * Reads player level rows into an array in table order, one element per row. Each element holds
 * level, experience, popcorn, gold purchase value, localized unlock text and an icon.
 */
using DalneLio.ConfigFileManager;


namespace DalneLio.Px
{
    public class PlayerTemplate
    {
        //general
        private const string JsonKeyLevel = "level";
        private const string JsonKeyExpToNextLevel = "exp";
        private const string JsonKeyPopcorn = "popcorn";
        private const string JsonKeyGoldBuy = "gold_Buy";
        private const string JsonKeyUnlock = "unlock";

        public int Level;
        public int ExpToCurrentLevel;
        public int Popcorn;
        public string UnlockInfo;
        public int GoldBuy;

        public string Icon;
        //initialize data
        public static void InitPlayerTemplateList(out PlayerTemplate[] PlayerTemplateList, ConfigFile configFile)
        {
            // Element i holds row i, and nothing here sorts by Level, so an array index matches a
            // Level only if the table is stored in that order.
            PlayerTemplateList = new PlayerTemplate[configFile.GetRowCount()];
            for (int i = 0; i < PlayerTemplateList.Length; i++)
            {
                PlayerTemplateList[i] = new PlayerTemplate();
                PlayerTemplateList[i].Level = configFile.GetValue<int>(i, JsonKeyLevel);
                // The exp column fills ExpToCurrentLevel.
                PlayerTemplateList[i].ExpToCurrentLevel = configFile.GetValue<int>(i, JsonKeyExpToNextLevel);
                PlayerTemplateList[i].Popcorn = configFile.GetValue<int>(i, JsonKeyPopcorn);
                PlayerTemplateList[i].GoldBuy = configFile.GetValue<int>(i, JsonKeyGoldBuy);

                PlayerTemplateList[i].UnlockInfo = configFile.GetLocalizedString(i, JsonKeyUnlock);

                PlayerTemplateList[i].Icon= configFile.GetValue<string>(i, "icon");
            }
        }
    }
}
