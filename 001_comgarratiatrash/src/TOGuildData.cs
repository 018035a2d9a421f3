/*
 * Holds one guild record as an immutable message for the Google Protocol Buffers lite runtime,
 * with a nested Builder as the only way to set its fields. Data comes in through the static
 * ParseFrom and ParseDelimitedFrom methods. Each one creates a Builder, lets MergeFrom read the
 * input tag by tag into the Builder's working copy, and freezes that copy with BuildParsed. Data
 * goes out through WriteTo and SerializedSize, which share one memoized byte count. Each scalar
 * field has a has flag that decides whether it is written, hashed, compared and merged, while the
 * four repeated fields count as present only when they are not empty. The Builder shares a frozen
 * instance until its first change and copies it then, so later calls on a Builder do not change a
 * message it has already returned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  /// <summary>
  /// DebuggerNonUserCode makes the debugger treat the class as non-user code, so stepping passes
  /// over its members by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildData : pb::GeneratedMessageLite<TOGuildData, TOGuildData.Builder> {
    /// <summary>
    /// The constructor is private, so only this class and its Builder can create instances; unset
    /// fields keep their initializers: an empty string, zero, or an empty list.
    /// </summary>
    private TOGuildData() { }
    /// <summary>
    /// A single shared empty instance, frozen once when the type is initialized. New Builders start
    /// from it, and Builder.MergeFrom returns at once when it gets this exact reference, because
    /// merging it would add nothing.
    /// </summary>
    private static readonly TOGuildData defaultInstance = new TOGuildData().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, searched with Array.BinarySearch by the name-based path
    /// in MergeFrom. The array must stay ordinally sorted and in step with _tOGuildDataFieldTags,
    /// or lookups will miss or map to the wrong tag. WriteTo also indexes it, for example
    /// field_names[5] is "guildName".
    /// </summary>
    private static readonly string[] _tOGuildDataFieldNames = new string[] { "captureRedPackets", "fieldWorkCountdown", "fieldWorkHeros", "fieldWorkTaskId", "fieldWorkTimes", "guildName", "matchTeams", "quitDate", "researchTimes", "sendRedPackets", "sentMails", "slots", "slotsFreeChangeTimes", "slotsPayChangeTimes", "slotsTimes", "training" };
    /// <summary>
    /// Wire tags parallel to the name array, each being the field number shifted left three bits OR
    /// the wire type. For example, captureRedPackets at index 0 is 2&lt;&lt;3|0 = 16, guildName at
    /// index 5 is 1&lt;&lt;3|2 = 10 (length-delimited) and training at index 15 is 12&lt;&lt;3|2 =
    /// 98. Repeated int fields map to their unpacked tags, for example fieldWorkHeros to 72.
    /// </summary>
    private static readonly uint[] _tOGuildDataFieldTags = new uint[] { 16, 80, 72, 64, 40, 10, 114, 104, 32, 24, 128, 88, 56, 120, 48, 98 };
    public static TOGuildData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each scalar field follows one pattern: a field number constant, a has flag set only by the
    /// Builder or the parser, and a backing value that keeps its default while the flag is false.
    /// </summary>
    public const int GuildNameFieldNumber = 1;
    private bool hasGuildName;
    /// <summary>
    /// Starts as an empty string rather than null, so GuildName never returns null, even when
    /// HasGuildName is false.
    /// </summary>
    private string guildName_ = "";

    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }
    
    public const int CaptureRedPacketsFieldNumber = 2;
    private bool hasCaptureRedPackets;
    private int captureRedPackets_;

    public bool HasCaptureRedPackets {
      get { return hasCaptureRedPackets; }
    }
    public int CaptureRedPackets {
      get { return captureRedPackets_; }
    }
    
    public const int SendRedPacketsFieldNumber = 3;
    private bool hasSendRedPackets;
    private int sendRedPackets_;

    public bool HasSendRedPackets {
      get { return hasSendRedPackets; }
    }
    public int SendRedPackets {
      get { return sendRedPackets_; }
    }
    
    public const int ResearchTimesFieldNumber = 4;
    private bool hasResearchTimes;
    private int researchTimes_;

    public bool HasResearchTimes {
      get { return hasResearchTimes; }
    }
    public int ResearchTimes {
      get { return researchTimes_; }
    }
    
    public const int FieldWorkTimesFieldNumber = 5;
    private bool hasFieldWorkTimes;
    private int fieldWorkTimes_;

    public bool HasFieldWorkTimes {
      get { return hasFieldWorkTimes; }
    }
    public int FieldWorkTimes {
      get { return fieldWorkTimes_; }
    }
    
    public const int SlotsTimesFieldNumber = 6;
    private bool hasSlotsTimes;
    private int slotsTimes_;

    public bool HasSlotsTimes {
      get { return hasSlotsTimes; }
    }
    public int SlotsTimes {
      get { return slotsTimes_; }
    }
    
    public const int SlotsFreeChangeTimesFieldNumber = 7;
    private bool hasSlotsFreeChangeTimes;
    private int slotsFreeChangeTimes_;

    public bool HasSlotsFreeChangeTimes {
      get { return hasSlotsFreeChangeTimes; }
    }
    public int SlotsFreeChangeTimes {
      get { return slotsFreeChangeTimes_; }
    }
    
    public const int FieldWorkTaskIdFieldNumber = 8;
    private bool hasFieldWorkTaskId;
    private int fieldWorkTaskId_;

    public bool HasFieldWorkTaskId {
      get { return hasFieldWorkTaskId; }
    }
    public int FieldWorkTaskId {
      get { return fieldWorkTaskId_; }
    }
    
    public const int FieldWorkHerosFieldNumber = 9;
    /// <summary>
    /// Repeated fields have no has flag; an empty list means the field is absent, and WriteTo emits
    /// nothing for it.
    /// </summary>
    private pbc::PopsicleList<int> fieldWorkHeros_ = new pbc::PopsicleList<int>();

    public scg::IList<int> FieldWorkHerosList {
      // Wraps the list in a read-only view, so callers of a built message cannot change it through
      // this property.
      get { return pbc::Lists.AsReadOnly(fieldWorkHeros_); }
    }
    public int FieldWorkHerosCount {
      get { return fieldWorkHeros_.Count; }
    }
    public int GetFieldWorkHeros(int index) {
      return fieldWorkHeros_[index];
    }
    
    public const int FieldWorkCountdownFieldNumber = 10;
    private bool hasFieldWorkCountdown;
    private int fieldWorkCountdown_;

    public bool HasFieldWorkCountdown {
      get { return hasFieldWorkCountdown; }
    }
    public int FieldWorkCountdown {
      get { return fieldWorkCountdown_; }
    }
    
    public const int SlotsFieldNumber = 11;
    private pbc::PopsicleList<int> slots_ = new pbc::PopsicleList<int>();

    public scg::IList<int> SlotsList {
      get { return pbc::Lists.AsReadOnly(slots_); }
    }
    public int SlotsCount {
      get { return slots_.Count; }
    }
    public int GetSlots(int index) {
      return slots_[index];
    }
    
    public const int TrainingFieldNumber = 12;
    private pbc::PopsicleList<global::com.garratia.trash.TOTrainPosition> training_ = new pbc::PopsicleList<global::com.garratia.trash.TOTrainPosition>();

    public scg::IList<global::com.garratia.trash.TOTrainPosition> TrainingList {
      // Returned without a wrapper; on a built message this list has already been frozen by
      // MakeReadOnly.
      get { return training_; }
    }
    public int TrainingCount {
      get { return training_.Count; }
    }
    public global::com.garratia.trash.TOTrainPosition GetTraining(int index) {
      return training_[index];
    }
    
    public const int QuitDateFieldNumber = 13;
    private bool hasQuitDate;
    private int quitDate_;

    public bool HasQuitDate {
      get { return hasQuitDate; }
    }
    public int QuitDate {
      get { return quitDate_; }
    }
    
    public const int MatchTeamsFieldNumber = 14;
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchTeam> matchTeams_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchTeam>();

    public scg::IList<global::com.garratia.trash.TOGuildMatchTeam> MatchTeamsList {
      get { return matchTeams_; }
    }
    public int MatchTeamsCount {
      get { return matchTeams_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchTeam GetMatchTeams(int index) {
      return matchTeams_[index];
    }
    
    public const int SlotsPayChangeTimesFieldNumber = 15;
    private bool hasSlotsPayChangeTimes;
    private int slotsPayChangeTimes_;

    public bool HasSlotsPayChangeTimes {
      get { return hasSlotsPayChangeTimes; }
    }
    public int SlotsPayChangeTimes {
      get { return slotsPayChangeTimes_; }
    }
    
    public const int SentMailsFieldNumber = 16;
    private bool hasSentMails;
    private int sentMails_;

    public bool HasSentMails {
      get { return hasSentMails; }
    }
    public int SentMails {
      get { return sentMails_; }
    }
    
    /// <summary>
    /// Reports whether every required field is present. All eleven int32 scalars must have their
    /// has flags set, while guildName may be missing. The check then goes into each training and
    /// match-team element, so one incomplete nested message makes the whole record incomplete. For
    /// example, a record holding only guildName fails the first test and returns false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCaptureRedPackets) return false;
        if (!hasSendRedPackets) return false;
        if (!hasResearchTimes) return false;
        if (!hasFieldWorkTimes) return false;
        if (!hasSlotsTimes) return false;
        if (!hasSlotsFreeChangeTimes) return false;
        if (!hasFieldWorkTaskId) return false;
        if (!hasFieldWorkCountdown) return false;
        if (!hasQuitDate) return false;
        if (!hasSlotsPayChangeTimes) return false;
        if (!hasSentMails) return false;
        foreach (global::com.garratia.trash.TOTrainPosition element in TrainingList) {
          if(!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOGuildMatchTeam element in MatchTeamsList) {
          if(!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and memoizes the size before any bytes go out, so a later SerializedSize read on
      // this instance returns the stored value.
      CalcSerializedSize();
      // Each write call gets the field number together with a name from the sorted array. The
      // index is the name's slot in that array, not the field number, so field 2 uses index 0.
      string[] field_names = _tOGuildDataFieldNames;
      // Scalars are written only when their has flag is set, in ascending field number. A field
      // that was never set produces no bytes, even if its value is zero.
      if (hasGuildName) {
        output.WriteString(1, field_names[5], GuildName);
      }
      if (hasCaptureRedPackets) {
        output.WriteInt32(2, field_names[0], CaptureRedPackets);
      }
      if (hasSendRedPackets) {
        output.WriteInt32(3, field_names[9], SendRedPackets);
      }
      if (hasResearchTimes) {
        output.WriteInt32(4, field_names[8], ResearchTimes);
      }
      if (hasFieldWorkTimes) {
        output.WriteInt32(5, field_names[4], FieldWorkTimes);
      }
      if (hasSlotsTimes) {
        output.WriteInt32(6, field_names[14], SlotsTimes);
      }
      if (hasSlotsFreeChangeTimes) {
        output.WriteInt32(7, field_names[12], SlotsFreeChangeTimes);
      }
      if (hasFieldWorkTaskId) {
        output.WriteInt32(8, field_names[3], FieldWorkTaskId);
      }
      // Each element is written under its own tag 72 rather than as one packed block, which
      // matches the one tag byte per element that CalcSerializedSize counts.
      if (fieldWorkHeros_.Count > 0) {
        output.WriteInt32Array(9, field_names[2], fieldWorkHeros_);
      }
      if (hasFieldWorkCountdown) {
        output.WriteInt32(10, field_names[1], FieldWorkCountdown);
      }
      if (slots_.Count > 0) {
        output.WriteInt32Array(11, field_names[11], slots_);
      }
      if (training_.Count > 0) {
        // Each training element is written as a length-prefixed nested message under field 12;
        // matchTeams below uses field 14 the same way.
        output.WriteMessageArray<global::com.garratia.trash.TOTrainPosition>(12, field_names[15], training_);
      }
      if (hasQuitDate) {
        output.WriteInt32(13, field_names[7], QuitDate);
      }
      if (matchTeams_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOGuildMatchTeam>(14, field_names[6], matchTeams_);
      }
      if (hasSlotsPayChangeTimes) {
        output.WriteInt32(15, field_names[13], SlotsPayChangeTimes);
      }
      if (hasSentMails) {
        output.WriteInt32(16, field_names[10], SentMails);
      }
    }
    
    /// <summary>
    /// Goes through the memo, so only the first read on an instance walks the fields.
    /// </summary>
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// The value -1 marks "not yet computed"; a real size is zero or more, so the two cannot be
    /// confused. The memo is never cleared, so it relies on the fields staying fixed once a size
    /// has been taken.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildName) {
        // A string's size is the tag byte, plus the varint length, plus the UTF-8 bytes: GuildName
        // "ab" gives 1 + 1 + 2 = 4.
        size += pb::CodedOutputStream.ComputeStringSize(1, GuildName);
      }
      if (hasCaptureRedPackets) {
        // An int32's size is the tag plus the varint of the value. The value 5 costs 1 + 1 = 2
        // bytes and 300 costs 1 + 2 = 3. Any negative value is sign-extended to ten varint bytes,
        // giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(2, CaptureRedPackets);
      }
      if (hasSendRedPackets) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SendRedPackets);
      }
      if (hasResearchTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ResearchTimes);
      }
      if (hasFieldWorkTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, FieldWorkTimes);
      }
      if (hasSlotsTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, SlotsTimes);
      }
      if (hasSlotsFreeChangeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, SlotsFreeChangeTimes);
      }
      if (hasFieldWorkTaskId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, FieldWorkTaskId);
      }
      {
        // Adds the varint length of every element, then one byte per element for its tag, because
        // tag 72 is below 128 and fits in a single byte. Heroes [5, 300] give (1 + 2) + 2 = 5
        // bytes; an empty list adds nothing.
        int dataSize = 0;
        foreach (int element in FieldWorkHerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += fieldWorkHeros_.Count;
      }
      if (hasFieldWorkCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, FieldWorkCountdown);
      }
      {
        // Same sum as for fieldWorkHeros; tag 88 also fits in one byte, so slots [1, 2, 3] give 3
        // + 3 = 6 bytes.
        int dataSize = 0;
        foreach (int element in SlotsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += slots_.Count;
      }
      foreach (global::com.garratia.trash.TOTrainPosition element in TrainingList) {
        // Each nested message costs its tag, a varint length prefix and its own serialized size,
        // so every element's size is computed here as well.
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      if (hasQuitDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, QuitDate);
      }
      foreach (global::com.garratia.trash.TOGuildMatchTeam element in MatchTeamsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, element);
      }
      if (hasSlotsPayChangeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, SlotsPayChangeTimes);
      }
      if (hasSentMails) {
        // Field 16 is the first field whose tag, 128, needs two varint bytes, so SentMails of 1
        // costs 2 + 1 = 3 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(16, SentMails);
      }
      // Stores the total so that later SerializedSize reads and WriteTo skip the recount.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Mixes in the type's hash, then XORs in each set scalar and every list element. XOR ignores
    /// order and cancels pairs, so slots [1, 2] and [2, 1] hash alike and [7, 7] hashes like an
    /// empty list. Equals still tells these apart, and equal messages always give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasCaptureRedPackets) hash ^= captureRedPackets_.GetHashCode();
      if (hasSendRedPackets) hash ^= sendRedPackets_.GetHashCode();
      if (hasResearchTimes) hash ^= researchTimes_.GetHashCode();
      if (hasFieldWorkTimes) hash ^= fieldWorkTimes_.GetHashCode();
      if (hasSlotsTimes) hash ^= slotsTimes_.GetHashCode();
      if (hasSlotsFreeChangeTimes) hash ^= slotsFreeChangeTimes_.GetHashCode();
      if (hasFieldWorkTaskId) hash ^= fieldWorkTaskId_.GetHashCode();
      foreach(int i in fieldWorkHeros_)
        hash ^= i.GetHashCode();
      if (hasFieldWorkCountdown) hash ^= fieldWorkCountdown_.GetHashCode();
      foreach(int i in slots_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOTrainPosition i in training_)
        hash ^= i.GetHashCode();
      if (hasQuitDate) hash ^= quitDate_.GetHashCode();
      foreach(global::com.garratia.trash.TOGuildMatchTeam i in matchTeams_)
        hash ^= i.GetHashCode();
      if (hasSlotsPayChangeTimes) hash ^= slotsPayChangeTimes_.GetHashCode();
      if (hasSentMails) hash ^= sentMails_.GetHashCode();
      return hash;
    }
    /// <summary>
    /// Two messages are equal only when every has flag matches and each set scalar matches; a value
    /// is ignored while its flag is false. Repeated fields must match in length and element by
    /// element in order, so [1, 2] and [2, 1] are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildData other = obj as TOGuildData;
      if (other == null) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasCaptureRedPackets != other.hasCaptureRedPackets || (hasCaptureRedPackets && !captureRedPackets_.Equals(other.captureRedPackets_))) return false;
      if (hasSendRedPackets != other.hasSendRedPackets || (hasSendRedPackets && !sendRedPackets_.Equals(other.sendRedPackets_))) return false;
      if (hasResearchTimes != other.hasResearchTimes || (hasResearchTimes && !researchTimes_.Equals(other.researchTimes_))) return false;
      if (hasFieldWorkTimes != other.hasFieldWorkTimes || (hasFieldWorkTimes && !fieldWorkTimes_.Equals(other.fieldWorkTimes_))) return false;
      if (hasSlotsTimes != other.hasSlotsTimes || (hasSlotsTimes && !slotsTimes_.Equals(other.slotsTimes_))) return false;
      if (hasSlotsFreeChangeTimes != other.hasSlotsFreeChangeTimes || (hasSlotsFreeChangeTimes && !slotsFreeChangeTimes_.Equals(other.slotsFreeChangeTimes_))) return false;
      if (hasFieldWorkTaskId != other.hasFieldWorkTaskId || (hasFieldWorkTaskId && !fieldWorkTaskId_.Equals(other.fieldWorkTaskId_))) return false;
      if(fieldWorkHeros_.Count != other.fieldWorkHeros_.Count) return false;
      for (int ix=0; ix < fieldWorkHeros_.Count; ix++)
        if (!fieldWorkHeros_[ix].Equals(other.fieldWorkHeros_[ix])) return false;
      if (hasFieldWorkCountdown != other.hasFieldWorkCountdown || (hasFieldWorkCountdown && !fieldWorkCountdown_.Equals(other.fieldWorkCountdown_))) return false;
      if(slots_.Count != other.slots_.Count) return false;
      for (int ix=0; ix < slots_.Count; ix++)
        if (!slots_[ix].Equals(other.slots_[ix])) return false;
      if(training_.Count != other.training_.Count) return false;
      for (int ix=0; ix < training_.Count; ix++)
        if (!training_[ix].Equals(other.training_[ix])) return false;
      if (hasQuitDate != other.hasQuitDate || (hasQuitDate && !quitDate_.Equals(other.quitDate_))) return false;
      if(matchTeams_.Count != other.matchTeams_.Count) return false;
      for (int ix=0; ix < matchTeams_.Count; ix++)
        if (!matchTeams_[ix].Equals(other.matchTeams_[ix])) return false;
      if (hasSlotsPayChangeTimes != other.hasSlotsPayChangeTimes || (hasSlotsPayChangeTimes && !slotsPayChangeTimes_.Equals(other.slotsPayChangeTimes_))) return false;
      if (hasSentMails != other.hasSentMails || (hasSentMails && !sentMails_.Equals(other.sentMails_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a readable dump through the base class's PrintField overloads, in field number order.
    /// Scalars are passed with their has flag so set and unset values can be told apart; lists are
    /// passed whole.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("captureRedPackets", hasCaptureRedPackets, captureRedPackets_, writer);
      PrintField("sendRedPackets", hasSendRedPackets, sendRedPackets_, writer);
      PrintField("researchTimes", hasResearchTimes, researchTimes_, writer);
      PrintField("fieldWorkTimes", hasFieldWorkTimes, fieldWorkTimes_, writer);
      PrintField("slotsTimes", hasSlotsTimes, slotsTimes_, writer);
      PrintField("slotsFreeChangeTimes", hasSlotsFreeChangeTimes, slotsFreeChangeTimes_, writer);
      PrintField("fieldWorkTaskId", hasFieldWorkTaskId, fieldWorkTaskId_, writer);
      PrintField("fieldWorkHeros", fieldWorkHeros_, writer);
      PrintField("fieldWorkCountdown", hasFieldWorkCountdown, fieldWorkCountdown_, writer);
      PrintField("slots", slots_, writer);
      PrintField("training", training_, writer);
      PrintField("quitDate", hasQuitDate, quitDate_, writer);
      PrintField("matchTeams", matchTeams_, writer);
      PrintField("slotsPayChangeTimes", hasSlotsPayChangeTimes, slotsPayChangeTimes_, writer);
      PrintField("sentMails", hasSentMails, sentMails_, writer);
    }
    
    /// <summary>
    /// All ParseFrom overloads follow one path: a fresh Builder merges the input, then BuildParsed
    /// freezes the result and rejects a message whose IsInitialized is false. Input missing any
    /// required field therefore fails here rather than later.
    /// </summary>
    public static TOGuildData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Same as the plain overload, with the extension registry passed on to MergeFrom and from
    /// there to ParseUnknownField.
    /// </summary>
    public static TOGuildData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length first and parses only that many bytes, so several
    /// records can follow one another in one stream.
    /// </summary>
    public static TOGuildData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGuildData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the four repeated lists, because the message's scalar fields have no setters.
    /// It returns this so it can be chained at construction and in BuildPartial.
    /// </summary>
    private TOGuildData MakeReadOnly() {
      fieldWorkHeros_.MakeReadOnly();
      slots_.MakeReadOnly();
      training_.MakeReadOnly();
      matchTeams_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder starts empty; ToBuilder and CreateBuilder(prototype) start from an existing
    /// message and copy it only on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildData, Builder> {
      private bool resultIsReadOnly;
      private TOGuildData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// A new Builder points at the shared default instance and marks it read-only, so nothing is
      /// allocated until the first change.
      /// </summary>
      public Builder() {
        result = TOGuildData.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Holds the given message without copying it; PrepareBuilder copies it on the first change,
      /// so the prototype keeps its values.
      /// </summary>
      internal Builder(TOGuildData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator: it replaces a shared result with a new
      /// instance and copies the old one's set fields into it. resultIsReadOnly is cleared before
      /// MergeFrom runs because MergeFrom calls PrepareBuilder itself; in the other order that call
      /// would recurse without end.
      /// </summary>
      private TOGuildData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildData original = result;
          result = new TOGuildData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking completeness does not force a copy of a shared
      /// instance.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the base builder always gets a private, writable instance.
      /// </summary>
      protected override TOGuildData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and points back at the shared default instead of resetting fields
      /// one by one; the next change makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too. A private result is copied field by field
      /// into a new Builder, so the two Builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields. After the first call, result is frozen
      /// and marked shared, so later setters on this Builder copy it first and leave the returned
      /// message unchanged. Two calls with no change between them return the same instance.
      /// </summary>
      public override TOGuildData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only another TOGuildData is merged field by field here; any other message type goes to the
      /// base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildData) {
          return MergeFrom((TOGuildData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite this Builder's values, while repeated fields are appended:
      /// slots [1] here and [2, 3] in other give [1, 2, 3]. Fields unset in other stay as they are.
      /// The reference test against DefaultInstance skips a merge that could change nothing.
      /// </summary>
      public override Builder MergeFrom(TOGuildData other) {
        if (other == global::com.garratia.trash.TOGuildData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildName) {
          // Uses the property setter, so the has flag is set together with the value.
          GuildName = other.GuildName;
        }
        if (other.HasCaptureRedPackets) {
          CaptureRedPackets = other.CaptureRedPackets;
        }
        if (other.HasSendRedPackets) {
          SendRedPackets = other.SendRedPackets;
        }
        if (other.HasResearchTimes) {
          ResearchTimes = other.ResearchTimes;
        }
        if (other.HasFieldWorkTimes) {
          FieldWorkTimes = other.FieldWorkTimes;
        }
        if (other.HasSlotsTimes) {
          SlotsTimes = other.SlotsTimes;
        }
        if (other.HasSlotsFreeChangeTimes) {
          SlotsFreeChangeTimes = other.SlotsFreeChangeTimes;
        }
        if (other.HasFieldWorkTaskId) {
          FieldWorkTaskId = other.FieldWorkTaskId;
        }
        if (other.fieldWorkHeros_.Count != 0) {
          result.fieldWorkHeros_.Add(other.fieldWorkHeros_);
        }
        if (other.HasFieldWorkCountdown) {
          FieldWorkCountdown = other.FieldWorkCountdown;
        }
        if (other.slots_.Count != 0) {
          result.slots_.Add(other.slots_);
        }
        if (other.training_.Count != 0) {
          result.training_.Add(other.training_);
        }
        if (other.HasQuitDate) {
          QuitDate = other.QuitDate;
        }
        if (other.matchTeams_.Count != 0) {
          result.matchTeams_.Add(other.matchTeams_);
        }
        if (other.HasSlotsPayChangeTimes) {
          SlotsPayChangeTimes = other.SlotsPayChangeTimes;
        }
        if (other.HasSentMails) {
          SentMails = other.SentMails;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input. PrepareBuilder runs first
      /// because the cases below write by ref straight into result's fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name. The name
          // is looked up in the sorted name table and replaced by its wire tag, so "quitDate"
          // becomes 104. An unknown name is passed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a real field, so the parse stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group,
              // returning with the fields read so far. Other unrecognised tags are handled by
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The has flag takes the read call's return value, so it is set only when a value
              // was read. A field that appears twice keeps the last value, because each read
              // overwrites the same field.
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 16: {
              result.hasCaptureRedPackets = input.ReadInt32(ref result.captureRedPackets_);
              break;
            }
            case 24: {
              result.hasSendRedPackets = input.ReadInt32(ref result.sendRedPackets_);
              break;
            }
            case 32: {
              result.hasResearchTimes = input.ReadInt32(ref result.researchTimes_);
              break;
            }
            case 40: {
              result.hasFieldWorkTimes = input.ReadInt32(ref result.fieldWorkTimes_);
              break;
            }
            case 48: {
              result.hasSlotsTimes = input.ReadInt32(ref result.slotsTimes_);
              break;
            }
            case 56: {
              result.hasSlotsFreeChangeTimes = input.ReadInt32(ref result.slotsFreeChangeTimes_);
              break;
            }
            case 64: {
              result.hasFieldWorkTaskId = input.ReadInt32(ref result.fieldWorkTaskId_);
              break;
            }
            // Field 9 is accepted in both forms: 72 (9<<3|0) is a single unpacked varint and 74
            // (9<<3|2) is a packed length-delimited run. Either way the elements are appended to
            // the list.
            case 72:
            case 74: {
              input.ReadInt32Array(tag, field_name, result.fieldWorkHeros_);
              break;
            }
            case 80: {
              result.hasFieldWorkCountdown = input.ReadInt32(ref result.fieldWorkCountdown_);
              break;
            }
            // The same two forms for field 11: 88 unpacked and 90 packed.
            case 88:
            case 90: {
              input.ReadInt32Array(tag, field_name, result.slots_);
              break;
            }
            case 98: {
              // Each occurrence of tag 98 appends one nested message, read with the nested type's
              // default instance as prototype; the elements keep stream order.
              input.ReadMessageArray<global::com.garratia.trash.TOTrainPosition>(tag, field_name, result.training_, global::com.garratia.trash.TOTrainPosition.DefaultInstance, extensionRegistry);
              break;
            }
            case 104: {
              result.hasQuitDate = input.ReadInt32(ref result.quitDate_);
              break;
            }
            case 114: {
              input.ReadMessageArray<global::com.garratia.trash.TOGuildMatchTeam>(tag, field_name, result.matchTeams_, global::com.garratia.trash.TOGuildMatchTeam.DefaultInstance, extensionRegistry);
              break;
            }
            case 120: {
              result.hasSlotsPayChangeTimes = input.ReadInt32(ref result.slotsPayChangeTimes_);
              break;
            }
            case 128: {
              result.hasSentMails = input.ReadInt32(ref result.sentMails_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read from result without copying; only setters, clears and list accessors
      /// call PrepareBuilder.
      /// </summary>
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made, so a failed call leaves the Builder as it was.
      /// </summary>
      public Builder SetGuildName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, to the empty string, so a cleared field looks the same
      /// as one that was never set.
      /// </summary>
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
        return this;
      }
      
      public bool HasCaptureRedPackets {
        get { return result.hasCaptureRedPackets; }
      }
      public int CaptureRedPackets {
        get { return result.CaptureRedPackets; }
        set { SetCaptureRedPackets(value); }
      }
      /// <summary>
      /// Setting marks the field present even for 0, so the value is then written and counts toward
      /// IsInitialized.
      /// </summary>
      public Builder SetCaptureRedPackets(int value) {
        PrepareBuilder();
        result.hasCaptureRedPackets = true;
        result.captureRedPackets_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and drops the flag. Clearing any required int32 field makes
      /// IsInitialized false again.
      /// </summary>
      public Builder ClearCaptureRedPackets() {
        PrepareBuilder();
        result.hasCaptureRedPackets = false;
        result.captureRedPackets_ = 0;
        return this;
      }
      
      public bool HasSendRedPackets {
        get { return result.hasSendRedPackets; }
      }
      public int SendRedPackets {
        get { return result.SendRedPackets; }
        set { SetSendRedPackets(value); }
      }
      public Builder SetSendRedPackets(int value) {
        PrepareBuilder();
        result.hasSendRedPackets = true;
        result.sendRedPackets_ = value;
        return this;
      }
      public Builder ClearSendRedPackets() {
        PrepareBuilder();
        result.hasSendRedPackets = false;
        result.sendRedPackets_ = 0;
        return this;
      }
      
      public bool HasResearchTimes {
        get { return result.hasResearchTimes; }
      }
      public int ResearchTimes {
        get { return result.ResearchTimes; }
        set { SetResearchTimes(value); }
      }
      public Builder SetResearchTimes(int value) {
        PrepareBuilder();
        result.hasResearchTimes = true;
        result.researchTimes_ = value;
        return this;
      }
      public Builder ClearResearchTimes() {
        PrepareBuilder();
        result.hasResearchTimes = false;
        result.researchTimes_ = 0;
        return this;
      }
      
      public bool HasFieldWorkTimes {
        get { return result.hasFieldWorkTimes; }
      }
      public int FieldWorkTimes {
        get { return result.FieldWorkTimes; }
        set { SetFieldWorkTimes(value); }
      }
      public Builder SetFieldWorkTimes(int value) {
        PrepareBuilder();
        result.hasFieldWorkTimes = true;
        result.fieldWorkTimes_ = value;
        return this;
      }
      public Builder ClearFieldWorkTimes() {
        PrepareBuilder();
        result.hasFieldWorkTimes = false;
        result.fieldWorkTimes_ = 0;
        return this;
      }
      
      public bool HasSlotsTimes {
        get { return result.hasSlotsTimes; }
      }
      public int SlotsTimes {
        get { return result.SlotsTimes; }
        set { SetSlotsTimes(value); }
      }
      public Builder SetSlotsTimes(int value) {
        PrepareBuilder();
        result.hasSlotsTimes = true;
        result.slotsTimes_ = value;
        return this;
      }
      public Builder ClearSlotsTimes() {
        PrepareBuilder();
        result.hasSlotsTimes = false;
        result.slotsTimes_ = 0;
        return this;
      }
      
      public bool HasSlotsFreeChangeTimes {
        get { return result.hasSlotsFreeChangeTimes; }
      }
      public int SlotsFreeChangeTimes {
        get { return result.SlotsFreeChangeTimes; }
        set { SetSlotsFreeChangeTimes(value); }
      }
      public Builder SetSlotsFreeChangeTimes(int value) {
        PrepareBuilder();
        result.hasSlotsFreeChangeTimes = true;
        result.slotsFreeChangeTimes_ = value;
        return this;
      }
      public Builder ClearSlotsFreeChangeTimes() {
        PrepareBuilder();
        result.hasSlotsFreeChangeTimes = false;
        result.slotsFreeChangeTimes_ = 0;
        return this;
      }
      
      public bool HasFieldWorkTaskId {
        get { return result.hasFieldWorkTaskId; }
      }
      public int FieldWorkTaskId {
        get { return result.FieldWorkTaskId; }
        set { SetFieldWorkTaskId(value); }
      }
      public Builder SetFieldWorkTaskId(int value) {
        PrepareBuilder();
        result.hasFieldWorkTaskId = true;
        result.fieldWorkTaskId_ = value;
        return this;
      }
      public Builder ClearFieldWorkTaskId() {
        PrepareBuilder();
        result.hasFieldWorkTaskId = false;
        result.fieldWorkTaskId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the Builder's own mutable list after making sure it is private, so changes made
      /// through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> FieldWorkHerosList {
        get { return PrepareBuilder().fieldWorkHeros_; }
      }
      /// <summary>
      /// Count and indexed get read result without copying, so they never trigger PrepareBuilder.
      /// </summary>
      public int FieldWorkHerosCount {
        get { return result.FieldWorkHerosCount; }
      }
      public int GetFieldWorkHeros(int index) {
        return result.GetFieldWorkHeros(index);
      }
      /// <summary>
      /// Replaces an element and does not grow the list; the index must be below the current count.
      /// </summary>
      public Builder SetFieldWorkHeros(int index, int value) {
        PrepareBuilder();
        result.fieldWorkHeros_[index] = value;
        return this;
      }
      public Builder AddFieldWorkHeros(int value) {
        PrepareBuilder();
        result.fieldWorkHeros_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order after the existing ones.
      /// </summary>
      public Builder AddRangeFieldWorkHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.fieldWorkHeros_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, which then counts as absent when written.
      /// </summary>
      public Builder ClearFieldWorkHeros() {
        PrepareBuilder();
        result.fieldWorkHeros_.Clear();
        return this;
      }
      
      public bool HasFieldWorkCountdown {
        get { return result.hasFieldWorkCountdown; }
      }
      public int FieldWorkCountdown {
        get { return result.FieldWorkCountdown; }
        set { SetFieldWorkCountdown(value); }
      }
      public Builder SetFieldWorkCountdown(int value) {
        PrepareBuilder();
        result.hasFieldWorkCountdown = true;
        result.fieldWorkCountdown_ = value;
        return this;
      }
      public Builder ClearFieldWorkCountdown() {
        PrepareBuilder();
        result.hasFieldWorkCountdown = false;
        result.fieldWorkCountdown_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> SlotsList {
        get { return PrepareBuilder().slots_; }
      }
      public int SlotsCount {
        get { return result.SlotsCount; }
      }
      public int GetSlots(int index) {
        return result.GetSlots(index);
      }
      public Builder SetSlots(int index, int value) {
        PrepareBuilder();
        result.slots_[index] = value;
        return this;
      }
      public Builder AddSlots(int value) {
        PrepareBuilder();
        result.slots_.Add(value);
        return this;
      }
      public Builder AddRangeSlots(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.slots_.Add(values);
        return this;
      }
      public Builder ClearSlots() {
        PrepareBuilder();
        result.slots_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOTrainPosition> TrainingList {
        get { return PrepareBuilder().training_; }
      }
      public int TrainingCount {
        get { return result.TrainingCount; }
      }
      public global::com.garratia.trash.TOTrainPosition GetTraining(int index) {
        return result.GetTraining(index);
      }
      public Builder SetTraining(int index, global::com.garratia.trash.TOTrainPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.training_[index] = value;
        return this;
      }
      /// <summary>
      /// Build() is called at once and the message it returns is stored, so later changes to
      /// builderForValue do not reach this list.
      /// </summary>
      public Builder SetTraining(int index, global::com.garratia.trash.TOTrainPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.training_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTraining(global::com.garratia.trash.TOTrainPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.training_.Add(value);
        return this;
      }
      public Builder AddTraining(global::com.garratia.trash.TOTrainPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.training_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given messages in order after the existing entries.
      /// </summary>
      public Builder AddRangeTraining(scg::IEnumerable<global::com.garratia.trash.TOTrainPosition> values) {
        PrepareBuilder();
        result.training_.Add(values);
        return this;
      }
      public Builder ClearTraining() {
        PrepareBuilder();
        result.training_.Clear();
        return this;
      }
      
      public bool HasQuitDate {
        get { return result.hasQuitDate; }
      }
      public int QuitDate {
        get { return result.QuitDate; }
        set { SetQuitDate(value); }
      }
      public Builder SetQuitDate(int value) {
        PrepareBuilder();
        result.hasQuitDate = true;
        result.quitDate_ = value;
        return this;
      }
      public Builder ClearQuitDate() {
        PrepareBuilder();
        result.hasQuitDate = false;
        result.quitDate_ = 0;
        return this;
      }
      
      /// <summary>
      /// Same mutable-list pattern as FieldWorkHerosList, here for match teams.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchTeam> MatchTeamsList {
        get { return PrepareBuilder().matchTeams_; }
      }
      public int MatchTeamsCount {
        get { return result.MatchTeamsCount; }
      }
      public global::com.garratia.trash.TOGuildMatchTeam GetMatchTeams(int index) {
        return result.GetMatchTeams(index);
      }
      public Builder SetMatchTeams(int index, global::com.garratia.trash.TOGuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matchTeams_[index] = value;
        return this;
      }
      /// <summary>
      /// As with training, the builder is built at the moment of the call and only that message is
      /// stored.
      /// </summary>
      public Builder SetMatchTeams(int index, global::com.garratia.trash.TOGuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matchTeams_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMatchTeams(global::com.garratia.trash.TOGuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matchTeams_.Add(value);
        return this;
      }
      public Builder AddMatchTeams(global::com.garratia.trash.TOGuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matchTeams_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMatchTeams(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchTeam> values) {
        PrepareBuilder();
        result.matchTeams_.Add(values);
        return this;
      }
      public Builder ClearMatchTeams() {
        PrepareBuilder();
        result.matchTeams_.Clear();
        return this;
      }
      
      public bool HasSlotsPayChangeTimes {
        get { return result.hasSlotsPayChangeTimes; }
      }
      public int SlotsPayChangeTimes {
        get { return result.SlotsPayChangeTimes; }
        set { SetSlotsPayChangeTimes(value); }
      }
      public Builder SetSlotsPayChangeTimes(int value) {
        PrepareBuilder();
        result.hasSlotsPayChangeTimes = true;
        result.slotsPayChangeTimes_ = value;
        return this;
      }
      public Builder ClearSlotsPayChangeTimes() {
        PrepareBuilder();
        result.hasSlotsPayChangeTimes = false;
        result.slotsPayChangeTimes_ = 0;
        return this;
      }
      
      public bool HasSentMails {
        get { return result.hasSentMails; }
      }
      public int SentMails {
        get { return result.SentMails; }
        set { SetSentMails(value); }
      }
      public Builder SetSentMails(int value) {
        PrepareBuilder();
        result.hasSentMails = true;
        result.sentMails_ = value;
        return this;
      }
      public Builder ClearSentMails() {
        PrepareBuilder();
        result.hasSentMails = false;
        result.sentMails_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBGuild.Descriptor only to run that class's static initialization before this type is
    /// first used; the comparison result is thrown away.
    /// </summary>
    static TOGuildData() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
