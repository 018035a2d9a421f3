/*
 * Gathers the game client's shared fixed values in one place: numeric result codes, JSON keys,
 * resource paths and prefab names, animation and effect names, timings, distances, colours, ids
 * and local storage keys. Most members are const and are compiled into every place that reads
 * them. The static non-readonly fields hold values that can be reassigned at run time and are
 * shared process-wide. Two accessors return a UI material from a static field when it holds a live
 * object, and otherwise load it from Resources. Several localized strings are captured once, when
 * the class's static fields are first initialized.
 */
using UnityEngine;
using System;
using DG.Tweening;
using I2.Loc;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// Every member is const or static, so all code reaches these values through the type name and
    /// shares one copy of each static field.
    /// </summary>
    public class Const
    {
        /// <summary>
        /// Codes from 1000 to 1013 are consecutive, and the handler-initialisation code stands
        /// apart at 2000. Each code must stay unique, because a caller can tell two failures apart
        /// only by their numbers.
        /// </summary>
        public const int ErrorNotResUrl = 1000;
        public const int ErrorNoChannelConfig = 1001;
        public const int ErrorChannelConfigFormat = 1002;
        public const int ErrorNoResInfo = 1003;
        public const int ErrorResInfoFormat = 1004;
        public const int ErrorGetServerListRequest = 1005;
        public const int ErrorServerListIsEmpty = 1006;
        public const int ErrorLoginPlatformError = 1007;
        public const int ErrorGetRoleError = 1008;
        public const int ErrorGetRoleRequest = 1009;
        public const int ErrorConnectToLogicServerFailed = 1010;
        public const int ErrorLoginToLogicServer = 1011;
        public const int ErrorRoleInitError = 1012;
        public const int ErrorNewActivity = 1013;
        public const int ErrorHandlerInitError = 2000;

        /// <summary>
        /// JSON object keys are matched by exact spelling, including case, so these strings must
        /// keep the same form as the data they are read from.
        /// </summary>
        public const string AccountStatusJsonKey = "status";
        public const string AccountInfoJsonKey = "info";
        public const string RoleIdJsonKey = "roleid";

        /// <summary>
        /// These four account lookup results reuse the same small integers (0 and 1) as the
        /// role-creation results below. A received value only has a meaning when it is compared
        /// against the set that belongs to its reply.
        /// </summary>
        public const int RoleExist = 0;
        public const int RoleNotExist = 1;
        public const int CloseRegister = 2;
        public const int ClientVersionInvalid = 3;

        /// <summary>
        /// Role-creation outcomes use 0 for success, and 1 and 2 for the two kinds of name
        /// rejection. They overlap numerically with the lookup codes above.
        /// </summary>
        public const int RoleCreateSuccessful = 0;
        public const int RoleNameExist = 1;
        public const int RoleNameInvalid = 2;

        /// <summary>
        /// These identifiers differ in letter case ("iOS" against lowercase "google"). C# string
        /// equality with == is ordinal and case-sensitive, so "ios" would not match ApplePlatform.
        /// </summary>
        public const string GooglePlatform = "google"; 
        public const string ApplePlatform = "iOS";
        public const string FacebookPlatform = "facebook";
        public const string GuestPlatform = "guest";

        public const string XiaoMiAppId = "YOUR_XIAOMI_APP_ID";
        public const string XiaoMiAppKey = "YOUR_XIAOMI_APP_KEY";
        public const string XiaoMiAppSercet = "YOUR_XIAOMI_APP_SECRET";
        /// <summary>
        /// Paths use forward slashes and carry no file extension. The three entries here all sit
        /// under the "Common/" folder.
        /// </summary>
        public const string CommonHelpDialogPath = "Common/CommonHelpDialog";
        public const string CommonRankingIcon = "Common/RankingIcon/ranking";
        public const string NewServerRankingIcon = "Common/RankingIcon/newserver_ranking";

        /// <summary>
        /// Static cache read by GetUIGrayMaterial and GetUIWhiteMaterial. Nothing in this class
        /// assigns either field, so they stay null until other code stores a material in them.
        /// </summary>
        public static Material uIGrayMaterial;
        public static Material uIWhiteMaterial;


        /// <summary>
        /// Passed to Resources.Load, which takes a path relative to a Resources folder with no
        /// extension.
        /// </summary>
        public const string uiGrayMaterialPath = "Material/Gray";
        public const string uiWhiteMaterialPath = "Material/White";

        public const string StrongestTeamRootName = "StrongestTeamRoot";
        public const string CharacterDetailsWindowName = "CharacterDetailsWindow";
        public const string RankingRootName = "RankingRoot";
        /// <summary>
        /// Numeric limit kept beside the two hand-animation prefab paths that follow.
        /// </summary>
        public const int StoryXinshouClickShowLevelLimit = 15;
        public const string StoryXinshowClickPrefabPath = "Story/clickHandSkeletonAnimation";
        public const string StoryXinshowHandPrefabPath = "Story/littleHandSkeletonAnimation";
        public const string GiftBagBuyDialogPrefabPath = "GiftBag/GiftBagBuyDialog";
        public const string GiftBagRootPrefabName = "GiftBagRoot";
        /// <summary>
        /// The trailing slash marks a folder prefix, so a full path is formed by appending an asset
        /// name to it.
        /// </summary>
        public const string GiftBagIcon = "GiftBag/Icon/";
        public const string SkillEquipPrefabName = "SkillEquipRoot";
        public const string SkillEquipBagPrefabName = "SkillEquipBagRoot";
        public const string BattleArrayPrefabName = "BattleArrayRoot";
        public const string SkillEquipItemIconPosPrefab = "SkillEquip/SkillEquipPosNode";
        public const string SkillEquipIconPath = "SkillEquip/SkillEquipIcon/";
        public const string SkillEquipResSoldoutQuickSelectionDialog = "SkillEquip/SkillEquipResSoldoutQuickSelectionDialog";
        public const string ArtifactPrefabName = "ArtifactRoot";
        public const string StarcraftPath = "Starcraft/";
        public const string StarcraftPrefabName = "StarcraftRoot";
        public const string StarcraftSelectSceneName = "StarCraftSelectSenceRoot";
        public const string StarcraftSelectHeroName = "StarCraftSelectHeroRoot";
        /// <summary>
        /// The faster walk speed is 20/12, about 1.67 times the normal one.
        /// </summary>
        public const float WalkSpeedNormal = 12f;
        public const float WalkSpeedUp = 20f;
        public const string GemSynthesisName = "GemSynthesisRoot";
        public const string ResetHeroPrefabName = "ResetHeroRoot";
        public const string SuperWeaponSelectRefabName = "SuperWeaponSelectRoot";
        public const string SuperWeaponRefabName = "SuperWeaponRoot";
        public const string LegendaryChallengePrefabName = "LegendaryChallengeRoot";
        public const string LegendaryChallengeLevelPrefabName = "LegendaryChallengeLevels";
        public const string LegendaryChallengeBGPath = "LegendaryChallenge/Background/";
        public const string GuildRootName = "GuildRoot";
        public const string GuildSlotsRootName = "GuildSlotsRoot";
        public const string GuildHallPath = "Guild/GuildHall";
        public const string GuildHallName = "GuildHall";
        public const string GuildMatchName = "GuildMatch";
        public const string GuildResearchPath = "Guild/GuildResearch";
        public const string GuildResearchName = "GuildResearch";
        /// <summary>
        /// This prefix lives inside the GuildIconPath folder and adds the "guildIcon_" name stem.
        /// Appending 3 would give "Guild/Icon/guildIcon_3".
        /// </summary>
        public const string GuildIconNamePath = "Guild/Icon/guildIcon_";
        public const string GuildResearchIconNamePath = "Guild/GuildResearchIcon/guild_research_";
        public const string GuildIconPath = "Guild/Icon/";
        public const string GuildMemberDetailsDialogPath = "Guild/GuildMemberDetailsDialog";
        public const string GuildTransferJobTitleDialogPath = "Guild/GuildTransferJobTitle";
        public const string GuildAnnouncementRootPrefabPath = "Guild/GuildAnnouncement";
        public const string GuildSendAllEmailRootPrefabPath = "Guild/GuildSendAllEmail";
        public const string GuildPlayerDetailsDialogPath = "Guild/GuildPlayerDetailsDialog";
        public const string GuildDetailsDialogPath = "Guild/GuildDetailsDialog";
        public const string CreateGuildDialogPath = "Guild/CreateGuildDialog";
        public const string SearchGuildDialogPath = "Guild/SearchGuildDialog";
        public const string SelectGuildIconDialogPath = "Guild/SelectGuildIconDialog";
        public const string GuildLimitSetDialogPath = "Guild/GuildLimitSetDialog";
        public const string GuildGiftGiftRakingDialogPath = "Guild/GuildGiftGiftRakingDialog";
        public const string GuildGiftSendGiftDialogPath = "Guild/GuildGiftSendGiftDialog";
        public const string GuildGiftPath = "Guild/GuildGift";
        public const string GuildGiftName = "GuildGift";
        public const string GuildFieldWorkTeamName = "GuildFieldWorkTeam";
        public const string GuildTaskViewPrefabName = "GuildTaskView";
        public const string GuildTaskRewardDialogPath = "Guild/GuildTaskRewardDialog";
        public const string GuildResearchDialogPath = "Guild/GuildResearchDialog";
        public const string GuildMatchAdjustTeamsDialogPath = "Guild/GuildMatchAdjustTeamsDialog";
        public const string GuildMatchChampionDialogPath = "Guild/GuildMatchChampionDialog";
        public const string GuildMatchExchangeDialogPath = "Guild/GuildMatchExchangeDialog";
        public const string GuildMatchRankingDialogPath = "Guild/GuildMatchRankingDialog";
        public const string GuildMatchScheduleDialogPath = "Guild/GuildMatchScheduleDialog";
        public const string CharacterDetailsWindowPath = "Office/CharacterDetailsWindow";
        public const string EquipDegradeWakeupViewPath = "Office/EquipDegradeWakeupView";
        /// <summary>
        /// Fixed counts for guild lists: 20 per list request and 7 for a ranking.
        /// MinimumGuildRankingCount (4) is declared further down.
        /// </summary>
        public const int guildListGetNum = 20;
        public const int GuildRankingNum = 7;

        /// <summary>
        /// Returns the cached gray material, or else loads it. The material that gets loaded is
        /// returned but not written back to uIGrayMaterial, so until another part of the code
        /// assigns the field, each call repeats the Resources.Load.
        /// </summary>
        public static Material GetUIGrayMaterial()
        {
            // Unity overloads the bool conversion of UnityEngine.Object, so this test is false
            // both for null and for a material that has been destroyed. In either case the method
            // falls through to a reload.
            if (uIGrayMaterial)
                return uIGrayMaterial;
            // Resources.Load returns null when nothing of type Material exists at the path, and
            // the caller then receives null.
            return Resources.Load<Material>(uiGrayMaterialPath);
        }

        /// <summary>
        /// Same pattern as GetUIGrayMaterial, using uIWhiteMaterial and uiWhiteMaterialPath. The
        /// loaded result is likewise not stored in the field.
        /// </summary>
        public static Material GetUIWhiteMaterial()
        {
            if (uIWhiteMaterial)
                return uIWhiteMaterial;
            return Resources.Load<Material>(uiWhiteMaterialPath);
        }


        /// <summary>
        /// Unlike the const members, these are mutable static strings. Any code can reassign them
        /// at run time, and every later reader then sees the new value.
        /// </summary>
        public static string CharacterBundleName = "character";
        public static string StoryBundleName = "story";
        public static string OtherUIBundleName = "other";

        /// <summary>
        /// Name prefix, e.g. appending "7" gives "head_7".
        /// </summary>
        public static string AssetNameHead = "head_";

        /// <summary>
        /// Folder prefixes under "Character/", each ending in a slash so that an asset name can be
        /// appended.
        /// </summary>
        public static string CharacterPrefab = "Character/Spine/";
        public static string CharacterHeadSprite = "Character/Head/";
        public static string CharacterFeatureSprite = "Character/Feature/";
        public static string CharacterTalkSprite = "Character/Talk/";
        public static string CharacterItemSprite = "Character/Item/";
        public static string CharacterTypeSprite = "Character/Type/";
        public static string CharacterLevelSprite = "Character/Level/";
        public static string CharacterSkillSprite = "Character/Skill/";
        /// <summary>
        /// Same string as IconEquipPath and IconMaterialPath further down, so equipment and
        /// material icons share one folder. They differ only by the "icon_equip_" and
        /// "icon_material_" name stems.
        /// </summary>
        public static string CharacterMaterialSprite = "Character/MaterialAndEquip/";
        public static string CharacterKillPointSprite = "Character/KillPoint/";
        public static string CharacterAttributeSprite = "Character/Attribute/";
        public static string CharacterKnockoutSprite = "Character/Knockout/";
        /// <summary>
        /// Ends in "Rank_" rather than a slash, so it is a file-name stem. Appending "2" gives
        /// "Character/Rank/Rank_2".
        /// </summary>
        public static string CharacterRankSprite = "Character/Rank/Rank_";
        public static string PostsSprite = "Posts/";

        public static string CommonIconPath = "Common/Sprites/";
        /// <summary>
        /// Quality stems in the "Quality/" folder. Appending a level such as 4 to
        /// QualityFrameSprite gives "Quality/quality_frame_4".
        /// </summary>
        public static string QualityFrameSprite = "Quality/quality_frame_";
        public static string QualityStarSprite = "Quality/quality_star_";
        public static string QualityItemSprite = "Quality/quality_item_";

        //pvp
        public static string PVPOpponentItemBg = "PVP/OpponentItemBg/";
        /// <summary>
        /// Points at the same "Quality/" folder that the three quality stems above use.
        /// </summary>
        public static string PVPOpponentHeadBg = "Quality/";

        /// <summary>
        /// Differs from CommonIconPath: this one is "Common/Sprite" with no trailing "s" and no
        /// slash, so the two must not be interchanged when building paths.
        /// </summary>
        public const string CommonSprite = "Common/Sprite";
        public static string CommonWindowPath = "Common/CommonWindowPrefab";

        /// <summary>
        /// static readonly blocks reassignment of these Color fields. The three-argument Color
        /// constructor takes floats and sets alpha to 1. The values are written on a 0–255 scale
        /// exactly as they stand here.
        /// </summary>
        public static readonly Color TeamFulledTextColor = new Color(245f, 39f, 39f);
        public static readonly Color DispatchingTextColor = new Color(27f, 211f, 250f);
        public static readonly Color TrainingTextColor = new Color(136f, 245f, 39f);
        public static readonly Color ExpFullTextColor = new Color(255f, 237f, 0f);
        public static readonly Color DiedTextColor = new Color(255f, 255f, 255f);
        public static readonly Color TeamFulledOutlineColor = new Color(112f, 0f, 0f);
        public static readonly Color DispatchingOutlineColor = new Color(0f, 69f, 133f);
        public static readonly Color TrainingOutlineColor = new Color(14f, 68f, 0f);
        public static readonly Color RoleStateTextColor = new Color(255f, 255f, 255f);
        public static readonly Color RoleStateOutlineColor = new Color(0f, 0f, 0f);
        /// <summary>
        /// Resolved through I2 Localization when Const's static fields are initialised. The string
        /// therefore stays in whatever language was active at that moment, and a later language
        /// change does not update it.
        /// </summary>
        public static string FirstAwardWindowTitle = ScriptLocalization.Get("View-Const/FirstAwardWindowTitle", false, 0);
        public static string MissionRootName = "MissionRoot";
        public static string TrainRootName = "TrainRoot";
        public static string TrainingRoomRootName = "GuildTrainRoomRoot";
        public static string PVPSummaryWinRootPath = "Summary/PVPWinRoot";
        public static string PVPSummaryLoseRootPath = "Summary/PVPLoseRoot";
        public static string SummaryWinRootPath = "Summary/WinRoot";
        public static string SummaryLoseRootPath = "Summary/LoseRoot";
        public static string QuestRootPath = "Mission/MissionRoot";
        public static string SummaryTreasureBoxItem = "Summary/TreasureBoxItem";
        public static string GuildVideonSummaryRoot = "Summary/GuildVideonSummaryRoot";
        public static string CloneBattleWinRoot = "Summary/CloneBattleWinRoot";
        public static string ChallengeWinRoot = "Summary/ChallengeWinRoot";
        public static string ResourceFightWinRoot = "Summary/ResourceFightWinRoot";
        public static string ResourceFightLoseRoot = "Summary/ResourceFightLoseRoot";
        public static string CombatUIPanelPrefab = "Combat/CombatUIPanel";
        public static string RegionPrefab = "Combat/Region_Image";
        public static string ScoreFlashPrefab = "Combat/ScoreFlash";
        public static string CriScoreFlashPrefab = "Combat/CriScoreFlash";
        public static string HealScoreFlashPrefab = "Combat/HealScoreFlash";
        public static string BuffTipsPrefab = "Combat/BuffTips";
        public static string CanvasCharBuffPrefab = "Combat/Canvas_CharBuff";
        public static string BuffDamegeHPPrefab = "Combat/BuffDamegeHP";
        public static string SkillEquipEffectPrefab = "Combat/SkillEquipEffect";
        public static string BloodNodePrefab = "Combat/bloodNode";
        public static string BuildOptionPath = "Home/BuildOption";
        public static string HomeRootName = "HomeRoot";
        public static string HomeBuildingIconOn = "Home/HomeNew/icon_building_on_";
        public static string HomeNodeViewIcon = "Home/HomeNew/nodeview_icon_";
        public static string ChallengeRootName = "ChallengeRoot";
        /// <summary>
        /// Same one-time lookup as FirstAwardWindowTitle, so both challenge messages are frozen at
        /// the point of static initialisation.
        /// </summary>
        public static string ChallengeChooseTeamTip = ScriptLocalization.Get("View-Const/ChallengeChooseTeamTip", false, 0);
        public static string ChallengeStarNotEnough = ScriptLocalization.Get("View-Const/ChallengeStarNotEnough", false, 0);
        public static string PhoneBoothRootName = "PhoneBoothRoot";
        public static string PhoneBoothResultPath = "PhoneBooth/PhoneBoothResult";
        public static string PhoneBoothQingbaoBarPath = "PhoneBooth/Image/bar_";
        public static string FateActiveWindowPath = "PhoneBooth/FateActiveWindow";
        public static string PhoneBoothResultDrawRoleCardShowPath = "PhoneBooth/PhoneBoothResultDrawRoleCardShow";
        public static string RewardShowHeroOrShardInfoWindowPath = "PhoneBooth/RewardShowHeroOrShardInfoWindow";
        public static string RewardItemInfoWindow = "PhoneBooth/ItemInfoWindow";
        public static string SkillEquipSleevedInfoDialogPath = "SkillEquip/SkillEquipSleevedInfoDialog";
        public static string SkillEquipItemInfoDialogPath = "SkillEquip/SkillEquipItemInfoDialog";
        public static string ReviewsGuideWindow = "PhoneBooth/ReviewsGuideWindow";
        public static string CombatBossShowWindowPath = "Combat/CombatBossShowWindow";
        public static string HeroCardPath = "PhoneBooth/HeroCard";
        public static string ShardCardPath = "PhoneBooth/ShardCard";
        public static string PhoneBoothResultName = "PhoneBoothResult";
        public static string HeroCardName = "HeroCard";
        public static string ShardCardName = "ShardCard";
        public static string TheaterRootName = "TheaterRoot";
        public static string OfficeRootName = "OfficeRoot";
        public static string TypeItemButtonPrefab = "Office/TypeItemButton";
        public static string PropertyClassItemButtonPrefab = "Office/PropertyItemButton";
        public static string TypeItemButtonPrefabName = "TypeItemButton";
        public static string PropertyClassItemButtonPrefabName = "PropertyItemButton";
        public static string CharacterAttributePrefab = "CharacterAttributeWindow";
        public static string CharacterElementPrefab = "Office/CharacterElement";
        public static string CharacterElementPrefabName = "CharacterElement";
        public static string SkillEquipUpQualityResultWindow = "SkillEquip/SKillEquipQualityResultWindow";
        public static string RoleItemUpgradeResultWindow = "Office/RoleEquipQualityResultWindow";
        public static string RoleEquipWakeupResultWindow = "Office/RoleEquipWakeupResultWindow";
        public static string BagRootName = "BagRoot";
        /// <summary>
        /// IconEquipPath and IconMaterialPath hold the same folder string. Joining a folder, a stem
        /// and an id, e.g. IconEquipPath + IconEquipHead + "12", gives
        /// "Character/MaterialAndEquip/icon_equip_12".
        /// </summary>
        public static string IconEquipPath = "Character/MaterialAndEquip/";
        public static string IconMaterialPath = "Character/MaterialAndEquip/";
        /// <summary>
        /// Same folder string as CharacterItemSprite.
        /// </summary>
        public static string IconMiscPath = "Character/Item/";
        public static string IconRewardTypePath = "RewardTypeIcon/";
        /// <summary>
        /// Full paths into the same "Common/Sprites/" folder that CommonIconPath names, with the
        /// file name already included.
        /// </summary>
        public static string goldIconPath = "Common/Sprites/icon_gold";
        public static string diamondIconPath = "Common/Sprites/icon_diamond";
        public static string popcornIconPath = "Common/Sprites/icon_popcorn";
        /// <summary>
        /// File-name stems meant to be completed with an id. The shard stem has no matching folder
        /// field in this class.
        /// </summary>
        public static string IconEquipHead = "icon_equip_";
        public static string IconMaterialHead = "icon_material_";
        public static string IconMiscHead = "icon_misc_";
        public static string IconShardHead = "icon_shard_";
        public static string IconJewelPath = "Character/Jewel/";
        /// <summary>
        /// Composite format string with two spaces between the two arguments. string.Format("{0}
        /// {1}", "A", "B") gives "A  B".
        /// </summary>
        public static string ExploreStepTextFormatStr = "{0}  {1}";
        /// <summary>
        /// Colour names accepted by Unity rich text (&lt;color=white&gt;, &lt;color=lime&gt;,
        /// &lt;color=red&gt;).
        /// </summary>
        public static string ExploreBuffNormalColorStr = "white";
        public static string ExploreBuffColorStr = "lime";
        public static string ExploreDebuffColorStr = "red";
        /// <summary>
        /// .NET custom format: four-digit year, two-digit month (MM, since lowercase mm would be
        /// minutes) and two-digit day, joined by hyphens.
        /// </summary>
        public static readonly string DateFormatStr = "yyyy-MM-dd";
        /// <summary>
        /// A mutable static int, not const, so a run-time assignment changes the value that every
        /// reader sees.
        /// </summary>
        public static int MaxSkillEquipSlotsNum = 6;
        /// <summary>
        /// Two-argument format joined by a tilde. Formatting "A" and "B" gives "A~B".
        /// </summary>
        public static string ActivityWishPoolSelectTimeFormatStr = "{0}~{1}";
        /// <summary>
        /// internal limits access to this assembly, and the field is mutable like the other
        /// non-const statics.
        /// </summary>
        internal static float CombatHpPositionY = 285f;
        public static string ChapterBg = "Story/StoryBG/";
        public static string ActItem = "Story/Item/Act_Item";

        /// <summary>
        /// User kinds are told apart by 0 and 1.
        /// </summary>
        public const int UserNormal = 0;
        public const int UserTest = 1;

        public const int MaxWorkerCount = 1;

        /// <summary>
        /// Upper bound on a user name length, kept beside the general hero limit of 6 per team.
        /// </summary>
        public const int MaxLengthOfUserName = 64;
        public const int GeneralMaxHeroSum = 6;

        //克隆战房间最大成员数
        public const int CloneBattleMaxMemberNum = 4;

        //公会战房间最大成员数
        public const int GuildMatchMaxMemberNum = 4;

        //FieldWork
        public const int FieldWorkMaxHeroSum = 5;

        /// <summary>
        /// Starting values for a new hero: level 1, experience 0, quality 1.
        /// </summary>
        public const int OrginHeroLevel = 1;
        public const int OrginHeroExp = 0;
        public const int OrginHeroQuality = 1;

        /// <summary>
        /// Durations in seconds: 3600 = 60 × 60 and 86400 = 24 × 3600.
        /// </summary>
        public const int TimeOneHour = 3600;
        public const int TimeOneDay = 86400;
        public const int TimeOneMinutes = 60;
        /// <summary>
        /// Evaluated at compile time: 60 × 6 = 360 seconds, i.e. six minutes.
        /// </summary>
        public const int PopcornUpdateTime = TimeOneMinutes * 6;

        //spine动画名称
        public const string SpineAttack = "attack";

        public const int SceneStyleSum = 9;
        public const string TemporaryCamera = "Common/Temporary_Camera";
        public const string HpLinePrefab = "Challenge/HpLine";
        public const string AddFxPrefab = "Challenge/AddFx";
        /// <summary>
        /// File-name stem for loading backgrounds. Appending "3" gives "Transition/loading_bg_3".
        /// </summary>
        public const string LoadingBG = "Transition/loading_bg_";
        public const string combatAudioPath = "Sound/";
        public const string combatHitAudioPath = "Sound/hit/";
        public const string WeixingFlybySound = "Sound/UI/flyby";
        public const string BuildingConstructSound = "Sound/UI/building_construct";
        public const string PaperInSound = "Sound/UI/paper_in";
        public const string PlayerDetailsDialogPath = "Home/PlayerDetailsDialog";
        public const string HomeRecommondRoleUI = "Activity/RecommendRoleUI";
        public const string InviteFriendsInfoStateDialog = "Activity/InviteFriendsInfoStateDialog";
        public const string LoginAnimaPrefabPath = "Login/LoginAni";
        public const string LoginMethondPath = "Login/Methond/methond_";
        public const float bgroundDisplayTime = 0.1f;
        public const float fgroundRiseTime = 0.1f;
        /// <summary>
        /// Ease is DOTween's enum, so these are valid const values. Linear means the tween moves at
        /// a constant rate from start to end.
        /// </summary>
        public const Ease fgroundRiseEasy = Ease.Linear;
        public const Ease fgroundDownEasy = Ease.Linear;
        /// <summary>
        /// The quick variant is 0.15 / 0.02 = 7.5 times shorter than the normal rotation time.
        /// </summary>
        public const float drawCardRotationTime = 0.15f;
        public const float drawCardQuickRotationTime = 0.02f;
        /// <summary>
        /// The three combat speed steps are 1.5, 2.1 and 3.
        /// </summary>
        public const float defaultCombatTimeScale = 1.5f;
        public const float doubleCombatTimeScale = 2.1f;
        public const float tripleCombatTimeScale = 3f;
        /// <summary>
        /// Key strings for saved settings. If stored data is looked up by these exact strings,
        /// changing one makes values saved under the old string unreachable.
        /// </summary>
        public const string CombatTimeScalePlayerPrefsKey = "CombattimeScale";
        public const string CombatAutoPlayerPrefsKey = "CombatAuto";
        /// <summary>
        /// Animation names are matched as exact strings. RoleAnimaAttack repeats SpineAttack's
        /// "attack", and RoleAnimaKnockOut maps to "skills" rather than to a knock-out name.
        /// </summary>
        public const string RoleAnimaAttack = "attack";
        public const string RoleAnimaBehit = "behit";
        public const string RoleAnimaWalk = "walk";
        public const string RoleAnimaDie = "death";
        public const string RoleAnimaKnockOut = "skills";
        public const string RoleAnimaIdle = "idle";
        public const string RoleAnimaBattleIdle = "combat_idle";
        /// <summary>
        /// Event name rather than an animation name, listed with the animation strings.
        /// </summary>
        public const string RoleAniamEventHitName = "hit";
        /// <summary>
        /// Voice clip names appear to be built from a folder, a hero part and one of the suffixes
        /// below, each suffix starting with an underscore.
        /// </summary>
        public const string HeroVoicePath = "HeroVoice/";
        public const string HeroVoiceSkills = "_voice_skills";
        public const string HeroVoiceSpecialAction = "_voice_special_action";
        public const string HeroVoiceSpecialAction1 = "_voice_special_action1";
        /// <summary>
        /// 1920 × 1080 is a 16:9 layout size.
        /// </summary>
        public const float UI_Common_Width = 1920f;
        public const float UI_Common_Height = 1080f;
        public const string SelectTeamWindowPath = "Common/SelectTeamRoot";
        public const string SelectTeamWindowPathName = "SelectTeamRoot";
        public const string FieldWorkTeamRoot = "FieldWorkTeam/FieldWorkTeamRoot";
        public const string FieldWorkTeamRootName = "FieldWorkTeamRoot";
        public const string FWTRoomRootWindow = "FieldWorkTeam/RoomRootWindow";
        public const string FWTRoomRootWindowName = "RoomRootWindow";
        public const string FWTpreviewRewardItemName = "previewRewardItem";
        public const string FWTRoomItemName = "RoomItem";
        /// <summary>
        /// The room close time is 0.3, shorter than the 1.5 attack move time.
        /// </summary>
        public const float FWTRoomCloseTime = 0.3f;
        public const float FWTAttackMoveTime = 1.5f;
        /// <summary>
        /// Bounds of an attack interval, from 10 to 60. Min must stay no larger than Max for the
        /// pair to form a range.
        /// </summary>
        public const float FWTAttackTimeSpanMin = 10f;
        public const float FWTAttackTimeSpanMax = 60f;
        public const string FWTCombatFX = "FX_Smoke2";
        /// <summary>
        /// Buff icon paths share the "BuffIcons/" folder. The field for Bleed is spelled
        /// buffIconBlead.
        /// </summary>
        public const string buffIconBlead = "BuffIcons/Bleed";
        public const string buffIconBurn = "BuffIcons/Burn";
        public const string buffIconCounter = "BuffIcons/Counter";
        public const string buffIconPoison = "BuffIcons/Poison";
        public const string TopRankingWinPrefabPath = "PVP/TopRankingWindow";
        public const string QuestionPanelPrefabPath = "PVP/QuestionPanel";
        public const string PVPRootPrefabName = "PVPRoot";
        public const string PVPRankingItemPrefabName = "RankingItem";
        public const string StoreRootName = "StoreRoot";
        public const string PurchaseMiscWindow = "PurchaseMiscWindow";
        public const string PurchaseNoMiscWindow = "PurchaseNoMiscWindow";
        public const string StoreItemName = "StoreItem";
        public const string StoreEquipStorePath = "Store/StoreEquipStore";
        public const string StoryMainName = "StoryMainCanvas";
        public const string StoryActName = "StoryActCanvas";
        /// <summary>
        /// Sweep counts: 10 or 50 for normal stages, and 3 for hard stages.
        /// </summary>
        public const int StoryNormalSweepTimesLess = 10;
        public const int StoryNormalSweepTimesMore = 50;
        public const int StoryHardSweepTimes = 3;
        public const string DungeonMainName = "DungeonRoot";
        public const string DungeonActName = "DungeonActCanvas";
        public const string DungeonActSweepName = "DungeonActSweepCanvas";
        public const string DungeonActSweepWinName = "DungeonActSweepWinCanvas";
        public const string DungeonUplockName = "DungeonUplockCanvas";
        /// <summary>
        /// "none" is a named no-animation value.
        /// </summary>
        public const string nullAnima = "none";
        /// <summary>
        /// Three win variants and a loss share one naming family, while pvpWin uses a plain "win".
        /// </summary>
        public const string win1 = "win_1";
        public const string win2 = "win_2";
        public const string win3 = "win_3";
        public const string lose = "lose";
        public const string pvpWin = "win";
        public const string openChessFxName = "Chest";
        public const string roleUpgradeFxName = "Role_up";
        public const int DefaultPassCloseSecond = 10000;
        public const string bishajiaochengNode = "Combat/bishajiaochengNode";
        public const string CombatKnockOutHintFx = "Combat/CombatKnockOutHint";
        public const string CombatKnockOutTargetFx = "FX_TargetRole";
        public const string SlotsResultFx = "Jihuo";
        /// <summary>
        /// Moving out takes 0.3 and coming back 0.2. The camera switch also uses 0.2.
        /// </summary>
        public const float moveTime = 0.3f;
        public const float backTime = 0.2f;
        public const float cameraSwitchTime = 0.2f;
        /// <summary>
        /// Distances grow from close (200) to far range (450) to knock-out (460). The last two
        /// differ by only 10.
        /// </summary>
        public const float closeBattleDistance = 200f;
        public const float farRangeBattleDistance = 450f;
        public const float knockOutBattleDistance = 460f;
        /// <summary>
        /// Hit effect names all follow the "FX_Hit" + kind pattern. "FX_HitSlask" is spelled as it
        /// stands.
        /// </summary>
        public const string hitBoomFX = "FX_HitBoom";
        public const string hitShootFX = "FX_HitShoot";
        public const string hitLaserFX = "FX_HitLaser";
        public const string hitBladeFX = "FX_HitBlade";
        public const string hitSlaskFX = "FX_HitSlask";
        public const string hitFireFX = "FX_HitFire";
        public const string hitSmokeFX = "FX_HitSmoke";
        public const string hitBloodFX = "FX_HitBlood";
        public const string hitMiscFX = "FX_HitMisc";
        public const string hitThunderFX = "FX_HitThunder";
        /// <summary>
        /// The knock-out scale is 1.4, which is 40% larger than the base scale of 1.
        /// </summary>
        public const float mutiScale = 1f;
        public const float knockMutiScale = 1.4f;
        public const float hpEnterTime = 0.5f;
        public const float roleEnterTime = 0.5f;
        public const float EB2BBRoadTime = 1f;
        public const float CutscenesTime = 1f;
        /// <summary>
        /// Stems completed with an index, e.g. "Battle/Background/combat_bg_" + "5".
        /// </summary>
        public const string CombatBGPath = "Battle/Background/combat_bg_";
        public const string WeatherPrefabPath = "Weather/Weather_";
        public const string AmbientSoundPrefabPath = "Battle/AmbientSound/AmbientSound";
        public const string FootstepPrefabPath = "Battle/Footstep/Footstep";
        public const string ChargeRootName = "ChargeRoot";
        public const string ChargeCoverPicHead = "charge_";
        public const string ChargePicPath = "Charge/";
        public const string ActivityRootName = "ActivityRoot";
        /// <summary>
        /// DailyActivityRootName maps to "CarnivalRoot", not to a "DailyActivity" name.
        /// </summary>
        public const string DailyActivityRootName = "CarnivalRoot";
        public const string ActivityItemBgPath = "Activity/activity_itembg_";
        public const string LoginGiftRootPath = "Activity/LoginGiftUICanvas";
        public const string LoginGiftPrefabName = "LoginGiftUICanvas";
        /// <summary>
        /// Path and prefab name both use the spelling "Firest", which must match the asset names.
        /// </summary>
        public const string FirstChargePrefabRootPath = "Activity/FirestChargeUICanvas";
        public const string FirstChargePrefabName = "FirestChargeUICanvas";
        public const string NewServerTeamKingRootPath = "Activity/NewServerTeamKingRoot";
        public const string NewTaskRootPath = "Activity/Activity_Group_107";
        public const string NewServerTeamKingRootPrefabName = "NewServerTeamKingRoot";
        public const string ActivityScoreRankUICanvastPrefabName = "ActivityScoreRankUICanvas";
        public const string SpyOnRootPath = "Activity/ActivitySpyon/SpyOnUICanvas";
        public const string SpyOnRewardDialogPath = "Activity/ActivitySpyon/SpyOnRewardDialog";
        public const string SpyOnResetDialogPath = "Activity/ActivitySpyon/SpyOnResetDialog";
        public const string TeleSupportRootPath = "Activity/ActivityTeleSupport/TeleSupportUICanvas";
        public const string GroupBuyRootPath = "Activity/ActivityGroupBuy/GroupBuyUICanvas";
        public const string MagicChangeRootPath = "Activity/ActivityMagicChange/MagicChangeUICanvas";
        public const string TotalStrikeRootPath = "Activity/ActivityTotalStrike/TotalStrikeUICanvas";
        public const string SecretTableRootPath = "Activity/ActivitySecretTable/SecretTableUICanvas";
        public const string ActivityRelicsExplorePath = "Activity/ActivityRelicsExplore/RelicsExploreUICanvas";
        public const string ActivityResourceFightPath = "Activity/ActivityResourceFight/ResourceFightUICanvas";
        public const string ActivityRechargeRankingPath = "Activity/ActivityRechargeRanking/RechargeRankingUICanvas";
        public const string ActivityTimelimitAgentPath = "Activity/ActivityTimelimitAgent/TimelimitAgentUICanvas";
        public const string ActivityResourceFightProgressWindowPath = "Activity/ActivityResourceFight/ResourceFightProgressWindow";
        public const string ActivityResourceFightStoreWindowPath = "Activity/ActivityResourceFight/ResourceFightStoreWindow";
        public const string ActivityRelicsExploreIconPath = "Activity/ActivityRelicsExplore/Icon/";
        public const string TechnologyRootPrefabName = "TechnologyRoot";
        public const string TeamStrRootPrefabName = "TeamStrRoot";
        public const string TechnologyResetWindowPrefabName = "Technology/TechnologyResetWindow";
        public const string TechnologySlotWindowPrefabName = "Technology/TechnologySlotWindow";
        public const string HollywoodRootPrefabName = "HollywoodRoot";
        public const string HollywoodHeroInfoWindowPrefabPath = "Hollywood/HollywoodHeroInfoWindow";
        public const string HollywoodUpRankRltPrefabPath = "Hollywood/HollywoodUpRankResultWindow";
        public const string HollywoodMiscIconPath = "Hollywood/HWMiscIcon/";
        public const string LuckyDrawRootPrefabName = "LuckyDrawRoot";
        public const string PrivateChatRootPrefabName = "PrivateChatRoot";
        public const string RelicsExploreDetailedDialogPath = "Activity/ActivityRelicsExplore/RelicsExploreDetailedDialog";
        public const string RelicsExploreResultDialogPath = "Activity/ActivityRelicsExplore/RelicsExploreResultDialog";
        public const string BuildingModelPath = "Home/Building/";
        public const string CombatRatingPromotionCanvasName = "CombatRatingPromotionCanvas";
        public const float BuildingDestroyTime = 0.2f;
        public const string doneBuildPrefab = "building_box";
        public const string ActivityWindow = "Activity/ActivityRoot";
        public const string DailyWindow = "Home/QuickListWindow/DailyWindow";
        public const string GiftWindow = "Home/QuickListWindow/GiftWindow";
        public const string FunctionSpritePrefixPath = "Home/HomeNew/";
        public const int SystemRoleId = -1;
        /// <summary>
        /// Chat limits: 50 items displayed and 180 characters in the mini window.
        /// </summary>
        public const int ChatItemMaxDisplayCount = 50;
        public const int ChatMiniWindowShowTextNum = 180;
        /// <summary>
        /// Kept with the chat scroll and animation durations (0.3 and 0.5).
        /// </summary>
        public const float MessageSendInterval = 4f;
        public const float ChatScrollToTargetPosDuration = 0.3f;
        public const float ChatWindowAnimationDuration = 0.5f;
        public const string MsgItemFullMe = "MsgItemFullMe";
        public const string MsgItemFullOther = "MsgItemFullOther";
        public const string MsgItemMini = "MsgItemMini";
        public const string ChatCanvas = "ChatCanvas";
        public const string ChatSystemProfileImgPathName = "system_NORENAME";
        /// <summary>
        /// Mail maximum, equal to the chat item display limit of 50.
        /// </summary>
        public const int MailDesignMaxNum = 50;
        public const string ChallengeBattleJoinRootName = "ChallengeBattleJoinRoot";
        public const string CloneBattleJoinRootName = "CloneBattleJoinRoot";
        public const string CloneBattleRoomRootName = "CloneBattleRoomRoot";
        /// <summary>
        /// Clone battle invite interval of 60.
        /// </summary>
        public const float CloneBattleInviteInteral = 60f;
        public const string CHALLENGE_SKIP_PLAYERPREF_KEY = "CHALLENGE_SKIP_PLAYERPREF";
        public const string PhoneBoothResultDrawRewardsScanPath = "PhoneBooth/PhoneBoothDrawRewardsBrowse";
        public const string drawCardNormalRoleFX = "drawCard_normal";
        public const string drawCardNormalShardFX = "drawCard_normal2";
        public const string drawCardSpRoleFX = "drawCard_sp";
        public const string drawCardSpShardFX = "drawCard_sp2";
        public const string phoneBoothAnswerName = "bohao_jiedianhua";
        public const string phoneBoothHangUpName = "guadianhua";
        public const string phoneBoothIdleName = "idle";
        public const string PurchaseMiscDialog = "Office/PurchaseMiscDialog";
        /// <summary>
        /// Hex colour strings in #RRGGBBAA form, as Unity rich text and ColorUtility accept. The
        /// final FF is full opacity.
        /// </summary>
        public const string WakeStarUnlockAfterTextColor = "#60FD1FFF";
        public const string NormalTextColor = "white";
        public const string NormalTextRedColor = "red";
        /// <summary>
        /// Same value as relationReachConditionsColor.
        /// </summary>
        public const string NormalTextGreenColor = "#20F40BFF";
        public const string NormalTextGrayColor = "#9B9B9BFF";
        public const float GRPanelExtendTime = 0.3f;
        public const string CommonResultWindow = "Office/CommonResultWindow";
        /// <summary>
        /// Six rank colours, running from white through green, blue, purple and orange to red.
        /// </summary>
        public const string RankWhiteColor = "#F9FAFEFF";
        public const string RankGreenColor = "#00FF00FF";
        public const string RankBlueColor = "#17B9EDFF";
        public const string RankPurpleColor = "#FD02E0FF";
        public const string RankOrangeColor = "#FF9E02FF";
        public const string RankRedColor = "#FF2000FF";
        public const string relationReachConditionsColor = "#20F40BFF";
        public const string relationReachNoConditionsColor = "#969A9DFF";
        /// <summary>
        /// Reuses RankRedColor's value, and the next line reuses RankWhiteColor's value.
        /// </summary>
        public const string relationReachAttackNumberColor = "#FF2000FF";
        public const string relationReachNoAttackNumberColor = "#F9FAFEFF";
        public const string relationReachYellowColor = "#FDFD04FF";
        public const string orangeColor = "#FF9A01FF";
        /// <summary>
        /// Effect names for upgrade animations. equipUpFxTime (0.4) is the one duration in this
        /// group.
        /// </summary>
        public const string roleUpFxName = "Char_up";
        public const string CharUpNowordsFxName = "Char_up_nowords";
        public const string itemUpFxName = "Equip_up";
        public const string equipUpFxName = "ForceUp";
        public const string artifactFxName = "Artifact_up";
        public const float equipUpFxTime = 0.4f;
        public const string BagChessItemUseDialogPath = "Bag/BagChessItemUseDialog";
        public const string SkillEquipResSoldoutDialogPath = "SkillEquip/SkillEquipResSoldoutDialog";
        public const string BagRandomChessItemUseDialogPath = "Bag/BagRandomChessItemUseDialog";
        public const string BagChessIconPath = "Bag/BagChest/";
        /// <summary>
        /// String keys for locally stored user data. Each key must stay unique, or two kinds of
        /// data would overwrite each other.
        /// </summary>
        public const string UserGameServerId = "UserGameServerId";
        public const string RecentLoginGameServerIds = "RecentLoginGameServerIds";
        public const string UserSoundState = "UserSoundState";
        public const string LocalUserName = "LocalUserName";
        public const string LocalTeamWith = "LocalTeamWith";
        public const string LocalActivityRedDotWithType = "ActivityRedDotWithType";
        public const string LocalNewActivityRedDot = "NewActivityRedDotWithType";
        public const string ArenaRecordHistoryVideoKey = "ArenaRecordHistoryVideoKey";
        public const string PrivateChatRoleIdKey = "PrivateChatRoleIdKey";
        public const string SocialInviteDailyTime = "SocialInviteDailyTime";
        public const string PlayerSeeMaxGiftId = "PlayerSeeMaxGiftId";
        public const string TroopPosKey = "TroopPosKey";
        /// <summary>
        /// Integer keys 0 to 3. They must stay distinct from one another.
        /// </summary>
        public const int UserChapterNormalAniKey = 0;
        public const int UserChapterHardAniKey = 1;
        public const int UserTutStepKey = 2;
        public const int UserTutEndKey = 3;
        /// <summary>
        /// Names of JSON data sets, written in snake_case.
        /// </summary>
        public const string JsonArtWork = "artwork";
        public const string JsonLocaleText = "text";
        public const string JsonHero = "hero";
        public const string JsonCharacterType = "character_type";
        public const string JsonCharacterKnockout = "character_knockout";
        public const string JsonEquip = "equip";
        public const string JsonMaterial = "material";
        public const string JsonItem = "item";
        public const string JsonRewardType = "reward_type";
        public const string JsonKillPoint = "hero_kill_point";
        public const string JsonHeroAttribute = "hero_attribute";
        /// <summary>
        /// Unlike PostsSprite ("Posts/"), this has a leading slash, so it is shaped to be appended
        /// to another path.
        /// </summary>
        public const string ArtWorkPostsPath = "/Posts/";
        public const string TechnologySkillIcon = "Technology/SkillIcon/";
        public const string ExploreRootPrefabPath = "Battle/Explore/ExploreRoot";
        /// <summary>
        /// Both stems end in "Scene_" but sit in different folders ("Battle/Ground/" against
        /// "Battle/Explore/").
        /// </summary>
        public const string BattleSceneGroundPath = "Battle/Ground/Scene_";
        public const string ExploreSceneChessPath = "Battle/Explore/Scene_";
        public const string ExploreSceneChessHead = "scenechess_";
        public const string BattleSceneGroundHead = "explore_scene_ground";
        public const string BattleSceneItemHead = "explore_scene_item_";
        public const string ExploreBuffSpriteHead = "Battle/Explore/buffs/buff";
        /// <summary>
        /// Count of scene items, kept with the "explore_scene_item_" stem above.
        /// </summary>
        public const int BattleSceneItemNum = 10;
        /// <summary>
        /// Starting values for new equipment: level 1, quality 1 and star 0.
        /// </summary>
        public const int OrginEquipLevel = 1;
        public const int OrginEquipQuality = 1;
        public const int OrginEquipStar = 0;
        public const string JsonChallenge = "challenge";
        public const string JsonChallengeBattle = "challenge_battle";
        public const string JsonChallengeBuff = "challenge_buff";
        /// <summary>
        /// A named placeholder, not a numbered one. string.Format would reject "{value}", so it
        /// suits a plain string.Replace.
        /// </summary>
        public const string ValueWithReplace = "{value}";
        /// <summary>
        /// Holds the same string as DungeonActName.
        /// </summary>
        public const string DungeonActRootName = "DungeonActCanvas";
        public const string DailyTaskRootName = "DailyTaskRoot";
        public const string ItemIconPrefab = "ItemIcon";
        public const string RewardIconPrefab = "RewardIcon";
        public const string BagItemPrefab = "BagItem";
        public const string GettingResourcePanelPrefab = "GettingResourcePanel";
        public const string GettingResourceTechPointPrefab = "Technology/GettingResourceTechPoint";
        public const string GettingResourceTechPointItemPrefab = "Technology/GettingResourceTechPointItem";
        public const string roleHeadItemPrefab = "roleHeadItem";
        public const int MixGlobalTaskGroupIndex = 5;
        /// <summary>
        /// Carnival activities run from 0 to 6, which is seven ids if both ends are included.
        /// </summary>
        public const int FirstCarnivalActivity = 0;
        public const int LastCarnivalActivity = 6;
        /// <summary>
        /// Activity ids must stay distinct. The month card, invite and binding ids are consecutive
        /// (500, 501, 502).
        /// </summary>
        public const int ActivityFirstPay = 13;
        public const int ActivityPayReward = 14;
        public const int ActivityDailyCheckin = 7;
        public const int ActivityLoginReward = 21;
        public const int ActivityFaceBookBinding = 502;
        public const int ActivityFaceBookInvite = 501;
        public const int ActivityDiamondExchange = 110;
        public const int ActivityNewServerExchange = 111;
        public const int ActivityMonthCard = 500;
        /// <summary>
        /// TutTargetZ lies three units further along negative Z than TutCoverZ.
        /// </summary>
        public const int TutCoverZ = -3;
        public const int TutTargetZ = -6;
        public const string LocalStepRecord = "LocalStepRecord";
        public const int LuckyIndex = 0;
        public const int MinimumGuildRankingCount = 4;
        /// <summary>
        /// Byte tags for the two kinds of protobuf payload, 0 and 1.
        /// </summary>
        public const byte ProtobufTypePb = 0;
        public const byte ProtobufTypeTk = 1;
        /// <summary>
        /// Pay types are 0 to 2. PayIdOfMonthCard (6) is a separate id, not a pay type.
        /// </summary>
        public const int PayTypeOfMonthCard = 0;
        public const int PayTypeOfDiamond = 1;
        public const int PayTypeOfGiftBag = 2;
        public const int PayIdOfMonthCard = 6;
        public const string MailRootName = "MailRoot";
        public const string LocalKeyMachinePreFix = "&-";
        /// <summary>
        /// Chest types numbered 0 to 3.
        /// </summary>
        public const int StarCraftMysticalChestType = 0;
        public const int StarCraftResChestType = 1;
        public const int StarCraftCoinChestType = 2;
        public const int StarCraftGoldChestType = 3;
        /// <summary>
        /// Picture paths for payment options, all under the "Bluepay/" folder.
        /// </summary>
        public const string ThirdPayPrefabPath = "Bluepay/BluePaySelectPanel";
        public const string ThirdPayApplePicPath = "Bluepay/applepay";
        public const string ThirdPayBluepayPicPath = "Bluepay/bluepay";
        public const string ThirdPayGooglePicPath = "Bluepay/googlepay";
        public const string ThirdPayMolpayPicPath = "Bluepay/molpay";
        public const string ThirdPayMyCardPicPath = "Bluepay/mycard";
        public const string BluepayOff3Path = "Bluepay/offimage3";
        public const string BluepayOff5PicPath = "Bluepay/offimage5";
        public const string MyUniWebViewPrefabPath = "MyUniWebView/MyUniWebViewRoot";

        /// <summary>
        /// Mutable process-wide state. Until some code assigns it, it holds the enum's zero value.
        /// </summary>
        public static DrawTypes _currentDrawType;

        /// <summary>
        /// The nested class only forwards Instance to the namespace-level TxtConst. The fully
        /// qualified name is needed because, inside Const, the simple name TxtConst refers to this
        /// nested class.
        /// </summary>
        public static class TxtConst { public static DalneLio.Px.TxtConst Instance { get { return DalneLio.Px.TxtConst.Instance; } } }
    }
}
