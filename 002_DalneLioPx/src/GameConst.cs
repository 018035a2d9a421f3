/*
 * Gathers the localized error and hint texts shown to the player, plus an exception for failed
 * activity setup. ErrorConst keeps most texts as static strings that ScriptLocalization.Get looks
 * up once, when the class is initialized. Its methods instead look up a template on each call and
 * fill it with string.Format, and some of them also pull an item name from BagModel.
 * NewActivityInitException pairs an activity type with the exception that was caught, so callers
 * can tell which activity failed.
 */
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
using I2.Loc;

namespace DalneLio.Px
{
    /// <summary>
    /// Most keys are Model-ErrorConst/ followed by a name that usually matches the field; the last
    /// four fields use the Const/ prefix instead. The static strings are evaluated only once, so
    /// switching language after ErrorConst is first used does not change them, while the methods
    /// below read the current language each time.
    /// </summary>
    public class ErrorConst
    {
        /// <summary>
        /// Every initializer runs during type initialization, so each key lookup is done before any
        /// ErrorConst member can be read; field order does not matter because no initializer refers
        /// to another field.
        /// </summary>
        public static string DiamondNotEnough = ScriptLocalization.Get("Model-ErrorConst/DiamondNotEnough");
        public static string GoldNotEnough = ScriptLocalization.Get("Model-ErrorConst/GoldNotEnough");
        public static string ActLocked = ScriptLocalization.Get("Model-ErrorConst/ActLocked");
        public static string ActNotPass = ScriptLocalization.Get("Model-ErrorConst/ActNotPass");
        public static string SweepLocked = ScriptLocalization.Get("Model-ErrorConst/SweepLocked");
        public static string AwardGotten = ScriptLocalization.Get("Model-ErrorConst/AwardGotten");
        /// <summary>
        /// HeroListEmpty and HeroListIsOutOfLimit are separate terms, one for an empty hero list
        /// and one for a list over its limit.
        /// </summary>
        public static string HeroListEmpty = ScriptLocalization.Get("Model-ErrorConst/HeroListEmpty");
        public static string HeroListIsOutOfLimit = ScriptLocalization.Get("Model-ErrorConst/HeroListIsOutOfLimit");
        public static string NetBuzy = ScriptLocalization.Get("Model-ErrorConst/NetBuzy");
        public static string ServerGeneralError = ScriptLocalization.Get("Model-ErrorConst/ServerGeneralError");
        public static string SweepTokenNotEnough = ScriptLocalization.Get("Model-ErrorConst/SweepTokenNotEnough");
        public static string PopcornNotEnough = ScriptLocalization.Get("Model-ErrorConst/PopcornNotEnough");
        public static string ShardNotEnough = ScriptLocalization.Get("Model-ErrorConst/ShardNotEnough");
        public static string ResourceNotEnough = ScriptLocalization.Get("Model-ErrorConst/ResourceNotEnough");
        public static string MiscNotEnough = ScriptLocalization.Get("Model-ErrorConst/MiscNotEnough");
        /// <summary>
        /// PlayerLevelNeedHint reads the key PlayerLevelNotEnough, the same key as the next field,
        /// so both fields hold identical text.
        /// </summary>
        public static string PlayerLevelNeedHint = ScriptLocalization.Get("Model-ErrorConst/PlayerLevelNotEnough");
        public static string PlayerLevelNotEnough = ScriptLocalization.Get("Model-ErrorConst/PlayerLevelNotEnough");
        public static string FunctionNotUnlock = ScriptLocalization.Get("Model-ErrorConst/FunctionNotUnlock");
        public static string BuildingLevelMax = ScriptLocalization.Get("Model-ErrorConst/BuildingLevelMax");
        public static string NotEnoughTechPoint = ScriptLocalization.Get("Model-ErrorConst/NotEnoughTechPoint");
        public static string TicketNotEnough = ScriptLocalization.Get("Model-ErrorConst/TicketNotEnough");
        public static string DungeonActTimesNotEnough = ScriptLocalization.Get("Model-ErrorConst/DungeonActTimesNotEnough");
        public static string AlreadyHaveRoomUpgrade = ScriptLocalization.Get("Model-ErrorConst/AlreadyHaveRoomUpgrade");
        public static string NotEmptyLocation = ScriptLocalization.Get("Model-ErrorConst/NotEmptyLocation");
        public static string NotEnoughLocation = ScriptLocalization.Get("Model-ErrorConst/NotEnoughLocation");
        public static string StarNotEnough = ScriptLocalization.Get("Model-ErrorConst/StarNotEnough");
        public static string StoryActTimesNotEnough = ScriptLocalization.Get("Model-ErrorConst/StoryActTimesNotEnough");
        public static string StoryActResetTimesNeedLevelUp = ScriptLocalization.Get("Model-ErrorConst/StoryActResetTimesNeedLevelUp");
        public static string StoryActResetTimesMax = ScriptLocalization.Get("Model-ErrorConst/StoryActResetTimesMax");
        /// <summary>
        /// The keys here read NeedPassedHardAct and NeedPassedNormalAct, which differ from the
        /// field names, so search by key when editing the localization table.
        /// </summary>
        public static string NeedPassHardAct = ScriptLocalization.Get("Model-ErrorConst/NeedPassedHardAct");
        public static string NeedPassNormalAct = ScriptLocalization.Get("Model-ErrorConst/NeedPassedNormalAct");
        public static string ItemBought = ScriptLocalization.Get("Model-ErrorConst/ItemBought");
        public static string NotEnoughRefreshTimes = ScriptLocalization.Get("Model-ErrorConst/NotEnoughRefreshTimes");
        public static string EquipArriveMaxLevl = ScriptLocalization.Get("Model-ErrorConst/EquipArriveMaxLevl");
        public static string EquipArriveMaxQuality = ScriptLocalization.Get("Model-ErrorConst/EquipArriveMaxQuality");
        public static string EquipNotArriveMaxLevel = ScriptLocalization.Get("Model-ErrorConst/EquipNotArriveMaxLevel");
        public static string SkillPointNotEnough = ScriptLocalization.Get("Model-ErrorConst/SkillPointNotEnough");
        public static string HeroStarNotEnough = ScriptLocalization.Get("Model-ErrorConst/HeroStarNotEnough");
        public static string HeroQualityMax = ScriptLocalization.Get("Model-ErrorConst/HeroQualityMax");
        public static string HeroStarMax = ScriptLocalization.Get("Model-ErrorConst/HeroStarMax");
        public static string HeroLevelNotEnough = ScriptLocalization.Get("Model-ErrorConst/HeroLevelNotEnough");
        /// <summary>
        /// Key spellings such as Endoug here must match the localization term exactly; renaming the
        /// field leaves the lookup unchanged, but editing the key string needs a matching term.
        /// </summary>
        public static string UniversalShardNotEndoug = ScriptLocalization.Get("Model-ErrorConst/UniversalShardNotEndoug");
        public static string MissionTimesNotEnough = ScriptLocalization.Get("Model-ErrorConst/MissionTimesNotEnough");
        public static string NotEnoughMissionBuyTimes = ScriptLocalization.Get("Model-ErrorConst/NotEnoughMissionBuyTimes");
        public static string NotEnoughPopcornBuyTimes = ScriptLocalization.Get("Model-ErrorConst/NotEnoughPopcornBuyTimes");
        public static string NotEnoughArenaFightTimes = ScriptLocalization.Get("Model-ErrorConst/NotEnoughArenaFightTimes");
        public static string NotEnoughArenaRefreshTimes = ScriptLocalization.Get("Model-ErrorConst/NotEnoughArenaRefreshTimes");
        public static string NotEnoughArenaBuyFightTimes = ScriptLocalization.Get("Model-ErrorConst/NotEnoughArenaBuyFightTimes");
        public static string NotEnoughArenaSpeedUpTimes = ScriptLocalization.Get("Model-ErrorConst/NotEnoughArenaSpeedUpTimes");
        public static string ArenaPvpCountDowning = ScriptLocalization.Get("Model-ErrorConst/ArenaPvpCountDowning");
        public static string NotEnoughActivityProgress = ScriptLocalization.Get("Model-ErrorConst/NotEnoughActivityProgress");
        public static string PopcornMachineNotInTime = ScriptLocalization.Get("Model-ErrorConst/PopcornMachineNotInTime");
        public static string CdkeyInvaild = ScriptLocalization.Get("Model-ErrorConst/CdkeyInvaild");
        public static string CdkeyUsed = ScriptLocalization.Get("Model-ErrorConst/CdkeyUsed");
        public static string CdkeyTypeUsed = ScriptLocalization.Get("Model-ErrorConst/CdkeyTypeUsed");
        /// <summary>
        /// NotInstalledQQ and NotInstalledWX are separate texts, one for each missing app.
        /// </summary>
        public static string NotInstalledQQ = ScriptLocalization.Get("Model-ErrorConst/NotInstalledQQ");
        public static string NotInstalledWX = ScriptLocalization.Get("Model-ErrorConst/NotInstalledWX");
        public static string RoleNameLengthInValid = ScriptLocalization.Get("Model-ErrorConst/RoleNameLengthInValid");
        public static string ClientVersionInvalid = ScriptLocalization.Get("Model-ErrorConst/ClientVersionInvalid");
        public static string TroopNotHaveHero = ScriptLocalization.Get("Model-ErrorConst/TroopNotHaveHero");
        public static string DissolveFailedByNotOnly = ScriptLocalization.Get("Model-ErrorConst/DissolveFailedByNotOnly");
        public static string GuildFull = ScriptLocalization.Get("Model-ErrorConst/GuildFull");
        public static string GuildNotExists = ScriptLocalization.Get("Model-ErrorConst/GuildNotExists");
        public static string GuildNeedLevel = ScriptLocalization.Get("Model-ErrorConst/GuildNeedLevel");
        public static string GuildExpired = ScriptLocalization.Get("Model-ErrorConst/GuildExpired");
        public static string GuildIn = ScriptLocalization.Get("Model-ErrorConst/GuildIn");
        public static string GuildOut = ScriptLocalization.Get("Model-ErrorConst/GuildOut");
        public static string GuildPerMissionDenied = ScriptLocalization.Get("Model-ErrorConst/GuildPerMissionDenied");
        public static string GuildViceMax = ScriptLocalization.Get("Model-ErrorConst/GuildViceMax");
        public static string GuildLeaderQuitError = ScriptLocalization.Get("Model-ErrorConst/GuildLeaderQuitError");
        public static string GuildMemberOut = ScriptLocalization.Get("Model-ErrorConst/GuildMemberOut");
        public static string GuildFastJoinFailed = ScriptLocalization.Get("Model-ErrorConst/GuildFastJoinFailed");
        public static string GuildRedPacketIsEmpty = ScriptLocalization.Get("Model-ErrorConst/GuildRedPacketIsEmpty");
        public static string GuildRedPacketCaputredTimesOut = ScriptLocalization.Get("Model-ErrorConst/GuildRedPacketCaputredTimesOut");
        public static string GuildRedPacketSendTimesOut = ScriptLocalization.Get("Model-ErrorConst/GuildRedPacketSendTimesOut");
        public static string NotEnoughRedPacketPrice = ScriptLocalization.Get("Model-ErrorConst/NotEnoughRedPacketPrice");
        public static string GuildExpMax = ScriptLocalization.Get("Model-ErrorConst/GuildExpMax");
        public static string GuildResearchTimesOut = ScriptLocalization.Get("Model-ErrorConst/GuildResearchTimesOut");
        public static string GuildResearchFull = ScriptLocalization.Get("Model-ErrorConst/GuildResearchFull");
        public static string GuildMatchScoreNotEnough = ScriptLocalization.Get("Model-ErrorConst/GuildMatchScoreNotEnough");
        public static string GuildResearchLevelNotEnough = ScriptLocalization.Get("Model-ErrorConst/GuildResearchLevelNotEnough");
        /// <summary>
        /// HollywoodNotEnoughItem reads the term NotEnoughFood, not a term named after the field.
        /// </summary>
        public static string HollywoodNotEnoughItem = ScriptLocalization.Get("Model-ErrorConst/NotEnoughFood");
        public static string EquipStarUpMaterialNotEnough = ScriptLocalization.Get("Model-ErrorConst/EquipStarUpMaterialNotEnough");
        public static string EquipTicketNotEnough = ScriptLocalization.Get("Model-ErrorConst/EquipTicketNotEnough");
        /// <summary>
        /// The key here is StmNotEnough while the field is StnNotEnough.
        /// </summary>
        public static string StnNotEnough = ScriptLocalization.Get("Model-ErrorConst/StmNotEnough");
        public static string TextContentNotValidate = ScriptLocalization.Get("Model-ErrorConst/TextContentNotValidate");
        public static string TextContentTooLong = ScriptLocalization.Get("Model-ErrorConst/TextContentTooLong");
        public static string NoRoleWithName = ScriptLocalization.Get("Model-ErrorConst/NoRoleWithName");
        public static string PayError = ScriptLocalization.Get("Model-ErrorConst/PayError");
        public static string NoUseableServer = ScriptLocalization.Get("Model-ErrorConst/NoUseableServer");
        public static string ScoialAccountBindFailed = ScriptLocalization.Get("Model-ErrorConst/ScoialAccountBindFailed");
        public static string FaceBookLoginAccountNotSame = ScriptLocalization.Get("Model-ErrorConst/FaceBookLoginAccountNotSame");
        public static string FaceBookInviteFailed = ScriptLocalization.Get("Model-ErrorConst/FaceBookInviteFailed");
        public static string CloseRegiste = ScriptLocalization.Get("Model-ErrorConst/CloseRegiste");
        public static string InternetNotRechable = ScriptLocalization.Get("Model-ErrorConst/InternetNotRechable");
        public static string ResDownloadError = ScriptLocalization.Get("Model-ErrorConst/ResDownloadError");

        /// <summary>
        /// Looks up the LevelNotEnough template on each call and puts needLevel into its {0} slot;
        /// for example, a template "Need level {0}" with needLevel 30 gives "Need level 30".
        /// </summary>
        public static string LevelNotEnough(int needLevel)
        {
            // If the template has no {0}, needLevel is simply dropped; if Get returns null,
            // string.Format throws ArgumentNullException.
            return string.Format(ScriptLocalization.Get("Model-ErrorConst/LevelNotEnough"), needLevel);
        }

        /// <summary>
        /// Same pattern as LevelNotEnough, with the VIP level in slot {0}.
        /// </summary>
        public static string VipNotEnough(int needVip)
        {
            return string.Format(ScriptLocalization.Get("Model-ErrorConst/VipNotEnough"), needVip);
        }

        /// <summary>
        /// Fetches the material's display name from BagModel.Instance using materialId and
        /// ItemType.Material, and inserts that name, not the id, into slot {0}.
        /// </summary>
        public static string EquipMaterialNotEndough(int materialId)
        {
            // The item lookup runs before formatting, so a null item from GetItem throws
            // NullReferenceException here when Name is read.
            return string.Format(ScriptLocalization.Get("Model-ErrorConst/EquipMaterialNotEndough"),
                BagModel.Instance.GetItem(materialId, ItemType.Material).Name);
        }

        /// <summary>
        /// string.Format turns the Equips value into its enum name for slot {0}, and LevelMax fills
        /// slot {1}; if the template lacks {1}, the level is left out of the text.
        /// </summary>
        public static string EquipLevelNotMax(Equips type, int LevelMax)
        {
            return string.Format(ScriptLocalization.Get("Model-ErrorConst/EquipLevelNotMax"), type, LevelMax);
        }

        /// <summary>
        /// Mirrors EquipMaterialNotEndough but uses the HeroMaterialNotEndough template, again
        /// inserting the material's name from BagModel.
        /// </summary>
        public static string HeroMaterialNotEndough(int materialId)
        {
            return string.Format(ScriptLocalization.Get("Model-ErrorConst/HeroMaterialNotEndough"),
                BagModel.Instance.GetItem(materialId, ItemType.Material).Name);
        }

        /// <summary>
        /// Takes the item model itself rather than an id, so no bag lookup is made; only data.Name
        /// is used, and a null data throws when Name is read.
        /// </summary>
        public static string NotEnoughActivityPrice(DalneLio.Px.Item.ItemModel data)
        {
            return string.Format(ScriptLocalization.Get("Model-ErrorConst/NotEnoughActivityPrice"), data.Name);
        }

        /// <summary>
        /// These four keys come from the Const/ section of the localization table, not from
        /// Model-ErrorConst/.
        /// </summary>
        public static string TaskNotDoneError = ScriptLocalization.Get("Const/TaskNotDoneError");
        public static string LeaderGiftNotActive = ScriptLocalization.Get("Const/LeaderGiftNotActive");
        public static string LevelBehindNotEnough = ScriptLocalization.Get("Const/LevelBehindNotEnough");
        public static string NotHaveMCCannotGetGuildTaskReward = ScriptLocalization.Get("Const/NotHaveMCCannotGetGuildTaskReward");
    }

    /// <summary>
    /// The base Exception constructor is not given a message or an inner exception, so Message is
    /// the default text and InnerException is null; the caught exception is reachable only through
    /// OrginException.
    /// </summary>
    public class NewActivityInitException : System.Exception
    {
        public System.Exception OrginException;
        /// <summary>
        /// Identifies which activity failed to initialize.
        /// </summary>
        public NewActivitys Type;

        /// <summary>
        /// Stores both arguments as given; nothing checks e, so a null e leaves no original
        /// exception.
        /// </summary>
        public NewActivityInitException(NewActivitys type, System.Exception e)
        {
            this.Type = type;
            this.OrginException = e;
        }
    }

}
