/*
 * Builds a single gem settings object from a config table, reading every value from row 0 only, so
 * any later rows are ignored.
 */
namespace DalneLio.Px
{
    public class GemConfigTemplate
    {
        private const string JsonKeyFreeGoldTimes = "freeGoldTimes";
        private const string JsonKeyGoldSinglePrice = "goldSinglePrice";
        private const string JsonKeyDiamondSinglePeice = "diamondSinglePrice";
        private const string JsonKeyMaxGoldBuyTimes = "maxGoldBuyTimes";
        private const string JsonKeyMultiDrawFixedLevel = "multiDrawFixedLevel";
        private const string JsonKeyReformDiamondPrice = "reformDiamondPrice";

        public int FreeGoldTimes;
        public int GoldSinglePrice;
        public int DiamondSinglePrice;
        public int MaxGoldBuyTimes;
        public int MultiDrawFixedLevel;
        public int ReformDiamondPrice;

        /// <summary>
        /// Unlike the dictionary loaders, this returns the object instead of filling an out
        /// parameter, and it creates a new instance on each call.
        /// </summary>
        public static GemConfigTemplate CreateGemConfigTemplate(DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            GemConfigTemplate gemConfigTemplate = new GemConfigTemplate();

            // All six values are ints taken from the same first row; the table holds its settings
            // as columns of that one row, not as one row per setting.
            gemConfigTemplate.FreeGoldTimes = configFile.GetValue<int>(0, JsonKeyFreeGoldTimes);
            gemConfigTemplate.GoldSinglePrice = configFile.GetValue<int>(0, JsonKeyGoldSinglePrice);
            gemConfigTemplate.DiamondSinglePrice = configFile.GetValue<int>(0, JsonKeyDiamondSinglePeice);
            gemConfigTemplate.MaxGoldBuyTimes = configFile.GetValue<int>(0, JsonKeyMaxGoldBuyTimes);
            gemConfigTemplate.MultiDrawFixedLevel = configFile.GetValue<int>(0, JsonKeyMultiDrawFixedLevel);
            gemConfigTemplate.ReformDiamondPrice = configFile.GetValue<int>(0, JsonKeyReformDiamondPrice);

            return gemConfigTemplate;
        }
    }
}
