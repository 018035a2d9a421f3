namespace DalneLio.Px
{
    // The game's own enums. Where a number is cast to or from one (tables, tab and list indexes, the
    // protocol), the values follow that order; the rest are numbered in declaration order.

    public enum ItemType
    {
        Unknow, Gold, Diamond, Popcorn, Hero, Shard, Material, Misc, HollyWood, Chest, RandomChest,
        SkillEquip, SkillEquipChets, Jewel, Equip, Skill, FakeItem
    }

    /// <summary>Sorting by value puts claimable first and claimed last. NotGet: not yet open.</summary>
    public enum GetStatus { GetAble, UnableGet, Gotten, NotGet }

    public enum HelpInfoId
    {
        ActivityWishPool, Arena, ArenaDailyReward, CarnvialFinal, Convert, Dungeon, EquipDraw, GlobalAttack,
        GroupPuchased, GuildFieldWork, GuildMatch, GuildRedPacket, GuildResearch, GuildSlots, GuildTaskBottomInfo,
        GuildTaskPageInfo, GuildTraining, HeroTech, Hollywood, Jewel, PayRanking, Relique, ResourceFight, SpyOn,
        StarCtaft, Support, TimeLimitHero, Troop, Turntable
    }

    public enum HeroSortRule { Id, InCorps, Level, Quality, Rating, Shard, Star, UnlockStatus, WorkingStatus }

    public enum BattleTypes { Story, Mission, Dungeon, Challenge, Arena, Troop, Record, ResourceFight, LengendChallenge }

    public enum GeneralUnlockStatus { Locked, CanUnlock, Unlocked }

    /// <summary>Quality 1..6 from the tables is cast as quality - 1.</summary>
    public enum QualityType { White, Green, Blue, Purple, Orange, Red }

    /// <summary>0 (Unlocked) is what an empty show-filter slot asks for. The hero pickers' own show conditions (training
    /// room, guild match, strongest team's slots, super weapon) ask for the owned heroes: the same value as Unlocked, which
    /// CheckHeroGlobalStatus filters and the pickers' clicks take.</summary>
    public enum HeroGlobalStatus
    {
        Unlocked, Locked, CanUnlock, Training, ExpMax, ChallengeDead, FieldWorking,
        Location = Unlocked, Peaceful = Unlocked, SlotsIndex = Unlocked, Team = Unlocked
    }

    /// <summary>Ids of the UnlockFunction table.</summary>
    public enum UnlockFuntionType
    {
        BuyGoldButton, BuyPopcornButton, DailyTask, EquipLable, EquipStarUpLable, HardStoryButton, HeroLevelUpLable,
        HeroStarUpLable, SkillLable, TripleSpeed
    }

    public enum NodeViewUnlockStatus { Unlocked, LockedWithTips, LockedDisappear, Hidden }

    /// <summary>The first ten are the global-attack task groups (group 5 adds the task id).</summary>
    public enum DataLogType
    {
        DailyPayNum, DailyPopcornCost, DailyPvpWin, DailyChallengeFloorThrough, DailyGoldCost, DailyHeroLevelUp,
        DailyHeroQualityUp, DailyHollyWoodLevelUp, DailyEquipLevelUp, DailyTechEquipLevel, DailyDiamondCost, DiamondCost
    }

    public enum SummaryTypeEnum { Normal, Challenge, CopyRole, GuildVideon, PVP, ResourceFight }

    /// <summary>The hero attribute view's tab indexes; None when that view is not shown.</summary>
    public enum CharFuncEnum { Details, Upgrade, UpQuality, UpStar, Skill, Equip, None }

    /// <summary>Gem type = gem id / 1000; also the filter toggles' order.</summary>
    public enum JewelType { Atk, Def, Hp, CriRate, HurtReduce, CriRateReduce }

    public enum GuildMemberJob { Normal, ViceLeader, Leader }

    /// <summary>Ids of the GuildFunctionInfo table, 0..n-1 (GuildFunctionDatas is indexed by them).</summary>
    public enum GuildFunctionId { Hall, Slots, Store, Research, Gift, Training, FieldWorkTeam, Match, GuildTaskView }

    public enum ChatMsgType { General, RedPacket, Troop }

    public enum SuitEfftActiveStatus { None, Eff2, Eff4 }

    public enum BuildingStatus { Locked, NeedUnlock, Idle }

    public enum TrainPostionStatus { Idle, Training, Done, CanUnlock, Locked }

    /// <summary>Index into a hero's SkillList.</summary>
    public enum SkillIndexEuum { Knockout, Skill2, Skill3, Skill4, Skill5 }

    public enum OptionInfoType
    {
        Artifact, Challenge, Dungeon, HeroTech, Hollywood, Jewel, LegendChallenge, Mission, ResetHero, SKillEquip,
        SuperWeaponSelect, Troop
    }

    /// <summary>Index into a guild task's reward lists.</summary>
    public enum GuildTaskRewardEnum { BaseReward, LeaderReward, MonthCardReward }

    /// <summary>Same numbers as NewActivity_6_Events.</summary>
    public enum ReliqueBuffType { Gold, DoubleScore, DoubleReward, Nothing }

    public enum EnterAttrributeUI { SelectTeam, Attribute }

    public enum TargetChargeWindowEnum { CHARGE, VIP }

    public enum AnalyticErrorEnum
    {
        ConnectLoginServerError, CreateRoleError, DownloadInterrupt, GetServerListError, LoginAccountServerErorr,
        RandomNameError, ResResJsonNotFound, ServerListIsNull, UserCancelDownload
    }

    /// <summary>Index of the local prices (THB, VND, IDR).</summary>
    public enum BluePayCountryType { Th, Vn, In }

    public enum BluePayType { Sms, Card, Bank, Offline }

    public enum PlayerGuildCanActionState { Apply, Applied, Add }

    public enum LimitSource { Default, Vip, Level }

    public enum ResourceFightStoreStatus { Lock, Fighting, Done }

    /// <summary>redDotType of the activity tables.</summary>
    public enum RedDotTypes { None, Normal, Daily, Once }

    public enum LoginStepEnum { Init, ClickStartGame, FreshMen1, FreshMen2, FreshMen3, FreshMen4, FreshMenName }

    public enum LootSourceType { Story, Other }

    public enum ActivityGroupBtType { General, New, Carnival }

    public enum EquipFuncEnum { Upgrade, UpQuality, UpStar }

    public enum KnockoutTargetType { Single, Vertical, Horizontal, All }

    public enum RewardTabType { TabDaily, TabRank }

    public enum FieldWorkStatus { Idle, Wait, FieldWorking, Complete }

    public enum HeroFilters { All, Level, Rating }

    /// <summary>Index of the spy-on info lists.</summary>
    public enum SpyOnInfoType { }

    public enum ArenaSubTabEnum { Ranking, BattleReport }

    /// <summary>id of the GuildResearchInfo table.</summary>
    public enum GuildPlayResearchType { }

    public enum GuildGiftRootTabType { World, GuildGift, Private }

    /// <summary>Row of the RewardType table.</summary>
    public enum RewardType { Shard }

    public enum StarcraftHeroState { Idle, Walk, Battle, Die }

    /// <summary>Tab order of the gem view.</summary>
    public enum JewelFuntionType { BUY_GEM, FIX_GEM, REFORM_GEM }

    /// <summary>Tab order of the bag.</summary>
    public enum BagShowType { All, Material, Shard, Misc }

    public enum ArenaRefreshStatus { Free, Dimaond, MaxTimes }

    /// <summary>Index into the tech bonus arrays; Plane is a flat value.</summary>
    public enum HeroTechAdditonalType { Percent, Plane }

    /// <summary>Index of the knockout matches.</summary>
    public enum KoMatchIndex { SemiFinalLeft, SemiFinalRight, Final }

    public enum FakeItemSubType { SkillEquipSuit, ReliqueBuff }

    public enum RedPacketStatus { CanCaptured, CanNotCaptured, Captured }

    public enum BlockTypes { Space, Key, Export }

    public enum GuildHallViewTabType { Details }

    public enum TipsShowType { None, RealTime, Delay, NeedClose }

    public enum GoldSingleDrawState { Free, CutDown, Charge }

    public enum ActivitiesId { Binding = 502, InviteFriends = 501 }

    public enum ActionListType { Offensive, Defense }

    /// <summary>Numbered as Articles (the currency of the group); None is a locked slot.</summary>
    public enum GuildSendRedPacketGroupType { None = -1, GOLD = 0, DIAMOND = 1 }

    /// <summary>Misc item ids (Items).</summary>
    public enum MiscType { TechPoint = 14 }

    /// <summary>PayTemplate.Type (PayTypes: 0 month card, 1 diamonds).</summary>
    public enum PayType { Vip = 0, Diamond = 1 }

    /// <summary>Rows of the DiamondCost table (DiamondCosts).</summary>
    public enum DiamondConstKey { StoryCostKey = 2 }

    /// <summary>HeroTech table type.</summary>
    public enum TechType { Tactical }

    /// <summary>PayTemplate.Type values, compared with that int.</summary>
    public static class TemplateType
    {
        public const int Empty = -1, MONTH_CARD = 0, DIAMOND = 1;
    }

    /// <summary>Activity type ids, compared with and switched on as int.</summary>
    public static class ActivityType
    {
        public const int LuxuryGood = 3, Daily7Complex = 4;
    }

    /// <summary>Slots of the player's client record (PlayerRecord).</summary>
    public static class PlayerRecordKey
    {
        public const int tutorial = 2, TutorialTutEnd = 3;
    }

    /// <summary>DailyTaskView.currentShowType values.</summary>
    public static class DailyTaskModeType
    {
        public const int DAILY = 0;
    }

    /// <summary>Index of the loot-source icons (ResourcesManager.GetGetResourceIcon).</summary>
    public static class GetResourceType
    {
        public const int Normal = 0, PVE = 1, Story = 2;
    }

    /// <summary>EquipLayerPanel tab (currentShowType) values.</summary>
    public static class EquipOptionType
    {
        public const int Unwear = 0;
    }
}
