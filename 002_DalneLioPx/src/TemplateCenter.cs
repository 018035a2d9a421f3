/*
 * Builds the game's lookup tables of configuration templates from a ConfigFileCenter and keeps
 * them as public fields on a singleton. Init fills the tables in sections by calling each template
 * type's static loader with an out or ref field and its config file. It hands the activity tables
 * to ActivityInit, which also fetches per-activity config files by name through ConfigFileReader.
 * Init ends by calling InitConst, which writes hero and equipment maxima into static model fields.
 * The getters only read these tables, so Init must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DalneLio.ConfigFileManager;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// Derives from SingletonBase; the constructor does nothing, so every table here stays null
    /// until Init runs. The exceptions are the three guild fields that have inline initializers.
    /// </summary>
    public class TemplateCenter : SingletonBase<TemplateCenter>
    {
        #region 活动相关的 PREFAB常量

        /// <summary>
        /// Prefab ids from PrefabForActivityMin to PrefabForActivityMax, both inclusive, send an
        /// activity type to the generic ActivityTemplate loader in ActivityInit. The ids below pick
        /// a dedicated loader in its switch. Any other id, such as 107 through 113 or a negative
        /// value, only registers the type info and loads no activity table.
        /// </summary>
        private const int PrefabForActivityMin = 0;
        private const int PrefabForActivityMax = 100;
        /// <summary>
        /// Selects the pair of wish-pool and wish-pool-reward config files.
        /// </summary>
        private const int PrefabForWishPool = 101;
        /// <summary>
        /// Despite the level-gift name, this id loads ActivityDiamondBenefitsTemplate rows into
        /// ActivityDiamondBenefitsList.
        /// </summary>
        private const int PrefabForLevelGift = 102;
        /// <summary>
        /// This id loads ActivityPopcornMachineTemplate rows from the popcorn machine config.
        /// </summary>
        private const int PrefabForFixedTimeReward = 103;
        /// <summary>
        /// This id loads CarnivalFinalTemplate rows into CarnivalFinalTemplates.
        /// </summary>
        private const int PrefabForProgressReward = 104;
        private const int PrefabForExchange = 105;
        private const int PrefabForLottery = 106;
        /// <summary>
        /// This id is not next to the others; 114 loads the time-limit pay reward config.
        /// </summary>
        private const int PrefabForTimeLimit = 114;

        #endregion


        /// <summary>
        /// Keyed by the Buildings enum and filled from PlanetConfig in Init.
        /// </summary>
        public Dictionary<Buildings, BuildingTemplate> BuildingDic; //星球
        /// <summary>
        /// Filled from both the Enemy and the Hero configs, so one id space covers both kinds of
        /// character. GetCharacterTemplateByID reads it.
        /// </summary>
        public Dictionary<Int32, CharacterTemplate> CharacterTemplateDic;

        /// <summary>
        /// Two levels of key: the item type, then an integer key that maps to a list of loot rows.
        /// One LootConfig file fills it.
        /// </summary>
        public Dictionary<ItemType, Dictionary<Int32, List<LootTemplate>>> LootTemplateDics;

        public PlayerTemplate[] PlayerTemplateArray;

        public Dictionary<RankingLists, RankingInfoTemplate> RankingInfoDic;

        public List<VipTemplate> VipList;

        #region Arena

        /// <summary>
        /// A single template, not a table; it is built from the building-arena config.
        /// </summary>
        public ArenaTemplate ArenaFightTimesTemplate;
        public ArenaDailyRewardTemplate[] ArenaDailyRewardTemplates;
        public ArenaBestRewardTemplate[] ArenaBestRewardTemplates;
        public List<ArenaRankRewardTemplate> ArenaRankRewardTemplates;

        #endregion

        #region Item

        public Dictionary<Int32, MaterialTemplate> MaterialTemplateDic;
        public Dictionary<Int32, HollywoodItemTemplate> HollyItemTemplateDic;

        #endregion

        #region 战利品

        public Dictionary<Int32, ChestTemplate> ChestTemplateDic;
        public Dictionary<Int32, RandomChestTemplate> RandomChestTemplateDic;

        #endregion

        public Dictionary<Int32, List<TalkTemplate>> TalkTemplateListDic;

        #region 英雄

        public Dictionary<Int32, HeroStarTemplate> HeroStarTemplateDic;
        public KarmaTemplate[] HeroKarmaTemplateArray; //羁绊
        public Dictionary<Int32, KarmaUndeterminedTemplate> HeroKarmaUndeterminedTemplateDic; //不定羁绊(阈值和type)
        /// <summary>
        /// Maps strings to strings, unlike the id-keyed hero tables around it.
        /// </summary>
        public Dictionary<string, string> HeroFxTemplateDic; //羁绊特效
        public Dictionary<Int32, HeroTemplate> HeroTemplateDic;
        public Dictionary<Int32, HeroInitalTemplate> HeroInitalTemplateDic;
        /// <summary>
        /// GetHeroDefaultStarCount reads this table after it looks up a hero's Rare value in
        /// HeroTemplateDic.
        /// </summary>
        public Dictionary<HeroRare, HeroRareTemplate> HeroRareTemplateDic;
        /// <summary>
        /// InitConst scans the keys of this table for HeroModel.QualityMax.
        /// </summary>
        public Dictionary<Int32, HeroAttributeTemplate> HeroAttributeDic;
        /// <summary>
        /// InitConst scans the keys of this table for HeroModel.LevelMax.
        /// </summary>
        public Dictionary<Int32, HeroLevelTemplate> HeroLevelDic;
        public Dictionary<Int32, HeroTechTemplate> HeroTechDic;
        public Dictionary<int, List<HeroTechLevelTemplate>> HeroTechLevelDic;
        public Dictionary<Int32, HeroTechTreeTemplate> HeroTechTreeDic;
        public HeroConfigTemplate HeroConfig;

        #endregion

        #region 敌人

        public Dictionary<Int32, CharacterKnockoutTemplate> CharacterKnockoutTemplateDic;

        #endregion

        #region 技能

        public Dictionary<Int32, Skill2Template> Skill2TemplateDic;
        public Dictionary<Int32, Skill3Template> Skill3TemplateDic;
        public Dictionary<Int32, Skill4Template> Skill4TemplateDic;
        public Dictionary<Int32, Skill5Template> Skill5TemplateDic;
        public Dictionary<Int32, SkillCostTemplate> SkillCostDic;

        #endregion

        #region 装备

        public Dictionary<Int32, EquipTemplate> EquipTemplateDic;
        public Dictionary<Int32, EquipLevelTemplate> EquipLevelTemplateDic;
        public Dictionary<Int32, EquipQualityTemplate> EquipQualityTemplateDic;
        /// <summary>
        /// Holds one list of star rows per integer key. GetWeaponKarma looks it up by hero id and
        /// reads the element at index 1.
        /// </summary>
        public Dictionary<Int32, List<EquipStarTemplate>> EquipStarsDic;

        #endregion

        #region 经验道具

        public Dictionary<Int32, ExpItemTemplate> ExpItemTemplateDic;

        #endregion

        #region 冲击战

        public Dictionary<Int32, DungeonRewardTemplate> DungeonRewardTemplateDic;
        public Dictionary<Int32, DungeonBattleTemplate> DungeonBattleTemplateDic;
        /// <summary>
        /// Assigned from the return value of DungeonTemplate.InitDungeonTemplates, not through an
        /// out parameter.
        /// </summary>
        public DungeonTemplate[] DungeonTemplates;
        public Dictionary<OptionInfoType, OptionViewInfoTemplate> OptionViewInfoDic;
        public List<ChallengeRewardTemplate> ChallengeRewards;

        #endregion

        #region 自动化

        public List<PopcornStorageTemplate> PopcornStorageTemplates;
        public PopcornFactoryTemplate PopcornFactoryTemplate;

        #endregion

        #region 剧情

        public Dictionary<int, StoryFirstRewardTemplate> StoryFirstRewardTemplateDic;
        public Dictionary<int, StoryStarRewardTemplate> StoryStarRewardTemplateDic;
        public Dictionary<int, StoryTemplate> StoryTemplateDic;
        public Dictionary<StoryTasks, List<StoryTaskTemplate>> StoryTaskTemplateDic;
        public StoryChestTemplate[] StoryChestTemplateList;
        public Dictionary<int, StoryBattleTemplate> StoryBattleTemplateDic;

        #endregion

        #region 主线/日常任务

        /// <summary>
        /// Groups mission rows by MissionTypes; one loader fills it from MissionConfig.
        /// </summary>
        public Dictionary<MissionTypes, List<MissionTemplate>> MissionTemplateDic;
        public Dictionary<MissionTypes, MissionTypeTemplate> MissionTypeDic;

        #endregion

        #region Pay

        public PayTemplate[] PayTemplateList;

        public Dictionary<string, BluePaySmsTemplate> BluePaySmsTemplateDic;
        public Dictionary<string, BluePayProductTemplate> BluePayProductTemplateDic;
        public Dictionary<string, BluePayExchangeTemplate> BluePayExchangeTemplateDic;
        public Dictionary<string, MolProductTemplate> MolProductTemplateDic;
        public Dictionary<string, MolExchangeTemplate> MolExchangeTemplateDic;

        #endregion

        #region 活动

        /// <summary>
        /// Created empty in ActivityInit, then filled by ref once for each wish-pool activity type.
        /// Rows from every such activity share this one map.
        /// </summary>
        public Dictionary<int, Dictionary<int, ActivityWishPoolTemplate>> ActivityWishPoolDic;
        public Dictionary<int, Dictionary<int, ActivityWishPoolRewardTemplate>> ActivityWishPoolRewardDic;
        /// <summary>
        /// Despite the List name, this is a dictionary of lists. It is filled by ref for each
        /// activity whose prefab id is PrefabForLevelGift.
        /// </summary>
        public Dictionary<int, List<ActivityDiamondBenefitsTemplate>> ActivityDiamondBenefitsList;

        public Dictionary<int, Dictionary<int, ActivityPopcornMachineTemplate>> ActivityPopcornMachineDic;

        public Dictionary<int, List<ActivityExchangeTemplate>> ActivityExchangeDic;
        public Dictionary<int, ActivityLotteryTemplate> ActivityLotteryTemplateDic;
        public Dictionary<int, List<ActivityTimeLimitPayRewardTemplate>> ActivityTimeLimitPayRewardsDic;
        public Dictionary<int, ActivityTimeLimitPayConfigTemplate> ActivityTimeLimitPayConfigDic;
        public List<ActivityCrowdfundingTemplate> ActivityCrowdfundingTemplates;
        /// <summary>
        /// Rebuilt empty on each ActivityInit. Each generic activity type passes its TypeId and its
        /// own "activity_{TypeId}" file to the loader along with this map.
        /// </summary>
        public Dictionary<int, Dictionary<int, ActivityTemplate>> ActivityTemplateDic;
        /// <summary>
        /// Nested by an outer key whose meaning is set by its loader. ActivityInit flattens it into
        /// _activityTypeInfoDic by TypeId, and the getters use that flat map.
        /// </summary>
        public Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>> ActivityTypeInfoTemplateDic;
        /// <summary>
        /// A flat map from TypeId to type info, built in ActivityInit from every inner dictionary
        /// of ActivityTypeInfoTemplateDic. It backs GetAllActivityTypeInfoList and
        /// GetActivityTypeInfoByTypeId.
        /// </summary>
        Dictionary<Int32, ActivityTypeInfoTemplate> _activityTypeInfoDic;

        public Dictionary<int, ActivityPictureTemplate> ActivityPictureTemplateDic;
        public Dictionary<int, ActivityTextTemplate> ActivityTextTemplateDic;
        public Dictionary<int, DailyTaskTemplate> DailyTaskTemplateDic;
        /// <summary>
        /// Filled by ref for each activity whose prefab id is PrefabForProgressReward; it maps an
        /// integer key to lists of rows.
        /// </summary>
        public Dictionary<int, List<CarnivalFinalTemplate>> CarnivalFinalTemplates;
        #endregion

        #region 新手任务

        public Dictionary<int, NewbieTaskTemplate> NewbieTaskDic;

        #endregion

        #region 通用事件

        public Dictionary<int, GeneralEventGroupTemplate> GeneralEventGroupTemplateDic;
        public Dictionary<int, TutorialEventGroupTemplate> TutorialEventGroupTemplateDic;
        public Dictionary<int, TipEventGroupTemplate> TipEventGroupTemplateDic;
        #endregion

        #region 商店

        public List<EquipStoreTemplate> EquipStoreList;

        /// <summary>
        /// Goods are grouped first by Articles, then by an integer id.
        /// </summary>
        public Dictionary<Articles, Dictionary<int, GoodsTemplate>> GoodsTemplateDic;
        #endregion

        #region 解锁

        public Dictionary<int, UnlockFunctionTemplate> UnlockFunctionTemplateDic;

        public Dictionary<CharacterTypes, FactorTemplate> FactorTemplateDic;

        #endregion

        #region help info

        public Dictionary<HelpInfoId, HelpInfoTemplate> HelpDic;

        #endregion

        #region 节点

        public Dictionary<NodeViewEnum, NodeViewUnlockTemplate> NodeViewUnlockDic;
        #endregion

        #region 服务器更新
        public Dictionary<Functions, ServerFunctionTemplate> ServerFunctionDic;
        #endregion

        #region 推荐广告

        public List<RecommendAdTemplate> RecommendAds;

        #endregion

        #region 社交

        public SocialTemplate SocialConfig;

        public List<SocialRetainingTemplate> SocialRetainingTemplates;
        #endregion

        #region 战队

        public GuildConfigTemplate GuildConfig;
        /// <summary>
        /// The inline instance is replaced in Init by a fresh dictionary just before the
        /// research-level loaders add to it.
        /// </summary>
        public Dictionary<GuildResearchTypes, List<GuildResearchTemplate>> GuildResearchListDic = new Dictionary<GuildResearchTypes, List<GuildResearchTemplate>>();
        /// <summary>
        /// The inline instance is replaced when Init assigns this field through an out parameter.
        /// </summary>
        public Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate> GuildResearchInfoDic = new Dictionary<GuildPlayResearchType, GuildResearchInfoTemplate>();
        public List<SlotsRewardTemplate> SlotsRewardList;
        public Dictionary<int, GuildTrainTemplate> GuildTrainDic;
        public Dictionary<GuildFunctionId, GuildFunctionInfoTemplate> GuildFunctionInfoDic;
        public Dictionary<GuildResearchTypes, GuildResearchConfigTemplate> GuildResearchConfigTemplateDic;
        public Dictionary<int, GuildFieldWorkTemplate> GuildFieldWorkDic;
        /// <summary>
        /// This field is also overwritten through an out parameter in Init. The inline value only
        /// matters if the field is read before Init.
        /// </summary>
        public Dictionary<int, GuildTaskTemplate> GuildTaskDic = new Dictionary<int, GuildTaskTemplate>();
        /// <summary>
        /// Grouped by Articles. GetRedPacketTemplateByTypeId needs both the GOLD and the DIAMOND
        /// keys to be present.
        /// </summary>
        public Dictionary<Articles, Dictionary<int, RedPacketTemplate>> RedPacketDics;
        public List<GuildMatchRewardTemplate> GuildMatchRewardTemplateList;
        #endregion

        #region 礼包商店
        public Dictionary<int, GiftStoreGiftTemplate> GiftStoreGiftTemplateDic;
        public List<GiftStoreGiftRewardTemplate> GiftStoreGiftRewards;
        #endregion

        #region 部队
        public Dictionary<int, TroopTemplate> TroopDic;
        public TroopConfigTemplate TroopConfig;
        #endregion

        /// <summary>
        /// limit
        /// </summary>
        public Dictionary<Limits, LimitConfigTemplate> LimitConfigDic;
        /// <summary>
        /// One loader builds it from the LimitVip and LimitLevel configs. GetLimitTemplate reads it
        /// with safe two-level key checks.
        /// </summary>
        public Dictionary<Limits, Dictionary<int, LimitTemplate>> LimitDics;

        #region Gameplay

        #region 好莱坞

        public Dictionary<int, HeroHollywoodTemplate> HeroHollywoodTemplateDic;
        public List<HollywoodQualityTemplate> HollywoodQualityTemplates;
        public List<HollywoodLevelTemplate> HollywoodLevelTemplates;
        /// <summary>
        /// Derived in Init from HollywoodLevelTemplates. It holds one entry per run of rows that
        /// share a Quality: the QualityLevel of the last row in that run.
        /// </summary>
        public List<int> HollywoodQualityMaxLevels;
        /// <summary>
        /// Derived in Init from HollywoodLevelTemplates by copying each row's Exp in list order, so
        /// index i matches row i.
        /// </summary>
        public List<int> HollywoodExpToNextList;

        public List<HollywoodGroupTemplate> HollywoodGroupTemplates;

        #endregion

        #region 技能装备

        public List<SkillEquipAttributeSlotsTemplate> SkillEquipAttributeSlots;
        public Dictionary<Effs, SkillEquipAttributeTemplate> SkillEquipAttributeDic;
        public Dictionary<int, List<SkillEquipLevelTemplate>> SkillEquipLevelsDic;
        /// <summary>
        /// Filled by the same loader call as SkillEquipLevelsDic, from the same SkillEquipLevel
        /// config.
        /// </summary>
        public Dictionary<int, List<int>> SkillEquipToNextExpsDic;
        public Dictionary<int, List<SkillEquipQualityTemplate>> SkillEquipQualitysDic;
        public Dictionary<int, SkillEquipSlotsTemplate> SkillEquipSlotsDic;
        public Dictionary<int, SkillEquipStarTemplate> SkillEquipStarDic;
        public Dictionary<int, SkillEquipSuitTemplate> SkillEquipSuitDic;
        /// <summary>
        /// Two integer keys lead to one SkillEquipTemplate; one SkillEquipConfig file fills it.
        /// </summary>
        public Dictionary<int, Dictionary<int, SkillEquipTemplate>> SkillEquipDicDic;
        public Dictionary<int, SkillEquipChestTemplate> SkillEquipChestTemplateDic;

        #endregion



        #region 远征

        public Dictionary<int, LegendChallengTemplate> LegendChallengeDic;
        /// <summary>
        /// Maps each key to a list of battle rows, not to a single template.
        /// </summary>
        public Dictionary<int, List<LegendChallengeBattleTemplate>> LegendChallengeBattleDicList;
        public LegendChallengeConfigTemplate LegendChallengeConfig;
        #endregion

        #region 活动

        public Dictionary<int, ActivityReliqueTemplate> ReliqueDic;
        public Dictionary<int, ActivityReliqueBuffTemplate> ReliqueBuffDic;

        public List<NewActivityTypeInfoTemplate> NewActivityTypeInfos;
        #endregion

        #region 神器
        
        public Dictionary<int, ArtifactTemplate> ArtifactTemplateDic;
        public Dictionary<int, ArtifactAttributeTemplate> ArtifactAttributeTemplateDic;
        #endregion


        #region 星际战场

        public StarCraftConfigTemplate ScConfigTemplate;
        public Dictionary<int, StarCraftLootGroupTemplate> StarCraftLootGroupTemplateDic;
        public List<StarCraftSceneTemplate> StarCraftSceneTemplates;
        public List<StarCraftStoreTemplate> StarCraftStoreTemplates;
        public List<StarCraftTeamSlotsTemplate> StarCraftTeamSlotsTemplates;

        #endregion

        #region 宝石

        public GemConfigTemplate GemConfig;
        public Dictionary<int, GemTemplate> GemTemplateDic;
        public Dictionary<JewelType, GemTypeTemplate> GemTypeTemplateDic;
        public Dictionary<int, GemUpgradeTemplate> GemUpgradeTemplateDic;
        #endregion

        #region 至尊武器

        public Dictionary<int, SuperWeaponAttributeTemplate> SuperWeaponAttributeTemplateDic;
        public Dictionary<int, SuperWeaponGemSlotsTemplate> SuperWeaponGemSlotsTemplateDic;
        public Dictionary<int, SuperWeaponTemplate> SuperWeaponTemplateDic;

        public List<SuperWeaponStarTemplate> SuperWeaponStarList;
        public SuperWeaponConfigTemplate SuperWeaponConfig;
        #endregion


        #endregion


        /// <summary>
        /// Leaves all fields at their defaults; Init has to be called with a loaded
        /// ConfigFileCenter before any getter.
        /// </summary>
        public TemplateCenter()
        {
        }

        #region Init

        /// <summary>
        /// Every table is loaded from the matching property of configs. Sections that derive data
        /// need their inputs loaded first: the Hollywood lists need HollywoodLevelTemplates, and
        /// InitConst needs the hero and equipment tables, which is why it runs last. Calling Init
        /// again replaces each table, and the ref-filled maps are first recreated empty by Init or
        /// ActivityInit.
        /// </summary>
        public void Init(ConfigFileCenter configs)
        {
            #region Pay

            BluePaySmsTemplate.InitBluePaySmsTemplateDic(out BluePaySmsTemplateDic, configs.BluePaySms);
            BluePayProductTemplate.InitBluePayProductTemplateDic(out BluePayProductTemplateDic, configs.BluePayProduct);
            BluePayExchangeTemplate.InitBluePayExchangeTemplateDic(out BluePayExchangeTemplateDic, configs.BluePayExchange);
            MolProductTemplate.InitMolProductTemplateDic(out MolProductTemplateDic, configs.MolProduct);
            MolExchangeTemplate.InitMolExchangeTemplateDic(out MolExchangeTemplateDic, configs.MolExchange);

            #endregion

            #region Hero

            // HeroTemplateDic is loaded first in the hero section. Later lookups such as
            // GetHeroDefaultStarCount chain from it into HeroRareTemplateDic.
            HeroTemplate.InitHeroTemplateDic(out HeroTemplateDic, configs.Hero);
            HeroStarTemplate.InitHeroStarTemplateDic(out HeroStarTemplateDic, configs.HeroStarConfig);
            // The karma rows go into an array, not a dictionary, through InitKarmaTemplateList.
            KarmaTemplate.InitKarmaTemplateList(out HeroKarmaTemplateArray, configs.HeroKarmaConfig);
            KarmaUndeterminedTemplate.InitKarmaUndeterminedTemplateDic(out HeroKarmaUndeterminedTemplateDic,
                configs.HeroKarmaUndeterminedConfig);
            HeroFxTemplate.InitHeroFxTemplateDic(out HeroFxTemplateDic, configs.HeroFxConfig);
            HeroInitalTemplate.InitHeroInitalTemplateDic(out HeroInitalTemplateDic, configs.HeroInitalConfig);
            HeroRareTemplate.InitHeroRareTemplateDic(out HeroRareTemplateDic, configs.HeroRareConfig);
            HeroLevelTemplate.InitHeroLevelTemplateDic(out HeroLevelDic, configs.HeroLevel);
            HeroAttributeTemplate.InitHeroAttributeTemplateDic(out HeroAttributeDic, configs.HeroAttribute);
            HeroTechTemplate.InitHeroTechTemplateDic(out HeroTechDic, configs.HeroTech);
            HeroTechLevelTemplate.InitHeroTechLevelTemplateDic(out HeroTechLevelDic, configs.HeroTechLevel);
            HeroTechTreeTemplate.InitHeroTechTreeTemplateDic(out HeroTechTreeDic, configs.HeroTechTree);
            #endregion

            #region Item

            MaterialTemplate.InitMaterialTemplateDic(out MaterialTemplateDic, configs.MaterialConfig);
            HollywoodItemTemplate.InitHollywoodItemTemplateDic(out HollyItemTemplateDic, configs.HollywoodItem);

            #endregion

            #region 战利品

            ChestTemplate.InitChestTemplateDic(out ChestTemplateDic, configs.ChestConfig);
            RandomChestTemplate.InitRandomChestTemplateDic(out RandomChestTemplateDic, configs.RandomChestConfig);
            // The skill-equipment chest table is loaded in the loot section, together with the
            // other chest tables.
            SkillEquipChestTemplate.InitSkillEquipChestTemplateDic(out SkillEquipChestTemplateDic, configs.SkillEquipChest);

            #endregion

            #region Arena

            ArenaDailyRewardTemplate.InitArenaDailyRewardTemplateList(out ArenaDailyRewardTemplates,
                configs.ArenaDailyRewardConfig);
            ArenaBestRewardTemplate.InitArenaRankRewardTemplateList(out ArenaBestRewardTemplates, configs.ArenaBestReward);
            ArenaTemplate.InitBuildingArenaTemplate(out ArenaFightTimesTemplate, configs.BuildingArenaConfig);
            ArenaRankRewardTemplate.InitArenaRankRewardTemplateList(out ArenaRankRewardTemplates, configs.ArenaRankReward);

            #endregion

            #region Planet

            BuildingTemplate.Init(out BuildingDic, configs.PlanetConfig);

            #endregion

            #region Talk

            TalkTemplate.InitTalkTemplateListDic(out TalkTemplateListDic, configs.TalkConfig);

            #endregion

            #region Popcorn

            // The type name is fully qualified because this class also has a field named
            // PopcornFactoryTemplate. The qualified name keeps the static call on the type apart
            // from the field it assigns through this.
            DalneLio.Px.PopcornFactoryTemplate.InitPopcornFactoryTemplateList(out this.PopcornFactoryTemplate, configs.PopcornFactoryConfig);
            PopcornStorageTemplate.InitPopcornStorageTemplateList(out PopcornStorageTemplates, configs.PopcornStorageConfig);

            #endregion

            #region  Enemy,Skill
            CharacterKnockoutTemplate.InitCharacterKnockoutTemplateDic(out CharacterKnockoutTemplateDic,
                configs.CharacterKnockout);

            Skill2Template.InitSkill2TemplateDic(out Skill2TemplateDic, configs.HeroSkill2Config);
            Skill3Template.InitSkill3TemplateDic(out Skill3TemplateDic, configs.HeroSkill3Config);
            Skill4Template.InitSkill4TemplateDic(out Skill4TemplateDic, configs.HeroSkill4Config);
            Skill5Template.InitSkill5TemplateDic(out Skill5TemplateDic, configs.HeroSkill5Config);
            SkillCostTemplate.InitSkillCostTemplateDic(out SkillCostDic, configs.SkillCost);

            #endregion

            #region 装备

            EquipTemplate.InitEquipTemplateDic(out EquipTemplateDic, configs.EquipConfig);
            EquipLevelTemplate.InitEquipLevelTemplateDic(out EquipLevelTemplateDic, configs.EquipLevelConfig);
            EquipQualityTemplate.InitEquipQualityTemplateDic(out EquipQualityTemplateDic, configs.EquipQualityConfig);
            ExpItemTemplate.InitExpItemTemplateDic(out ExpItemTemplateDic, configs.ExpItemConfig);
            EquipStarTemplate.InitEquipStarTemplateDic(out EquipStarsDic, configs.EquipStar);

            ChallengeRewardTemplate.InitChallengeRewardTemplateDic(out ChallengeRewards, configs.ChallengeReward);

            #endregion

            #region 冲击战

            DungeonRewardTemplate.InitDungeonRewardTemplateDic(out DungeonRewardTemplateDic, configs.DungeonRewardConfig);
            DungeonBattleTemplate.InitDungeonBattleTemplateDic(out DungeonBattleTemplateDic, configs.DungeonBattleConfig);
            DungeonTemplates = DungeonTemplate.InitDungeonTemplates(configs.DungeonConfig);
            // The character table gets two sources, enemies and heroes, so that one table covers
            // both.
            CharacterTemplate.InitCharacterTemplateDic(out CharacterTemplateDic, configs.Enemy, configs.Hero);

            #endregion

            #region  Store

            GoodsTemplate.InitGoodsTemplateDic(out GoodsTemplateDic, configs.GoodsConfig);

            #endregion

            #region EquipStore

            EquipStoreTemplate.InitEquipStoreTemplateList(out EquipStoreList, configs.EquipStore);

            #endregion


            #region 剧情  

            StoryFirstRewardTemplate.InitStoryFirstRewardTemplateDic(out StoryFirstRewardTemplateDic,
                configs.StoryFirstRewardConfig);
            StoryStarRewardTemplate.InitStoryStarRewardTemplateDic(out StoryStarRewardTemplateDic,
                configs.StoryStarRewardConfig);
            StoryTemplate.InitStoryTemplateDic(out StoryTemplateDic, configs.StoryConfig);
            StoryTaskTemplate.InitStoryTaskTemplateDic(out StoryTaskTemplateDic, configs.StoryTask);
            StoryChestTemplate.InitStoryChestTemplateList(out StoryChestTemplateList, configs.StoryChestConfig);
            StoryBattleTemplate.InitStoryBattleTemplateDic(out StoryBattleTemplateDic, configs.StoryBattleConfig);
            #endregion

            #region 社交
            // Single config objects such as this one come from factory methods that return a
            // value, not from out-parameter loaders.
            SocialConfig = SocialTemplate.CreateSocialTemplate(configs.SocialConfig);
            SocialRetainingTemplate.InitSocialRetainingTemplateList(out SocialRetainingTemplates, configs.SocialReward);
            #endregion

            #region 主线/日常任务

            MissionTypeTemplate.InitMissionTypeTemplateDic(out MissionTypeDic, configs.MissionType);
            MissionTemplate.InitMissionTemplateList(out MissionTemplateDic, configs.MissionConfig);

            #endregion

            #region 活动

            // The activity tables and several others (pay, crowdfunding, daily tasks, newbie
            // tasks) are loaded in ActivityInit, which gets the same configs object.
            ActivityInit(configs);

            #endregion

            #region 通用事件

            GeneralEventGroupTemplate.InitGeneralEventGroupTemplateDic(out GeneralEventGroupTemplateDic,
                configs.GeneralEventGroupConfig);
            TutorialEventGroupTemplate.InitTutorialEventGroupTemplateDic(out TutorialEventGroupTemplateDic,
                configs.TutorialEventGroupConfig);
            TipEventGroupTemplate.InitTipEventGroupTemplateDic(out TipEventGroupTemplateDic,
                configs.TipEventGroupConfig);
            #endregion


            #region Player

            PlayerTemplate.InitPlayerTemplateList(out PlayerTemplateArray, configs.PlayerConfig);

            #endregion


            #region 解锁

            UnlockFunctionTemplate.InitUnlockFunctionTemplateDic(out UnlockFunctionTemplateDic,
                configs.UnlockFunctionConfig);

            FactorTemplate.InitFactorTemplateDic(out FactorTemplateDic, configs.FactorConfig);

            #endregion

            #region help info

            HelpInfoTemplate.InitHeplInfoTemplateDic(out HelpDic, configs.HelpInfo);

            #endregion

            #region 节点

            NodeViewUnlockTemplate.InitNodeViewUnlockTemplateDic(out NodeViewUnlockDic, configs.NodeViewUnlock);

            #endregion

            #region server function

            ServerFunctionTemplate.InitFunctionTemplateDic(out ServerFunctionDic, configs.ServerFunction);

            #endregion

            #region 战队

            // Guild configuration: one settings object, then the per-feature tables.
            GuildConfig = GuildConfigTemplate.CreateGuildConfigTemplate(configs.GuildConfig);
            GuildResearchConfigTemplate.InitGuildResearchConfigTemplateDic(out GuildResearchConfigTemplateDic, configs.GuildResearchConfig);
            GuildTrainTemplate.InitGuildTrainTemplateDic(out GuildTrainDic, configs.GuildTrainConfig);
            GuildFunctionInfoTemplate.InitGuildFunctionInfoTemplateDic(out GuildFunctionInfoDic, configs.GuildFunctionInfo);
            GuildFieldWorkTemplate.InitGuildFieldWorkTemplateDic(out GuildFieldWorkDic, configs.GuildFieldWork);
            RedPacketTemplate.InitRedPacketTemplateListDic(out RedPacketDics, configs.GuildRedPacketConfig);
            SlotsRewardTemplate.InitSlotsRewardTemplateListDic(out SlotsRewardList, configs.GuildSlotsReward);
            GuildMatchRewardTemplate.InitGuildMatchRewardTemplateList(out GuildMatchRewardTemplateList, configs.GuildMatchReward);

            // This map is recreated here so that each Init starts empty. The nine calls below add
            // to this one instance by ref, and each tags the rows of one research-level config
            // with its GuildResearchTypes value.
            GuildResearchListDic = new Dictionary<GuildResearchTypes, List<GuildResearchTemplate>>();
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildLevel, GuildResearchTypes.GUILD_LEVEL);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildSlotsPlayLevel, GuildResearchTypes.SLOTS_PLAY_TIMES);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildSlotsChangeLevel, GuildResearchTypes.SLOTS_CHANGE_TIMES);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildGoldRpLevel, GuildResearchTypes.RED_PACKET_GOLD);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildDiamondRpLevel, GuildResearchTypes.RED_PACKET_DIAMOND);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildTrainExpLevel, GuildResearchTypes.TRAIN_EXP);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildFieldWorkTimeLevel, GuildResearchTypes.FIELD_WORK_TIME);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildMatchBuffLevel, GuildResearchTypes.GUILD_MATCH_BUFF);
            GuildResearchTemplate.InitGuildResearchTemplate(ref GuildResearchListDic, configs.GuildBuffLevel, GuildResearchTypes.GUILD_BUFF);
            GuildResearchInfoTemplate.InitGuildResearchInfoTemplateDic(out GuildResearchInfoDic, configs.GuildResearchInfo);

            // This out assignment replaces the GuildTaskDic instance created by the field
            // initializer.
            GuildTaskTemplate.InitGuildTaskTemplateDic(out GuildTaskDic, configs.GuildTask);
            #endregion

            #region 礼包商店

            GiftStoreGiftTemplate.InitGiftStoreGiftTemplateDic(out GiftStoreGiftTemplateDic, configs.GiftStoreGift);
            GiftStoreGiftRewardTemplate.InitGiftStoreGiftRewardTemplateList(out GiftStoreGiftRewards, configs.GiftStoreGiftReward);
            #endregion

            #region 部队
            TroopTemplate.InitTroopTemplateDic(out TroopDic, configs.TroopConfigFile);
            TroopConfig = TroopConfigTemplate.CreateTroopConfigTemplate(configs.TroopConfig);
            #endregion

            #region Vip
            VipTemplate.InitVipTemplateList(out VipList, configs.Vip);
            #endregion


            #region limit

            LimitConfigTemplate.InitLimitConfigTemplateDic(out LimitConfigDic, configs.LimitConfig);
            // Two config files, one VIP-based and one level-based, are merged by one loader into
            // the nested LimitDics map.
            LimitTemplate.InitLimitVipTemplateDics(out LimitDics, configs.LimitVip, configs.LimitLevel);

            #endregion

            #region Loot

            LootTemplate.InitLootTemplateDic(out LootTemplateDics, configs.LootConfig);

            #endregion

            #region ranking

            RankingInfoTemplate.InitRankingInfoTemplateDic(out RankingInfoDic, configs.RankingInfo);

            #endregion

            #region Gameplay

            #region 好莱坞

            HeroHollywoodTemplate.InitHeroHollyWoodTemplateDic(out HeroHollywoodTemplateDic, configs.HollywoodHero);
            HollywoodQualityTemplate.InitHollywoodQualityTemplateDic(out HollywoodQualityTemplates, configs.HollywoodQuality);
            // HollywoodLevelTemplates must be loaded here; the derived lists below read it by
            // index.
            HollywoodLevelTemplate.InittempTemplate(out HollywoodLevelTemplates, configs.HollywoodLevel);

            // The derived lists are rebuilt from scratch on each Init, so repeated calls do not
            // append duplicates.
            HollywoodExpToNextList = new List<int>();
            HollywoodQualityMaxLevels = new List<int>();
            // One pass over the level rows, in list order. Each row adds its Exp, and a row adds
            // its QualityLevel when the next row has a different Quality. For example, rows with
            // Quality 1,1,1,2,2 and QualityLevel 1,2,3,1,2 give HollywoodQualityMaxLevels [3]
            // inside the loop and [3,2] after the final add.
            for (int i = 0; i < HollywoodLevelTemplates.Count; i++)
            {
                HollywoodExpToNextList.Add(HollywoodLevelTemplates[i].Exp);
                // The i < Count - 1 check keeps the look-ahead to row i + 1 inside the list. The
                // last row is handled after the loop.
                if (i < HollywoodLevelTemplates.Count - 1 &&
                    HollywoodLevelTemplates[i + 1].Quality != HollywoodLevelTemplates[i].Quality)
                {
                    HollywoodQualityMaxLevels.Add(HollywoodLevelTemplates[i].QualityLevel);
                }
            }
            // The last row always closes the final quality run. This line needs at least one level
            // row; an empty list throws ArgumentOutOfRangeException at index -1.
            HollywoodQualityMaxLevels.Add(HollywoodLevelTemplates[HollywoodLevelTemplates.Count-1].QualityLevel);
            HollywoodGroupTemplate.InitHollywoodGroupTemplates(out HollywoodGroupTemplates, configs.HollywoodGroup);

            #endregion

            #region 技能装备

            SkillEquipAttributeSlotsTemplate.InitSkillEquipAttributeSlotsTemplateList(out SkillEquipAttributeSlots, configs.SkillEquipProp);
            SkillEquipAttributeTemplate.InitSkillEquipAttributeTemplateDic(out SkillEquipAttributeDic, configs.SkillEquipEffs);
            // One pass over SkillEquipLevel fills two outputs: the level rows and the per-key
            // lists of exp needed to reach the next level.
            SkillEquipLevelTemplate.InitSkillEquipLevelTemplateDic(out SkillEquipLevelsDic, out SkillEquipToNextExpsDic, configs.SkillEquipLevel);
            SkillEquipQualityTemplate.InitSkillEquipQualityTemplateDic(out SkillEquipQualitysDic, configs.SkillEquipQuality);
            SkillEquipSlotsTemplate.InitSkillEquipSlotsTemplateDic(out SkillEquipSlotsDic, configs.SkillEquipPos);
            SkillEquipStarTemplate.InitSkillEquipStarTemplateDic(out SkillEquipStarDic, configs.SkillEquipStar);
            SkillEquipSuitTemplate.InitSkillEquipSuitTemplateDic(out SkillEquipSuitDic, configs.SkillEquipSuit);
            SkillEquipTemplate.InitSkillEquipTemplateDic(out SkillEquipDicDic, configs.SkillEquipConfig);

            #endregion

            #region 远征

            LegendChallengTemplate.InitLegendChallengTemplateDic(out LegendChallengeDic, configs.LegendChallengeDungeon);
            LegendChallengeBattleTemplate.InitLegendChallengeBattleTemplateDic(out LegendChallengeBattleDicList, configs.LegendChallengeBattle);
            LegendChallengeConfig = LegendChallengeConfigTemplate.CreateLegendChallengeConfigTemplate(configs.LegendChallengeConfig);
            #endregion

            #region 活动

            ActivityReliqueBuffTemplate.InitActivityReliqueBuffTemplateDic(out ReliqueBuffDic, configs.ReliqueBuff);
            ActivityReliqueTemplate.InitActivityReliqueTemplateDic(out ReliqueDic, configs.ReliqueConfig);
            #endregion

            #region 推荐广告

            RecommendAdTemplate.InitRecommendAdTemplates(out RecommendAds, configs.RecommendAd);

            #endregion


            #region 关卡

            OptionViewInfoTemplate.InitOptionViewInfoTemplateDic(out OptionViewInfoDic, configs.ChallengeInfo);

            #endregion

            #region 神器
            ArtifactTemplate.InitArtifactTemplateDic(out ArtifactTemplateDic, configs.ArtifactConfig);
            ArtifactAttributeTemplate.InitArtifactAttributeTemplateDic(out ArtifactAttributeTemplateDic, configs.ArtifactAttributeConfig);
            #endregion

            #region 星际战场
            ScConfigTemplate = StarCraftConfigTemplate.CreateStarCraftConfigTemplate(configs.StarCraftConfig);
            StarCraftLootGroupTemplate.InitStarCraftLootGroupTemplateDic(out StarCraftLootGroupTemplateDic, configs.StarCraftLootGroup);
            StarCraftSceneTemplate.InitStarCraftSceneTemplateList(out StarCraftSceneTemplates, configs.StarCraftScene);
            StarCraftStoreTemplate.InitStarCraftStoreTemplateDic(out StarCraftStoreTemplates, configs.StarCraftStore);
            StarCraftTeamSlotsTemplate.InitStarCraftTeamSlotsTemplateList(out StarCraftTeamSlotsTemplates, configs.StarCraftTeamSlots);
            #endregion

            #region 宝石

            GemConfig = GemConfigTemplate.CreateGemConfigTemplate(configs.GemConfig);
            GemTemplate.InitGemTemplateDic(out GemTemplateDic, configs.GemItem);
            GemTypeTemplate.InitGemTypeTemplateDic(out GemTypeTemplateDic, configs.GemType);
            GemUpgradeTemplate.InitGemUpgradeTemplateDic(out GemUpgradeTemplateDic, configs.GemUpgrade);
            #endregion

            #region 至尊武器

            SuperWeaponConfig = SuperWeaponConfigTemplate.CreateSuperWeaponConfigTemplate(configs.SuperWeaponConfig);
            SuperWeaponAttributeTemplate.InitSuperWeaponAttributeTemplateDic(out SuperWeaponAttributeTemplateDic, configs.SuperWeaponAttribute);
            SuperWeaponGemSlotsTemplate.InitSuperWeaponGemSlotsTemplateDic(out SuperWeaponGemSlotsTemplateDic, configs.SuperWeaponGemSlots);
            SuperWeaponTemplate.InitSuperWeaponTemplateDic(out SuperWeaponTemplateDic, configs.SuperWeapon);
            SuperWeaponStarTemplate.InitSuperWeaponStarTemplateList(out SuperWeaponStarList, configs.SuperWeaponStar);

            #endregion

            #endregion

            // The hero configuration object is loaded after the Gameplay section, outside any
            // region.
            HeroConfigTemplate.InitHeroConfigTemplate(out HeroConfig, configs.HeroConfig);
            configs = null;


            #region 数据统一处理

            // This must stay after every loader above, because InitConst reads HeroAttributeDic,
            // HeroStarTemplateDic, HeroLevelDic and EquipQualityTemplateDic.
            InitConst();

            #endregion
        }

        #endregion

        #region 数据统一处理

        /// <summary>
        /// Writes the largest key of four tables into static fields on HeroModel and EquipModel.
        /// Each field is reset to 0 before its scan, so an empty table gives 0 and a rerun does not
        /// keep an older, larger value. Keys that are all negative also give 0. For example,
        /// HeroLevelDic keys 1 to 120 give LevelMax 120.
        /// </summary>
        public void InitConst()
        {
            #region hero

            HeroModel.QualityMax = 0;
            foreach (var kv in HeroAttributeDic)
            {
                // The key, not any field of the template, is taken as the quality value; the gaps
                // between keys do not matter.
                HeroModel.QualityMax = Math.Max(kv.Key, HeroModel.QualityMax);
            }

            HeroModel.StarMax = 0;
            foreach (var kv in HeroStarTemplateDic)
            {
                HeroModel.StarMax = Math.Max(kv.Key, HeroModel.StarMax);
            }

            HeroModel.LevelMax = 0;
            foreach (var kv in HeroLevelDic)
            {
                HeroModel.LevelMax = Math.Max(kv.Key, HeroModel.LevelMax);
            }

            #endregion

            #region Item

            EquipModel.QualityMax = 0;
            foreach (KeyValuePair<int, EquipQualityTemplate> kv in EquipQualityTemplateDic)
            {
                EquipModel.QualityMax = Math.Max(kv.Key, EquipModel.QualityMax);
            }

            #endregion
        }

        #endregion

        #region EquipTemplate

        /// <summary>
        /// Linear search over a copy of the dictionary's values, so each call costs O(n) in the
        /// number of equipment templates. It returns the first template, in dictionary enumeration
        /// order, whose HeroId matches and whose Type cast to int equals type. It returns null when
        /// none matches.
        /// </summary>
        public EquipTemplate GetEquipTemplate(int heroId, int type)
        {
            List<EquipTemplate> tempValues = new List<EquipTemplate>(EquipTemplateDic.Values);
            for (int i = 0; i < tempValues.Count; i++)
            {
                if (tempValues[i].HeroId == heroId && (Int32)tempValues[i].Type == type)
                {
                    return tempValues[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Any weaponStar of 1 or more reads the same element, index 1 of the hero's star list, so
        /// the result does not change with the star count above 1. Zero or a negative star returns
        /// 0 without a lookup. An unknown heroId throws KeyNotFoundException, and a list with fewer
        /// than two rows throws ArgumentOutOfRangeException.
        /// </summary>
        public double GetWeaponKarma(int heroId, int weaponStar)
        {
            if (weaponStar >= 1)
            {
                return EquipStarsDic[heroId][1].WeaponKarma;
            }
            return 0;
        }

        /// <summary>
        /// The name comes from the undetermined-karma table keyed by hero id; a missing id throws
        /// KeyNotFoundException.
        /// </summary>
        public string GetWeaponKarmaName(int heroId)
        {
            return HeroKarmaUndeterminedTemplateDic[heroId].WeaponKarma;
        }

        /// <summary>
        /// A fixed formula that does not consult any table: quality 3 allows level 15, and quality
        /// 0 gives 0.
        /// </summary>
        public int GetEquipLevelMaxByQuality(int quality)
        {
            return quality * 5;
        }

        /// <summary>
        /// The targetLevel row of EquipLevelTemplateDic holds one cost column per equipment slot,
        /// and type picks the column. A missing level throws KeyNotFoundException. An Equips value
        /// outside the four slots throws ArgumentOutOfRangeException, which carries the offending
        /// value.
        /// </summary>
        public int GetEquipLevelUpCost(int targetLevel, Equips type)
        {
            switch (type)
            {
                case Equips.WEAPON:
                    return EquipLevelTemplateDic[targetLevel].WeaponCost;
                case Equips.CLOTHES:
                    return EquipLevelTemplateDic[targetLevel].ClothesCost;
                case Equips.TROUSERS:
                    return EquipLevelTemplateDic[targetLevel].TrousersCost;
                case Equips.SHOES:
                    return EquipLevelTemplateDic[targetLevel].ShoesCost;
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        #endregion



        #region Hero

        /// <summary>
        /// Two chained lookups: the hero's Rare from HeroTemplateDic, then the Star of that
        /// rarity's template. Either key missing throws KeyNotFoundException.
        /// </summary>
        public int GetHeroDefaultStarCount(int heroId)
        {
            return HeroRareTemplateDic[HeroTemplateDic[heroId].Rare].Star;
        }

        #endregion

        #region Character

        /// <summary>
        /// Direct indexer access, so an unknown id throws KeyNotFoundException instead of returning
        /// null.
        /// </summary>
        public CharacterTemplate GetCharacterTemplateByID(Int32 Id)
        {
            return CharacterTemplateDic[Id];
        }

        #endregion

        #region Hollywood

        /// <summary>
        /// Indexes HollywoodLevelTemplates with level as given, while GetHollywoodQualityLevel uses
        /// level - 1. For level 1 this method reads row 1 and that one reads row 0. A level equal
        /// to the row count or higher throws ArgumentOutOfRangeException.
        /// </summary>
        public int GetMaxExpByHollywoodTotalLevel(int level)
        {
            return HollywoodLevelTemplates[level].Exp;
        }
        /// <summary>
        /// Treats level as 1-based: level 1 reads row 0. Level 0 or below throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int GetHollywoodQualityLevel(int level)
        {
            return HollywoodLevelTemplates[level-1].QualityLevel;
        }


        #endregion

        #region Activity

        /// <summary>
        /// Loads the type infos first, then flattens their nested dictionary into one list. For
        /// each entry it registers the info by TypeId and loads the config file that belongs to
        /// that type's prefab id. The target maps are recreated first, because the loaders add to
        /// them by ref across all types. The loads from fixed configs come afterwards.
        /// ConfigFileReader.Instance must already be able to serve the per-activity files named
        /// here.
        /// </summary>
        public void ActivityInit(ConfigFileCenter configs)
        {

            ActivityPictureTemplate.InitActivityPictureTemplateDic(out ActivityPictureTemplateDic,
                 configs.ActivityPictureConfig);

            ActivityTextTemplate.InitActivityTextTemplateDic(out ActivityTextTemplateDic,
                                configs.ActivityTextConfig);

            // ActivityTypeInfoTemplateDic has to be filled here, before the flattening below reads
            // its values.
            ActivityTypeInfoTemplate.InitActivityTypeInfoTemplateDic(out ActivityTypeInfoTemplateDic,
                configs.ActivityTypeInfoConfig);

            NewActivityTypeInfoTemplate.InitNewActivityTypeInfos(out NewActivityTypeInfos, configs.NewActivityInfoConfig);

            ActivityTimeLimitPayConfigTemplate.InitActivityTimeLimitPayConfigTemplateDic(out ActivityTimeLimitPayConfigDic,
                configs.ActivityTimeLimitConfig);

            // Copies the inner dictionaries into a list, so the loops below work on a snapshot and
            // not on the live dictionary.
            List<Dictionary<int, ActivityTypeInfoTemplate>> tempList =
                new List<Dictionary<int, ActivityTypeInfoTemplate>>(ActivityTypeInfoTemplateDic.Values);
            List<ActivityTypeInfoTemplate> tempValuesList = new List<ActivityTypeInfoTemplate>();
            _activityTypeInfoDic = new Dictionary<int, ActivityTypeInfoTemplate>();
            ActivityTemplateDic = new Dictionary<int, Dictionary<int, ActivityTemplate>>();
            ActivityWishPoolDic = new Dictionary<int, Dictionary<int, ActivityWishPoolTemplate>>();
            ActivityWishPoolRewardDic = new Dictionary<int, Dictionary<int, ActivityWishPoolRewardTemplate>>();
            ActivityPopcornMachineDic = new Dictionary<int, Dictionary<int, ActivityPopcornMachineTemplate>>();
            CarnivalFinalTemplates = new Dictionary<int, List<CarnivalFinalTemplate>>();
            ActivityDiamondBenefitsList = new Dictionary<int, List<ActivityDiamondBenefitsTemplate>>();
            ActivityExchangeDic = new Dictionary<int, List<ActivityExchangeTemplate>>();
            ActivityLotteryTemplateDic = new Dictionary<int, ActivityLotteryTemplate>();
            ActivityTimeLimitPayRewardsDic = new Dictionary<int, List<ActivityTimeLimitPayRewardTemplate>>();

            // Collects every type info from every inner dictionary into one list; the grouping of
            // the outer key is dropped.
            for (int i = 0; i < tempList.Count; i++)
            {
                tempValuesList.AddRange(tempList[i].Values);
            }

            for (int j = 0; j < tempValuesList.Count; j++)
            {

                // Dictionary.Add throws ArgumentException if two entries, even from different
                // inner dictionaries, share a TypeId. The TypeId therefore has to be unique across
                // the whole type-info config.
                _activityTypeInfoDic.Add(tempValuesList[j].TypeId, tempValuesList[j]);

                int prefabId = tempValuesList[j].PrefabId;
                // Both bounds are inclusive, so prefab ids 0 and 100 both use the generic loader.
                // For example, TypeId 12 with prefab 5 loads the file "activity_12".
                if (prefabId >= PrefabForActivityMin && prefabId <= PrefabForActivityMax)
                {
                    ActivityTemplate.InitActivityTemplateDic(tempValuesList[j].TypeId, ref ActivityTemplateDic,
                        ConfigFileReader.Instance.GetConfigFile(
                            string.Format("activity_{0}", tempValuesList[j].TypeId)));
                }
                else
                {
                    // For example, TypeId 7 with prefab 101 loads "activity_wish_pool_7" and
                    // "activity_wish_pool_reward_7". Prefab ids with no case here load nothing
                    // beyond the registration above.
                    switch (prefabId)
                    {
                        case PrefabForWishPool:
                            ActivityWishPoolTemplate.InitActivityWishPoolTemplateDic(ref ActivityWishPoolDic,
                                ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_wish_pool_{0}", tempValuesList[j].TypeId)));

                            ActivityWishPoolRewardTemplate.InitActivityWishPoolRewardTemplateDic(
                                ref ActivityWishPoolRewardDic, ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_wish_pool_reward_{0}", tempValuesList[j].TypeId)));
                            break;

                        case PrefabForFixedTimeReward:
                            ActivityPopcornMachineTemplate.InitActivityPopcornMachineTemplateDic(
                                ref ActivityPopcornMachineDic, ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_popcorn_machine_{0}", tempValuesList[j].TypeId)));
                            break;

                        case PrefabForProgressReward:
                            CarnivalFinalTemplate.InitCarnivalFinalTemplateDic(ref CarnivalFinalTemplates, ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_progress_reward_{0}", tempValuesList[j].TypeId)));
                            break;
                        case PrefabForLevelGift:
                            ActivityDiamondBenefitsTemplate.InitActivityDiamondBenefitsTemplateDic(ref ActivityDiamondBenefitsList, ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_level_gift_{0}", tempValuesList[j].TypeId)));
                            break;

                        case PrefabForExchange:
                            ActivityExchangeTemplate.InitActivityExchangeTemplateDic(ref ActivityExchangeDic, ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_exchange_{0}", tempValuesList[j].TypeId)));
                            break;

                        case PrefabForLottery:
                            // The lottery loader gets two files. The cost file name is
                            // "activity_lottery_cost" followed directly by the TypeId, with no
                            // underscore; TypeId 7 gives "activity_lottery_cost7".
                            ActivityLotteryTemplate.InitActivityLotteryTemplateDic(
                                ref ActivityLotteryTemplateDic, ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_lottery_{0}", tempValuesList[j].TypeId)),
                                ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_lottery_cost{0}", tempValuesList[j].TypeId)));
                            break;
                        case PrefabForTimeLimit:
                            ActivityTimeLimitPayRewardTemplate.InitActivityTimeLimitPayRewardTemplateDic(ref ActivityTimeLimitPayRewardsDic,
                                ConfigFileReader.Instance.GetConfigFile(
                                    string.Format("activity_time_limit_pay_{0}", tempValuesList[j].TypeId)));
                            break;
                    }
                }
            }

            ActivityCrowdfundingTemplate.InitActivityCrowdfundingTemplateDic(out ActivityCrowdfundingTemplates,
               configs.Crowdfunding);

            // The pay list is built from two configs, the pay config and the SKU config.
            PayTemplate.InitPayTemplateList(out PayTemplateList, configs.PayConfig, configs.SkuConfig);
            // Reads element 0, so an empty PayTemplateList throws IndexOutOfRangeException here
            // and stops the rest of ActivityInit.
            Debug.Log(PayTemplateList[0].SKU);


            DailyTaskTemplate.InitDailyTaskTemplateDic(out DailyTaskTemplateDic, configs.DailyTaskConfig);

            #region 自引导

            NewbieTaskTemplate.InitNewbieTaskTemplateDic(out NewbieTaskDic, configs.NewbieTaskConfig);
            #endregion

        }

        /// <summary>
        /// Returns a new list on every call, so a caller can change it without touching
        /// _activityTypeInfoDic. The order follows that dictionary's enumeration.
        /// </summary>
        public List<ActivityTypeInfoTemplate> GetAllActivityTypeInfoList()
        {
            return new List<ActivityTypeInfoTemplate>(_activityTypeInfoDic.Values);
        }

        /// <summary>
        /// The only activity lookup that tolerates an unknown id: it returns null when the TypeId
        /// was never registered in ActivityInit.
        /// </summary>
        public ActivityTypeInfoTemplate GetActivityTypeInfoByTypeId(int typeId)
        {
            if (_activityTypeInfoDic.ContainsKey(typeId))
            {
                return _activityTypeInfoDic[typeId];
            }
            return null;
        }

        /// <summary>
        /// The result of GetActivityTypeInfoByTypeId is used without a null check, so an unknown
        /// typeId throws NullReferenceException. The paths are copied into a new list.
        /// </summary>
        public List<string> GetActivityPictureByTypeId(int typeId)
        {
            var info = GetActivityTypeInfoByTypeId(typeId);
            return new List<string>(info.PicPaths);
        }

        /// <summary>
        /// Like GetActivityPictureByTypeId, this dereferences the lookup result directly, so an
        /// unregistered typeId throws NullReferenceException.
        /// </summary>
        public string GetActivityOpenCloseTimeByTypeId(int typeId)
        {
            var info = GetActivityTypeInfoByTypeId(typeId);
            return info.TimeInfo;
        }
        #endregion

        #region limit
        /// <summary>
        /// Checks both levels of LimitDics before indexing, so a missing Limits type or id returns
        /// null and does not throw. The id defaults to 0.
        /// </summary>
        public LimitTemplate GetLimitTemplate(Limits type, int id = 0)
        {
            if (LimitDics.ContainsKey(type) && LimitDics[type].ContainsKey(id))
            {
                return LimitDics[type][id];
            }
            return null;
        }
        #endregion

        #region help info

        /// <summary>
        /// Direct indexer on HelpDic; a HelpInfoId with no row throws KeyNotFoundException.
        /// </summary>
        public string GetHelpInfo(HelpInfoId helpId)
        {
            return HelpDic[helpId].Help;
        }
        #endregion

        #region 推荐广告

        /// <summary>
        /// Filters RecommendAds on IsOpen and keeps their order in a new list. The result is empty,
        /// not null, when no ad is open.
        /// </summary>
        public List<RecommendAdTemplate> GetOpeningRecommendAdTemplate()
        {
            List<RecommendAdTemplate> res = new List<RecommendAdTemplate>();
            for (int i = 0; i < RecommendAds.Count; i++)
            {
                if (RecommendAds[i].IsOpen)
                {
                    res.Add(RecommendAds[i]);
                }
            }
            return res;
        }
        #endregion

        #region Popcorn
        /// <summary>
        /// level is 1-based and clamped at the top. With 5 storage rows, level 3 reads row 2 and
        /// level 9 reads row 4, the last one. Level 0 or below, or an empty list, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int GetPopcotnMax(int level)
        {
            var temp = PopcornStorageTemplates;
            return level <= temp.Count ? temp[level - 1].Capacity : temp[temp.Count - 1].Capacity;
        }

        #endregion

        #region 好友入股

        /// <summary>
        /// Searches the GOLD map first and then the DIAMOND map, so a typeId present in both
        /// returns the GOLD template. If neither holds it, the result is null. Both Articles keys
        /// must exist in RedPacketDics, or the indexer throws KeyNotFoundException.
        /// </summary>
        public RedPacketTemplate GetRedPacketTemplateByTypeId(int typeId)
        {
            var shareDic = RedPacketDics[Articles.GOLD];
            if (shareDic.ContainsKey(typeId))
            {
                return shareDic[typeId];
            }
            var premiumDic = RedPacketDics[Articles.DIAMOND];
            if (premiumDic.ContainsKey(typeId))
            {
                return premiumDic[typeId];
            }
            return null;

        }

        #endregion

        #region 支付

        /// <summary>
        /// Linear scan that returns the ProductId of the first template whose SKU matches exactly.
        /// If none matches, it logs an error and returns string.Empty, so callers have to check for
        /// an empty result.
        /// </summary>
        public string SKU2ProductId(string sku)
        {
            foreach (var payTemplate in PayTemplateList)
            {
                if (payTemplate.SKU == sku)
                {
                    return payTemplate.ProductId;
                }
            }

            Debug.LogError("Not Found SKU" + sku);

            return string.Empty;

        }

        /// <summary>
        /// Picks a display name for a product id. An unknown id falls back to the generic diamond
        /// item name. The Vip type returns a localized term, and the Diamond type formats its
        /// diamond count into a text template. Any other type takes the name of the gift store
        /// entry with the same ProductId.
        /// </summary>
        public string GetPayNameByProductId(string productId)
        {
            // Array.Find returns the first template whose ProductId equals productId, or null when
            // none does; the null case is handled just below.
            var template = Array.Find(PayTemplateList, (data) => data.ProductId.Equals(productId));
            if (template == null)
            {
                return TxtConst.Instance.DiamondItemName;
            }

            if (template.Type == (int)PayType.Vip)
            {
                return I2.Loc.ScriptLocalization.Get("View-Home/BuildingVipName", false, 0);
            }
            else if (template.Type == (int)PayType.Diamond)
            {
                return string.Format(TxtConst.Instance.DiamondBenifitNum, template.Diamond);
            }
            else
            {
                // List.Find returns null when no gift store entry has this ProductId, and reading
                // Name would then throw NullReferenceException. So every pay product of another
                // type needs a matching gift store row.
                var giftStoreList = new List<GiftStoreGiftTemplate>(GiftStoreGiftTemplateDic.Values);
                var giftStoreData = giftStoreList.Find(data => data.ProductId.Equals(productId));
                return giftStoreData.Name;
            }


        }
        #endregion

    }
}
