/*
 * Holds one player role record as an immutable protocol-buffer message with 31 singular fields and
 * one repeated integer list, plus a mutable Builder that fills it. The singular fields are a name,
 * five integers and many nested sub-messages. Data comes in through ParseFrom, whose
 * Builder.MergeFrom loop reads tags from a coded stream and stores each field, or through Builder
 * setters and Merge calls; BuildPartial then freezes the message. Data goes out through WriteTo,
 * which emits each present field in field-number order after SerializedSize has computed and
 * cached the byte count. Each singular field pairs a value with a has-flag, and the flags decide
 * what is written, hashed, compared, printed and merged. Builder and message share one result
 * object on a copy-on-write basis, so a message already handed out does not change when its
 * builder is edited further.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  /// <summary>
  /// Sealed message type whose instances are created only inside the class, because the constructor
  /// is private. Once built they are read-only, and absent sub-messages read as the matching type's
  /// DefaultInstance rather than null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORole : pb::GeneratedMessageLite<TORole, TORole.Builder> {
    /// <summary>
    /// Field numbers are the protocol-buffer keys on the wire. A tag is the number shifted left by
    /// 3 and combined with the wire type, so Name (1, length-delimited type 2) becomes tag 10 and
    /// Head (2, varint type 0) becomes tag 16; these are the values Builder.MergeFrom switches on.
    /// </summary>
    public const int NameFieldNumber = 1;
    public const int HeadFieldNumber = 2;
    public const int LevelFieldNumber = 3;
    public const int ExpFieldNumber = 4;
    public const int DiamondFieldNumber = 5;
    /// <summary>
    /// Gold is the first nested message field; 6 &lt;&lt; 3 | 2 gives its tag 50, and every message
    /// field from here on uses wire type 2 in the same way.
    /// </summary>
    public const int GoldFieldNumber = 6;
    public const int PopcornFieldNumber = 7;
    public const int BagFieldNumber = 8;
    public const int HerosFieldNumber = 9;
    public const int StorysFieldNumber = 10;
    public const int DungeonsFieldNumber = 11;
    public const int MissionsFieldNumber = 12;
    public const int ArenaFieldNumber = 13;
    public const int DrawCardFieldNumber = 14;
    public const int StoreFieldNumber = 15;
    public const int ChallengeFieldNumber = 16;
    public const int GuildDataFieldNumber = 17;
    public const int VipFieldNumber = 18;
    public const int ActivityDataFieldNumber = 19;
    public const int MailsFieldNumber = 20;
    public const int TimeFieldNumber = 21;
    /// <summary>
    /// Field 22 is the only repeated field. As unpacked varints its tag is 22 &lt;&lt; 3 = 176, and
    /// 178 if a sender packs it into one length-delimited block, which is why the parser accepts
    /// both.
    /// </summary>
    public const int ClientRecordFieldNumber = 22;
    public const int StoryTasksFieldNumber = 23;
    public const int TechFieldNumber = 24;
    public const int SocialFieldNumber = 25;
    public const int NewbieTasksFieldNumber = 26;
    public const int YesterdayLevelFieldNumber = 27;
    public const int LegendChallengeDataFieldNumber = 28;
    public const int ArtifactDataFieldNumber = 29;
    public const int GardenDataFieldNumber = 30;
    public const int GemDataFieldNumber = 31;
    /// <summary>
    /// 32 is the highest field number, and its tag 258 is the only tag in the message above 255.
    /// </summary>
    public const int SuperWeaponsFieldNumber = 32;
    /// <summary>
    /// Shared empty instance: every has-flag is false, every nested reference is null, and
    /// MakeReadOnly freezes its clientRecord_ list so no caller can append to it. Builders start
    /// from it, and MergeFrom(TORole) treats it as a no-op source.
    /// </summary>
    private static readonly TORole defaultInstance = new TORole().MakeReadOnly();
    /// <summary>
    /// Field names sorted in ordinal order, which Array.BinarySearch with StringComparer.Ordinal in
    /// the parser requires. "storyTasks" sorts before "storys" because uppercase 'T' has a lower
    /// code than 's'. WriteTo picks names from here by index, so reordering this array changes
    /// which name goes with which field.
    /// </summary>
    private static readonly string[] _tORoleFieldNames = new string[] { "activityData", "arena", "artifactData", "bag", "challenge", "clientRecord", "diamond", "drawCard", "dungeons", "exp", "gardenData", "gemData", "gold", "guildData", "head", "heros", "legendChallengeData", "level", "mails", "missions", "name", "newbieTasks", "popcorn", "social", "store", "storyTasks", "storys", "superWeapons", "tech", "time", "vip", "yesterdayLevel" };
    /// <summary>
    /// Wire tags parallel to _tORoleFieldNames, index for index: index 0 "activityData" maps to 154
    /// = 19 &lt;&lt; 3 | 2, and index 27 "superWeapons" maps to 258 = 32 &lt;&lt; 3 | 2. The parser
    /// uses the pair to turn a field name from the input into the tag its switch understands.
    /// </summary>
    private static readonly uint[] _tORoleFieldTags = new uint[] { 154, 106, 234, 66, 130, 176, 40, 114, 90, 32, 242, 250, 50, 138, 16, 74, 226, 24, 162, 98, 10, 210, 58, 202, 122, 186, 82, 258, 194, 170, 146, 216 };
    
    /// <summary>
    /// Private, so instances come only from defaultInstance and from Builder, which writes the
    /// private fields directly.
    /// </summary>
    private TORole() {
    }
    
    /// <summary>
    /// Returns the single shared frozen empty message; Builder.Clear and the parameterless Builder
    /// constructor reuse it instead of allocating.
    /// </summary>
    public static TORole DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Lets code that only holds the type reach the same shared empty message through the
    /// base-class contract.
    /// </summary>
    public override TORole DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the generic base class this instance typed as TORole, so base methods can return the
    /// concrete type.
    /// </summary>
    protected override TORole ThisMessage {
      get { return this; }
    }
    
    #region Singular Fields
    
    /// <summary>
    /// Presence flag for Name. Every singular field below follows this pattern: only the flag, not
    /// the value, says whether the field exists. An explicitly set empty string therefore still
    /// counts as present and is written.
    /// </summary>
    private bool hasName;
    /// <summary>
    /// Starts as "" so Name never returns null, even while hasName is false.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasHead;
    /// <summary>
    /// Zero until set. With hasHead false, a 0 from Head cannot be told apart from an absent value
    /// without also checking HasHead.
    /// </summary>
    private int head_ = default(int);
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    private bool hasLevel;
    /// <summary>
    /// Level, Exp and Diamond below use the same zero default and flag as Head; each is a required
    /// field.
    /// </summary>
    private int level_ = default(int);
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    private bool hasExp;
    private int exp_ = default(int);
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    private bool hasDiamond;
    private int diamond_ = default(int);
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    private bool hasGold;
    /// <summary>
    /// Stays null until a builder sets or merges Gold; the getter below hides the null from
    /// readers.
    /// </summary>
    private global::com.garratia.trash.TOGoldData gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public global::com.garratia.trash.TOGoldData Gold {
      // Falls back to TOGoldData.DefaultInstance, so readers can chain into Gold without a null
      // check. Every nested getter below uses the same fallback to its own type's default
      // instance.
      get { return gold_ ?? global::com.garratia.trash.TOGoldData.DefaultInstance; }
    }
    
    private bool hasPopcorn;
    private global::com.garratia.trash.TOPopcornData popcorn_;
    public bool HasPopcorn {
      get { return hasPopcorn; }
    }
    public global::com.garratia.trash.TOPopcornData Popcorn {
      get { return popcorn_ ?? global::com.garratia.trash.TOPopcornData.DefaultInstance; }
    }
    
    private bool hasBag;
    private global::com.garratia.trash.TOBag bag_;
    public bool HasBag {
      get { return hasBag; }
    }
    public global::com.garratia.trash.TOBag Bag {
      get { return bag_ ?? global::com.garratia.trash.TOBag.DefaultInstance; }
    }
    
    private bool hasHeros;
    private global::com.garratia.trash.TOHeroData heros_;
    public bool HasHeros {
      get { return hasHeros; }
    }
    public global::com.garratia.trash.TOHeroData Heros {
      get { return heros_ ?? global::com.garratia.trash.TOHeroData.DefaultInstance; }
    }
    
    private bool hasStorys;
    private global::com.garratia.trash.TOStoryData storys_;
    public bool HasStorys {
      get { return hasStorys; }
    }
    public global::com.garratia.trash.TOStoryData Storys {
      get { return storys_ ?? global::com.garratia.trash.TOStoryData.DefaultInstance; }
    }
    
    private bool hasDungeons;
    private global::com.garratia.trash.TODungeonData dungeons_;
    public bool HasDungeons {
      get { return hasDungeons; }
    }
    public global::com.garratia.trash.TODungeonData Dungeons {
      get { return dungeons_ ?? global::com.garratia.trash.TODungeonData.DefaultInstance; }
    }
    
    private bool hasMissions;
    private global::com.garratia.trash.TOMissionData missions_;
    public bool HasMissions {
      get { return hasMissions; }
    }
    public global::com.garratia.trash.TOMissionData Missions {
      get { return missions_ ?? global::com.garratia.trash.TOMissionData.DefaultInstance; }
    }
    
    private bool hasArena;
    /// <summary>
    /// Arena is one of the three optional nested fields, together with Store and Challenge. The
    /// flag can stay false in a complete message.
    /// </summary>
    private global::com.garratia.trash.TOArenaData arena_;
    public bool HasArena {
      get { return hasArena; }
    }
    public global::com.garratia.trash.TOArenaData Arena {
      get { return arena_ ?? global::com.garratia.trash.TOArenaData.DefaultInstance; }
    }
    
    private bool hasDrawCard;
    private global::com.garratia.trash.TODrawCardData drawCard_;
    public bool HasDrawCard {
      get { return hasDrawCard; }
    }
    public global::com.garratia.trash.TODrawCardData DrawCard {
      get { return drawCard_ ?? global::com.garratia.trash.TODrawCardData.DefaultInstance; }
    }
    
    private bool hasStore;
    private global::com.garratia.trash.TOStoreData store_;
    public bool HasStore {
      get { return hasStore; }
    }
    public global::com.garratia.trash.TOStoreData Store {
      get { return store_ ?? global::com.garratia.trash.TOStoreData.DefaultInstance; }
    }
    
    private bool hasChallenge;
    private global::com.garratia.trash.TOChallengeData challenge_;
    public bool HasChallenge {
      get { return hasChallenge; }
    }
    public global::com.garratia.trash.TOChallengeData Challenge {
      get { return challenge_ ?? global::com.garratia.trash.TOChallengeData.DefaultInstance; }
    }
    
    private bool hasGuildData;
    private global::com.garratia.trash.TOGuildData guildData_;
    public bool HasGuildData {
      get { return hasGuildData; }
    }
    public global::com.garratia.trash.TOGuildData GuildData {
      get { return guildData_ ?? global::com.garratia.trash.TOGuildData.DefaultInstance; }
    }
    
    private bool hasVip;
    private global::com.garratia.trash.TOVipData vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public global::com.garratia.trash.TOVipData Vip {
      get { return vip_ ?? global::com.garratia.trash.TOVipData.DefaultInstance; }
    }
    
    private bool hasActivityData;
    private global::com.garratia.trash.TOActivityData activityData_;
    public bool HasActivityData {
      get { return hasActivityData; }
    }
    public global::com.garratia.trash.TOActivityData ActivityData {
      get { return activityData_ ?? global::com.garratia.trash.TOActivityData.DefaultInstance; }
    }
    
    private bool hasMails;
    private global::com.garratia.trash.TOMailData mails_;
    public bool HasMails {
      get { return hasMails; }
    }
    public global::com.garratia.trash.TOMailData Mails {
      get { return mails_ ?? global::com.garratia.trash.TOMailData.DefaultInstance; }
    }
    
    private bool hasTime;
    private global::com.garratia.trash.TOTimeData time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public global::com.garratia.trash.TOTimeData Time {
      get { return time_ ?? global::com.garratia.trash.TOTimeData.DefaultInstance; }
    }
    
    /// <summary>
    /// Backing list for the repeated field. It is mutable while a Builder owns this object, and
    /// MakeReadOnly freezes it when BuildPartial runs.
    /// </summary>
    private pbc::PopsicleList<int> clientRecord_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ClientRecordList {
      // Returns a read-only wrapper, so callers of a built message cannot add to the list; edits
      // have to go through the Builder.
      get { return pbc::Lists.AsReadOnly(clientRecord_); }
    }
    public int ClientRecordCount {
      get { return clientRecord_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to ClientRecordCount - 1 is rejected
    /// by the list, not by this method.
    /// </summary>
    public int GetClientRecord(int index) {
      return clientRecord_[index];
    }
    
    private bool hasStoryTasks;
    private global::com.garratia.trash.TOStoryTaskData storyTasks_;
    public bool HasStoryTasks {
      get { return hasStoryTasks; }
    }
    public global::com.garratia.trash.TOStoryTaskData StoryTasks {
      get { return storyTasks_ ?? global::com.garratia.trash.TOStoryTaskData.DefaultInstance; }
    }
    
    private bool hasTech;
    private global::com.garratia.trash.TOTechData tech_;
    public bool HasTech {
      get { return hasTech; }
    }
    public global::com.garratia.trash.TOTechData Tech {
      get { return tech_ ?? global::com.garratia.trash.TOTechData.DefaultInstance; }
    }
    
    private bool hasSocial;
    private global::com.garratia.trash.TOSocialData social_;
    public bool HasSocial {
      get { return hasSocial; }
    }
    public global::com.garratia.trash.TOSocialData Social {
      get { return social_ ?? global::com.garratia.trash.TOSocialData.DefaultInstance; }
    }
    
    private bool hasNewbieTasks;
    private global::com.garratia.trash.TONewbieTaskData newbieTasks_;
    public bool HasNewbieTasks {
      get { return hasNewbieTasks; }
    }
    public global::com.garratia.trash.TONewbieTaskData NewbieTasks {
      get { return newbieTasks_ ?? global::com.garratia.trash.TONewbieTaskData.DefaultInstance; }
    }
    
    private bool hasYesterdayLevel;
    /// <summary>
    /// YesterdayLevel is the sixth scalar field and, unlike the first five, sits between nested
    /// messages in field order (27, tag 216); it is required.
    /// </summary>
    private int yesterdayLevel_ = default(int);
    public bool HasYesterdayLevel {
      get { return hasYesterdayLevel; }
    }
    public int YesterdayLevel {
      get { return yesterdayLevel_; }
    }
    
    private bool hasLegendChallengeData;
    private global::com.garratia.trash.TOLegendChallengeData legendChallengeData_;
    public bool HasLegendChallengeData {
      get { return hasLegendChallengeData; }
    }
    public global::com.garratia.trash.TOLegendChallengeData LegendChallengeData {
      get { return legendChallengeData_ ?? global::com.garratia.trash.TOLegendChallengeData.DefaultInstance; }
    }
    
    private bool hasArtifactData;
    private global::com.garratia.trash.TOArtifactData artifactData_;
    public bool HasArtifactData {
      get { return hasArtifactData; }
    }
    public global::com.garratia.trash.TOArtifactData ArtifactData {
      get { return artifactData_ ?? global::com.garratia.trash.TOArtifactData.DefaultInstance; }
    }
    
    private bool hasGardenData;
    private global::com.garratia.trash.TOGardenData gardenData_;
    public bool HasGardenData {
      get { return hasGardenData; }
    }
    public global::com.garratia.trash.TOGardenData GardenData {
      get { return gardenData_ ?? global::com.garratia.trash.TOGardenData.DefaultInstance; }
    }
    
    private bool hasGemData;
    private global::com.garratia.trash.TOGemData gemData_;
    public bool HasGemData {
      get { return hasGemData; }
    }
    public global::com.garratia.trash.TOGemData GemData {
      get { return gemData_ ?? global::com.garratia.trash.TOGemData.DefaultInstance; }
    }
    
    private bool hasSuperWeapons;
    /// <summary>
    /// Last nested field; its getter falls back to TOSuperWeaponData.DefaultInstance like the
    /// others.
    /// </summary>
    private global::com.garratia.trash.TOSuperWeaponData superWeapons_;
    public bool HasSuperWeapons {
      get { return hasSuperWeapons; }
    }
    public global::com.garratia.trash.TOSuperWeaponData SuperWeapons {
      get { return superWeapons_ ?? global::com.garratia.trash.TOSuperWeaponData.DefaultInstance; }
    }
    #endregion
    
    /// <summary>
    /// A message counts as complete only when every required field has its flag set and the nested
    /// messages checked below are themselves complete. Every singular field except Arena, Store and
    /// Challenge is required here, and the repeated clientRecord list may be empty.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasExp) return false;
        if (!hasDiamond) return false;
        if (!hasGold) return false;
        if (!hasPopcorn) return false;
        if (!hasBag) return false;
        if (!hasHeros) return false;
        if (!hasStorys) return false;
        if (!hasDungeons) return false;
        if (!hasMissions) return false;
        if (!hasDrawCard) return false;
        if (!hasGuildData) return false;
        if (!hasVip) return false;
        if (!hasActivityData) return false;
        if (!hasMails) return false;
        if (!hasTime) return false;
        if (!hasStoryTasks) return false;
        if (!hasTech) return false;
        if (!hasSocial) return false;
        if (!hasNewbieTasks) return false;
        if (!hasYesterdayLevel) return false;
        if (!hasLegendChallengeData) return false;
        if (!hasArtifactData) return false;
        if (!hasGardenData) return false;
        if (!hasGemData) return false;
        if (!hasSuperWeapons) return false;
        // These checks run only after all flag checks have passed, so each getter here returns the
        // stored sub-message, not the default fallback, and the check recurses into it.
        if (!Gold.IsInitialized) return false;
        if (!Popcorn.IsInitialized) return false;
        if (!Bag.IsInitialized) return false;
        if (!Heros.IsInitialized) return false;
        if (!Storys.IsInitialized) return false;
        if (!Dungeons.IsInitialized) return false;
        if (!Missions.IsInitialized) return false;
        // Arena is optional: absence is accepted, but a present Arena must itself be complete.
        // Store and Challenge below follow the same rule.
        if (HasArena) {
          if (!Arena.IsInitialized) return false;
        }
        if (!DrawCard.IsInitialized) return false;
        if (HasStore) {
          if (!Store.IsInitialized) return false;
        }
        if (HasChallenge) {
          if (!Challenge.IsInitialized) return false;
        }
        if (!GuildData.IsInitialized) return false;
        if (!Vip.IsInitialized) return false;
        if (!ActivityData.IsInitialized) return false;
        if (!Mails.IsInitialized) return false;
        if (!Time.IsInitialized) return false;
        if (!Tech.IsInitialized) return false;
        if (!Social.IsInitialized) return false;
        if (!LegendChallengeData.IsInitialized) return false;
        if (!ArtifactData.IsInitialized) return false;
        if (!GardenData.IsInitialized) return false;
        if (!GemData.IsInitialized) return false;
        if (!SuperWeapons.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field as tag plus payload in ascending field-number order; absent fields
    /// produce no bytes. The name from _tORoleFieldNames is passed along with each value, so output
    /// streams that use names as well as numbers get both.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes this message's size and caches it in
      // memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tORoleFieldNames;
      if (hasName) {
        // Index 20 in the sorted name table is "name". Each call below pairs its field number with
        // the matching index; for example, Exp uses number 4 with index 9 ("exp").
        output.WriteString(1, field_names[20], Name);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[14], Head);
      }
      if (hasLevel) {
        output.WriteInt32(3, field_names[17], Level);
      }
      if (hasExp) {
        output.WriteInt32(4, field_names[9], Exp);
      }
      if (hasDiamond) {
        output.WriteInt32(5, field_names[6], Diamond);
      }
      if (hasGold) {
        // Nested messages go out under tag 50 (6 << 3 | 2) with a length prefix written by
        // WriteMessage. Gold is read through the getter, which yields the stored value because
        // hasGold is true here.
        output.WriteMessage(6, field_names[12], Gold);
      }
      if (hasPopcorn) {
        output.WriteMessage(7, field_names[22], Popcorn);
      }
      if (hasBag) {
        output.WriteMessage(8, field_names[3], Bag);
      }
      if (hasHeros) {
        output.WriteMessage(9, field_names[15], Heros);
      }
      if (hasStorys) {
        output.WriteMessage(10, field_names[26], Storys);
      }
      if (hasDungeons) {
        output.WriteMessage(11, field_names[8], Dungeons);
      }
      if (hasMissions) {
        output.WriteMessage(12, field_names[19], Missions);
      }
      // The optional Arena is written only when set; leaving it out does not affect the other
      // fields' output.
      if (hasArena) {
        output.WriteMessage(13, field_names[1], Arena);
      }
      if (hasDrawCard) {
        output.WriteMessage(14, field_names[7], DrawCard);
      }
      if (hasStore) {
        output.WriteMessage(15, field_names[24], Store);
      }
      if (hasChallenge) {
        output.WriteMessage(16, field_names[4], Challenge);
      }
      if (hasGuildData) {
        output.WriteMessage(17, field_names[13], GuildData);
      }
      if (hasVip) {
        output.WriteMessage(18, field_names[30], Vip);
      }
      if (hasActivityData) {
        output.WriteMessage(19, field_names[0], ActivityData);
      }
      if (hasMails) {
        output.WriteMessage(20, field_names[18], Mails);
      }
      if (hasTime) {
        output.WriteMessage(21, field_names[29], Time);
      }
      // The list has no has-flag and is written only when it is non-empty. Each element gets its
      // own tag 176, which matches the 2 bytes per element counted in CalcSerializedSize.
      if (clientRecord_.Count > 0) {
        output.WriteInt32Array(22, field_names[5], clientRecord_);
      }
      if (hasStoryTasks) {
        output.WriteMessage(23, field_names[25], StoryTasks);
      }
      if (hasTech) {
        output.WriteMessage(24, field_names[28], Tech);
      }
      if (hasSocial) {
        output.WriteMessage(25, field_names[23], Social);
      }
      if (hasNewbieTasks) {
        output.WriteMessage(26, field_names[21], NewbieTasks);
      }
      if (hasYesterdayLevel) {
        // Tag 216 = 27 << 3. YesterdayLevel is written between NewbieTasks (26) and
        // LegendChallengeData (28) to keep number order.
        output.WriteInt32(27, field_names[31], YesterdayLevel);
      }
      if (hasLegendChallengeData) {
        output.WriteMessage(28, field_names[16], LegendChallengeData);
      }
      if (hasArtifactData) {
        output.WriteMessage(29, field_names[2], ArtifactData);
      }
      if (hasGardenData) {
        output.WriteMessage(30, field_names[10], GardenData);
      }
      if (hasGemData) {
        output.WriteMessage(31, field_names[11], GemData);
      }
      if (hasSuperWeapons) {
        // Field 32 is the highest number. Its tag 258 needs two varint bytes, which
        // ComputeMessageSize counts.
        output.WriteMessage(32, field_names[27], SuperWeapons);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a real size is at least 0, so the two cannot be confused. The
    /// value is set only in CalcSerializedSize and not reset in this class, which fits because a
    /// built message is frozen.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value when there is one; otherwise it computes the size once through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums tag plus payload size for each present field, in the same order and under the same
    /// conditions as WriteTo, so the total matches the bytes WriteTo emits. For example, Name "ab"
    /// costs 1 tag byte + 1 length byte + 2 = 4, and Head 5 costs 1 + 1 = 2. A negative int32 such
    /// as Diamond -1 costs 1 + 10, because int32 varints sign-extend to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // Repeats the cache check so that direct callers also skip the work.
      if (size != -1) return size;
      
      // Starts at 0, so the default instance with nothing set has size 0.
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Exp);
      }
      if (hasDiamond) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Diamond);
      }
      if (hasGold) {
        // ComputeMessageSize counts the tag, the length prefix and the nested message's own size;
        // a nested Gold of 3 bytes costs 1 + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeMessageSize(6, Gold);
      }
      if (hasPopcorn) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Popcorn);
      }
      if (hasBag) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, Bag);
      }
      if (hasHeros) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, Heros);
      }
      if (hasStorys) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, Storys);
      }
      if (hasDungeons) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, Dungeons);
      }
      if (hasMissions) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, Missions);
      }
      if (hasArena) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, Arena);
      }
      if (hasDrawCard) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, DrawCard);
      }
      if (hasStore) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, Store);
      }
      if (hasChallenge) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, Challenge);
      }
      if (hasGuildData) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, GuildData);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, Vip);
      }
      if (hasActivityData) {
        size += pb::CodedOutputStream.ComputeMessageSize(19, ActivityData);
      }
      if (hasMails) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, Mails);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, Time);
      }
      {
        // Element payloads use the varint size without a tag: values 0 to 127 take 1 byte, 128 to
        // 16383 take 2, and negatives take 10.
        int dataSize = 0;
        foreach (int element in ClientRecordList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element also carries its own tag 176, which needs 2 bytes because it is at least
        // 128. For example, [1, 300] gives data 1 + 2 = 3 plus tags 2 × 2 = 4, a total of 7. An
        // empty list adds 0, matching WriteTo skipping it.
        size += 2 * clientRecord_.Count;
      }
      if (hasStoryTasks) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, StoryTasks);
      }
      if (hasTech) {
        size += pb::CodedOutputStream.ComputeMessageSize(24, Tech);
      }
      if (hasSocial) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, Social);
      }
      if (hasNewbieTasks) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, NewbieTasks);
      }
      if (hasYesterdayLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(27, YesterdayLevel);
      }
      if (hasLegendChallengeData) {
        size += pb::CodedOutputStream.ComputeMessageSize(28, LegendChallengeData);
      }
      if (hasArtifactData) {
        size += pb::CodedOutputStream.ComputeMessageSize(29, ArtifactData);
      }
      if (hasGardenData) {
        size += pb::CodedOutputStream.ComputeMessageSize(30, GardenData);
      }
      if (hasGemData) {
        size += pb::CodedOutputStream.ComputeMessageSize(31, GemData);
      }
      if (hasSuperWeapons) {
        // Field 32 counts its 2-byte tag inside ComputeMessageSize, unlike clientRecord, whose tag
        // bytes are added by hand above.
        size += pb::CodedOutputStream.ComputeMessageSize(32, SuperWeapons);
      }
      // Storing the sum makes later SerializedSize reads return at once.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. Absent fields leave
    /// it unchanged, and two messages that are Equal hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      // Nested messages contribute through their own GetHashCode; the backing field is used
      // directly because hasGold guarantees it is set.
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasPopcorn) hash ^= popcorn_.GetHashCode();
      if (hasBag) hash ^= bag_.GetHashCode();
      if (hasHeros) hash ^= heros_.GetHashCode();
      if (hasStorys) hash ^= storys_.GetHashCode();
      if (hasDungeons) hash ^= dungeons_.GetHashCode();
      if (hasMissions) hash ^= missions_.GetHashCode();
      if (hasArena) hash ^= arena_.GetHashCode();
      if (hasDrawCard) hash ^= drawCard_.GetHashCode();
      if (hasStore) hash ^= store_.GetHashCode();
      if (hasChallenge) hash ^= challenge_.GetHashCode();
      if (hasGuildData) hash ^= guildData_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasActivityData) hash ^= activityData_.GetHashCode();
      if (hasMails) hash ^= mails_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      // List elements are XORed without their positions, so order does not change the hash, and a
      // pair of equal values cancels out: [5, 5] contributes 0, like an empty list. Equals still
      // tells such messages apart.
      foreach(int i in clientRecord_) {
        hash ^= i.GetHashCode();
      }
      if (hasStoryTasks) hash ^= storyTasks_.GetHashCode();
      if (hasTech) hash ^= tech_.GetHashCode();
      if (hasSocial) hash ^= social_.GetHashCode();
      if (hasNewbieTasks) hash ^= newbieTasks_.GetHashCode();
      if (hasYesterdayLevel) hash ^= yesterdayLevel_.GetHashCode();
      if (hasLegendChallengeData) hash ^= legendChallengeData_.GetHashCode();
      if (hasArtifactData) hash ^= artifactData_.GetHashCode();
      if (hasGardenData) hash ^= gardenData_.GetHashCode();
      if (hasGemData) hash ^= gemData_.GetHashCode();
      if (hasSuperWeapons) hash ^= superWeapons_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or for any object that is not a TORole. Then, for each field, it
    /// requires the same has-flag and, when the field is present, equal values. Nested messages
    /// compare through their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TORole other = obj as TORole;
      if (other == null) return false;
      // Mismatched presence fails first, so an unset Name and a set empty Name are unequal even
      // though both read as "".
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasPopcorn != other.hasPopcorn || (hasPopcorn && !popcorn_.Equals(other.popcorn_))) return false;
      if (hasBag != other.hasBag || (hasBag && !bag_.Equals(other.bag_))) return false;
      if (hasHeros != other.hasHeros || (hasHeros && !heros_.Equals(other.heros_))) return false;
      if (hasStorys != other.hasStorys || (hasStorys && !storys_.Equals(other.storys_))) return false;
      if (hasDungeons != other.hasDungeons || (hasDungeons && !dungeons_.Equals(other.dungeons_))) return false;
      if (hasMissions != other.hasMissions || (hasMissions && !missions_.Equals(other.missions_))) return false;
      if (hasArena != other.hasArena || (hasArena && !arena_.Equals(other.arena_))) return false;
      if (hasDrawCard != other.hasDrawCard || (hasDrawCard && !drawCard_.Equals(other.drawCard_))) return false;
      if (hasStore != other.hasStore || (hasStore && !store_.Equals(other.store_))) return false;
      if (hasChallenge != other.hasChallenge || (hasChallenge && !challenge_.Equals(other.challenge_))) return false;
      if (hasGuildData != other.hasGuildData || (hasGuildData && !guildData_.Equals(other.guildData_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasActivityData != other.hasActivityData || (hasActivityData && !activityData_.Equals(other.activityData_))) return false;
      if (hasMails != other.hasMails || (hasMails && !mails_.Equals(other.mails_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      // The list compares by length first and then element by element in order, so [1, 2] and [2,
      // 1] differ.
      if(clientRecord_.Count != other.clientRecord_.Count) return false;
      for (int ix=0; ix < clientRecord_.Count; ix++) {
        if (!clientRecord_[ix].Equals(other.clientRecord_[ix])) return false;
      }
      if (hasStoryTasks != other.hasStoryTasks || (hasStoryTasks && !storyTasks_.Equals(other.storyTasks_))) return false;
      if (hasTech != other.hasTech || (hasTech && !tech_.Equals(other.tech_))) return false;
      if (hasSocial != other.hasSocial || (hasSocial && !social_.Equals(other.social_))) return false;
      if (hasNewbieTasks != other.hasNewbieTasks || (hasNewbieTasks && !newbieTasks_.Equals(other.newbieTasks_))) return false;
      if (hasYesterdayLevel != other.hasYesterdayLevel || (hasYesterdayLevel && !yesterdayLevel_.Equals(other.yesterdayLevel_))) return false;
      if (hasLegendChallengeData != other.hasLegendChallengeData || (hasLegendChallengeData && !legendChallengeData_.Equals(other.legendChallengeData_))) return false;
      if (hasArtifactData != other.hasArtifactData || (hasArtifactData && !artifactData_.Equals(other.artifactData_))) return false;
      if (hasGardenData != other.hasGardenData || (hasGardenData && !gardenData_.Equals(other.gardenData_))) return false;
      if (hasGemData != other.hasGemData || (hasGemData && !gemData_.Equals(other.gemData_))) return false;
      if (hasSuperWeapons != other.hasSuperWeapons || (hasSuperWeapons && !superWeapons_.Equals(other.superWeapons_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form field by field in number order. Each call passes the raw backing field
    /// with its flag, so absent nested fields pass null rather than the default instance, and
    /// PrintField decides what to print for them.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("diamond", hasDiamond, diamond_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("popcorn", hasPopcorn, popcorn_, writer);
      PrintField("bag", hasBag, bag_, writer);
      PrintField("heros", hasHeros, heros_, writer);
      PrintField("storys", hasStorys, storys_, writer);
      PrintField("dungeons", hasDungeons, dungeons_, writer);
      PrintField("missions", hasMissions, missions_, writer);
      PrintField("arena", hasArena, arena_, writer);
      PrintField("drawCard", hasDrawCard, drawCard_, writer);
      PrintField("store", hasStore, store_, writer);
      PrintField("challenge", hasChallenge, challenge_, writer);
      PrintField("guildData", hasGuildData, guildData_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("activityData", hasActivityData, activityData_, writer);
      PrintField("mails", hasMails, mails_, writer);
      PrintField("time", hasTime, time_, writer);
      // The repeated field is passed without a flag; the list's own contents show whether there is
      // anything to print.
      PrintField("clientRecord", clientRecord_, writer);
      PrintField("storyTasks", hasStoryTasks, storyTasks_, writer);
      PrintField("tech", hasTech, tech_, writer);
      PrintField("social", hasSocial, social_, writer);
      PrintField("newbieTasks", hasNewbieTasks, newbieTasks_, writer);
      PrintField("yesterdayLevel", hasYesterdayLevel, yesterdayLevel_, writer);
      PrintField("legendChallengeData", hasLegendChallengeData, legendChallengeData_, writer);
      PrintField("artifactData", hasArtifactData, artifactData_, writer);
      PrintField("gardenData", hasGardenData, gardenData_, writer);
      PrintField("gemData", hasGemData, gemData_, writer);
      PrintField("superWeapons", hasSuperWeapons, superWeapons_, writer);
    }
    #region MessageLite support methods
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it, and finishes with
    /// BuildParsed, the base-class step for parsed input.
    /// </summary>
    public static TORole ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry overloads pass the ExtensionRegistry down into MergeFrom, which forwards it to
    /// ParseUnknownField and to every nested ReadMessage.
    /// </summary>
    public static TORole ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORole ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORole ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream to its end as one message; for several messages in one stream, use
    /// ParseDelimitedFrom.
    /// </summary>
    public static TORole ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORole ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited reading expects the message size as a varint before the message bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static TORole ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TORole ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Parses from an already-open coded stream, which is how nested and delimited reads reach this
    /// type.
    /// </summary>
    public static TORole ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORole ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the one mutable part, the clientRecord_ list. The other fields are private and are
    /// written only by Builder while it owns the object. Returns this so the call can be chained,
    /// as in the defaultInstance initializer.
    /// </summary>
    private TORole MakeReadOnly() {
      clientRecord_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Starts empty on the shared default instance, without allocating a new message.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder on this message. Nothing is copied until the first change, thanks to the
    /// read-only flag in Builder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Same as ToBuilder, but for any given message.
    /// </summary>
    public static Builder CreateBuilder(TORole prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Holds one TORole in result and tracks with resultIsReadOnly whether that object may be
    /// written. A fresh or cloned builder shares a frozen message. The first write goes through
    /// PrepareBuilder, which copies into a private object, and BuildPartial hands that object out
    /// and marks it shared again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORole, Builder> {
      /// <summary>
      /// True while result is shared with a built message or with the default instance; a write
      /// must then copy first.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction; writes go into its private fields directly, since Builder
      /// is nested inside TORole.
      /// </summary>
      private TORole result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts on the shared empty message, so creating a builder allocates nothing until the
      /// first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying it. resultIsReadOnly makes the first write copy it, so
      /// the source message stays unchanged.
      /// </summary>
      internal Builder(TORole cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. When result is shared, it allocates an
      /// empty TORole, marks it writable and merges the old message in. The flag is cleared before
      /// MergeFrom because MergeFrom itself calls PrepareBuilder, and with the flag still true it
      /// would copy again without end. When result is already private, it is returned as it is.
      /// </summary>
      private TORole PrepareBuilder() {
        if (resultIsReadOnly) {
          TORole original = result;
          result = new TORole();
          resultIsReadOnly = false;
          // Nested messages move over by reference because the new object has no flags set yet,
          // scalars are copied, and clientRecord elements are appended to the new, empty list.
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Checks the current result without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Hands the base class a writable message, so reading this property forces the private copy.
      /// </summary>
      protected override TORole MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all content by pointing back at the shared default instance; a private object held
      /// until now is simply no longer referenced.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again by the clone. A private one is copied by merging it into a
      /// new builder, so the two builders never write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORole DefaultInstanceForType {
        get { return global::com.garratia.trash.TORole.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without consulting IsInitialized. When result is private, it is frozen and
      /// marked shared, so the next write on this builder copies it and the returned message stays
      /// fixed. When result is already shared, the same object is returned again.
      /// </summary>
      public override TORole BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends TORole messages to the typed overload; any other message type goes to the base-class
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORole) {
          return MergeFrom((TORole) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges field by field. Scalars and Name present in other overwrite the current values,
      /// nested messages merge recursively through the MergeX methods, and clientRecord elements
      /// are appended. Fields absent in other are left untouched.
      /// </summary>
      public override Builder MergeFrom(TORole other) {
        // Merging the shared empty instance changes nothing, so it returns before PrepareBuilder
        // and avoids a needless copy. This return also ends the work when PrepareBuilder merges
        // the default instance.
        if (other == global::com.garratia.trash.TORole.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          // Goes through the Name setter: the value from other replaces the current one, since
          // strings and integers are not combined.
          Name = other.Name;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        if (other.HasGold) {
          // Present nested values are combined rather than replaced. For example, with Gold
          // already set, MergeGold builds a new TOGoldData from the current one merged with
          // other's.
          MergeGold(other.Gold);
        }
        if (other.HasPopcorn) {
          MergePopcorn(other.Popcorn);
        }
        if (other.HasBag) {
          MergeBag(other.Bag);
        }
        if (other.HasHeros) {
          MergeHeros(other.Heros);
        }
        if (other.HasStorys) {
          MergeStorys(other.Storys);
        }
        if (other.HasDungeons) {
          MergeDungeons(other.Dungeons);
        }
        if (other.HasMissions) {
          MergeMissions(other.Missions);
        }
        if (other.HasArena) {
          MergeArena(other.Arena);
        }
        if (other.HasDrawCard) {
          MergeDrawCard(other.DrawCard);
        }
        if (other.HasStore) {
          MergeStore(other.Store);
        }
        if (other.HasChallenge) {
          MergeChallenge(other.Challenge);
        }
        if (other.HasGuildData) {
          MergeGuildData(other.GuildData);
        }
        if (other.HasVip) {
          MergeVip(other.Vip);
        }
        if (other.HasActivityData) {
          MergeActivityData(other.ActivityData);
        }
        if (other.HasMails) {
          MergeMails(other.Mails);
        }
        if (other.HasTime) {
          MergeTime(other.Time);
        }
        if (other.clientRecord_.Count != 0) {
          // Appends all of other's elements after the current ones: [1, 2] merged with [3] gives
          // [1, 2, 3], and duplicates are kept.
          result.clientRecord_.Add(other.clientRecord_);
        }
        if (other.HasStoryTasks) {
          MergeStoryTasks(other.StoryTasks);
        }
        if (other.HasTech) {
          MergeTech(other.Tech);
        }
        if (other.HasSocial) {
          MergeSocial(other.Social);
        }
        if (other.HasNewbieTasks) {
          MergeNewbieTasks(other.NewbieTasks);
        }
        if (other.HasYesterdayLevel) {
          // Follows the same overwrite rule as the first five scalars, placed here by field number
          // among the message fields.
          YesterdayLevel = other.YesterdayLevel;
        }
        if (other.HasLegendChallengeData) {
          MergeLegendChallengeData(other.LegendChallengeData);
        }
        if (other.HasArtifactData) {
          MergeArtifactData(other.ArtifactData);
        }
        if (other.HasGardenData) {
          MergeGardenData(other.GardenData);
        }
        if (other.HasGemData) {
          MergeGemData(other.GemData);
        }
        if (other.HasSuperWeapons) {
          MergeSuperWeapons(other.SuperWeapons);
        }
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry when none is given.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the stream reports no more tags and stores each one into result. A
      /// scalar that occurs again keeps the last value, while a nested message that occurs again is
      /// merged. It returns early on an end-group tag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag yields false at the end of input. field_name is filled by input streams that
        // carry names as well as numbers.
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the field was identified by name only. The name is looked
        // up in the sorted table and replaced by its wire tag; for example, "gold" is found at
        // index 12 and becomes tag 50.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_tORoleFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _tORoleFieldTags[field_ordinal];
          else {
            // A name not found in the table goes to ParseUnknownField, and the loop moves on
            // without reaching the switch.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot come from a real field, because field numbers start at
              // 1, so the input is rejected with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so this message ends here and control
              // returns to the caller reading that group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag this type does not know goes to ParseUnknownField with the registry,
              // so unfamiliar fields do not stop parsing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Tag 10 = 1 << 3 | 2. The read writes straight into name_, and its return value
              // becomes the has-flag; this skips the setter, since PrepareBuilder already ran at
              // the top.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              // Tag 16 = 2 << 3 | 0, a plain varint; a later occurrence overwrites the earlier
              // value.
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 24: {
              // Tag 24 = 3 << 3 for Level, read straight into the backing field.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 32: {
              // Tag 32 = 4 << 3 for Exp, with the same direct read.
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 40: {
              // Tag 40 = 5 << 3 for Diamond; a negative value arrives as a 10-byte varint and is
              // read back as a negative int.
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
            // Tag 50 = 6 << 3 | 2, a length-delimited sub-message. A fresh sub-builder is filled
            // first with the Gold already held, if any, and then with the new bytes, so a field
            // sent twice ends up merged rather than replaced.
            case 50: {
              global::com.garratia.trash.TOGoldData.Builder subBuilder = global::com.garratia.trash.TOGoldData.CreateBuilder();
              if (result.hasGold) {
                subBuilder.MergeFrom(Gold);
              }
              // ReadMessage reads the length prefix and parses exactly that many bytes into the
              // sub-builder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial keeps an incomplete sub-message instead of failing here; completeness
              // is judged later through IsInitialized. The assignment goes through SetGold, which
              // also sets hasGold.
              Gold = subBuilder.BuildPartial();
              break;
            }
            // Tag 58 = 7 << 3 | 2 for Popcorn, handled with the same merge-then-assign steps as
            // Gold.
            case 58: {
              global::com.garratia.trash.TOPopcornData.Builder subBuilder = global::com.garratia.trash.TOPopcornData.CreateBuilder();
              if (result.hasPopcorn) {
                subBuilder.MergeFrom(Popcorn);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Popcorn = subBuilder.BuildPartial();
              break;
            }
            // Tag 66 = 8 << 3 | 2 for Bag; the existing Bag is merged in first so that repeated
            // occurrences combine.
            case 66: {
              global::com.garratia.trash.TOBag.Builder subBuilder = global::com.garratia.trash.TOBag.CreateBuilder();
              if (result.hasBag) {
                subBuilder.MergeFrom(Bag);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Bag = subBuilder.BuildPartial();
              break;
            }
            // Tag 74 = 9 << 3 | 2 for Heros.
            case 74: {
              global::com.garratia.trash.TOHeroData.Builder subBuilder = global::com.garratia.trash.TOHeroData.CreateBuilder();
              if (result.hasHeros) {
                subBuilder.MergeFrom(Heros);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Heros = subBuilder.BuildPartial();
              break;
            }
            // Tag 82 = 10 << 3 | 2 for Storys.
            case 82: {
              global::com.garratia.trash.TOStoryData.Builder subBuilder = global::com.garratia.trash.TOStoryData.CreateBuilder();
              if (result.hasStorys) {
                subBuilder.MergeFrom(Storys);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Storys = subBuilder.BuildPartial();
              break;
            }
            // Tag 90 = 11 << 3 | 2 for Dungeons.
            case 90: {
              global::com.garratia.trash.TODungeonData.Builder subBuilder = global::com.garratia.trash.TODungeonData.CreateBuilder();
              if (result.hasDungeons) {
                subBuilder.MergeFrom(Dungeons);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Dungeons = subBuilder.BuildPartial();
              break;
            }
            // Tag 98 = 12 << 3 | 2 for Missions.
            case 98: {
              global::com.garratia.trash.TOMissionData.Builder subBuilder = global::com.garratia.trash.TOMissionData.CreateBuilder();
              if (result.hasMissions) {
                subBuilder.MergeFrom(Missions);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Missions = subBuilder.BuildPartial();
              break;
            }
            // Tag 106 = 13 << 3 | 2 for the optional Arena; reading it sets hasArena, after which
            // IsInitialized also checks the Arena's contents.
            case 106: {
              global::com.garratia.trash.TOArenaData.Builder subBuilder = global::com.garratia.trash.TOArenaData.CreateBuilder();
              if (result.hasArena) {
                subBuilder.MergeFrom(Arena);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Arena = subBuilder.BuildPartial();
              break;
            }
            // Tag 114 = 14 << 3 | 2 for DrawCard.
            case 114: {
              global::com.garratia.trash.TODrawCardData.Builder subBuilder = global::com.garratia.trash.TODrawCardData.CreateBuilder();
              if (result.hasDrawCard) {
                subBuilder.MergeFrom(DrawCard);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DrawCard = subBuilder.BuildPartial();
              break;
            }
            // Tag 122 = 15 << 3 | 2 for the optional Store.
            case 122: {
              global::com.garratia.trash.TOStoreData.Builder subBuilder = global::com.garratia.trash.TOStoreData.CreateBuilder();
              if (result.hasStore) {
                subBuilder.MergeFrom(Store);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Store = subBuilder.BuildPartial();
              break;
            }
            // Tag 130 = 16 << 3 | 2 for the optional Challenge; this is the first tag that takes
            // two varint bytes on the wire.
            case 130: {
              global::com.garratia.trash.TOChallengeData.Builder subBuilder = global::com.garratia.trash.TOChallengeData.CreateBuilder();
              if (result.hasChallenge) {
                subBuilder.MergeFrom(Challenge);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Challenge = subBuilder.BuildPartial();
              break;
            }
            // Tag 138 = 17 << 3 | 2 for GuildData.
            case 138: {
              global::com.garratia.trash.TOGuildData.Builder subBuilder = global::com.garratia.trash.TOGuildData.CreateBuilder();
              if (result.hasGuildData) {
                subBuilder.MergeFrom(GuildData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GuildData = subBuilder.BuildPartial();
              break;
            }
            // Tag 146 = 18 << 3 | 2 for Vip.
            case 146: {
              global::com.garratia.trash.TOVipData.Builder subBuilder = global::com.garratia.trash.TOVipData.CreateBuilder();
              if (result.hasVip) {
                subBuilder.MergeFrom(Vip);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Vip = subBuilder.BuildPartial();
              break;
            }
            // Tag 154 = 19 << 3 | 2 for ActivityData, the entry at index 0 of the tag table.
            case 154: {
              global::com.garratia.trash.TOActivityData.Builder subBuilder = global::com.garratia.trash.TOActivityData.CreateBuilder();
              if (result.hasActivityData) {
                subBuilder.MergeFrom(ActivityData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ActivityData = subBuilder.BuildPartial();
              break;
            }
            // Tag 162 = 20 << 3 | 2 for Mails.
            case 162: {
              global::com.garratia.trash.TOMailData.Builder subBuilder = global::com.garratia.trash.TOMailData.CreateBuilder();
              if (result.hasMails) {
                subBuilder.MergeFrom(Mails);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Mails = subBuilder.BuildPartial();
              break;
            }
            // Tag 170 = 21 << 3 | 2 for Time.
            case 170: {
              global::com.garratia.trash.TOTimeData.Builder subBuilder = global::com.garratia.trash.TOTimeData.CreateBuilder();
              if (result.hasTime) {
                subBuilder.MergeFrom(Time);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Time = subBuilder.BuildPartial();
              break;
            }
            // Field 22 arrives as tag 176 when each element has its own tag, or as 178 when the
            // elements are packed into one length-delimited block. ReadInt32Array receives the tag
            // to tell the two forms apart and appends to the list rather than replacing it.
            case 176:
            case 178: {
              input.ReadInt32Array(tag, field_name, result.clientRecord_);
              break;
            }
            // Tag 186 = 23 << 3 | 2 for StoryTasks.
            case 186: {
              global::com.garratia.trash.TOStoryTaskData.Builder subBuilder = global::com.garratia.trash.TOStoryTaskData.CreateBuilder();
              if (result.hasStoryTasks) {
                subBuilder.MergeFrom(StoryTasks);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StoryTasks = subBuilder.BuildPartial();
              break;
            }
            // Tag 194 = 24 << 3 | 2 for Tech.
            case 194: {
              global::com.garratia.trash.TOTechData.Builder subBuilder = global::com.garratia.trash.TOTechData.CreateBuilder();
              if (result.hasTech) {
                subBuilder.MergeFrom(Tech);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Tech = subBuilder.BuildPartial();
              break;
            }
            // Tag 202 = 25 << 3 | 2 for Social.
            case 202: {
              global::com.garratia.trash.TOSocialData.Builder subBuilder = global::com.garratia.trash.TOSocialData.CreateBuilder();
              if (result.hasSocial) {
                subBuilder.MergeFrom(Social);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Social = subBuilder.BuildPartial();
              break;
            }
            // Tag 210 = 26 << 3 | 2 for NewbieTasks.
            case 210: {
              global::com.garratia.trash.TONewbieTaskData.Builder subBuilder = global::com.garratia.trash.TONewbieTaskData.CreateBuilder();
              if (result.hasNewbieTasks) {
                subBuilder.MergeFrom(NewbieTasks);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              NewbieTasks = subBuilder.BuildPartial();
              break;
            }
            // Tag 216 = 27 << 3 | 0; YesterdayLevel is read straight into its backing field like
            // the other integers.
            case 216: {
              result.hasYesterdayLevel = input.ReadInt32(ref result.yesterdayLevel_);
              break;
            }
            // Tag 226 = 28 << 3 | 2 for LegendChallengeData.
            case 226: {
              global::com.garratia.trash.TOLegendChallengeData.Builder subBuilder = global::com.garratia.trash.TOLegendChallengeData.CreateBuilder();
              if (result.hasLegendChallengeData) {
                subBuilder.MergeFrom(LegendChallengeData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LegendChallengeData = subBuilder.BuildPartial();
              break;
            }
            // Tag 234 = 29 << 3 | 2 for ArtifactData.
            case 234: {
              global::com.garratia.trash.TOArtifactData.Builder subBuilder = global::com.garratia.trash.TOArtifactData.CreateBuilder();
              if (result.hasArtifactData) {
                subBuilder.MergeFrom(ArtifactData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ArtifactData = subBuilder.BuildPartial();
              break;
            }
            // Tag 242 = 30 << 3 | 2 for GardenData.
            case 242: {
              global::com.garratia.trash.TOGardenData.Builder subBuilder = global::com.garratia.trash.TOGardenData.CreateBuilder();
              if (result.hasGardenData) {
                subBuilder.MergeFrom(GardenData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GardenData = subBuilder.BuildPartial();
              break;
            }
            // Tag 250 = 31 << 3 | 2 for GemData.
            case 250: {
              global::com.garratia.trash.TOGemData.Builder subBuilder = global::com.garratia.trash.TOGemData.CreateBuilder();
              if (result.hasGemData) {
                subBuilder.MergeFrom(GemData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GemData = subBuilder.BuildPartial();
              break;
            }
            // Tag 258 = 32 << 3 | 2 for SuperWeapons, the largest tag the switch handles.
            case 258: {
              global::com.garratia.trash.TOSuperWeaponData.Builder subBuilder = global::com.garratia.trash.TOSuperWeaponData.CreateBuilder();
              if (result.hasSuperWeapons) {
                subBuilder.MergeFrom(SuperWeapons);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SuperWeapons = subBuilder.BuildPartial();
              break;
            }
          }
        }
        // Reached when ReadTag reports the end of input; result stays writable until BuildPartial
        // or BuildParsed freezes it.
        return this;
      }
      
      
      #region Singular Fields
      
      /// <summary>
      /// Reads the flag from result without forcing a copy.
      /// </summary>
      public bool HasName {
        get { return result.hasName; }
      }
      /// <summary>
      /// Returns result.Name, which is "" while unset. The setter delegates to SetName, so it has
      /// the same null check.
      /// </summary>
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves a shared result
      /// untouched. An empty string is accepted and marks the field present.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to "". Afterwards Name is left out of the output, and
      /// IsInitialized reports false because Name is required.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      /// <summary>
      /// Accepts any int, negatives included; on the wire a negative value costs 10 bytes.
      /// </summary>
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears the flag. Head is required, so the message is incomplete until Head
      /// is set again.
      /// </summary>
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      /// <summary>
      /// Marks Level present even when the value is 0, so a zero is still written.
      /// </summary>
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Level makes IsInitialized fail until it is set again.
      /// </summary>
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      /// <summary>
      /// Stores Exp after forcing the private copy, so a message built earlier keeps its old value.
      /// </summary>
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      /// <summary>
      /// Returns Exp to the absent state with value 0.
      /// </summary>
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      /// <summary>
      /// Any int is stored unchanged; the code applies no range limit to Diamond.
      /// </summary>
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      /// <summary>
      /// Diamond is required, so clearing it leaves the message incomplete.
      /// </summary>
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      /// <summary>
      /// The getter never returns null thanks to the default fallback; the setter rejects null
      /// through SetGold.
      /// </summary>
      public global::com.garratia.trash.TOGoldData Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      /// <summary>
      /// Replaces Gold with the given object, which the message then refers to directly.
      /// </summary>
      public Builder SetGold(global::com.garratia.trash.TOGoldData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of the builder's Build, so the message holds a finished TOGoldData
      /// rather than the builder itself.
      /// </summary>
      public Builder SetGold(global::com.garratia.trash.TOGoldData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the current Gold. If one is present and is not the shared default, a new
      /// TOGoldData is built from the current one with value merged in; otherwise value is stored
      /// as it is. Either way Gold becomes present.
      /// </summary>
      public Builder MergeGold(global::com.garratia.trash.TOGoldData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The comparison with DefaultInstance skips building when the current value holds nothing
        // to combine with.
        if (result.hasGold &&
            result.gold_ != global::com.garratia.trash.TOGoldData.DefaultInstance) {
            result.gold_ = global::com.garratia.trash.TOGoldData.CreateBuilder(result.gold_).MergeFrom(value).BuildPartial();
        } else {
          result.gold_ = value;
        }
        result.hasGold = true;
        return this;
      }
      /// <summary>
      /// Sets the reference to null and clears the flag. The getter then yields the default
      /// instance again, and IsInitialized reports false because Gold is required.
      /// </summary>
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = null;
        return this;
      }
      
      public bool HasPopcorn {
        get { return result.hasPopcorn; }
      }
      public global::com.garratia.trash.TOPopcornData Popcorn {
        get { return result.Popcorn; }
        set { SetPopcorn(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made; the given TOPopcornData is stored by reference.
      /// </summary>
      public Builder SetPopcorn(global::com.garratia.trash.TOPopcornData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = value;
        return this;
      }
      public Builder SetPopcorn(global::com.garratia.trash.TOPopcornData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A present, non-default Popcorn is combined with value through a TOPopcornData builder;
      /// otherwise value is taken over directly.
      /// </summary>
      public Builder MergePopcorn(global::com.garratia.trash.TOPopcornData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPopcorn &&
            result.popcorn_ != global::com.garratia.trash.TOPopcornData.DefaultInstance) {
            result.popcorn_ = global::com.garratia.trash.TOPopcornData.CreateBuilder(result.popcorn_).MergeFrom(value).BuildPartial();
        } else {
          result.popcorn_ = value;
        }
        result.hasPopcorn = true;
        return this;
      }
      /// <summary>
      /// Popcorn is required, so clearing it leaves the message incomplete until a new value is
      /// set.
      /// </summary>
      public Builder ClearPopcorn() {
        PrepareBuilder();
        result.hasPopcorn = false;
        result.popcorn_ = null;
        return this;
      }
      
      public bool HasBag {
        get { return result.hasBag; }
      }
      public global::com.garratia.trash.TOBag Bag {
        get { return result.Bag; }
        set { SetBag(value); }
      }
      public Builder SetBag(global::com.garratia.trash.TOBag value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBag = true;
        result.bag_ = value;
        return this;
      }
      public Builder SetBag(global::com.garratia.trash.TOBag.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBag = true;
        result.bag_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When both sides hold Bag contents, the result is a fresh TOBag built by merging value into
      /// the current one, so neither input object is changed.
      /// </summary>
      public Builder MergeBag(global::com.garratia.trash.TOBag value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBag &&
            result.bag_ != global::com.garratia.trash.TOBag.DefaultInstance) {
            result.bag_ = global::com.garratia.trash.TOBag.CreateBuilder(result.bag_).MergeFrom(value).BuildPartial();
        } else {
          result.bag_ = value;
        }
        result.hasBag = true;
        return this;
      }
      /// <summary>
      /// Clearing the required Bag makes IsInitialized return false.
      /// </summary>
      public Builder ClearBag() {
        PrepareBuilder();
        result.hasBag = false;
        result.bag_ = null;
        return this;
      }
      
      public bool HasHeros {
        get { return result.hasHeros; }
      }
      public global::com.garratia.trash.TOHeroData Heros {
        get { return result.Heros; }
        set { SetHeros(value); }
      }
      public Builder SetHeros(global::com.garratia.trash.TOHeroData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeros = true;
        result.heros_ = value;
        return this;
      }
      public Builder SetHeros(global::com.garratia.trash.TOHeroData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHeros = true;
        result.heros_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges Heros the same way: combine when an existing non-default value is held, otherwise
      /// take value as it is.
      /// </summary>
      public Builder MergeHeros(global::com.garratia.trash.TOHeroData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHeros &&
            result.heros_ != global::com.garratia.trash.TOHeroData.DefaultInstance) {
            result.heros_ = global::com.garratia.trash.TOHeroData.CreateBuilder(result.heros_).MergeFrom(value).BuildPartial();
        } else {
          result.heros_ = value;
        }
        result.hasHeros = true;
        return this;
      }
      /// <summary>
      /// Heros is required; after clearing, the getter returns TOHeroData.DefaultInstance.
      /// </summary>
      public Builder ClearHeros() {
        PrepareBuilder();
        result.hasHeros = false;
        result.heros_ = null;
        return this;
      }
      
      public bool HasStorys {
        get { return result.hasStorys; }
      }
      public global::com.garratia.trash.TOStoryData Storys {
        get { return result.Storys; }
        set { SetStorys(value); }
      }
      public Builder SetStorys(global::com.garratia.trash.TOStoryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStorys = true;
        result.storys_ = value;
        return this;
      }
      public Builder SetStorys(global::com.garratia.trash.TOStoryData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStorys = true;
        result.storys_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Existing Storys content is kept and value's present fields are merged over it.
      /// </summary>
      public Builder MergeStorys(global::com.garratia.trash.TOStoryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStorys &&
            result.storys_ != global::com.garratia.trash.TOStoryData.DefaultInstance) {
            result.storys_ = global::com.garratia.trash.TOStoryData.CreateBuilder(result.storys_).MergeFrom(value).BuildPartial();
        } else {
          result.storys_ = value;
        }
        result.hasStorys = true;
        return this;
      }
      /// <summary>
      /// Storys is required, so clearing it blocks a complete message.
      /// </summary>
      public Builder ClearStorys() {
        PrepareBuilder();
        result.hasStorys = false;
        result.storys_ = null;
        return this;
      }
      
      public bool HasDungeons {
        get { return result.hasDungeons; }
      }
      public global::com.garratia.trash.TODungeonData Dungeons {
        get { return result.Dungeons; }
        set { SetDungeons(value); }
      }
      public Builder SetDungeons(global::com.garratia.trash.TODungeonData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDungeons = true;
        result.dungeons_ = value;
        return this;
      }
      public Builder SetDungeons(global::com.garratia.trash.TODungeonData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDungeons = true;
        result.dungeons_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges Dungeons; the first merge into an unset field stores value itself rather than a
      /// copy.
      /// </summary>
      public Builder MergeDungeons(global::com.garratia.trash.TODungeonData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDungeons &&
            result.dungeons_ != global::com.garratia.trash.TODungeonData.DefaultInstance) {
            result.dungeons_ = global::com.garratia.trash.TODungeonData.CreateBuilder(result.dungeons_).MergeFrom(value).BuildPartial();
        } else {
          result.dungeons_ = value;
        }
        result.hasDungeons = true;
        return this;
      }
      /// <summary>
      /// Dungeons is required; clearing it resets the getter to the default instance.
      /// </summary>
      public Builder ClearDungeons() {
        PrepareBuilder();
        result.hasDungeons = false;
        result.dungeons_ = null;
        return this;
      }
      
      public bool HasMissions {
        get { return result.hasMissions; }
      }
      public global::com.garratia.trash.TOMissionData Missions {
        get { return result.Missions; }
        set { SetMissions(value); }
      }
      public Builder SetMissions(global::com.garratia.trash.TOMissionData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMissions = true;
        result.missions_ = value;
        return this;
      }
      public Builder SetMissions(global::com.garratia.trash.TOMissionData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMissions = true;
        result.missions_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Missions merges like the other nested fields; value must not be null.
      /// </summary>
      public Builder MergeMissions(global::com.garratia.trash.TOMissionData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMissions &&
            result.missions_ != global::com.garratia.trash.TOMissionData.DefaultInstance) {
            result.missions_ = global::com.garratia.trash.TOMissionData.CreateBuilder(result.missions_).MergeFrom(value).BuildPartial();
        } else {
          result.missions_ = value;
        }
        result.hasMissions = true;
        return this;
      }
      /// <summary>
      /// Missions is required, so clearing it makes the message incomplete.
      /// </summary>
      public Builder ClearMissions() {
        PrepareBuilder();
        result.hasMissions = false;
        result.missions_ = null;
        return this;
      }
      
      public bool HasArena {
        get { return result.hasArena; }
      }
      public global::com.garratia.trash.TOArenaData Arena {
        get { return result.Arena; }
        set { SetArena(value); }
      }
      public Builder SetArena(global::com.garratia.trash.TOArenaData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArena = true;
        result.arena_ = value;
        return this;
      }
      public Builder SetArena(global::com.garratia.trash.TOArenaData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArena = true;
        result.arena_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Arena merges like the required fields, even though Arena itself is optional.
      /// </summary>
      public Builder MergeArena(global::com.garratia.trash.TOArenaData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasArena &&
            result.arena_ != global::com.garratia.trash.TOArenaData.DefaultInstance) {
            result.arena_ = global::com.garratia.trash.TOArenaData.CreateBuilder(result.arena_).MergeFrom(value).BuildPartial();
        } else {
          result.arena_ = value;
        }
        result.hasArena = true;
        return this;
      }
      /// <summary>
      /// Arena is optional, so clearing it does not by itself make IsInitialized fail.
      /// </summary>
      public Builder ClearArena() {
        PrepareBuilder();
        result.hasArena = false;
        result.arena_ = null;
        return this;
      }
      
      public bool HasDrawCard {
        get { return result.hasDrawCard; }
      }
      public global::com.garratia.trash.TODrawCardData DrawCard {
        get { return result.DrawCard; }
        set { SetDrawCard(value); }
      }
      public Builder SetDrawCard(global::com.garratia.trash.TODrawCardData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDrawCard = true;
        result.drawCard_ = value;
        return this;
      }
      public Builder SetDrawCard(global::com.garratia.trash.TODrawCardData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDrawCard = true;
        result.drawCard_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// DrawCard combines with the current value when one is held and is not the default.
      /// </summary>
      public Builder MergeDrawCard(global::com.garratia.trash.TODrawCardData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDrawCard &&
            result.drawCard_ != global::com.garratia.trash.TODrawCardData.DefaultInstance) {
            result.drawCard_ = global::com.garratia.trash.TODrawCardData.CreateBuilder(result.drawCard_).MergeFrom(value).BuildPartial();
        } else {
          result.drawCard_ = value;
        }
        result.hasDrawCard = true;
        return this;
      }
      /// <summary>
      /// DrawCard is required; clearing it blocks completion.
      /// </summary>
      public Builder ClearDrawCard() {
        PrepareBuilder();
        result.hasDrawCard = false;
        result.drawCard_ = null;
        return this;
      }
      
      public bool HasStore {
        get { return result.hasStore; }
      }
      public global::com.garratia.trash.TOStoreData Store {
        get { return result.Store; }
        set { SetStore(value); }
      }
      public Builder SetStore(global::com.garratia.trash.TOStoreData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStore = true;
        result.store_ = value;
        return this;
      }
      public Builder SetStore(global::com.garratia.trash.TOStoreData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStore = true;
        result.store_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Store merges like the others; a first merge simply stores value.
      /// </summary>
      public Builder MergeStore(global::com.garratia.trash.TOStoreData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStore &&
            result.store_ != global::com.garratia.trash.TOStoreData.DefaultInstance) {
            result.store_ = global::com.garratia.trash.TOStoreData.CreateBuilder(result.store_).MergeFrom(value).BuildPartial();
        } else {
          result.store_ = value;
        }
        result.hasStore = true;
        return this;
      }
      /// <summary>
      /// Store is optional; clearing it only drops it from output, hashing and comparison.
      /// </summary>
      public Builder ClearStore() {
        PrepareBuilder();
        result.hasStore = false;
        result.store_ = null;
        return this;
      }
      
      public bool HasChallenge {
        get { return result.hasChallenge; }
      }
      public global::com.garratia.trash.TOChallengeData Challenge {
        get { return result.Challenge; }
        set { SetChallenge(value); }
      }
      public Builder SetChallenge(global::com.garratia.trash.TOChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChallenge = true;
        result.challenge_ = value;
        return this;
      }
      public Builder SetChallenge(global::com.garratia.trash.TOChallengeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChallenge = true;
        result.challenge_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Challenge merges into the existing value through a TOChallengeData builder when one is
      /// held.
      /// </summary>
      public Builder MergeChallenge(global::com.garratia.trash.TOChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChallenge &&
            result.challenge_ != global::com.garratia.trash.TOChallengeData.DefaultInstance) {
            result.challenge_ = global::com.garratia.trash.TOChallengeData.CreateBuilder(result.challenge_).MergeFrom(value).BuildPartial();
        } else {
          result.challenge_ = value;
        }
        result.hasChallenge = true;
        return this;
      }
      /// <summary>
      /// Challenge is optional, so the message can still be complete without it.
      /// </summary>
      public Builder ClearChallenge() {
        PrepareBuilder();
        result.hasChallenge = false;
        result.challenge_ = null;
        return this;
      }
      
      public bool HasGuildData {
        get { return result.hasGuildData; }
      }
      public global::com.garratia.trash.TOGuildData GuildData {
        get { return result.GuildData; }
        set { SetGuildData(value); }
      }
      public Builder SetGuildData(global::com.garratia.trash.TOGuildData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildData = true;
        result.guildData_ = value;
        return this;
      }
      public Builder SetGuildData(global::com.garratia.trash.TOGuildData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGuildData = true;
        result.guildData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// GuildData combines with a held non-default value; otherwise value replaces it.
      /// </summary>
      public Builder MergeGuildData(global::com.garratia.trash.TOGuildData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGuildData &&
            result.guildData_ != global::com.garratia.trash.TOGuildData.DefaultInstance) {
            result.guildData_ = global::com.garratia.trash.TOGuildData.CreateBuilder(result.guildData_).MergeFrom(value).BuildPartial();
        } else {
          result.guildData_ = value;
        }
        result.hasGuildData = true;
        return this;
      }
      /// <summary>
      /// GuildData is required; clearing it makes IsInitialized false.
      /// </summary>
      public Builder ClearGuildData() {
        PrepareBuilder();
        result.hasGuildData = false;
        result.guildData_ = null;
        return this;
      }
      
      public bool HasVip {
        get { return result.hasVip; }
      }
      public global::com.garratia.trash.TOVipData Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(global::com.garratia.trash.TOVipData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder SetVip(global::com.garratia.trash.TOVipData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Vip merging follows the same present-and-non-default test before combining.
      /// </summary>
      public Builder MergeVip(global::com.garratia.trash.TOVipData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVip &&
            result.vip_ != global::com.garratia.trash.TOVipData.DefaultInstance) {
            result.vip_ = global::com.garratia.trash.TOVipData.CreateBuilder(result.vip_).MergeFrom(value).BuildPartial();
        } else {
          result.vip_ = value;
        }
        result.hasVip = true;
        return this;
      }
      /// <summary>
      /// Vip is required and reads as the default instance after clearing.
      /// </summary>
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = null;
        return this;
      }
      
      public bool HasActivityData {
        get { return result.hasActivityData; }
      }
      public global::com.garratia.trash.TOActivityData ActivityData {
        get { return result.ActivityData; }
        set { SetActivityData(value); }
      }
      public Builder SetActivityData(global::com.garratia.trash.TOActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasActivityData = true;
        result.activityData_ = value;
        return this;
      }
      public Builder SetActivityData(global::com.garratia.trash.TOActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasActivityData = true;
        result.activityData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// ActivityData merges into any existing content, keeping fields value does not set.
      /// </summary>
      public Builder MergeActivityData(global::com.garratia.trash.TOActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasActivityData &&
            result.activityData_ != global::com.garratia.trash.TOActivityData.DefaultInstance) {
            result.activityData_ = global::com.garratia.trash.TOActivityData.CreateBuilder(result.activityData_).MergeFrom(value).BuildPartial();
        } else {
          result.activityData_ = value;
        }
        result.hasActivityData = true;
        return this;
      }
      /// <summary>
      /// ActivityData is required, so the message is incomplete without it.
      /// </summary>
      public Builder ClearActivityData() {
        PrepareBuilder();
        result.hasActivityData = false;
        result.activityData_ = null;
        return this;
      }
      
      public bool HasMails {
        get { return result.hasMails; }
      }
      public global::com.garratia.trash.TOMailData Mails {
        get { return result.Mails; }
        set { SetMails(value); }
      }
      public Builder SetMails(global::com.garratia.trash.TOMailData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMails = true;
        result.mails_ = value;
        return this;
      }
      public Builder SetMails(global::com.garratia.trash.TOMailData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMails = true;
        result.mails_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Mails merge by building a new TOMailData from current and given content when both exist.
      /// </summary>
      public Builder MergeMails(global::com.garratia.trash.TOMailData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMails &&
            result.mails_ != global::com.garratia.trash.TOMailData.DefaultInstance) {
            result.mails_ = global::com.garratia.trash.TOMailData.CreateBuilder(result.mails_).MergeFrom(value).BuildPartial();
        } else {
          result.mails_ = value;
        }
        result.hasMails = true;
        return this;
      }
      /// <summary>
      /// Mails are required; after clearing, nothing for field 20 is written.
      /// </summary>
      public Builder ClearMails() {
        PrepareBuilder();
        result.hasMails = false;
        result.mails_ = null;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public global::com.garratia.trash.TOTimeData Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(global::com.garratia.trash.TOTimeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder SetTime(global::com.garratia.trash.TOTimeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Time is merged with the current value when one is present and not the default.
      /// </summary>
      public Builder MergeTime(global::com.garratia.trash.TOTimeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTime &&
            result.time_ != global::com.garratia.trash.TOTimeData.DefaultInstance) {
            result.time_ = global::com.garratia.trash.TOTimeData.CreateBuilder(result.time_).MergeFrom(value).BuildPartial();
        } else {
          result.time_ = value;
        }
        result.hasTime = true;
        return this;
      }
      /// <summary>
      /// Time is required; clearing it leaves the getter returning TOTimeData.DefaultInstance.
      /// </summary>
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = null;
        return this;
      }
      #endregion
      
      #region Repeated Fields
      
      /// <summary>
      /// Unlike the message's read-only view, this forces a private copy and hands out the live
      /// list, so edits through it change the builder's result directly.
      /// </summary>
      public pbc::IPopsicleList<int> ClientRecordList {
        get { return PrepareBuilder().clientRecord_; }
      }
      /// <summary>
      /// Reads through result without forcing a copy.
      /// </summary>
      public int ClientRecordCount {
        get { return result.ClientRecordCount; }
      }
      public int GetClientRecord(int index) {
        return result.GetClientRecord(index);
      }
      /// <summary>
      /// Replaces the element at index; an index outside the list is rejected by the list itself.
      /// </summary>
      public Builder SetClientRecord(int index, int value) {
        PrepareBuilder();
        result.clientRecord_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends at the end; duplicates are allowed.
      /// </summary>
      public Builder AddClientRecord(int value) {
        PrepareBuilder();
        result.clientRecord_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value of the sequence in order after the existing elements.
      /// </summary>
      public Builder AddRangeClientRecord(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.clientRecord_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list; with no elements the field is left out of the output entirely.
      /// </summary>
      public Builder ClearClientRecord() {
        PrepareBuilder();
        result.clientRecord_.Clear();
        return this;
      }
      #endregion
      
      #region Singular Fields
      
      public bool HasStoryTasks {
        get { return result.hasStoryTasks; }
      }
      public global::com.garratia.trash.TOStoryTaskData StoryTasks {
        get { return result.StoryTasks; }
        set { SetStoryTasks(value); }
      }
      public Builder SetStoryTasks(global::com.garratia.trash.TOStoryTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStoryTasks = true;
        result.storyTasks_ = value;
        return this;
      }
      public Builder SetStoryTasks(global::com.garratia.trash.TOStoryTaskData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStoryTasks = true;
        result.storyTasks_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// StoryTasks merges with existing content through a TOStoryTaskData builder when there is
      /// any.
      /// </summary>
      public Builder MergeStoryTasks(global::com.garratia.trash.TOStoryTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStoryTasks &&
            result.storyTasks_ != global::com.garratia.trash.TOStoryTaskData.DefaultInstance) {
            result.storyTasks_ = global::com.garratia.trash.TOStoryTaskData.CreateBuilder(result.storyTasks_).MergeFrom(value).BuildPartial();
        } else {
          result.storyTasks_ = value;
        }
        result.hasStoryTasks = true;
        return this;
      }
      /// <summary>
      /// StoryTasks is required by IsInitialized, so clearing it makes the message incomplete.
      /// </summary>
      public Builder ClearStoryTasks() {
        PrepareBuilder();
        result.hasStoryTasks = false;
        result.storyTasks_ = null;
        return this;
      }
      
      public bool HasTech {
        get { return result.hasTech; }
      }
      public global::com.garratia.trash.TOTechData Tech {
        get { return result.Tech; }
        set { SetTech(value); }
      }
      public Builder SetTech(global::com.garratia.trash.TOTechData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTech = true;
        result.tech_ = value;
        return this;
      }
      public Builder SetTech(global::com.garratia.trash.TOTechData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTech = true;
        result.tech_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Tech combines with the held value unless that value is the shared default.
      /// </summary>
      public Builder MergeTech(global::com.garratia.trash.TOTechData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTech &&
            result.tech_ != global::com.garratia.trash.TOTechData.DefaultInstance) {
            result.tech_ = global::com.garratia.trash.TOTechData.CreateBuilder(result.tech_).MergeFrom(value).BuildPartial();
        } else {
          result.tech_ = value;
        }
        result.hasTech = true;
        return this;
      }
      /// <summary>
      /// Tech is required; clearing resets it to null behind the default-instance getter.
      /// </summary>
      public Builder ClearTech() {
        PrepareBuilder();
        result.hasTech = false;
        result.tech_ = null;
        return this;
      }
      
      public bool HasSocial {
        get { return result.hasSocial; }
      }
      public global::com.garratia.trash.TOSocialData Social {
        get { return result.Social; }
        set { SetSocial(value); }
      }
      public Builder SetSocial(global::com.garratia.trash.TOSocialData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSocial = true;
        result.social_ = value;
        return this;
      }
      public Builder SetSocial(global::com.garratia.trash.TOSocialData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSocial = true;
        result.social_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Social merges like the other nested fields and ends with the field marked present.
      /// </summary>
      public Builder MergeSocial(global::com.garratia.trash.TOSocialData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSocial &&
            result.social_ != global::com.garratia.trash.TOSocialData.DefaultInstance) {
            result.social_ = global::com.garratia.trash.TOSocialData.CreateBuilder(result.social_).MergeFrom(value).BuildPartial();
        } else {
          result.social_ = value;
        }
        result.hasSocial = true;
        return this;
      }
      /// <summary>
      /// Social is required, so IsInitialized fails after clearing.
      /// </summary>
      public Builder ClearSocial() {
        PrepareBuilder();
        result.hasSocial = false;
        result.social_ = null;
        return this;
      }
      
      public bool HasNewbieTasks {
        get { return result.hasNewbieTasks; }
      }
      public global::com.garratia.trash.TONewbieTaskData NewbieTasks {
        get { return result.NewbieTasks; }
        set { SetNewbieTasks(value); }
      }
      public Builder SetNewbieTasks(global::com.garratia.trash.TONewbieTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNewbieTasks = true;
        result.newbieTasks_ = value;
        return this;
      }
      public Builder SetNewbieTasks(global::com.garratia.trash.TONewbieTaskData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNewbieTasks = true;
        result.newbieTasks_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// NewbieTasks combines with existing content or takes value directly.
      /// </summary>
      public Builder MergeNewbieTasks(global::com.garratia.trash.TONewbieTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNewbieTasks &&
            result.newbieTasks_ != global::com.garratia.trash.TONewbieTaskData.DefaultInstance) {
            result.newbieTasks_ = global::com.garratia.trash.TONewbieTaskData.CreateBuilder(result.newbieTasks_).MergeFrom(value).BuildPartial();
        } else {
          result.newbieTasks_ = value;
        }
        result.hasNewbieTasks = true;
        return this;
      }
      /// <summary>
      /// NewbieTasks is required; clearing it removes field 26 from the output.
      /// </summary>
      public Builder ClearNewbieTasks() {
        PrepareBuilder();
        result.hasNewbieTasks = false;
        result.newbieTasks_ = null;
        return this;
      }
      
      public bool HasYesterdayLevel {
        get { return result.hasYesterdayLevel; }
      }
      public int YesterdayLevel {
        get { return result.YesterdayLevel; }
        set { SetYesterdayLevel(value); }
      }
      /// <summary>
      /// Marks YesterdayLevel present, so even 0 is written under tag 216.
      /// </summary>
      public Builder SetYesterdayLevel(int value) {
        PrepareBuilder();
        result.hasYesterdayLevel = true;
        result.yesterdayLevel_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears the flag; YesterdayLevel is required.
      /// </summary>
      public Builder ClearYesterdayLevel() {
        PrepareBuilder();
        result.hasYesterdayLevel = false;
        result.yesterdayLevel_ = 0;
        return this;
      }
      
      public bool HasLegendChallengeData {
        get { return result.hasLegendChallengeData; }
      }
      public global::com.garratia.trash.TOLegendChallengeData LegendChallengeData {
        get { return result.LegendChallengeData; }
        set { SetLegendChallengeData(value); }
      }
      public Builder SetLegendChallengeData(global::com.garratia.trash.TOLegendChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLegendChallengeData = true;
        result.legendChallengeData_ = value;
        return this;
      }
      public Builder SetLegendChallengeData(global::com.garratia.trash.TOLegendChallengeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLegendChallengeData = true;
        result.legendChallengeData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// LegendChallengeData merges with existing content when the current value is set and
      /// non-default.
      /// </summary>
      public Builder MergeLegendChallengeData(global::com.garratia.trash.TOLegendChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLegendChallengeData &&
            result.legendChallengeData_ != global::com.garratia.trash.TOLegendChallengeData.DefaultInstance) {
            result.legendChallengeData_ = global::com.garratia.trash.TOLegendChallengeData.CreateBuilder(result.legendChallengeData_).MergeFrom(value).BuildPartial();
        } else {
          result.legendChallengeData_ = value;
        }
        result.hasLegendChallengeData = true;
        return this;
      }
      /// <summary>
      /// LegendChallengeData is required, so clearing it makes the message incomplete.
      /// </summary>
      public Builder ClearLegendChallengeData() {
        PrepareBuilder();
        result.hasLegendChallengeData = false;
        result.legendChallengeData_ = null;
        return this;
      }
      
      public bool HasArtifactData {
        get { return result.hasArtifactData; }
      }
      public global::com.garratia.trash.TOArtifactData ArtifactData {
        get { return result.ArtifactData; }
        set { SetArtifactData(value); }
      }
      public Builder SetArtifactData(global::com.garratia.trash.TOArtifactData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArtifactData = true;
        result.artifactData_ = value;
        return this;
      }
      public Builder SetArtifactData(global::com.garratia.trash.TOArtifactData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArtifactData = true;
        result.artifactData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// ArtifactData is combined or replaced by the same rule as every other nested field.
      /// </summary>
      public Builder MergeArtifactData(global::com.garratia.trash.TOArtifactData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasArtifactData &&
            result.artifactData_ != global::com.garratia.trash.TOArtifactData.DefaultInstance) {
            result.artifactData_ = global::com.garratia.trash.TOArtifactData.CreateBuilder(result.artifactData_).MergeFrom(value).BuildPartial();
        } else {
          result.artifactData_ = value;
        }
        result.hasArtifactData = true;
        return this;
      }
      /// <summary>
      /// ArtifactData is required; clearing it makes IsInitialized return false.
      /// </summary>
      public Builder ClearArtifactData() {
        PrepareBuilder();
        result.hasArtifactData = false;
        result.artifactData_ = null;
        return this;
      }
      
      public bool HasGardenData {
        get { return result.hasGardenData; }
      }
      public global::com.garratia.trash.TOGardenData GardenData {
        get { return result.GardenData; }
        set { SetGardenData(value); }
      }
      public Builder SetGardenData(global::com.garratia.trash.TOGardenData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGardenData = true;
        result.gardenData_ = value;
        return this;
      }
      public Builder SetGardenData(global::com.garratia.trash.TOGardenData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGardenData = true;
        result.gardenData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// GardenData merges into existing content through a TOGardenData builder.
      /// </summary>
      public Builder MergeGardenData(global::com.garratia.trash.TOGardenData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGardenData &&
            result.gardenData_ != global::com.garratia.trash.TOGardenData.DefaultInstance) {
            result.gardenData_ = global::com.garratia.trash.TOGardenData.CreateBuilder(result.gardenData_).MergeFrom(value).BuildPartial();
        } else {
          result.gardenData_ = value;
        }
        result.hasGardenData = true;
        return this;
      }
      /// <summary>
      /// GardenData is required; after clearing, its getter returns the default instance.
      /// </summary>
      public Builder ClearGardenData() {
        PrepareBuilder();
        result.hasGardenData = false;
        result.gardenData_ = null;
        return this;
      }
      
      public bool HasGemData {
        get { return result.hasGemData; }
      }
      public global::com.garratia.trash.TOGemData GemData {
        get { return result.GemData; }
        set { SetGemData(value); }
      }
      public Builder SetGemData(global::com.garratia.trash.TOGemData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGemData = true;
        result.gemData_ = value;
        return this;
      }
      public Builder SetGemData(global::com.garratia.trash.TOGemData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGemData = true;
        result.gemData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// GemData merges with a held non-default value, otherwise stores value itself.
      /// </summary>
      public Builder MergeGemData(global::com.garratia.trash.TOGemData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGemData &&
            result.gemData_ != global::com.garratia.trash.TOGemData.DefaultInstance) {
            result.gemData_ = global::com.garratia.trash.TOGemData.CreateBuilder(result.gemData_).MergeFrom(value).BuildPartial();
        } else {
          result.gemData_ = value;
        }
        result.hasGemData = true;
        return this;
      }
      /// <summary>
      /// GemData is required, so clearing it blocks a complete message.
      /// </summary>
      public Builder ClearGemData() {
        PrepareBuilder();
        result.hasGemData = false;
        result.gemData_ = null;
        return this;
      }
      
      public bool HasSuperWeapons {
        get { return result.hasSuperWeapons; }
      }
      public global::com.garratia.trash.TOSuperWeaponData SuperWeapons {
        get { return result.SuperWeapons; }
        set { SetSuperWeapons(value); }
      }
      public Builder SetSuperWeapons(global::com.garratia.trash.TOSuperWeaponData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSuperWeapons = true;
        result.superWeapons_ = value;
        return this;
      }
      public Builder SetSuperWeapons(global::com.garratia.trash.TOSuperWeaponData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSuperWeapons = true;
        result.superWeapons_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// SuperWeapons, field 32, merges like the rest: combine with existing content when present
      /// and non-default, otherwise take value directly.
      /// </summary>
      public Builder MergeSuperWeapons(global::com.garratia.trash.TOSuperWeaponData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSuperWeapons &&
            result.superWeapons_ != global::com.garratia.trash.TOSuperWeaponData.DefaultInstance) {
            result.superWeapons_ = global::com.garratia.trash.TOSuperWeaponData.CreateBuilder(result.superWeapons_).MergeFrom(value).BuildPartial();
        } else {
          result.superWeapons_ = value;
        }
        result.hasSuperWeapons = true;
        return this;
      }
      /// <summary>
      /// SuperWeapons is required; clearing it leaves field 32 out of the output and makes
      /// IsInitialized false.
      /// </summary>
      public Builder ClearSuperWeapons() {
        PrepareBuilder();
        result.hasSuperWeapons = false;
        result.superWeapons_ = null;
        return this;
      }
      #endregion
      
    }
    #endregion
    
  /// <summary>
  /// The static constructor reads PBRole.Descriptor and discards the result. The read makes
  /// PBRole's type initialization run as part of TORole's, and ReferenceEquals only turns that
  /// access into a statement.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  static TORole() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
