/*
 * Holds the game's user-facing text as one shared object. Each text field is filled through I2's
 * ScriptLocalization.Get, except ActivityCountdownChinese1 and the five literals in the last
 * region. Instance builds the object on first read and returns the same one after that. Field
 * initializers run in declaration order during that first construction, so every lookup happens
 * once, in the language active at that moment. Nothing in this class rebuilds the cached object,
 * so a later language switch leaves these texts as they were. Callers read fields directly, index
 * into the arrays, or call the helpers that fill a private template with a number or map a guild
 * job or flag to a text.
 */
using I2.Loc;
namespace DalneLio.Px
{
    /// <summary>
    /// The class declares no constructor, so it gets an implicit public parameterless one. A `new
    /// TxtConst()` anywhere else builds a second, separate copy and repeats every lookup. The copy
    /// shared across the game is the one stored behind Instance.
    /// </summary>
    public class TxtConst
    {
        /// <summary>
        /// Static cache for the shared object. It is null until the first read of Instance, which
        /// is the only place it is assigned. No code here sets it back to null, so the first object
        /// built stays in use for the rest of the program's run.
        /// </summary>
        private static TxtConst _instance = null;
		/// <summary>
		/// Six labels looked up from terms h1 to h6 of the view-mission category, in that order, so
		/// valid indexes are 0 to 5. Index 6 or a negative index throws IndexOutOfRangeException.
		/// The field is not readonly and array elements are always writable, so a caller that
		/// assigns into this array changes the label for every reader of the shared instance.
		/// </summary>
		public string[] MissionDifficultLevelStrs = new string[]
			{
				ScriptLocalization.Get("view-mission/h1"),
				ScriptLocalization.Get("view-mission/h2"),
				ScriptLocalization.Get("view-mission/h3"),
				ScriptLocalization.Get("view-mission/h4"),
				ScriptLocalization.Get("view-mission/h5"),
				ScriptLocalization.Get("view-mission/h6"),   
			};
		/// <summary>
		/// Two entries, so only indexes 0 and 1 are valid. Like every array here, it is built once
		/// when the instance is constructed and is not refreshed afterwards.
		/// </summary>
		public string[] StoryWantedBtnText = new string[]
			{
				ScriptLocalization.Get("View-Const/StoryWantedBtnText1"),
				ScriptLocalization.Get("View-Const/StoryWantedBtnText2"),
			};
		/// <summary>
		/// These two button labels come from the View-Main category rather than Const or
		/// View-Const. The part before the slash is part of the term, so the whole string must
		/// match the term as stored in the localization source for the right text to load.
		/// </summary>
		public string GlobalRetryBtnLabel = ScriptLocalization.Get("View-Main/GlobalRetryTipPanelBtn");
		public string GlobalErrorBtnLabel = ScriptLocalization.Get("View-Main/GlobalErrorTipPanelBtn");
        /// <summary>
        /// The Field… labels are ordinary settable public fields, neither readonly nor properties.
        /// Any code holding Instance can overwrite one, and every later reader of the shared object
        /// then sees the replacement instead of the translated text.
        /// </summary>
        public string FieldTeamStar = ScriptLocalization.Get("View-Const/FieldTeamStar");
        public string FieldHeroQuality = ScriptLocalization.Get("View-Const/FieldHeroQuality");
        public string FieldTeamLevel = ScriptLocalization.Get("View-Const/FieldTeamLevel");
        public string FieldTeamRating = ScriptLocalization.Get("View-Const/FieldTeamRating");
        public string FieldAtk = ScriptLocalization.Get("View-Const/FieldAtk");
		public string FieldCri = ScriptLocalization.Get("View-Const/FieldCri");
        public string FieldDef = ScriptLocalization.Get("View-Const/FieldDef");
        public string FieldHp = ScriptLocalization.Get("View-Const/FieldHp");
        public string FieldSta = ScriptLocalization.Get("View-Const/FieldSta");
        public string FieldSpd = ScriptLocalization.Get("View-Const/FieldSpd");
        public string FieldRating = ScriptLocalization.Get("View-Const/FieldRating");
        public string ChallengeAwardWindowTitle = ScriptLocalization.Get("View-Const/ChallengeAwardWindowTitle");
        public string ChallengeThroughWindowTitle = ScriptLocalization.Get("View-Const/ChallengeThroughWindowTitle");
        /// <summary>
        /// Resolved only when the instance is first built. If Instance is first read before the
        /// localization source is ready, this and every other field keeps whatever
        /// ScriptLocalization.Get returned at that moment.
        /// </summary>
        public string ReconnectTip = ScriptLocalization.Get("View-Const/ReconnectTip");
        public string HintNotNullUserName = ScriptLocalization.Get("View-Const/HintNotNullUserName");
        public string HintTooLongUserName = ScriptLocalization.Get("View-Const/HintTooLongUserName");
        public string HintIllegalCharUserName = ScriptLocalization.Get("View-Const/HintIllegalCharUserName");
        public string HintIllegalUsername = ScriptLocalization.Get("View-Const/HintIllegalUsername");
        /// <summary>
        /// Looked up under the ModelHint category, unlike the View-Const hints around it. Moving
        /// this field to another group does not move its term; the key string alone decides which
        /// text loads.
        /// </summary>
        public string HintBuildCutRibbonFail = ScriptLocalization.Get("ModelHint/HintBuildCutRibbonFail");
        public string HintSuccessLogin = ScriptLocalization.Get("View-Const/HintSuccessLogin");
        public string HintSuccessCreateRole = ScriptLocalization.Get("View-Const/HintSuccessCreateRole");
        public string UpgradeBuildingFail = ScriptLocalization.Get("View-Const/UpgradeBuildingFail");
        public string HintDownloading = ScriptLocalization.Get("View-Const/HintDownloading");
        /// <summary>
        /// Taken from the View-Office category, so this loading text shares its term with that view
        /// rather than having its own Const entry.
        /// </summary>
        public string LoadingTips = ScriptLocalization.Get("View-Office/LoadingTips");
        public string HintNetMsgSending = ScriptLocalization.Get("View-Const/HintNetMsgSending");
        public string HintNetConnecting = ScriptLocalization.Get("View-Const/HintNetConnecting");
        public string HintNetConnectFaild = ScriptLocalization.Get("View-Const/HintNetConnectFaild");
        /// <summary>
        /// Private template read only by TrainPostionUnlockNeedLevel, which passes it to
        /// string.Format with a single argument. Keeping it private means callers get the filled-in
        /// sentence rather than the raw template with its placeholder.
        /// </summary>
        private string TrainPostionUnlockNeedLevelReq = ScriptLocalization.Get("Const/TrainPostionUnlockNeedLevelReq");
        /// <summary>
        /// Private template read only by GuildFunctionUnlockNeedGuildLevel, which formats it with
        /// one integer. If its translated text holds a placeholder of {1} or higher, that call
        /// throws FormatException because only one argument is supplied.
        /// </summary>
        private string GuildFunctionUnlockNeedGuildLevelReq = ScriptLocalization.Get("Const/GuildFunctionUnlockNeedGuildLevelReq");
        /// <summary>
        /// Private copies of the first three dialogue terms. The same three terms are looked up
        /// again for the public CreatePlayerDialogueContent array further down. Each is therefore
        /// fetched twice during construction, and both copies hold the language that was active
        /// then.
        /// </summary>
        private string CreatePlayerDialogueContent1 = ScriptLocalization.Get("Const/CreatePlayerDialogueContent1");
        private string CreatePlayerDialogueContent2 = ScriptLocalization.Get("Const/CreatePlayerDialogueContent2");
        private string CreatePlayerDialogueContent3 = ScriptLocalization.Get("Const/CreatePlayerDialogueContent3");
        /// <summary>
        /// Read only by GetGuildJobName. The numbering does not follow rank order: 1 is returned
        /// for Leader, 2 for Normal and 3 for ViceLeader. Renumbering the terms means updating that
        /// switch as well.
        /// </summary>
        private string GuildJobName1 = ScriptLocalization.Get("Const/GuildJobName1");
        private string GuildJobName2 = ScriptLocalization.Get("Const/GuildJobName2");
        private string GuildJobName3 = ScriptLocalization.Get("Const/GuildJobName3");
        /// <summary>
        /// Read only by GetAddApplyLimitName: 1 is returned when the flag is true and 2 when it is
        /// false.
        /// </summary>
        private string AddApplyLimitName1 = ScriptLocalization.Get("Const/AddApplyLimitName1");
        private string AddApplyLimitName2 = ScriptLocalization.Get("Const/AddApplyLimitName2");

        /// <summary>
        /// Notification title and two content texts, looked up like everything else at first
        /// access. Any caller that schedules notifications from them gets the language active when
        /// the instance was built.
        /// </summary>
        public string NotifyTitle = ScriptLocalization.Get("Const/NotifyTitle");
        public string NotifyContent_Lunch = ScriptLocalization.Get("Const/NotifyContent_Lunch");
        public string NotifyContent_Dinner = ScriptLocalization.Get("Const/NotifyContent_Dinner");

        public string UniversalShardNull = ScriptLocalization.Get("Const/UniversalShardNull");
        public string UniversalShardFill = ScriptLocalization.Get("Const/UniversalShardFill");
        
        public string unRankingTips = ScriptLocalization.Get("Const/unRankingTips");

        public string LoginVersion = ScriptLocalization.Get("Const/LoginVersion");
		public string Exp = ScriptLocalization.Get("Const/Exp");
		
		/// <summary>
		/// First readonly field in the class. A readonly string can only be set by its initializer
		/// or a constructor, so unlike the settable fields above, no caller can swap this text at
		/// runtime.
		/// </summary>
		public readonly string HomeEnterButtonStr = ScriptLocalization.Get("Const/HomeEnterButtonStr");

        public string StorySweepSuccessFormatStr = ScriptLocalization.Get("Const/StorySweepSuccessFormatStr");

        public string GuildItemViewButtonState1 = ScriptLocalization.Get("Const/GuildItemViewButtonState1");
        public string GuildItemViewButtonState2 = ScriptLocalization.Get("Const/GuildItemViewButtonState2");
        public string GuildItemViewButtonState3 = ScriptLocalization.Get("Const/GuildItemViewButtonState3");

        public string GuildApplyLimitLabelNeed = ScriptLocalization.Get("Const/GuildApplyLimitLabelNeed");
        public string GuildApplyLimitLabelNot = ScriptLocalization.Get("Const/GuildApplyLimitLabelNot");
        public string GuildCreateCondition1 = ScriptLocalization.Get("Const/GuildCreateCondition1");
        public string GuildCreateCondition2 = ScriptLocalization.Get("Const/GuildCreateCondition2");
        public string GuildSlotsChangeType1 = ScriptLocalization.Get("Const/GuildSlotsChangeType1");
        public string GuildSlotsChangeType2 = ScriptLocalization.Get("Const/GuildSlotsChangeType2");
        /// <summary>
        /// GuildLevel and PlayerLevel are separate terms, so the two level captions can be
        /// translated independently even where they read the same.
        /// </summary>
        public string GuildLevel = ScriptLocalization.Get("Const/GuildLevel");
        public string PlayerLevel = ScriptLocalization.Get("Const/PlayerLevel");
        /// <summary>
        /// Also serves as the format template for TrainPostionUnlockNeedVipLevel, so changing its
        /// translation changes that helper's output too. If the text has no {0} placeholder the
        /// level is dropped; a placeholder of {1} or higher makes string.Format throw
        /// FormatException.
        /// </summary>
        public string VipText = ScriptLocalization.Get("Const/VipText");
        public string CommonMax = ScriptLocalization.Get("Const/CommonMax");
        public string NeedVip = ScriptLocalization.Get("Const/NeedVip");
        

        //军团比賽
		public string GuildMatchRoundTip = ScriptLocalization.Get("Const/GuildMatchRoundTip");
        /// <summary>
        /// Guild match texts, all settable public fields. CommonIsNull sits in the middle of this
        /// block but carries no guild prefix, so it is a general text that happens to be declared
        /// here.
        /// </summary>
        public string GuildMatchScheItemNullName = ScriptLocalization.Get("Const/GuildMatchScheItemNullName");
        public string GuildMatchScheItemNullLevel = ScriptLocalization.Get("Const/GuildMatchScheItemNullLevel");
        public string GuildMatchScheTips1 = ScriptLocalization.Get("Const/GuildMatchScheTips1");
        public string GuildMatchScheTips2 = ScriptLocalization.Get("Const/GuildMatchScheTips2");
        public string GuildMatchRankingContiWin = ScriptLocalization.Get("Const/GuildMatchRankingContiWin");
        public string GuildMatchRankingName1 = ScriptLocalization.Get("Const/GuildMatchRankingName1");
        public string GuildMatchRankingName2 = ScriptLocalization.Get("Const/GuildMatchRankingName2");
        public string GuildMatchRankingLabel1 = ScriptLocalization.Get("Const/GuildMatchRankingLabel1");
        public string GuildMatchRankingLabel2 = ScriptLocalization.Get("Const/GuildMatchRankingLabel2");
        public string GuildMatchParticState1 = ScriptLocalization.Get("Const/GuildMatchParticState1");
        public string CommonIsNull = ScriptLocalization.Get("Const/CommonIsNull");
        public string GuildMatchParticState2 = ScriptLocalization.Get("Const/GuildMatchParticState2");
        public string GuildMatchExchangeConfirmTip = ScriptLocalization.Get("Const/GuildMatchExchangeConfirmTip");
        public string GuildMatchChampNullName = ScriptLocalization.Get("Const/GuildMatchChampNullName");
        public string GuildMatchChampNextStartTime = ScriptLocalization.Get("Const/GuildMatchChampNextStartTime");
        public string GuildMatchChampNextStartEnd = ScriptLocalization.Get("Const/GuildMatchChampNextStartEnd");
        public string GuildMatchAdjTeamTitle = ScriptLocalization.Get("Const/GuildMatchAdjTeamTitle");
        
		/// <summary>
		/// Confirmation prompts for guild member actions. All six are separate terms, so each
		/// prompt can carry its own wording per language.
		/// </summary>
		public string GuildDismissalConfirmTip = ScriptLocalization.Get("Const/GuildDismissalConfirmTip");
		public string GuildTransferConfirmTip = ScriptLocalization.Get("Const/GuildTransferConfirmTip");
		public string GuildPromotionConfirmTip = ScriptLocalization.Get("Const/GuildPromotionConfirmTip");
		public string GuildDemotionConfirmTip = ScriptLocalization.Get("Const/GuildDemotionConfirmTip");
        public string GuildDissolveGuildConfirmTip = ScriptLocalization.Get("Const/GuildDissolveGuildConfirmTip");
        public string GuildQuitGuildConfirmTip = ScriptLocalization.Get("Const/GuildQuitGuildConfirmTip");
        
        /// <summary>
        /// Gift texts for guild members. The two currency labels, diamond and coin, are distinct
        /// terms rather than one label reused with a different value.
        /// </summary>
        public string GuildGrabGiftTip = ScriptLocalization.Get("Const/GuildGrabGiftTip");
        public string GuildGrabGiftRewardWindowTitle = ScriptLocalization.Get("Const/GuildGrabGiftRewardWindowTitle");
        public string GuildSendGiftItemTitle = ScriptLocalization.Get("Const/GuildSendGiftItemTitle");
        public string GuildGiftDiamondLabel = ScriptLocalization.Get("Const/GuildGiftDiamondLabel");
        public string GuildGiftCoinLabel = ScriptLocalization.Get("Const/GuildGiftCoinLabel");
        public string GuildGiftRankingCountAccount = ScriptLocalization.Get("Const/GuildGiftRankingCountAccount");

        public string AppliedTips = ScriptLocalization.Get("Const/AppliedTips");
        // 服务器返回的信息
        public string GuildNameUsed = ScriptLocalization.Get("Const/GuildNameUsed");
        /// <summary>
        /// Like the rest of this server-response group, these messages are resolved on the client
        /// from local terms, not from text sent by the server. A new server condition therefore
        /// needs both a term and a field here before it can be shown.
        /// </summary>
        public string GuildNameNullTips = ScriptLocalization.Get("Const/GuildNameNullTips");
        public string GuildLevelNotEnough = ScriptLocalization.Get("Const/GuildLevelNotEnough");
        public string GuildApplicationsFull = ScriptLocalization.Get("Const/GuildApplicationsFull");
        public string GuildLeaderQuitForbidon = ScriptLocalization.Get("Const/GuildLeaderQuitForbidon");
        public string GuildMemberIsFull = ScriptLocalization.Get("Const/GuildMemberIsFull");
        public string GuildOutGuildTips = ScriptLocalization.Get("Const/GuildOutGuildTips");
        public string GuildNoMatchTips = ScriptLocalization.Get("Const/GuildNoMatchTips");
        public string GuildApplicationRecordExpired = ScriptLocalization.Get("Const/GuildApplicationRecordExpired");
        public string GuildPermissionDeniedTips = ScriptLocalization.Get("Const/GuildPermissionDeniedTips");
        public string GguildNotExistsTips = ScriptLocalization.Get("Const/GguildNotExistsTips");
        public string GguildInGuildTips = ScriptLocalization.Get("Const/GguildInGuildTips");
        public string GguildFastJoinTips = ScriptLocalization.Get("Const/GguildFastJoinTips");
        public string ApplySuccessTips = ScriptLocalization.Get("Const/ApplySuccessTips");
        public string AddSuccessTips = ScriptLocalization.Get("Const/AddSuccessTips");
        public string AddResearchSuccessTips = ScriptLocalization.Get("Const/AddResearchSuccessTips");
        public string GuildSlotsRewardTitle = ScriptLocalization.Get("Const/GuildSlotsRewardTitle");
        public string ApplyLevelNoLimitTips = ScriptLocalization.Get("Const/ApplyLevelNoLimitTips");
        public string fieldWorkTimesLimitTips = ScriptLocalization.Get("Const/fieldWorkTimesLimitTips");
        public string researchTimesLimitTips = ScriptLocalization.Get("Const/researchTimesLimitTips");
        public string fieldWorkTeamMumbersRequesTips = ScriptLocalization.Get("Const/fieldWorkTeamMumbersRequesTips");
        public string GuildAnnouncementNullTips = ScriptLocalization.Get("Const/GuildAnnouncementNullTips");
        public string HintIllegalGuildName = ScriptLocalization.Get("Const/HintIllegalGuildName");
        public string HintIllegalAnnouncement = ScriptLocalization.Get("Const/HintIllegalAnnouncement");

        /// <summary>
        /// Guild lock and match state tips, resolved once at construction like every other field in
        /// this group.
        /// </summary>
        public string GuildQuitLockTip = ScriptLocalization.Get("Const/GuildQuitLockTip");
        public string GuildMatchRecallingYesterdayLockTip = ScriptLocalization.Get("Const/GuildMatchRecallingYesterdayLockTip");
        public string GuildMatchNotStartTip = ScriptLocalization.Get("Const/GuildMatchNotStartTip");
        public string GuildMatchNO_MEMBER_SIGN_UPTip = ScriptLocalization.Get("Const/GuildMatchNO_MEMBER_SIGN_UPTip");
        public string GuildMatchNextRaceTimeTips = ScriptLocalization.Get("Const/GuildMatchNextRaceTimeTips");
        public string GuildMatchWartStartTimeTips = ScriptLocalization.Get("Const/GuildMatchWartStartTimeTips");
        public string GuildMatchApplyTips = ScriptLocalization.Get("Const/GuildMatchApplyTips");
        public string GuildMatchTeamMumbersIsNullTips = ScriptLocalization.Get("Const/GuildMatchTeamMumbersIsNullTips");
        public string GuildResearchMaxLevelTips = ScriptLocalization.Get("Const/GuildResearchMaxLevelTips");
        public string GuildResearchFunctionMaxLevelTips = ScriptLocalization.Get("Const/GuildResearchFunctionMaxLevelTips");
        public string GuildSlotsTimesRunoutTips = ScriptLocalization.Get("Const/GuildSlotsTimesRunoutTips");
        

        /// <summary>
        /// Mission state tips: locked, no remaining attempts and cooling down are three separate
        /// terms.
        /// </summary>
        public string MissionDetailLockTips = ScriptLocalization.Get("Const/MissionDetailLockTips");
        public string MissionTimesRunoutTips = ScriptLocalization.Get("Const/MissionTimesRunoutTips");
        public string MissionCoolingStatusTips = ScriptLocalization.Get("Const/MissionCoolingStatusTips");
        public string UnableGetRewards = ScriptLocalization.Get("Const/UnableGetRewards");

        /// <summary>
        /// Arena texts. The reward tab labels for the daily and rank tabs are distinct fields, so
        /// tab captions can change independently.
        /// </summary>
        public string pvpCombatReportTime = ScriptLocalization.Get("Const/pvpCombatReportTime");
        public string PVPAddTimesConfirmTips = ScriptLocalization.Get("Const/PVPAddTimesConfirmTips");

        public string PVPGetAwardWindowTitle = ScriptLocalization.Get("Const/PVPGetAwardWindowTitle");
        public string PVPDailyTip = ScriptLocalization.Get("Const/PVPDailyTip");
        public string PVPCurrentDailyScoreTips = ScriptLocalization.Get("Const/PVPCurrentDailyScoreTips");
        public string PVPRewardTabTypeDaily = ScriptLocalization.Get("Const/PVPRewardTabTypeDaily");
        public string PVPRewardTabTypeRank = ScriptLocalization.Get("Const/PVPRewardTabTypeRank");
		
		/// <summary>
		/// VIP panel texts for the left footer and right title, resolved once like the others.
		/// </summary>
		public string VipLeftFootStrFormat = ScriptLocalization.Get("Const/VipLeftFootStrFormat");
		public string VipRightTitleStrFormat = ScriptLocalization.Get("Const/VipRightTitleStrFormat");

		/// <summary>
		/// The loading, failed and success texts for purchases are three separate terms. They are
		/// distinct from the literal PayFailed and PayConnecting strings at the end of the class,
		/// which are not localized.
		/// </summary>
		public string ChargeProductDataLoadingStr = ScriptLocalization.Get("Const/ChargeProductDataLoadingStr");
        public string ChargeProductFailedStr = ScriptLocalization.Get("Const/ChargeProductFailedStr");
        public string ChargeProductSuccessStr = ScriptLocalization.Get("Const/ChargeProductSuccessStr");
        
        /// <summary>
        /// The currency symbol comes from the translation table for the active language, not from
        /// the device's culture settings, and it is fixed once the instance exists.
        /// </summary>
        public string ChargeCurrencySymbol = ScriptLocalization.Get("Const/ChargeCurrencySymbol"); 

        public string StoreRefreshClickTip = ScriptLocalization.Get("Const/StoreRefreshClickTip");

        public string StoreBuypNumis0 = ScriptLocalization.Get("Const/StoreBuypNumis0");

        public string StoreDiamondNotEnouth = ScriptLocalization.Get("Const/StoreDiamondNotEnouth");

        /// <summary>
        /// Story and dungeon texts. DungeonStartError1 and DungeonStartError2 are two separate
        /// terms, so each error case can be worded on its own.
        /// </summary>
        public string StoryActChapterInfo = ScriptLocalization.Get("Const/StoryActChapterInfo");
        public string MissionLevelLockTips = ScriptLocalization.Get("Const/MissionLevelLockTips");
        public string MissionRemainTimes = ScriptLocalization.Get("Const/MissionRemainTimes");
        public string MissionDisNextTime = ScriptLocalization.Get("Const/MissionDisNextTime");
		public string MissionRewardWindowTitle = ScriptLocalization.Get("Const/MissionRewardWindowTitle");
        public string DungeonInfoLockRequire = ScriptLocalization.Get("Const/DungeonInfoLockRequire");
        public string DungeonStartError1 = ScriptLocalization.Get("Const/DungeonStartError1");
        public string DungeonStartError2 = ScriptLocalization.Get("Const/DungeonStartError2");
        public string DungeonInfoLockTips = ScriptLocalization.Get("Const/DungeonInfoLockTips");
        public string DungeonUnlockFaildTips = ScriptLocalization.Get("Const/DungeonUnlockFaildTips");
        public string CombatRound = ScriptLocalization.Get("Const/CombatRound");
        
        /// <summary>
        /// Activity button and benefit texts. Each button state is a separate field, so views pick
        /// a field per state rather than indexing an array.
        /// </summary>
        public string DailyTaskGetButtonState = ScriptLocalization.Get("Const/DailyTaskGetButtonState");

        public string ActivityGetRewardWindowTitle = ScriptLocalization.Get("Const/ActivityGetRewardWindowTitle");
        public string ActivityGetButtonState1 = ScriptLocalization.Get("Const/ActivityGetButtonState1");
        public string ActivityGetButtonState2 = ScriptLocalization.Get("Const/ActivityGetButtonState2");
        public string DiamondBenifitRequireLevel = ScriptLocalization.Get("Const/DiamondBenifitRequireLevel");
        public string DiamondBenifitNum = ScriptLocalization.Get("Const/DiamondBenifitNum"); 
        public string DiamondBenifitTips1 = ScriptLocalization.Get("Const/DiamondBenifitTips1");
        public string DiamondBenifitTips2 = ScriptLocalization.Get("Const/DiamondBenifitTips2");
        public string ActivityRewardLabelStr = ScriptLocalization.Get("Const/ActivityRewardLabelStr");
        public string ActivityGetButtonGotten = ScriptLocalization.Get("Const/ActivityGetButtonGotten");

        public string HeroCollectGetButtonUnableGet = ScriptLocalization.Get("Const/HeroCollectGetButtonUnableGet");
        public string ActivityGetButtonGetAble = ScriptLocalization.Get("Const/ActivityGetButtonGetAble");
        public string ActivityBuySuccessTipTitle = ScriptLocalization.Get("Const/ActivityBuySuccessTipTitle");
        public string ActivityBuyFaildTip = ScriptLocalization.Get("Const/ActivityBuyFaildTip");
        public string MonthCardRemainDays = ScriptLocalization.Get("Const/MonthCardRemainDays");
        
        // 爆米花订单活动相关宣传语
        public string ActivityPopcornCutdown = ScriptLocalization.Get("Const/ActivityPopcornCutdown");
        /// <summary>
        /// Popcorn activity texts; only these two terms belong to that activity in this class.
        /// </summary>
        public string ActivityPopcornGetRewardTips = ScriptLocalization.Get("Const/ActivityPopcornGetRewardTips");

        // 许愿池相关
        public string ActivityWishPoolOutTimeStr = ScriptLocalization.Get("Const/ActivityWishPoolOutTimeStr");
        /// <summary>
        /// Wish-pool activity texts: the time-out, already-selected and too-early notices are
        /// separate terms.
        /// </summary>
        public string ActivityWishPoolGetAmountFormatStr = ScriptLocalization.Get("Const/ActivityWishPoolGetAmountFormatStr");
        public string ActivityWishPoolNotifyOutTimeStr = ScriptLocalization.Get("Const/ActivityWishPoolNotifyOutTimeStr");
        public string ActivityWishPoolNotifyAlreadSelectedStr = ScriptLocalization.Get("Const/ActivityWishPoolNotifyAlreadSelectedStr");
        public string ActivityWishPoolNotifyTooEarlyStr = ScriptLocalization.Get("Const/ActivityWishPoolNotifyTooEarlyStr");
        public string ActivityWishPoolSelectItemDescribleFormatStr = ScriptLocalization.Get("Const/ActivityWishPoolSelectItemDescribleFormatStr");

        public string FuncitonUnlockTipFormatStr = ScriptLocalization.Get("Const/FuncitonUnlockTipFormatStr"); 

        /// <summary>
        /// This whole chat block, down to ChatThisChannelCantSpeakTip, is readonly. Callers can
        /// read the welcome messages, channel names and chat tips but cannot replace them after
        /// construction.
        /// </summary>
        public readonly string MiniChatSystemWelcomeMessage = ScriptLocalization.Get("Const/MiniChatSystemWelcomeMessage");
        public readonly string MiniChatWorldWelcomeMessage = ScriptLocalization.Get("Const/MiniChatWorldWelcomeMessage");
        public readonly string TipContentEmpty = ScriptLocalization.Get("Const/TipContentEmpty");
        public readonly string TipNoSensText = ScriptLocalization.Get("Const/TipNoSensText");
        public readonly string SendTooFast = ScriptLocalization.Get("Const/SendTooFast"); 
        public readonly string ChatMemberFullUpStr = ScriptLocalization.Get("Const/ChatMemberFullUpStr");
        public readonly string ChatRoomNull = ScriptLocalization.Get("Const/ChatRoomNull");
        public readonly string ChatDoNOTHaveHeroStr = ScriptLocalization.Get("Const/ChatDoNOTHaveHeroStr");
        public readonly string ChatAlreadyInRoomStr = ScriptLocalization.Get("Const/ChatAlreadyInRoomStr");
        
        /// <summary>
        /// Four channel names, each a separate readonly field. Code that chooses a channel name
        /// must pick the matching field itself, since there is no lookup by channel here.
        /// </summary>
        public readonly string SystemChannelStr = ScriptLocalization.Get("Const/SystemChannelStr");
        public readonly string GuildChannelStr = ScriptLocalization.Get("Const/GuildChannelStr");
        public readonly string TeamChannelStr = ScriptLocalization.Get("Const/TeamChannelStr");
        public readonly string WorldChannelStr = ScriptLocalization.Get("Const/WorldChannelStr");

        public readonly string ChatSystemMsgName = ScriptLocalization.Get("Const/ChatSystemMsgName");
        public readonly string ChatJoinTroopButtonStr = ScriptLocalization.Get("Const/ChatJoinTroopButtonStr");
        public readonly string ChatGoToRedPacketButtonStr = ScriptLocalization.Get("Const/ChatGoToRedPacketButtonStr");
        public readonly string ChatSendButtonStr = ScriptLocalization.Get("Const/ChatSendButtonStr"); 
        public readonly string ChatMaxTextCountTip = ScriptLocalization.Get("Const/ChatMaxTextCountTip");
        public readonly string ChatThisChannelCantSpeakTip = ScriptLocalization.Get("Const/ChatThisChannelCantSpeakTip");

        /// <summary>
        /// The three item names are readonly, while the message and item-info texts that follow,
        /// from MsgRedBag on, are settable again. Keep that split in mind when deciding whether a
        /// caller may overwrite one.
        /// </summary>
        public readonly string DiamondItemName = ScriptLocalization.Get("Const/DiamondItemName");
        public readonly string GoldItemName = ScriptLocalization.Get("Const/GoldItemName");
        public readonly string PopcornItemName = ScriptLocalization.Get("Const/PopcornItemName");
        public string MsgRedBag = ScriptLocalization.Get("Const/MsgRedBag");
        public string MsgSysRedBag = ScriptLocalization.Get("Const/MsgSysRedBag");
        public string GoldItemInfo = ScriptLocalization.Get("Const/GoldItemInfo");
        public string PopcornItemInfo = ScriptLocalization.Get("Const/PopcornItemInfo");
        public string DiamondItemInfo = ScriptLocalization.Get("Const/DiamondItemInfo");
        public string ShardItemInfo = ScriptLocalization.Get("Const/ShardItemInfo");
        public string ShardNameInfo = ScriptLocalization.Get("Const/ShardNameInfo");
        

        /// <summary>
        /// Another readonly block that runs through CloneBattleNOEnoughDiamondOpenReward.
        /// BuyButtonStr is the one entry in it looked up from the vew-charge category rather than
        /// Const.
        /// </summary>
        public readonly string VersionStr = ScriptLocalization.Get("Const/VersionStr");
        public readonly string DateStr = ScriptLocalization.Get("Const/DateStr");
        public readonly string GetRewardButtonStr = ScriptLocalization.Get("Const/GetRewardButtonStr");
        public readonly string BuyButtonStr = ScriptLocalization.Get("vew-charge/BuyButton");
        public readonly string AlreadyGetRewardButtonStr = ScriptLocalization.Get("Const/AlreadyGetRewardButtonStr");
        public readonly string GetSuccessStr = ScriptLocalization.Get("Const/GetSuccessStr");
        public readonly string SenderStr = ScriptLocalization.Get("Const/SenderStr");

        public readonly string ChallengeBattleJoinUnlockLevelFormatStr = ScriptLocalization.Get("Const/ChallengeBattleJoinUnlockLevelFormatStr");
        /// <summary>
        /// Clone battle texts, all readonly. They are resolved together at first Instance access,
        /// so none of them follows a language change made after that.
        /// </summary>
        public readonly string CloneBattleHaveNOTStartStr = ScriptLocalization.Get("Const/CloneBattleHaveNOTStartStr");
        public readonly string CloneBattleProgressFormatStr = ScriptLocalization.Get("Const/CloneBattleProgressFormatStr");
        public readonly string CloneBossNamePrefix = ScriptLocalization.Get("Const/CloneBossNamePrefix");
        public readonly string CloneBattleCreateRootStr = ScriptLocalization.Get("Const/CloneBattleCreateRootStr");
        public readonly string CloneBattleQuickJoinStr = ScriptLocalization.Get("Const/CloneBattleQuickJoinStr");
        public readonly string CloneBattleNoPlayerSeat = ScriptLocalization.Get("Const/CloneBattleNoPlayerSeat");
        public readonly string CloneBattleWorldInvite = ScriptLocalization.Get("Const/CloneBattleWorldInvite");
        public readonly string CloneBattleGuildInvite = ScriptLocalization.Get("Const/CloneBattleGuildInvite");
        public readonly string CloneBattleRejectQuickJoin = ScriptLocalization.Get("Const/CloneBattleRejectQuickJoin");
        public readonly string CloneBattleStartChallengeBtn = ScriptLocalization.Get("Const/CloneBattleStartChallengeBtn");
        public readonly string CloneBattleDescribe = ScriptLocalization.Get("Const/CloneBattleDescribe");
        public readonly string CloneBattleFinishTip = ScriptLocalization.Get("Const/CloneBattleFinishTip");
        public readonly string CloneBattleInviteFormatStr = ScriptLocalization.Get("Const/CloneBattleInviteFormatStr");
        public readonly string CloneBattleInviteSuccessStr = ScriptLocalization.Get("Const/CloneBattleInviteSuccessStr");

        public readonly string CloneBattleNOEnoughDiamondOpenReward = ScriptLocalization.Get("Const/CloneBattleNOEnoughDiamondOpenReward");

        /// <summary>
        /// Phone booth draw texts, settable. Their terms sit under Const even though other phone
        /// booth labels further down use the View-PhoneBooth category.
        /// </summary>
        public string PhoneBoothGetTips1 = ScriptLocalization.Get("Const/PhoneBoothGetTips1");
        public string PhoneBoothGetTips2 = ScriptLocalization.Get("Const/PhoneBoothGetTips2");
        public string PhoneBoothAgainBtn1 = ScriptLocalization.Get("Const/PhoneBoothAgainBtn1");
        public string PhoneBoothAgainBtn2 = ScriptLocalization.Get("Const/PhoneBoothAgainBtn2");
        public string PhoneBoothConvertShard = ScriptLocalization.Get("Const/PhoneBoothConvertShard");
        public string PhoneBoothItemShardNum = ScriptLocalization.Get("Const/PhoneBoothItemShardNum");
        
        public string PhoneBoothItemConvertShard = ScriptLocalization.Get("Const/PhoneBoothItemConvertShard");

        public string ChallengeBuffAlreadyChoiced = ScriptLocalization.Get("Const/ChallengeBuffAlreadyChoiced");
        public string ChallengeTeamAlreadySelected = ScriptLocalization.Get("Const/ChallengeTeamAlreadySelected");

        public string universalShardClickTip = ScriptLocalization.Get("Const/universalShardClickTip");
        public string OfficeTitleName = ScriptLocalization.Get("Const/OfficeTitleName");
        public string SelectTeamTitleName = ScriptLocalization.Get("Const/SelectTeamTitleName");

        /// <summary>
        /// Office skill and character texts. The two skill-type captions are numbered fields, so
        /// callers choose between 1 and 2 by name.
        /// </summary>
        public string SkillFullLevelUpTips = ScriptLocalization.Get("Const/SkillFullLevelUpTips");
        public string OfficeSkillLevel = ScriptLocalization.Get("Const/OfficeSkillLevel");
        public string OfficeSkillDetailLevel = ScriptLocalization.Get("Const/OfficeSkillDetailLevel");
        public string OfficeSkillLockTips = ScriptLocalization.Get("Const/OfficeSkillLockTips");
        public string OfficeSkillLockStateTips = ScriptLocalization.Get("Const/OfficeSkillLockStateTips");
        public string OfficeSkillSkillType1 = ScriptLocalization.Get("Const/OfficeSkillSkillType1");
        public string OfficeSkillSkillType2 = ScriptLocalization.Get("Const/OfficeSkillSkillType2");

        public string OfficeCharGetState1 = ScriptLocalization.Get("Const/OfficeCharGetState1");
        public string OfficeCharExpMax = ScriptLocalization.Get("Const/OfficeCharExpMax");
        public string OfficeCharGetState2 = ScriptLocalization.Get("Const/OfficeCharGetState2");
        public string CharLevel = ScriptLocalization.Get("Const/CharLevel");
        public string OfficeMiscItemFunc = ScriptLocalization.Get("Const/OfficeMiscItemFunc");

        /// <summary>
        /// Explore mode texts. The three buff and debuff texts are plain strings here, and any
        /// values placed in them are supplied by the code that displays them.
        /// </summary>
        public string ExploreSkipFailTips = ScriptLocalization.Get("Const/ExploreSkipFailTips");
        public string ExploreCollectKeyStr = ScriptLocalization.Get("Const/ExploreCollectKeyStr");
        public string ExploreGoToExitStr = ScriptLocalization.Get("Const/ExploreGoToExitStr");
        public string ExploreATKBuffStrFormat = ScriptLocalization.Get("Const/ExploreATKBuffStrFormat");
        public string ExploreBossHPDebuffStrFormat = ScriptLocalization.Get("Const/ExploreBossHPDebuffStrFormat");
        public string ExploreRageBuffStrFormat = ScriptLocalization.Get("Const/ExploreRageBuffStrFormat");

        /// <summary>
        /// Six quality names held as separate numbered fields rather than an array, so there is no
        /// index to range-check. Callers name the field they want directly.
        /// </summary>
        public string QualityRoleName1 = ScriptLocalization.Get("Const/QualityRoleName1");
        public string QualityRoleName2 = ScriptLocalization.Get("Const/QualityRoleName2");
        public string QualityRoleName3 = ScriptLocalization.Get("Const/QualityRoleName3");
        public string QualityRoleName4 = ScriptLocalization.Get("Const/QualityRoleName4");
        public string QualityRoleName5 = ScriptLocalization.Get("Const/QualityRoleName5");
        public string QualityRoleName6 = ScriptLocalization.Get("Const/QualityRoleName6");

        /// <summary>
        /// Number and time unit texts come from the translation table, so abbreviations and unit
        /// words change with the language active at construction.
        /// </summary>
        public string FormatNumberToWAN = ScriptLocalization.Get("Const/FormatNumberToWAN");
        public string TimeToDateOnline = ScriptLocalization.Get("Const/TimeToDateOnline");
        public string TimeToDateDay = ScriptLocalization.Get("Const/TimeToDateDay");
        public string TimeToDateHour = ScriptLocalization.Get("Const/TimeToDateHour");
        public string TimeToDateMinume = ScriptLocalization.Get("Const/TimeToDateMinume");

        /// <summary>
        /// Three countdown texts, all localized. They differ from ActivityCountdownChinese1 below,
        /// which is a fixed literal.
        /// </summary>
        public string CountdownChinese1 = ScriptLocalization.Get("Const/CountdownChinese1");
        public string CountdownChinese2 = ScriptLocalization.Get("Const/CountdownChinese2");
        public string CountdownChinese3 = ScriptLocalization.Get("Const/CountdownChinese3");

        public string TrainingBuyTips = ScriptLocalization.Get("Const/TrainingBuyTips");

        public string StoryShowChestWindowTitle = ScriptLocalization.Get("Const/StoryShowChestWindowTitle");
        public string StoryShowChestWindowButtonText = ScriptLocalization.Get("Const/StoryShowChestWindowButtonText");
        public string StoryShowChestWindowGetSuccessTips = ScriptLocalization.Get("Const/StoryShowChestWindowGetSuccessTips");
        public string StoryShowChestWindowGetRepeat = ScriptLocalization.Get("Const/StoryShowChestWindowGetRepeat");
        public string StoryShowChestWindowFailTips = ScriptLocalization.Get("Const/StoryShowChestWindowFailTips");
        public string StoryLockTips1 = ScriptLocalization.Get("Const/StoryLockTips1");
        public string StoryLockTips2 = ScriptLocalization.Get("Const/StoryLockTips2");
        public string StoryLockRequireLevelTips = ScriptLocalization.Get("Const/StoryLockRequireLevelTips");

        /// <summary>
        /// The field names differ from their terms: LoginFailed reads LoginError1 and LoginCancel
        /// reads LoginError2. Trace a displayed text back by its term string, not by the field
        /// name.
        /// </summary>
        public string AccountError=ScriptLocalization.Get("Const/AccountError");
        public string LoginFailed=ScriptLocalization.Get("Const/LoginError1");
        public string LoginCancel = ScriptLocalization.Get("Const/LoginError2");
        public string CreatePlayerEndStringtalk = ScriptLocalization.Get("Const/CreatePlayerEndStringtalk");
        public string BuildOptionLevelLock = ScriptLocalization.Get("Const/BuildOptionLevelLock");
        public string CommonButtonState = ScriptLocalization.Get("Const/CommonButtonState");

        public string SelectTeamAlreadyInTeam = ScriptLocalization.Get("Const/SelectTeamAlreadyInTeam");

        public string ChallengeSkipContentFormatStr = ScriptLocalization.Get("Const/ChallengeSkipContentFormatStr");
        public string ChallengeSummaryFloor = ScriptLocalization.Get("Const/ChallengeSummaryFloor");

        public string ChargeLockTips = ScriptLocalization.Get("Const/ChargeLockTips");
        
        public string BuySkillPointInfo = ScriptLocalization.Get("Const/BuySkillPointInfo");
        public string BuySkillPointNum = ScriptLocalization.Get("Const/BuySkillPointNum");
        /// <summary>
        /// Field PassButtonUnlockInfo reads the term PassUnlockInfo. The term string, not the field
        /// name, decides the text.
        /// </summary>
        public string PassButtonUnlockInfo = ScriptLocalization.Get("Const/PassUnlockInfo");

        /// <summary>
        /// Three reward names for guild tasks: base, leader and month card, each a separate term.
        /// </summary>
        public string GuildTaskRewardName_Base = ScriptLocalization.Get("Const/GuildTaskRewardName_Base");
        public string GuildTaskRewardName_Leader = ScriptLocalization.Get("Const/GuildTaskRewardName_Leader");
        public string GuildTaskRewardName_MonthCard = ScriptLocalization.Get("Const/GuildTaskRewardName_MonthCard");

        public string GuildTaskActivateLeaderGiftSuccess = ScriptLocalization.Get("Const/GuildTaskActivateLeaderGiftSuccess");
        public string ChallengeBattleArrayNoneTips = ScriptLocalization.Get("Const/ChallengeBattleArrayNoneTips");
        public string ActivityDateInfo = ScriptLocalization.Get("Const/ActivityDateInfo");
        public string ActivityDateLabelFormat = ScriptLocalization.Get("Const/ActivityDateLabelFormat");
        public string ActivityCarnivalTotalRewardFormat = ScriptLocalization.Get("Const/ActivityCarnivalTotalRewardFormat");

        /// <summary>
        /// Tech reset and upgrade texts, followed by paired reach and unreach conditions. Each pair
        /// uses two terms, so a view switches fields on the condition rather than formatting one
        /// text.
        /// </summary>
        public string TechResetNotNeedTip = ScriptLocalization.Get("Const/TechResetNotNeedTip");
        public string TechResetWinInfoText = ScriptLocalization.Get("Const/TechResetWinInfoText");
        public string TechResetSuccessTip = ScriptLocalization.Get("Const/TechResetSuccessTip");
        public string TechUpgradeSuccessTip = ScriptLocalization.Get("Const/TechUpgradeSuccessTip");

        public string TechLockLevelshowLebel = ScriptLocalization.Get("Const/TechLockLevelshowLebel");
        public string TechUpCondition1Reach = ScriptLocalization.Get("Const/TechUpCondition1Reach");
        public string TechUpCondition1UnReach = ScriptLocalization.Get("Const/TechUpCondition1UnReach");
        public string TechUpCondition2CostReach = ScriptLocalization.Get("Const/TechUpCondition2CostReach");
        public string TechUpCondition2CostUnReach = ScriptLocalization.Get("Const/TechUpCondition2CostUnReach");
        public string TechUpCondition2PreReach = ScriptLocalization.Get("Const/TechUpCondition2PreReach");
        public string TechUpCondition2PreUnReach = ScriptLocalization.Get("Const/TechUpCondition2PreUnReach");

        /// <summary>
        /// Reads the DrawFreePrice term from the View-PhoneBooth category. It therefore shares text
        /// with that view instead of owning a Const entry.
        /// </summary>
        public string PhoneBoothDrawFreeLabel = ScriptLocalization.Get("View-PhoneBooth/DrawFreePrice");
        public string RewardShowHeroNum = ScriptLocalization.Get("Const/RewardShowHeroNum");
        public string PhoneBoothGSDrawStateFree = ScriptLocalization.Get("Const/PhoneBoothGSDrawStateFree");
        public string PhoneBoothGSDrawStateCharge = ScriptLocalization.Get("Const/PhoneBoothGSDrawStateCharge");
        public string PhoneBoothGoldCardShowNum = ScriptLocalization.Get("Const/PhoneBoothGoldCardShowNum");

        /// <summary>
        /// Story main unlock texts. Despite the word Array in two field names, both are single
        /// strings from one term each, not arrays.
        /// </summary>
        public string StoryMainUnlockTitleFormat = ScriptLocalization.Get("Const/StoryMainUnlockTitleFormat");
        public string StoryMainTeamExpGetMethod = ScriptLocalization.Get("Const/StoryMainTeamExpGetMethod");
        public string StoryMainUnlockItemTitleArray = ScriptLocalization.Get("Const/StoryMainUnlockItemTitleArray");
        public string StoryMainUnlockItemDescribeArray = ScriptLocalization.Get("Const/StoryMainUnlockItemDescribeArray");
        public string StoryMainUnlockItemGoTo = ScriptLocalization.Get("Const/StoryMainUnlockItemGoTo");

        public string HollywoodLevelmaxLimitTip = ScriptLocalization.Get("Const/HollywoodLevelmaxLimitTip");

        /// <summary>
        /// Exchange activity button and status texts, each its own term.
        /// </summary>
        public string ActivityChangeButtonGetAble = ScriptLocalization.Get("Const/ActivityChangeButtonGetAble");
        public string ActivityChangeButtonGetedAble = ScriptLocalization.Get("Const/ActivityChangeButtonGetedAble");
        public string ActivityChangeTimesL = ScriptLocalization.Get("Const/ActivityChangeTimesL");
        public string ActivityChangeSuccess = ScriptLocalization.Get("Const/ActivityChangeSuccess");

        /// <summary>
        /// Lucky draw texts. The single-draw and multi-draw button labels are separate terms.
        /// </summary>
        public string LuckyDrawLastTimes = ScriptLocalization.Get("Const/LuckyDrawLastTimes");
        public string LuckyDrawLockTips = ScriptLocalization.Get("Const/LuckyDrawLockTips");
        public string LuckyDrawTips1 = ScriptLocalization.Get("Const/LuckyDrawTips1");
        public string LuckyDrawTips2 = ScriptLocalization.Get("Const/LuckyDrawTips2");
        public string LuckyDrawNotTimesTips = ScriptLocalization.Get("Const/LuckyDrawNotTimesTips");
        public string LuckyDrawButtonLabelOne = ScriptLocalization.Get("Const/LuckyDrawButtonLabelOne");
        public string LuckyDrawButtonLabelMutil = ScriptLocalization.Get("Const/LuckyDrawButtonLabelMutil");

        public string SharedGiftActiviRewardSuccTips = ScriptLocalization.Get("Const/SharedGiftActiviRewardSuccTips");
        public string ReviewsGiftbagActiviRewardSuccTips = ScriptLocalization.Get("Const/ReviewsGiftbagActiviRewardSuccTips");
        public string NotHaveMonthCardTips = ScriptLocalization.Get("Const/NotHaveMonthCardTips");

        public string StorePurchaseSuccessTip = ScriptLocalization.Get("Const/StorePurchaseSuccessTip");

        /// <summary>
        /// Equipment wake-up and store draw texts. There is a multi-draw text 2 but no multi-draw
        /// text 1 field here, so the one-draw and multi-draw sets are not symmetric.
        /// </summary>
        public string EquipWakeupWeaponInfoTitle = ScriptLocalization.Get("Const/EquipWakeupWeaponInfoTitle");
        public string EquipWakeupWeaponInfoLabel = ScriptLocalization.Get("Const/EquipWakeupWeaponInfoLabel");
        public string EquipWakeupOtherInfoTitle = ScriptLocalization.Get("Const/EquipWakeupOtherInfoTitle");
        public string EquipWakeupOtherInfoLabel = ScriptLocalization.Get("Const/EquipWakeupOtherInfoLabel");
        public string EquipStoreOneDrawTipsText1 = ScriptLocalization.Get("Const/EquipStoreOneDrawTipsText1");
        public string EquipStoreOneDrawTipsText2 = ScriptLocalization.Get("Const/EquipStoreOneDrawTipsText2");
        public string EquipStoreMutilDrawTipsText2 = ScriptLocalization.Get("Const/EquipStoreMutilDrawTipsText2");
        public string WarningForceClick = ScriptLocalization.Get("Const/WarningForceClick");

        public string ArenaChallengeLimitRankTip = ScriptLocalization.Get("Const/ArenaChallengeLimitRankTip");
       
        public string ChallengeSelectTeamNullRoleTips = ScriptLocalization.Get("Const/ChallengeSelectTeamNullRoleTips");
        public string ChallengeSelectTeamFullTips = ScriptLocalization.Get("Const/ChallengeSelectTeamFullTips");
       
        /// <summary>
        /// Field RateLabel reads the term RareLabel from View-PhoneBoothResultRoleShow. Search by
        /// that term when tracing its text.
        /// </summary>
        public string RateLabel = ScriptLocalization.Get("View-PhoneBoothResultRoleShow/RareLabel");
        /// <summary>
        /// A literal format string, not a localized term, so it reads the same in every language.
        /// It needs four arguments: {0} is a prefix, and {1} to {3} are each right-aligned to width
        /// 2 with custom format 00, which zero-pads to two digits. For example, Format with ("", 5,
        /// 3, 9) gives "05:03:09". A value of 123 prints all three digits, because 00 sets a
        /// minimum, not a maximum. Passing fewer than four arguments throws FormatException.
        /// </summary>
        public string ActivityCountdownChinese1 = "{0}{1,2:00}:{2,2:00}:{3,2:00}";
        /// <summary>
        /// Unlike ActivityCountdownChinese1 just above, this one is looked up from a term and so
        /// follows the language active at construction.
        /// </summary>
        public string ActivityCountdownChinese2 = ScriptLocalization.Get("Const/ActivityCountdownChinese2");

        /// <summary>
        /// Daily task countdown texts: a label, a title and a month-card title, each a separate
        /// term.
        /// </summary>
        public string DailyTaskRemainTimeLable = ScriptLocalization.Get("Const/DailyTaskRemainTimeLable");
        public string DailyTaskRemainTimeTitle = ScriptLocalization.Get("Const/DailyTaskRemainTimeTitle");
        public string DailyTaskMonthcardTitle = ScriptLocalization.Get("Const/DailyTaskMonthcardTitle");

        /// <summary>
        /// Equipment star-down texts. The zero-star tip is its own term, separate from the
        /// confirmation texts.
        /// </summary>
        public string EquipStarDownSuccessTips = ScriptLocalization.Get("Const/EquipStarDownSuccessTips");
        public string EquipStarDownConfirmTips = ScriptLocalization.Get("Const/EquipStarDownConfirmTips");
        public string EquipStarDownConfirmCanGetTips = ScriptLocalization.Get("Const/EquipStarDownConfirmCanGetTips");
        public string EquipStarDown0StarNumTips = ScriptLocalization.Get("Const/EquipStarDown0StarNumTips");

        public string VersionUpdateTips = ScriptLocalization.Get("Const/VersionUpdateTips");
        public string ChatMute = ScriptLocalization.Get("Const/ChatMute");

        public string ExchangeActivityLabel = ScriptLocalization.Get("Const/ExchangeActivityLabel");
        public string ActivityCountdownLabel = ScriptLocalization.Get("Const/ActivityCountdownLabel");

        public string ChallengeTeamHeroIsnullTips = ScriptLocalization.Get("Const/ChallengeTeamHeroIsnullTips");

        public string ChallengeStartBtnLockTip = ScriptLocalization.Get("Const/ChallengeStartBtnLockTip");

        /// <summary>
        /// Reads the Tips term of View-PhoneBoothResult, while its equip-store siblings read Const
        /// terms.
        /// </summary>
        public string PhoneBoothResultInhoneTips = ScriptLocalization.Get("View-PhoneBoothResult/Tips");
        public string PhoneBoothResultInEquipStoreTips = ScriptLocalization.Get("Const/PhoneBoothResultInEquipStoreTips");
        public string PhoneBoothResultInEquipStore10CountTips = ScriptLocalization.Get("Const/PhoneBoothResultInEquipStore10CountTips");

        /// <summary>
        /// These internal fields can be read by any code in the same assembly but not from outside
        /// it. Being non-readonly, they can still be reassigned from within the assembly.
        /// </summary>
        internal string GuildSendAllEmailNullTips = ScriptLocalization.Get("Const/GuildSendAllEmailNullTips");
        internal string GuildSendTimesRunOutOfTips=ScriptLocalization.Get("Const/GuildSendTimesRunOutOfTips");
        internal string GuildEmailSendTimesLabel=ScriptLocalization.Get("Const/GuildEmailSendTimesLabel");
        internal string GuildEmailSendSuccessTips=ScriptLocalization.Get("Const/GuildEmailSendSuccessTips");
        internal string GuildSendAllEmailTitleNullTips=ScriptLocalization.Get("Const/GuildSendAllEmailTitleNullTips");

        /// <summary>
        /// Internal like the guild email texts above; visible across this assembly only.
        /// </summary>
        internal string TechnologeNextUpProptertyTip=ScriptLocalization.Get("Const/TechnologeNextUpProptertyTip");

        public string ActivityRechargeFiveDaysTips = ScriptLocalization.Get("Const/ActivityRechargeFiveDaysTips");
        public string ActivityRechargeFiveDaysTodayChargeTip = ScriptLocalization.Get("Const/ActivityRechargeFiveDaysTodayChargeTip");
        
        /// <summary>
        /// Gift bag texts. Days and hours are separate terms for both the expiry label and the
        /// unlock label, so callers choose the day or hour form themselves.
        /// </summary>
        public string GiftBagDialogTips = ScriptLocalization.Get("Const/GiftBagDialogTips");
        public string GiftBagDialogExpiryDateLabel = ScriptLocalization.Get("Const/GiftBagDialogExpiryDateLabel");
        public string GiftBagDialogExpiryDateLabelDays = ScriptLocalization.Get("Const/GiftBagDialogExpiryDateLabelDays");
        public string GiftBagDialogExpiryDateLabelHours = ScriptLocalization.Get("Const/GiftBagDialogExpiryDateLabelHours");
        public string GiftBagDialogLockTips = ScriptLocalization.Get("Const/GiftBagDialogLockTips");
        public string GiftBagDialogIsSellOutTips = ScriptLocalization.Get("Const/GiftBagDialogIsSellOutTips");
        public string GiftBagItemUnLockTimeDaysTips = ScriptLocalization.Get("Const/GiftBagItemUnLockTimeDaysTips");
        public string GiftBagItemUnLockTimeHoursTips = ScriptLocalization.Get("Const/GiftBagItemUnLockTimeHoursTips");
        public string GiftBagItemTypeDAILY_LIMIT_GIFT = ScriptLocalization.Get("Const/GiftBagItemTypeDAILY_LIMIT_GIFT");
        public string GiftBagItemTypeMONTH_CARD_LIKE_GIFT = ScriptLocalization.Get("Const/GiftBagItemTypeMONTH_CARD_LIKE_GIFT");

        public string GiftBagLimitTimeLabel = ScriptLocalization.Get("Const/GiftBagLimitTimeLabel");

        /// <summary>
        /// Four entries at indexes 0 to 3. The first three reuse the terms also loaded into the
        /// private CreatePlayerDialogueContent1 to 3 fields, and the fourth term appears only here.
        /// Index 4 or higher throws IndexOutOfRangeException.
        /// </summary>
        public string[] CreatePlayerDialogueContent = new string[]{ScriptLocalization.Get("Const/CreatePlayerDialogueContent1"),ScriptLocalization.Get("Const/CreatePlayerDialogueContent2"),ScriptLocalization.Get("Const/CreatePlayerDialogueContent3"),ScriptLocalization.Get("Const/CreatePlayerDialogueContent4")};
        /// <summary>
        /// Two closing entries, indexes 0 and 1, looked up from terms separate from the four
        /// dialogue entries above.
        /// </summary>
        public string[] CreatePlayerDialogueEndContent = new string[]{ScriptLocalization.Get("Const/CreatePlayerDialogueContentEnd1"), ScriptLocalization.Get("Const/CreatePlayerDialogueContentEnd2")};

        public string InviteFaceBookFriendTittle = ScriptLocalization.Get("Const/InviteFaceBookFriendTittle");

        /// <summary>
        /// More internal fields, readable only inside this assembly. StoryActCanvasWindowInfo reads
        /// View-Story/ResetChallengeTimesT and TechnoTodayCosText reads View-Tech/TodayCostLabel,
        /// so their text is shared with those views.
        /// </summary>
        internal string CarnivalActivityGetRewardLimitTip = ScriptLocalization.Get("Const/CarnivalActivityGetRewardLimitTip");
        internal string LoginServerStateKeepStartTips = ScriptLocalization.Get("Const/LoginServerStateKeepStartTips");
        internal string LoginServerTabLabelQu = ScriptLocalization.Get("Const/LoginServerTabLabelQu");
        internal string StoryActCanvasWindowInfo = ScriptLocalization.Get("View-Story/ResetChallengeTimesT");
        internal string TechnoTodayCosText = ScriptLocalization.Get("View-Tech/TodayCostLabel");
        /// <summary>
        /// DailyloginBtnLabel and FaceBookInviteSuccess read View-Activity terms.
        /// ConnectAppleServerTips and ConnectGoogleServerTips read Const terms.
        /// </summary>
        public string DailyloginBtnLabel = ScriptLocalization.Get("View-Activity/Dailylogin");
        public string FaceBookInviteSuccess = ScriptLocalization.Get("View-Activity/FBInviteSuccess");
		public string ConnectAppleServerTips = ScriptLocalization.Get("Const/ConnectAppleServerTips");
		public string ConnectGoogleServerTips = ScriptLocalization.Get("Const/ConnectGoogleServerTips");
        public string InvitedFriendsNumLabel = ScriptLocalization.Get("Const/InvitedFriendsNumLabel");

        /// <summary>
        /// Private chat search and removal texts, three separate terms.
        /// </summary>
        public string PriChatSearchSelfWarningTips = ScriptLocalization.Get("Const/PriChatSearchSelfWarningTips");
        public string PriChatSearchNoExistTip = ScriptLocalization.Get("Const/PriChatSearchNoExistTip");
        public string PriChatRemoveSuccessTip = ScriptLocalization.Get("Const/PriChatRemoveSuccessTip");

        /// <summary>
        /// Both labels here are borrowed from view categories: View-LuckyDraw and View-GuildR.
        /// </summary>
        public string LuckyDrawZhekouText = ScriptLocalization.Get("View-LuckyDraw/ZhekouText");
        public string ResearchTodayTimesLabel = ScriptLocalization.Get("View-GuildR/ResearchTodayTimesLabel");
        /// <summary>
        /// Internal, so only code in this assembly can read this unlock limit text.
        /// </summary>
        internal string TeamSlotsUnlockLevelLimit = ScriptLocalization.Get("Const/TeamSlotsUnlockLevelLimit");
        public string GuildReseachUnlockConditionLabel = ScriptLocalization.Get("Const/GuildReseachUnlockConditionLabel");
        public string HollywoodLevelmaxLimitlabel = ScriptLocalization.Get("Const/Const/HollywoodLevelmaxLimitlabel");
        public string LeaderGiftActive = ScriptLocalization.Get("Const/LeaderGiftActive");
        public string MonthCardPayArrive = ScriptLocalization.Get("Const/MonthCardPayArrive");
        public string DiamondPayArrive = ScriptLocalization.Get("Const/DiamondPayArrive");
        public string FullLevelLabel = ScriptLocalization.Get("View-GuildRoot/GuildReseFullLevel");
        
        /// <summary>
        /// Skill equipment texts, all settable. SKillEquipSoldoutSuccessTips is written with that
        /// capitalisation, so references must match it exactly.
        /// </summary>
        public string SkilEquipUnlockLevelTips = ScriptLocalization.Get("Const/SkilEquipUnlockLevelTips");
        public string SkilEquipDoEquipConfirmTips = ScriptLocalization.Get("Const/SkilEquipDoEquipConfirmTips");
        public string SkilEquipSlotIndexLabel = ScriptLocalization.Get("Const/SkilEquipSlotIndexLabel");
        public string SkilEquipSleevedXXXStr = ScriptLocalization.Get("Const/SkilEquipSleevedXXXStr");
        public string SkilEquipSoldoutConfirmTips = ScriptLocalization.Get("Const/SkilEquipSoldoutConfirmTips");
        public string SkilEquipSelectEmptyTips = ScriptLocalization.Get("Const/SkilEquipSelectEmptyTips");
        public string SkilEquipSoldoutCanGetTips = ScriptLocalization.Get("Const/SkilEquipSoldoutCanGetTips");
        public string SkilEquipSoldoutSelectToggleLabel = ScriptLocalization.Get("Const/SkilEquipSoldoutSelectToggleLabel");
        public string SkilEquipHaveCostResNumLabel = ScriptLocalization.Get("Const/SkilEquipHaveCostResNumLabel");
        public string SkilEquipSleevedEffectLabel = ScriptLocalization.Get("Const/SkilEquipSleevedEffectLabel");
        public string SKillEquipSoldoutSuccessTips = ScriptLocalization.Get("Const/SKillEquipSoldoutSuccessTips");

        /// <summary>
        /// Reads the ChallengeTimes term from the vew-dungeon category, the same category prefix
        /// used by BuyButtonStr's vew-charge sibling.
        /// </summary>
        public string ChallengeTimes = ScriptLocalization.Get("vew-dungeon/ChallengeTimes");

        /// <summary>
        /// Five entries whose terms end White, Green, Blue, Purple and Red, in that order, so
        /// indexes run 0 to 4 in that order. An index of 5 or more throws IndexOutOfRangeException.
        /// </summary>
        public string[] SpyOnActivityInfo = new string[]{ScriptLocalization.Get("Const/SpyOnActivityInfoWhite"), ScriptLocalization.Get("Const/SpyOnActivityInfoGreen"), ScriptLocalization.Get("Const/SpyOnActivityInfoBlue"), ScriptLocalization.Get("Const/SpyOnActivityInfoPurple"), ScriptLocalization.Get("Const/SpyOnActivityInfoRed")};

        /// <summary>
        /// Group buy lock tip, resolved once at construction.
        /// </summary>
        public string GroupBuyContentItemLockTips = ScriptLocalization.Get("Const/GroupBuyContentItemLockTips");

        /// <summary>
        /// Both labels come from the View-TeleSupport category, so edits to those terms change the
        /// view and these fields together.
        /// </summary>
        public string TeleSupportSingleDrawCost = ScriptLocalization.Get("View-TeleSupport/SupportSingleDrawCost");
        public string TeleSupportMySupport = ScriptLocalization.Get("View-TeleSupport/MySupport");

        public string MyScorePoint = ScriptLocalization.Get("View-SecretTable/MyScorePoint");

        public string SpyOnMultiDrawCount = ScriptLocalization.Get("View-SpyOn/SpyTenth");

        /// <summary>
        /// Six entries, indexes 0 to 5, with term suffixes Pay, Level, Pvp, Challenge, Gold and
        /// Grow in that order.
        /// </summary>
        public string[] GlobalAttackGroupsInfos = new string[]{ScriptLocalization.Get("Const/GlobalAttackGroupsPay"), ScriptLocalization.Get("Const/GlobalAttackGroupsLevel"), ScriptLocalization.Get("Const/GlobalAttackGroupsPvp"), ScriptLocalization.Get("Const/GlobalAttackGroupsChallenge"), ScriptLocalization.Get("Const/GlobalAttackGroupsGold"), ScriptLocalization.Get("Const/GlobalAttackGroupsGrow")};
        /// <summary>
        /// Ten entries, indexes 0 to 9. Indexes 0 to 4 carry the same suffixes, in the same order,
        /// as GlobalAttackGroupsInfos. From index 5 on, the groups array has one Grow entry while
        /// this array has Grow1 to Grow5, so indexes 5 to 9 have no same-position counterpart
        /// there.
        /// </summary>
        public string[] GlobalAttackTaskInfos = new string[]{ScriptLocalization.Get("Const/GlobalAttackTaskPay"), ScriptLocalization.Get("Const/GlobalAttackTaskLevel"), ScriptLocalization.Get("Const/GlobalAttackTaskPvp"), ScriptLocalization.Get("Const/GlobalAttackTaskChallenge"), ScriptLocalization.Get("Const/GlobalAttackTaskGold"), ScriptLocalization.Get("Const/GlobalAttackTaskGrow1"), ScriptLocalization.Get("Const/GlobalAttackTaskGrow2"), ScriptLocalization.Get("Const/GlobalAttackTaskGrow3"), ScriptLocalization.Get("Const/GlobalAttackTaskGrow4"), ScriptLocalization.Get("Const/GlobalAttackTaskGrow5")};

        /// <summary>
        /// One condition text per star, 1 to 3, as separate fields rather than an array.
        /// </summary>
        public string BattleStar1Condition = ScriptLocalization.Get("Const/BattleStar1Condition");
        public string BattleStar2Condition = ScriptLocalization.Get("Const/BattleStar2Condition");
        public string BattleStar3Condition = ScriptLocalization.Get("Const/BattleStar3Condition");

        /// <summary>
        /// Knockout texts: three debuff types here plus KnockoutDebuffTypeRand declared further
        /// down, five target kinds, and three info kinds.
        /// </summary>
        public string KnockoutDebuffTypeBleed = ScriptLocalization.Get("Const/KnockoutDebuffTypeBleed");
        public string KnockoutDebuffTypePoison = ScriptLocalization.Get("Const/KnockoutDebuffTypePoison");
        public string KnockoutDebuffTypeBurn = ScriptLocalization.Get("Const/KnockoutDebuffTypeBurn");
        public string KnockoutTargetFront = ScriptLocalization.Get("Const/KnockoutTargetFront");
        public string KnockoutTargetBack = ScriptLocalization.Get("Const/KnockoutTargetBack");
        public string KnockoutTargetAll = ScriptLocalization.Get("Const/KnockoutTargetAll");
        public string KnockoutTargetSingle = ScriptLocalization.Get("Const/KnockoutTargetSingle");
        public string KnockoutTargetRow = ScriptLocalization.Get("Const/KnockoutTargetRow");
        public string KnockoutInfoDamage = ScriptLocalization.Get("Const/KnockoutInfoDamage");
        public string KnockoutInfoDebuff = ScriptLocalization.Get("Const/KnockoutInfoDebuff");
        public string KnockoutInfoHeal = ScriptLocalization.Get("Const/KnockoutInfoHeal");

        /// <summary>
        /// Role-name-taken message; like every field here it is looked up once, not per use.
        /// </summary>
        public string RoleNameExits = ScriptLocalization.Get("Const/RoleNameExits");
 
        /// <summary>
        /// Legend challenge lock texts for the hard lock, level lock and lock label.
        /// </summary>
        public string LegendChallengeHardLock = ScriptLocalization.Get("Const/LegendChallengeHardLock");
        public string LegendChallengeLevelLock = ScriptLocalization.Get("Const/LegendChallengeLevelLock");
        public string LegendChallengeLockLabel = ScriptLocalization.Get("Const/LegendChallengeLockLabel");

        public string BattleArrayNums = ScriptLocalization.Get("Const/BattleArrayNums");

        public string BattleArraySaveSuccessTip = ScriptLocalization.Get("Const/BattleArraySaveSuccessTip");

        /// <summary>
        /// Group purchase limits: VIP requirement and not enough buy time are separate terms.
        /// </summary>
        public string GroupPurchaseVipNeed = ScriptLocalization.Get("Const/GroupPurchaseVipNeed");
        public string GroupPurchaseBuyTimeNotEnough = ScriptLocalization.Get("Const/GroupPurchaseBuyTimeNotEnough");

        public string StorySweepTips = ScriptLocalization.Get("Const/StorySweepTips");

        public string SecretTableGetCondition = ScriptLocalization.Get("Const/SecretTableGetCondition");

        public string ScoreNotEnough = ScriptLocalization.Get("Const/ScoreNotEnough");

        public string SpyOnResetDialogText = ScriptLocalization.Get("Const/SpyOnResetDialogText");

        public string SellOut = ScriptLocalization.Get("Const/SellOut");

        public string CongratulationsScore = ScriptLocalization.Get("Const/CongratulationsScore");

        public string SupportValueNotEnough = ScriptLocalization.Get("Const/SupportValueNotEnough");

        
        /// <summary>
        /// Reads the reward term of the view-pvp category, so this general reward title shares text
        /// with that view.
        /// </summary>
        public string RewardTitle = ScriptLocalization.Get("view-pvp/reward");

        public string ActivityEndTip = ScriptLocalization.Get("Const/ActivityEndTip");

        public string CoolDownLabel = ScriptLocalization.Get("Const/CoolDownLabel");

        public string ResFightChallengeTip = ScriptLocalization.Get("Const/ResFightChallengeTip");

        public string ResourceFightNotInGuild = ScriptLocalization.Get("Const/ResourceFightNotInGuild");

        public string ResourceFightBattleTime = ScriptLocalization.Get("Const/ResourceFightBattleTime");

        public string LeftTimeToFree = ScriptLocalization.Get("Const/LeftTimeToFree");

        public string TimelimitAgentInfo = ScriptLocalization.Get("Const/TimelimitAgentInfo");

        public string RewardDetails = ScriptLocalization.Get("Const/RewardDetails");

        public string MagicChangeNoEnoughTip = ScriptLocalization.Get("Const/MagicChangeNoEnoughTip");

        public string FirstPayDouble = ScriptLocalization.Get("Const/FirstPayDouble");

        public string DailySignInInfo = ScriptLocalization.Get("Const/DailySignInInfo");

        public string TimeLimitAgentNumerInfoSingle = ScriptLocalization.Get("Const/TimeLimitAgentNumerInfoSingle");

        public string TimeLimitAgentNumerInfoMulti = ScriptLocalization.Get("Const/TimeLimitAgentNumerInfoMulti");

        public string SkillEquipLevelUpResourceNotEnough = ScriptLocalization.Get("Const/SkillEquipLevelUpResourceNotEnough");

        /// <summary>
        /// Login method names and connection tips for the Google, Facebook and guest paths, each a
        /// separate term. Callers pick the field for the path in use.
        /// </summary>
        public string GoogleLoginMethond = ScriptLocalization.Get("Const/GoogleLoginMethond");

        public string FacebookLoginMethond = ScriptLocalization.Get("Const/FacebookLoginMethond");

        public string ConnectFacebookServerTips = ScriptLocalization.Get("Const/ConnectFacebookServerTips");

        public string GuestLoginMethond = ScriptLocalization.Get("Const/GuestLoginMethond");

        public string AccountLoginMethondTipsForGuest = ScriptLocalization.Get("Const/AccountLoginMethondTipsForGuest");

        public string ConnectGuestServerTips = ScriptLocalization.Get("Const/ConnectGuestServerTips");

        public string GuestLoginTips = ScriptLocalization.Get("Const/GuestLoginTips");

        public string TimeLimitAgentDrawTitle = ScriptLocalization.Get("Const/TimeLimitAgentDrawTitle");

        public string TimeLimitAgenBuyOnce = ScriptLocalization.Get("Const/TimeLimitAgenBuyOnce");
        public string TimeLimitAgenBuyTenth = ScriptLocalization.Get("Const/TimeLimitAgenBuyTenth");

        public string ResourceFightBuyLimitInfo = ScriptLocalization.Get("Const/ResourceFightBuyLimitInfo");
        public string ResourceFightBuyLimitCount = ScriptLocalization.Get("Const/ResourceFightBuyLimitCount");
        public string SpyOnAchieveScore = ScriptLocalization.Get("Const/SpyOnAchieveScore");

        public string ResourceFightTotalDemage = ScriptLocalization.Get("Const/ResourceFightTotalDemage");
        public string ResourceFightAchieveScore = ScriptLocalization.Get("Const/ResourceFightAchieveScore");
        public string ResourceFightWinText = ScriptLocalization.Get("Const/ResourceFightWinText");

		/// <summary>
		/// Reads SpyOnce from the View-SpyOn category, the same category as SpyOnMultiDrawCount
		/// above.
		/// </summary>
		public string SpyOnce = ScriptLocalization.Get("View-SpyOn/SpyOnce");

        public string TimeLimitAgentRankRewardTitle = ScriptLocalization.Get("Const/TimeLimitAgentRankRewardTitle");

        public string SupportValue = ScriptLocalization.Get("Const/SupportValue");

        public string SupportDrawAgain = ScriptLocalization.Get("Const/SupportDrawAgain");


        public string ChargeNum = ScriptLocalization.Get("Const/ChargeNum");

        public string SpyOnRewardFullTips = ScriptLocalization.Get("Const/SpyOnRewardFullTips");

        public string ActivityConfigChanged = ScriptLocalization.Get("Const/ActivityConfigChanged");

        public string WaitPayRequestTips = ScriptLocalization.Get("Const/WaitPayRequestTips");

        public string NeedForceUpdateTips = ScriptLocalization.Get("Const/NeedForceUpdateTips");

        /// <summary>
        /// Reads its term from View-GuildHall rather than Const.
        /// </summary>
        public string GuildHallRankTotalRating = ScriptLocalization.Get("View-GuildHall/GuildHallRankTotalRating");

        public string ArtifactItemNumText = ScriptLocalization.Get("Const/ArtifactItemNumText");

        public string ArtifactConsumeItemInfo = ScriptLocalization.Get("Const/ArtifactConsumeItemInfo");
        public string ArtifactStrengthenMulti = ScriptLocalization.Get("Const/ArtifactStrengthenMulti");

        /// <summary>
        /// Three entries, indexes 0 to 2, from terms numbered 1 to 3, so an unlock step counted
        /// from 1 maps to index step minus 1.
        /// </summary>
        public string[] ArtifactUnlockInfos = new string[]{ScriptLocalization.Get("Const/ArtifactUnlockInfos1"), ScriptLocalization.Get("Const/ArtifactUnlockInfos2"), ScriptLocalization.Get("Const/ArtifactUnlockInfos3")};

        /// <summary>
        /// This fourth knockout debuff type is declared apart from the three earlier ones, but it
        /// is looked up in the same way.
        /// </summary>
        public string KnockoutDebuffTypeRand = ScriptLocalization.Get("Const/KnockoutDebuffTypeRand");

        /// <summary>
        /// Starcraft mode texts: chest, collecting, refresh, recovery and store limits, each a
        /// separate term.
        /// </summary>
        public string StarcraftChestCountText = ScriptLocalization.Get("Const/StarcraftChestCountText");
        public string StarcraftChestRefresh = ScriptLocalization.Get("Const/StarcraftChestRefresh");
        public string CollectStrengthNotEnough = ScriptLocalization.Get("Const/CollectStrengthNotEnough");
        public string GoldChestCollectReachMaxTimes = ScriptLocalization.Get("Const/GoldChestCollectReachMaxTimes");
        public string CoinChestCollectReachMaxTimes = ScriptLocalization.Get("Const/CoinChestCollectReachMaxTimes");
        public string StarcrfatRefreshSecond = ScriptLocalization.Get("Const/StarcrfatRefreshSecond");
        public string StarcraftHpRecover = ScriptLocalization.Get("Const/StarcraftHpRecover");
        public string StarcraftSpeedUp = ScriptLocalization.Get("Const/StarcraftSpeedUp");
        public string StarcraftSwitchCountInfo = ScriptLocalization.Get("Const/StarcraftSwitchCountInfo");
        public string StarcraftStoreItemNotEnough = ScriptLocalization.Get("Const/StarcraftStoreItemNotEnough");
        public string StarcraftStoreCountNotEnough = ScriptLocalization.Get("Const/StarcraftStoreCountNotEnough");

        /// <summary>
        /// ReformInfoText and TenBuyGemText come from View-Gem, and PurchaseMultiBuyButtonText from
        /// View-Home, so these share text with those views.
        /// </summary>
        public string ReformInfoText = ScriptLocalization.Get("View-Gem/ReformInfoText");
        public string PurchaseMultiBuyButtonText = ScriptLocalization.Get("View-Home/PurchaseMultiBuyButtonText");

        public string TenBuyGemText = ScriptLocalization.Get("View-Gem/TenBuyGemText");

        /// <summary>
        /// Reads the getLable term from the view-summary category, with the field spelled the same
        /// way.
        /// </summary>
        public string getLable = ScriptLocalization.Get("view-summary/getLable");

        /// <summary>
        /// Exit dialog for starcraft: the info, confirm and cancel captions are three separate
        /// terms.
        /// </summary>
        public string StarcraftExitInfoText = ScriptLocalization.Get("Const/StarcraftExitInfoText");
        public string StarcraftExitConfirmText = ScriptLocalization.Get("Const/StarcraftExitConfirmText");
        public string StarcraftExitCancelText = ScriptLocalization.Get("Const/StarcraftExitCancelText");

        /// <summary>
        /// Reset results for equipment, leave and quality. The succeeded and cannot-reset forms are
        /// separate fields for each kind.
        /// </summary>
        public string EquipResetSesucceed = ScriptLocalization.Get("Const/EquipResetSesucceed");
        public string LeaveResetSesucceed = ScriptLocalization.Get("Const/LeaveResetSesucceed");
        public string QualityResetSesucceed = ScriptLocalization.Get("Const/QualityResetSesucceed");

        public string EquipCanNotReset = ScriptLocalization.Get("Const/EquipCanNotReset");
        public string LeaveCanNotReset = ScriptLocalization.Get("Const/LeaveCanNotReset");
        public string QualityCanNotReset = ScriptLocalization.Get("Const/QualityCanNotReset");
        /// <summary>
        /// Jewel purchase, fix and reform texts, each its own term.
        /// </summary>
        public string JewelTodayBuyNumText = ScriptLocalization.Get("Const/JewelTodayBuyNumText");
        public string JewelFixJewelNotEnoughText = ScriptLocalization.Get("Const/JewelFixJewelNotEnoughText");
        public string JewelFixNotJewelText = ScriptLocalization.Get("Const/JewelFixNotJewelText");
        public string JewelFixNotGoldToAllText = ScriptLocalization.Get("Const/JewelFixNotGoldToAllText");
        public string JewelReformFailText = ScriptLocalization.Get("Const/JewelReformFailText");
        


        /// <summary>
        /// Super weapon and jewel level texts, followed by the reset stone shortage message.
        /// </summary>
        public string SuperWeaponJewelUpInfo = ScriptLocalization.Get("Const/SuperWeaponJewelUpInfo");
        public string SuperWeaponQualityUpInfo = ScriptLocalization.Get("Const/SuperWeaponQualityUpInfo");
        public string SuperWeaponConditionReach = ScriptLocalization.Get("Const/SuperWeaponConditionReach");
        public string JewelLevel = ScriptLocalization.Get("Const/JewelLevel");
        public string JewelReformNotJewelText = ScriptLocalization.Get("Const/JewelReformNotJewelText");
        public string LackResetStone = ScriptLocalization.Get("Const/LackResetStone");

        /// <summary>
        /// Key and box labels, plus two borrowed view terms: View-Home's SeccussTipsLabel and
        /// View-Arena's MyRankingsLabel.
        /// </summary>
        public string GemGoldCardShowNum = ScriptLocalization.Get("Const/GemGoldCardShowNum");
        public string CanUseShowLimitNumLabel = ScriptLocalization.Get("Const/CanUseShowLimitNumLabel");
        public string NeedUseKeyLimitNumLabel = ScriptLocalization.Get("Const/NeedUseKeyLimitNumLabel");
        public string NeedUseKeyTipLabel = ScriptLocalization.Get("Const/NeedUseKeyTipLabel");
        public string ResultGetBoxTipLabel = ScriptLocalization.Get("Const/ResultGetBoxTipLabel");
        public string SeccussTipsLabel = ScriptLocalization.Get("View-Home/SeccussTipsLabel");
        public string MyRankingsLabel=ScriptLocalization.Get("View-Arena/MyRankingsLabel");

        /// <summary>
        /// Time-limited agent count texts, two terms that sit apart from the Single and Multi
        /// variants declared further up.
        /// </summary>
        public string TimeLimitAgentNumerInfo = ScriptLocalization.Get("Const/TimeLimitAgentNumerInfo");

        public string TimeLimitAgentNumer = ScriptLocalization.Get("Const/TimeLimitAgentNumer");

        public string StarsLabel = ScriptLocalization.Get("Const/StarsLabel");

        /// <summary>
        /// Reads CombatList from the AHunterNew category, the only field here that uses that
        /// category.
        /// </summary>
        public string CombatList = ScriptLocalization.Get("AHunterNew/CombatList");
		
		#region 其他

        /// <summary>
        /// These five are fixed literals, not localization terms, so they read the same whatever
        /// language is selected. They are settable, so code holding Instance can assign translated
        /// text into them at runtime if needed.
        /// </summary>
        public string PayFailed = "支付遇到問題，請重試";
        public string PayConnecting = "正在連接到支付服務器……";
        public string QuitGameTips = "確定要離開遊戲麼？";
        public string Confirm = "確定";
        public string Cancel = "取消";

        #endregion

	    #region Static Functions
		/// <summary>
		/// On the first read, _instance is null, so a new object is built, running every
		/// ScriptLocalization.Get initializer above in declaration order, and then stored. Every
		/// later read skips construction and returns that stored object, so the lookup cost is paid
		/// once and all callers share one set of strings.
		/// </summary>
		public static TxtConst Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Construction is the moment all localization lookups run. The first Instance
                    // read has to come after the localization system has its language selected if
                    // these texts are to match that language.
                    _instance = new TxtConst();
                }
                return _instance;
            }
            
        }

        /// <summary>
        /// Formats VipText, a public field, rather than a private template, so any caller that
        /// reassigns VipText changes this helper's output. For example, with a template "VIP{0}"
        /// and level 4 the result is "VIP4"; a negative level prints with its minus sign.
        /// </summary>
        public string TrainPostionUnlockNeedVipLevel(int level)
        {
            return string.Format(VipText,level);
        }

        /// <summary>
        /// Fills the private TrainPostionUnlockNeedLevelReq template with the level. For example, a
        /// template "Lv.{0}" with level 12 returns "Lv.12". Without a {0} in the translated text,
        /// the level does not appear.
        /// </summary>
        public string TrainPostionUnlockNeedLevel(int level)
        {
            return string.Format(TrainPostionUnlockNeedLevelReq,level);
        }

        /// <summary>
        /// Same pattern with the private guild-level template: one integer argument, so only {0} in
        /// the text can be filled. Any higher placeholder makes string.Format throw
        /// FormatException.
        /// </summary>
        public string GuildFunctionUnlockNeedGuildLevel(int level)
        {
            return string.Format(GuildFunctionUnlockNeedGuildLevelReq, level);
        }

        /// <summary>
        /// Maps a guild job to its private name field through a switch. Any job value not listed,
        /// including an integer cast to the enum that has no named member, falls through to the
        /// default branch.
        /// </summary>
        public string GetGuildJobName(GuildMemberJob job)
        {
            switch (job)
            {
                case GuildMemberJob.Leader: return GuildJobName1;
                case GuildMemberJob.Normal: return GuildJobName2;
                case GuildMemberJob.ViceLeader: return GuildJobName3;
                // Unhandled jobs are logged as an error and yield string.Empty rather than
                // throwing, so the caller shows a blank name and keeps running.
                default: Debug.LogError("未经处理的类型"); return string.Empty;
            }
        }

        /// <summary>
        /// Returns AddApplyLimitName1 for true and AddApplyLimitName2 for false. Both texts were
        /// fixed when the instance was built.
        /// </summary>
        public string GetAddApplyLimitName(bool isNeedApply)
        {
            if (isNeedApply)
            {
                return AddApplyLimitName1;
            }
            else
            {
                return AddApplyLimitName2;
            }
        }
        #endregion
    }
}
