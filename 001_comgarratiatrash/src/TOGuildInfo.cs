/*
 * Holds one guild's record as an immutable Protocol Buffers lite message and converts it to and
 * from the wire format. The scalar fields are guildId, badge, name, leader, ranking and todayExp;
 * viceLeader is a repeated int, and members and researches are lists of nested TOGuildMember and
 * TOGuildResearch messages. Data comes in through the nested Builder, either by setters or by
 * MergeFrom reading tagged fields from a coded stream. It leaves as a frozen instance from Build
 * or BuildPartial. The builder is copy-on-write: it shares a read-only instance until the first
 * change, when PrepareBuilder copies it into a private one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  /// <summary>
  /// Each instance keeps a has-flag for every scalar, so a field set to zero differs from an absent
  /// one. The constructor is private, so callers get instances only through DefaultInstance,
  /// parsing or the Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildInfo : pb::GeneratedMessageLite<TOGuildInfo, TOGuildInfo.Builder> {
    /// <summary>
    /// Shared empty message: every has-flag is false and MakeReadOnly has frozen the lists. New
    /// builders start from it, and MergeFrom treats it as a no-op source by checking reference
    /// equality.
    /// </summary>
    private static readonly TOGuildInfo defaultInstance = new TOGuildInfo().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, parallel to the tag array below. MergeFrom can
    /// binary-search a name and take the tag at the same index. WriteTo indexes this array too,
    /// which is why guildId is field_names[1] and not [0]. A new field must be inserted in sort
    /// order in both arrays.
    /// </summary>
    private static readonly string[] _tOGuildInfoFieldNames = new string[] { "badge", "guildId", "leader", "members", "name", "ranking", "researches", "todayExp", "viceLeader" };
    /// <summary>
    /// Each tag is the field number times eight plus the wire type: 0 for varints, 2 for
    /// length-delimited data. For example, members is field 7 and length-delimited, so its tag is
    /// 7*8+2 = 58. viceLeader is listed as 40, its unpacked varint form.
    /// </summary>
    private static readonly uint[] _tOGuildInfoFieldTags = new uint[] { 16, 8, 32, 58, 26, 48, 74, 64, 40 };
    
    private TOGuildInfo() { }
    
    public static TOGuildInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildInfo ThisMessage {
      get { return this; }
    }
    
    public const int GuildIdFieldNumber = 1;
    /// <summary>
    /// Scalars pair a value with a has-flag. The getter returns the stored value even when the flag
    /// is false (0 for ints), so callers check HasGuildId to tell an absent field from a zero.
    /// </summary>
    private bool hasGuildId;
    private int guildId_;
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }
    
    public const int BadgeFieldNumber = 2;
    private bool hasBadge;
    private int badge_;
    public bool HasBadge {
      get { return hasBadge; }
    }
    public int Badge {
      get { return badge_; }
    }
    
    public const int NameFieldNumber = 3;
    private bool hasName;
    /// <summary>
    /// This is the value Name returns while HasName is false, and the builder's ClearName restores
    /// it.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int LeaderFieldNumber = 4;
    private bool hasLeader;
    private int leader_;
    public bool HasLeader {
      get { return hasLeader; }
    }
    public int Leader {
      get { return leader_; }
    }
    
    public const int ViceLeaderFieldNumber = 5;
    /// <summary>
    /// Repeated fields have no has-flag; an empty list means absent. The message exposes viceLeader
    /// through a read-only wrapper, while the builder exposes the underlying list itself.
    /// </summary>
    private pbc::PopsicleList<int> viceLeader_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ViceLeaderList {
      get { return pbc::Lists.AsReadOnly(viceLeader_); }
    }
    public int ViceLeaderCount {
      get { return viceLeader_.Count; }
    }
    public int GetViceLeader(int index) {
      return viceLeader_[index];
    }
    
    public const int RankingFieldNumber = 6;
    private bool hasRanking;
    private int ranking_;
    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }
    
    public const int MembersFieldNumber = 7;
    /// <summary>
    /// Nested member messages; every one of them must itself be initialized for this message to
    /// count as initialized.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMember> members_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMember>();
    public scg::IList<global::com.garratia.trash.TOGuildMember> MembersList {
      get { return members_; }
    }
    public int MembersCount {
      get { return members_.Count; }
    }
    public global::com.garratia.trash.TOGuildMember GetMembers(int index) {
      return members_[index];
    }
    
    public const int TodayExpFieldNumber = 8;
    private bool hasTodayExp;
    private int todayExp_;
    public bool HasTodayExp {
      get { return hasTodayExp; }
    }
    public int TodayExp {
      get { return todayExp_; }
    }
    
    public const int ResearchesFieldNumber = 9;
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildResearch> researches_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildResearch>();
    public scg::IList<global::com.garratia.trash.TOGuildResearch> ResearchesList {
      get { return researches_; }
    }
    public int ResearchesCount {
      get { return researches_.Count; }
    }
    public global::com.garratia.trash.TOGuildResearch GetResearches(int index) {
      return researches_[index];
    }
    
    /// <summary>
    /// Six scalar fields are required, and viceLeader may be empty. Every nested member and
    /// research is checked recursively, so a single incomplete member makes the whole guild
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuildId) return false;
        if (!hasBadge) return false;
        if (!hasName) return false;
        if (!hasLeader) return false;
        if (!hasRanking) return false;
        if (!hasTodayExp) return false;
        foreach (global::com.garratia.trash.TOGuildMember element in MembersList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOGuildResearch element in ResearchesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and skips unset scalars and empty lists.
    /// CalcSerializedSize runs first so the cached size is filled before output begins. The
    /// field_names indexes follow the sorted name array; for example, name is index 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildInfoFieldNames;
      if (hasGuildId) {
        output.WriteInt32(1, field_names[1], GuildId);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[0], Badge);
      }
      if (hasName) {
        output.WriteString(3, field_names[4], Name);
      }
      if (hasLeader) {
        output.WriteInt32(4, field_names[2], Leader);
      }
      if (viceLeader_.Count > 0) {
        // viceLeader is written element by element, each with tag 40, which matches how
        // CalcSerializedSize counts it.
        output.WriteInt32Array(5, field_names[8], viceLeader_);
      }
      if (hasRanking) {
        output.WriteInt32(6, field_names[5], Ranking);
      }
      // Each member is written as a length-delimited nested message under tag 58.
      if (members_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOGuildMember>(7, field_names[3], members_);
      }
      if (hasTodayExp) {
        output.WriteInt32(8, field_names[7], TodayExp);
      }
      if (researches_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOGuildResearch>(9, field_names[6], researches_);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. After the first computation, SerializedSize and
    /// CalcSerializedSize both return the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of every present field, tags included, and stores the total in
    /// memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GuildId);
      }
      if (hasBadge) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Badge);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Name);
      }
      if (hasLeader) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Leader);
      }
      {
        // viceLeader is counted in unpacked form: the varint bytes of each element, plus one byte
        // per element for tag 40, which fits in a single byte. For [3, 300], 3 takes 1 byte and
        // 300 takes 2, so dataSize is 3 and the block adds 3 + 2 = 5.
        int dataSize = 0;
        foreach (int element in ViceLeaderList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += viceLeader_.Count;
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Ranking);
      }
      // ComputeMessageSize covers the tag, the length prefix and the nested message's own encoded
      // size.
      foreach (global::com.garratia.trash.TOGuildMember element in MembersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      if (hasTodayExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, TodayExp);
      }
      foreach (global::com.garratia.trash.TOGuildResearch element in ResearchesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. XOR
    /// ignores order, so the lists [1,2] and [2,1] hash alike even though Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLeader) hash ^= leader_.GetHashCode();
      foreach(int i in viceLeader_)
        hash ^= i.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      foreach(TOGuildMember i in members_)
        hash ^= i.GetHashCode();
      if (hasTodayExp) hash ^= todayExp_.GetHashCode();
      foreach(TOGuildResearch i in researches_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when the other object is a TOGuildInfo with the same has-flags, the
    /// same value for every set scalar, and lists of equal length that match element by element.
    /// Values stored behind an unset flag are not compared.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildInfo other = obj as TOGuildInfo;
      if (other == null) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLeader != other.hasLeader || (hasLeader && !leader_.Equals(other.leader_))) return false;
      if(viceLeader_.Count != other.viceLeader_.Count) return false;
      for (int ix=0; ix < viceLeader_.Count; ix++)
        if(!viceLeader_[ix].Equals(other.viceLeader_[ix])) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      if(members_.Count != other.members_.Count) return false;
      for (int ix=0; ix < members_.Count; ix++)
        if(!members_[ix].Equals(other.members_[ix])) return false;
      if (hasTodayExp != other.hasTodayExp || (hasTodayExp && !todayExp_.Equals(other.todayExp_))) return false;
      if(researches_.Count != other.researches_.Count) return false;
      for (int ix=0; ix < researches_.Count; ix++)
        if(!researches_[ix].Equals(other.researches_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order. The scalar overloads get the has-flag along with the value;
    /// the list overloads get the whole list.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("badge", hasBadge, badge_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("leader", hasLeader, leader_, writer);
      PrintField("viceLeader", viceLeader_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
      PrintField("members", members_, writer);
      PrintField("todayExp", hasTodayExp, todayExp_, writer);
      PrintField("researches", researches_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges its input into a fresh builder and finishes with
    /// BuildParsed. The overloads differ only in the input source and in whether an extension
    /// registry is passed on.
    /// </summary>
    public static TOGuildInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the message, so several messages can follow one another on one
    /// stream.
    /// </summary>
    public static TOGuildInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGuildInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists in place and returns the same instance. It is used for
    /// DefaultInstance and by BuildPartial; after that, a builder must copy the instance before
    /// changing anything.
    /// </summary>
    private TOGuildInfo MakeReadOnly() {
      viceLeader_.MakeReadOnly();
      members_.MakeReadOnly();
      researches_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder returns a builder that shares this instance until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildInfo, Builder> {
      private bool resultIsReadOnly;
      private TOGuildInfo result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing DefaultInstance; no message is allocated until the first change.
      /// </summary>
      public Builder() {
        result = TOGuildInfo.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it; PrepareBuilder makes the copy on the first
      /// change.
      /// </summary>
      internal Builder(TOGuildInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it is replaced with a new instance and the old
      /// one is merged into it. resultIsReadOnly is cleared before MergeFrom because MergeFrom
      /// calls PrepareBuilder again and would otherwise recurse. If the original is
      /// DefaultInstance, the merge returns at once, and the fresh empty instance already matches
      /// it.
      /// </summary>
      private TOGuildInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildInfo original = result;
          result = new TOGuildInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// The base builder reaches the message through this property, so that path also forces a
      /// private copy.
      /// </summary>
      protected override TOGuildInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared empty instance instead of clearing lists in place, so a message
      /// built earlier keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildInfo.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied by merging it
      /// into a new builder, so the two builders do not share lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildInfo DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking required fields. It freezes the private instance and
      /// marks it shared, so the next change makes a copy. A second call with no change in between
      /// returns the same instance.
      /// </summary>
      public override TOGuildInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildInfo) {
          return MergeFrom((TOGuildInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite this builder's values; scalars unset in other leave the
      /// existing values alone. Lists are appended, so merging viceLeader [2,3] into [1] gives
      /// [1,2,3]. Merging DefaultInstance itself returns at once without copying the shared result.
      /// </summary>
      public override Builder MergeFrom(TOGuildInfo other) {
        if (other == global::com.garratia.trash.TOGuildInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        if (other.HasBadge) {
          Badge = other.Badge;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLeader) {
          Leader = other.Leader;
        }
        if (other.viceLeader_.Count != 0) {
          result.viceLeader_.Add(other.viceLeader_);
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
        }
        if (other.members_.Count != 0) {
          result.members_.Add(other.members_);
        }
        if (other.HasTodayExp) {
          TodayExp = other.TodayExp;
        }
        if (other.researches_.Count != 0) {
          result.researches_.Add(other.researches_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at end of input or an end-group tag appears.
      /// Repeated fields append to the existing lists, so parsing into a builder that already holds
      /// data merges with it instead of replacing it.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is from a reader that identifies fields by
          // name. The name is mapped to its wire tag through the sorted arrays; for example,
          // "ranking" is at index 5 and gives 48. Names not in the list go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A genuine tag of zero is invalid in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, so control
              // returns to the caller. Any other unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes into the field by ref and returns whether it read a value; that
              // result becomes the has-flag.
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
            case 16: {
              result.hasBadge = input.ReadInt32(ref result.badge_);
              break;
            }
            case 26: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 32: {
              result.hasLeader = input.ReadInt32(ref result.leader_);
              break;
            }
            // viceLeader is accepted both unpacked (40, wire type 0) and packed (42, 5*8+2).
            // ReadInt32Array receives the tag so it can tell which form follows.
            case 40:
            case 42: {
              input.ReadInt32Array(tag, field_name, result.viceLeader_);
              break;
            }
            case 48: {
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
            case 58: {
              // Each occurrence of tag 58 parses one nested member, using
              // TOGuildMember.DefaultInstance as the prototype, and appends it to the list.
              input.ReadMessageArray<global::com.garratia.trash.TOGuildMember>(tag, field_name, result.members_, global::com.garratia.trash.TOGuildMember.DefaultInstance, extensionRegistry);
              break;
            }
            case 64: {
              result.hasTodayExp = input.ReadInt32(ref result.todayExp_);
              break;
            }
            case 74: {
              input.ReadMessageArray<global::com.garratia.trash.TOGuildResearch>(tag, field_name, result.researches_, global::com.garratia.trash.TOGuildResearch.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      /// <summary>
      /// The property setter goes through SetGuildId, so it copies on write like every other
      /// mutator.
      /// </summary>
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      /// <summary>
      /// Clear methods reset both the has-flag and the value to its default.
      /// </summary>
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        result.guildId_ = 0;
        return this;
      }
      
      public bool HasBadge {
        get { return result.hasBadge; }
      }
      public int Badge {
        get { return result.Badge; }
        set { SetBadge(value); }
      }
      public Builder SetBadge(int value) {
        PrepareBuilder();
        result.hasBadge = true;
        result.badge_ = value;
        return this;
      }
      public Builder ClearBadge() {
        PrepareBuilder();
        result.hasBadge = false;
        result.badge_ = 0;
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder runs, so a call that throws leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasLeader {
        get { return result.hasLeader; }
      }
      public int Leader {
        get { return result.Leader; }
        set { SetLeader(value); }
      }
      public Builder SetLeader(int value) {
        PrepareBuilder();
        result.hasLeader = true;
        result.leader_ = value;
        return this;
      }
      public Builder ClearLeader() {
        PrepareBuilder();
        result.hasLeader = false;
        result.leader_ = 0;
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list of the private instance, so changes made through it go straight into
      /// the message being built. Once the message is built, that list is frozen.
      /// </summary>
      public pbc::IPopsicleList<int> ViceLeaderList {
        get { return PrepareBuilder().viceLeader_; }
      }
      public int ViceLeaderCount {
        get { return result.ViceLeaderCount; }
      }
      public int GetViceLeader(int index) {
        return result.GetViceLeader(index);
      }
      /// <summary>
      /// The index must lie within the current list; repeated fields have no has-flag to set.
      /// </summary>
      public Builder SetViceLeader(int index, int value) {
        PrepareBuilder();
        result.viceLeader_[index] = value;
        return this;
      }
      public Builder AddViceLeader(int value) {
        PrepareBuilder();
        result.viceLeader_.Add(value);
        return this;
      }
      public Builder AddRangeViceLeader(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.viceLeader_.Add(values);
        return this;
      }
      public Builder ClearViceLeader() {
        PrepareBuilder();
        result.viceLeader_.Clear();
        return this;
      }
      
      public bool HasRanking {
        get { return result.hasRanking; }
      }
      public int Ranking {
        get { return result.Ranking; }
        set { SetRanking(value); }
      }
      public Builder SetRanking(int value) {
        PrepareBuilder();
        result.hasRanking = true;
        result.ranking_ = value;
        return this;
      }
      public Builder ClearRanking() {
        PrepareBuilder();
        result.hasRanking = false;
        result.ranking_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMember> MembersList {
        get { return PrepareBuilder().members_; }
      }
      public int MembersCount {
        get { return result.MembersCount; }
      }
      public global::com.garratia.trash.TOGuildMember GetMembers(int index) {
        return result.GetMembers(index);
      }
      /// <summary>
      /// Replaces the element at index. Like the other member mutators, it checks for null before
      /// preparing the builder.
      /// </summary>
      public Builder SetMembers(int index, global::com.garratia.trash.TOGuildMember value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.members_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the nested builder and stores the message it returns.
      /// </summary>
      public Builder SetMembers(int index, global::com.garratia.trash.TOGuildMember.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.members_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMembers(global::com.garratia.trash.TOGuildMember value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.members_.Add(value);
        return this;
      }
      public Builder AddMembers(global::com.garratia.trash.TOGuildMember.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.members_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values in enumeration order.
      /// </summary>
      public Builder AddRangeMembers(scg::IEnumerable<global::com.garratia.trash.TOGuildMember> values) {
        PrepareBuilder();
        result.members_.Add(values);
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.members_.Clear();
        return this;
      }
      
      public bool HasTodayExp {
        get { return result.hasTodayExp; }
      }
      public int TodayExp {
        get { return result.TodayExp; }
        set { SetTodayExp(value); }
      }
      public Builder SetTodayExp(int value) {
        PrepareBuilder();
        result.hasTodayExp = true;
        result.todayExp_ = value;
        return this;
      }
      public Builder ClearTodayExp() {
        PrepareBuilder();
        result.hasTodayExp = false;
        result.todayExp_ = 0;
        return this;
      }
      
      /// <summary>
      /// Like MembersList, this returns the live list of the private instance.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildResearch> ResearchesList {
        get { return PrepareBuilder().researches_; }
      }
      public int ResearchesCount {
        get { return result.ResearchesCount; }
      }
      public global::com.garratia.trash.TOGuildResearch GetResearches(int index) {
        return result.GetResearches(index);
      }
      public Builder SetResearches(int index, global::com.garratia.trash.TOGuildResearch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.researches_[index] = value;
        return this;
      }
      public Builder SetResearches(int index, global::com.garratia.trash.TOGuildResearch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.researches_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddResearches(global::com.garratia.trash.TOGuildResearch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.researches_.Add(value);
        return this;
      }
      public Builder AddResearches(global::com.garratia.trash.TOGuildResearch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.researches_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeResearches(scg::IEnumerable<global::com.garratia.trash.TOGuildResearch> values) {
        PrepareBuilder();
        result.researches_.Add(values);
        return this;
      }
      public Builder ClearResearches() {
        PrepareBuilder();
        result.researches_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that type's static initializer run when TOGuildInfo is
    /// first used; the result of the comparison is not used.
    /// </summary>
    static TOGuildInfo() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
