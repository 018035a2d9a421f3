/*
 * Fills every public ConfigFile field of this singleton from a ConfigFileReader by reflection, so
 * a new table needs only a new field whose name maps to its file. Init walks the fields and asks
 * FileName for each field's file name, then stores what the reader returns in that field. The
 * fields have no initializers, so each stays null until Init has run, and Init must come before
 * any table is read.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>
    /// Every configuration table, each a ConfigFile read by Init. A table's file name comes from its field name: lower
    /// case with "_" between words and before a number, and a trailing "Config" left off unless another field has the
    /// shorter name (HeroStarConfig -> hero_star, HeroSkill2Config -> hero_skill_2, HeroConfig -> hero_config).
    /// </summary>
    public class ConfigFileCenter : SingletonBase<ConfigFileCenter>
    {
        public ConfigFile
            ActivityPictureConfig, ActivityTextConfig, ActivityTimeLimitConfig, ActivityTypeInfoConfig,
            ArenaBestReward, ArenaDailyRewardConfig, ArenaRankReward, ArtifactAttributeConfig, ArtifactConfig,
            BluePayExchange, BluePayProduct, BluePaySms, BuildingArenaConfig, ChallengeInfo, ChallengeReward,
            CharacterGender, CharacterKnockout, CharacterType, ChestConfig, ConfigConfig, Crowdfunding,
            DailyTaskConfig, DiamondCostConfig, DungeonBattleConfig, DungeonConfig, DungeonRewardConfig, Enemy,
            EquipConfig, EquipDrawItem, EquipLevelConfig, EquipQualityConfig, EquipStar, EquipStore, ExpItemConfig,
            FactorConfig, GemConfig, GemItem, GemType, GemUpgrade, GeneralEventGroupConfig, GiftStoreGift,
            GiftStoreGiftReward, GoodsConfig, GuildBuffLevel, GuildConfig, GuildDiamondRpLevel, GuildFieldWork,
            GuildFieldWorkTimeLevel, GuildFunctionInfo, GuildGoldRpLevel, GuildLevel, GuildMatchBuffLevel,
            GuildMatchReward, GuildRedPacketConfig, GuildResearchConfig, GuildResearchInfo, GuildSlotsChangeLevel,
            GuildSlotsPlayLevel, GuildSlotsReward, GuildTask, GuildTrainConfig, GuildTrainExpLevel, HelpInfo, Hero,
            HeroAttribute, HeroAttributeType, HeroConfig, HeroFxConfig, HeroInitalConfig, HeroKarmaConfig, HeroKarmaUndeterminedConfig,
            HeroLevel, HeroRareConfig, HeroSkill2Config, HeroSkill3Config, HeroSkill4Config, HeroSkill5Config,
            HeroSoundConfig, HeroStarConfig, HeroTech, HeroTechLevel, HeroTechTree, HollywoodGroup, HollywoodHero,
            HollywoodItem, HollywoodLevel, HollywoodQuality, LegendChallengeBattle, LegendChallengeConfig,
            LegendChallengeDungeon, LimitConfig, LimitLevel, LimitVip, LootConfig, MaterialConfig, MissionConfig,
            MissionType, MolExchange, MolProduct, NewActivityInfoConfig, NewbieTaskConfig, NodeViewUnlock, PayConfig,
            PhoneBoothConfig, PlanetConfig, PlayerConfig, PoolDiamondHero, PoolDiamondItem, PoolGoldItem,
            PopcornFactoryConfig, PopcornStorageConfig, RandomChestConfig, RankingInfo, RecommendAd, ReliqueBuff,
            ReliqueConfig, ServerFunction, SkillCost, SkillEquipChest, SkillEquipConfig, SkillEquipEffs,
            SkillEquipLevel, SkillEquipPos, SkillEquipProp, SkillEquipQuality, SkillEquipStar, SkillEquipSuit,
            SkuConfig, SocialConfig, SocialReward, StarCraftConfig, StarCraftLootGroup, StarCraftScene,
            StarCraftStore, StarCraftTeamSlots, StoryBattleConfig, StoryChestConfig, StoryConfig,
            StoryFirstRewardConfig, StoryStarRewardConfig, StoryTask, SuperWeapon, SuperWeaponAttribute,
            SuperWeaponConfig, SuperWeaponGemSlots, SuperWeaponStar, TalkConfig, TipEventGroupConfig, TroopConfig,
            TroopConfigFile, TutorialEventGroupConfig, UnlockFunctionConfig, Vip;

        /// <summary>
        /// A missing file gives a table with no rows (ConfigFileReader.GetConfigFile).
        /// </summary>
        public void Init(ConfigFileReader reader)
        {
            // GetFields() without binding flags returns only public fields, so a private or
            // protected ConfigFile field would never be loaded.
            foreach (FieldInfo field in GetType().GetFields())
            {
                // The type must be exactly ConfigFile; fields of any other type are passed over
                // and keep their values.
                if (field.FieldType == typeof(ConfigFile))
                {
                    field.SetValue(this, reader.GetConfigFile(FileName(field.Name)));
                }
            }
        }

        private string FileName(string fieldName)
        {
            string name = fieldName;
            // Six is the length of "Config". The suffix is kept only when stripping it would name
            // another public field, which keeps the two tables on different files; ConfigConfig
            // finds no field named Config and reads config.
            if (name.EndsWith("Config") && GetType().GetField(name.Substring(0, name.Length - 6)) == null)
            {
                name = name.Substring(0, name.Length - 6);
            }
            // An underscore goes only where a lowercase letter meets an uppercase letter or digit,
            // then everything is lower-cased: GuildSlotsChangeLevel gives
            // guild_slots_change_level, and TroopConfigFile, which does not end in Config, gives
            // troop_config_file. Two capitals in a row, or a digit before a capital, get no
            // underscore.
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z0-9])", "_").ToLowerInvariant();
        }
    }
}
