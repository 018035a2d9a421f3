namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;

    public class BattleStarTemplate
    {
        private const string JsonKeyStarId = "starId";
        private const string JsonKeyInfo = "info";
        public int StarId;
        public string Info;

        /// <summary>
        /// Fills a new array sized to the row count, so the index equals the row. Each entry takes
        /// StarId and a localized Info string.
        /// </summary>
        public static void InitBattleStarTemplateList(out BattleStarTemplate[] BattleStarTemplateList, ConfigFile configFile)
        {
            BattleStarTemplateList = new BattleStarTemplate[configFile.GetRowCount()];
            for (int i = 0; i < BattleStarTemplateList.Length; i++)
            {
                BattleStarTemplateList[i] = new BattleStarTemplate();
                BattleStarTemplateList[i].StarId = configFile.GetValue<int>(i, "starId");
                BattleStarTemplateList[i].Info = configFile.GetLocalizedString(i, "info");
            }
        }
    }
}
