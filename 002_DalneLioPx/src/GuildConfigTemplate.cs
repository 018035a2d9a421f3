/*
 * Builds one object holding guild-wide settings by reading every value from row 0 of the given
 * config file; other rows, if any, are not read. CreateGuildConfigTemplate is the only code shown
 * that fills it. Each call creates a fresh instance, copies each integer column into its field and
 * returns it, so each caller gets its own object rather than a shared one. Column names come
 * partly from the private constants and partly from string literals written inline in the factory.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class GuildConfigTemplate
    {
        public int TrainGuildLevel;

        public int FieldWorkGuildLevel;

        public int SlotsGuildLevel;

        public int RedPacketGuildLevel;

        public int FieldWorkTimes;

        public int MaxResearchTimes;

        public int DayResearchExp;

        public int CreateGuildDiamonds;

        public int ResearchGoldCost;

        public int ResearchDiamondCost;

        public int DiamondResearchExp;

        public int GoldResearchExp;

        public int DiamondResearchContribution;

        public int GoldResearchContribution;

        public int DiamondResearchCoin;

        public int GoldResearchCoin;

        /// <summary>
        /// Filled from the viceLeaders column, not a key matching this field's name.
        /// </summary>
        public int ViceLeaderNums;

        public int LeaderMails;

        public int ViceLeaderMails;

        public int LeaderGiftDiamond;

        /// <summary>
        /// This field and the next come from the mcGiftDiamond and mcGiftLevelBehind columns.
        /// </summary>
        public int MonthCardGiftDiamond;

        public int MonthCardGiftLevelBehind;

        /// <summary>
        /// A property, unlike the other settings, and never read from the config; the factory
        /// always sets it to 15.
        /// </summary>
        public int CreateGuildRoleLevel { get; set; }

        /// <summary>
        /// Column names looked up in row 0 by the factory; each must match the config column
        /// exactly. The last six settings use inline literals instead of constants.
        /// </summary>
        private const string JsonKeyCreateGuildDiamonds = "createGuildDiamonds";

        private const string JsonKeyMaxResearchTimes = "maxResearchTimes";

        private const string JsonKeyResearchGoldCost = "researchGoldCost";

        private const string JsonKeyResearchDiamondCost = "researchDiamondCost";

        private const string JsonKeyDayResearchExp = "dayResearchExp";

        private const string JsonKeyDiamondResearchExp = "diamondResearchExp";

        private const string JsonKeyGoldResearchExp = "goldResearchExp";

        private const string JsonKeyDiamondResearchContribution = "diamondResearchContribution";

        private const string JsonKeyGoldResearchContribution = "goldResearchContribution";

        private const string JsonKeyDiamondResearchCoin = "diamondResearchCoin";

        private const string JsonKeyGoldResearchCoin = "goldResearchCoin";

        private const string JsonKeyFieldWorkTimes = "fieldWorkTimes";

        private const string JsonKeyTrainGuildLevel = "trainGuildLevel";

        private const string JsonKeyFieldWorkGuildLevel = "fieldWorkGuildLevel";

        private const string JsonKeySlotsGuildLevel = "slotsGuildLevel";

        private const string JsonKeyRedPacketGuildLevel = "redPacketGuildLevel";

        /// <summary>
        /// Every GetValue call reads row index 0 by column name and converts the value to int.
        /// Nothing here catches exceptions, so any failure inside ConfigFile goes straight to the
        /// caller and no object is returned.
        /// </summary>
        public static GuildConfigTemplate CreateGuildConfigTemplate(ConfigFile configFile)
        {

            var guildConfigTemplate = new GuildConfigTemplate();
            guildConfigTemplate.CreateGuildDiamonds = configFile.GetValue<int>(0, JsonKeyCreateGuildDiamonds);
            guildConfigTemplate.MaxResearchTimes = configFile.GetValue<int>(0, JsonKeyMaxResearchTimes);
            guildConfigTemplate.ResearchGoldCost = configFile.GetValue<int>(0, JsonKeyResearchGoldCost);
            guildConfigTemplate.ResearchDiamondCost = configFile.GetValue<int>(0, JsonKeyResearchDiamondCost);
            guildConfigTemplate.DayResearchExp = configFile.GetValue<int>(0, JsonKeyDayResearchExp);
            guildConfigTemplate.DiamondResearchExp = configFile.GetValue<int>(0, JsonKeyDiamondResearchExp);
            guildConfigTemplate.GoldResearchExp = configFile.GetValue<int>(0, JsonKeyGoldResearchExp);
            guildConfigTemplate.DiamondResearchContribution = configFile.GetValue<int>(0, JsonKeyDiamondResearchContribution);
            guildConfigTemplate.GoldResearchContribution = configFile.GetValue<int>(0, JsonKeyGoldResearchContribution);
            guildConfigTemplate.DiamondResearchCoin = configFile.GetValue<int>(0, JsonKeyDiamondResearchCoin);
            guildConfigTemplate.GoldResearchCoin = configFile.GetValue<int>(0, JsonKeyGoldResearchCoin);
            guildConfigTemplate.FieldWorkTimes = configFile.GetValue<int>(0, JsonKeyFieldWorkTimes);
            guildConfigTemplate.TrainGuildLevel = configFile.GetValue<int>(0, JsonKeyTrainGuildLevel);
            guildConfigTemplate.FieldWorkGuildLevel = configFile.GetValue<int>(0, JsonKeyFieldWorkGuildLevel);
            guildConfigTemplate.SlotsGuildLevel = configFile.GetValue<int>(0, JsonKeySlotsGuildLevel);
            guildConfigTemplate.RedPacketGuildLevel = configFile.GetValue<int>(0, JsonKeyRedPacketGuildLevel);

            // Fixed at 15 rather than read from the file, so changing this requirement means
            // editing this line, not the config.
            guildConfigTemplate.CreateGuildRoleLevel = 15;
            // Field names differ from their keys here, e.g. ViceLeaderNums comes from viceLeaders
            // and MonthCardGiftDiamond from mcGiftDiamond, so search by the key string when
            // tracing a config column.
            guildConfigTemplate.ViceLeaderNums = configFile.GetValue<int>(0, "viceLeaders");
            guildConfigTemplate.LeaderMails = configFile.GetValue<int>(0, "leaderMails");
            guildConfigTemplate.ViceLeaderMails = configFile.GetValue<int>(0, "viceLeaderMails");
            guildConfigTemplate.LeaderGiftDiamond = configFile.GetValue<int>(0, "leaderGiftDiamond");
            guildConfigTemplate.MonthCardGiftDiamond = configFile.GetValue<int>(0, "mcGiftDiamond");
            guildConfigTemplate.MonthCardGiftLevelBehind = configFile.GetValue<int>(0, "mcGiftLevelBehind");
            return guildConfigTemplate;
        }
    }
}
