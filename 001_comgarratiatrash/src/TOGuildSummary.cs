/*
 * Holds one guild summary record as an immutable protocol-buffer message, with a mutable Builder
 * used to create or change it. A message is read by handing a fresh Builder bytes, a stream or a
 * coded input, then building it. It is written by first computing and caching its encoded size and
 * then emitting each field that is present. Every field has a presence flag next to its value.
 * Those flags decide what is serialized, hashed, compared, printed and merged. The Builder edits a
 * private copy and hands it out on build, copying again before any later change.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSummary : pb::GeneratedMessageLite<TOGuildSummary, TOGuildSummary.Builder> {
    /// <summary>
    /// Shared empty instance with every presence flag false. Builders start from it and MergeFrom
    /// treats it as a no-op source, so it must never be mutated.
    /// </summary>
    private static readonly TOGuildSummary defaultInstance = new TOGuildSummary().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser binary-searches it. Reordering the names
    /// without reordering the tag array beside it would map names to the wrong fields.
    /// </summary>
    private static readonly string[] _tOGuildSummaryFieldNames = new string[] { "applied", "badge", "guildId", "joinLevel", "leader", "level", "name", "needApprove", "rating" };
    /// <summary>
    /// Wire tags in the same order as the names above, each field number shifted left three bits
    /// plus the wire type. For example "name" is field 3, length-delimited (type 2): 3*8+2 = 26.
    /// "guildId" is field 1, varint: 1*8+0 = 8.
    /// </summary>
    private static readonly uint[] _tOGuildSummaryFieldTags = new uint[] { 64, 16, 8, 48, 42, 32, 26, 56, 72 };

    /// <summary>
    /// Private so new instances come only from the Builder or the default instance.
    /// </summary>
    private TOGuildSummary() { }
    
    public static TOGuildSummary DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSummary DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSummary ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field pairs a has-flag with its value. A value read while its flag is false is just the
    /// type default, so callers check HasX to tell "unset" from "zero".
    /// </summary>
    public const int GuildIdFieldNumber = 1;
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
    /// Starts as an empty string rather than null, so reading Name on an unset message never yields
    /// null.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int LevelFieldNumber = 4;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int LeaderFieldNumber = 5;
    private bool hasLeader;
    private string leader_ = "";
    public bool HasLeader {
      get { return hasLeader; }
    }
    public string Leader {
      get { return leader_; }
    }
    
    public const int JoinLevelFieldNumber = 6;
    private bool hasJoinLevel;
    private int joinLevel_;
    public bool HasJoinLevel {
      get { return hasJoinLevel; }
    }
    public int JoinLevel {
      get { return joinLevel_; }
    }
    
    public const int NeedApproveFieldNumber = 7;
    private bool hasNeedApprove;
    private bool needApprove_;
    public bool HasNeedApprove {
      get { return hasNeedApprove; }
    }
    public bool NeedApprove {
      get { return needApprove_; }
    }
    
    public const int AppliedFieldNumber = 8;
    private bool hasApplied;
    private bool applied_;
    public bool HasApplied {
      get { return hasApplied; }
    }
    public bool Applied {
      get { return applied_; }
    }
    
    public const int RatingFieldNumber = 9;
    private bool hasRating;
    private int rating_;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }
    
    /// <summary>
    /// Requires eight of the nine fields, all except Applied. A message missing any one of them,
    /// including the default instance, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuildId) return false;
        if (!hasBadge) return false;
        if (!hasName) return false;
        if (!hasLevel) return false;
        if (!hasLeader) return false;
        if (!hasJoinLevel) return false;
        if (!hasNeedApprove) return false;
        if (!hasRating) return false;
        return true;
      }
    }
    

    /// <summary>
    /// Writes fields in field-number order, passing the name from the sorted names array alongside
    /// the number. For example field 1 uses index 2, "guildId". Fields whose flag is false are
    /// skipped entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value itself is not used here.
      CalcSerializedSize();
      string[] field_names = _tOGuildSummaryFieldNames;
      if (hasGuildId) {
        output.WriteInt32(1, field_names[2], GuildId);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[1], Badge);
      }
      if (hasName) {
        output.WriteString(3, field_names[6], Name);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[5], Level);
      }
      if (hasLeader) {
        output.WriteString(5, field_names[4], Leader);
      }
      if (hasJoinLevel) {
        output.WriteInt32(6, field_names[3], JoinLevel);
      }
      if (hasNeedApprove) {
        output.WriteBool(7, field_names[7], NeedApprove);
      }
      if (hasApplied) {
        output.WriteBool(8, field_names[0], Applied);
      }
      if (hasRating) {
        output.WriteInt32(9, field_names[8], Rating);
      }
    }

    /// <summary>
    /// A value of -1 means "not yet computed". Any other value is the cached encoded size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the encoded size of each present field once, then stores it in the cache. Later calls
    /// return the cached value without recomputing, even if the instance changes.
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
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasLeader) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Leader);
      }
      if (hasJoinLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, JoinLevel);
      }
      if (hasNeedApprove) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, NeedApprove);
      }
      if (hasApplied) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, Applied);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, Rating);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Reads the cache first and computes only when it still holds -1.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field's hash, so unset fields leave no
    /// trace. Two messages that differ only in an unset field's leftover value therefore hash
    /// alike, which matches Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasLeader) hash ^= leader_.GetHashCode();
      if (hasJoinLevel) hash ^= joinLevel_.GetHashCode();
      if (hasNeedApprove) hash ^= needApprove_.GetHashCode();
      if (hasApplied) hash ^= applied_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields must agree on presence, and values are compared only when present. A field set to 0
    /// is therefore not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSummary other = obj as TOGuildSummary;
      if (other == null) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasLeader != other.hasLeader || (hasLeader && !leader_.Equals(other.leader_))) return false;
      if (hasJoinLevel != other.hasJoinLevel || (hasJoinLevel && !joinLevel_.Equals(other.joinLevel_))) return false;
      if (hasNeedApprove != other.hasNeedApprove || (hasNeedApprove && !needApprove_.Equals(other.needApprove_))) return false;
      if (hasApplied != other.hasApplied || (hasApplied && !applied_.Equals(other.applied_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order, passing each presence flag so PrintField can handle unset
    /// fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("badge", hasBadge, badge_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("leader", hasLeader, leader_, writer);
      PrintField("joinLevel", hasJoinLevel, joinLevel_, writer);
      PrintField("needApprove", hasNeedApprove, needApprove_, writer);
      PrintField("applied", hasApplied, applied_, writer);
      PrintField("rating", hasRating, rating_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload follows the same path: a fresh Builder, a merge from the given
    /// source, then BuildParsed.
    /// </summary>
    public static TOGuildSummary ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGuildSummary ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildSummary ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGuildSummary ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildSummary ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGuildSummary ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static TOGuildSummary ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildSummary ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildSummary ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGuildSummary ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Returns the same instance without freezing anything. Immutability rests on the Builder's
    /// resultIsReadOnly flag, which forces a copy before any further edit.
    /// </summary>
    private TOGuildSummary MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSummary prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. It may point at a shared message (the default instance, a prototype
    /// or one it already built) and makes its own copy only when a change is about to happen.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSummary, Builder> {
      /// <summary>
      /// True while result may be seen outside this builder. Any change must first go through
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildSummary result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared default without copying; the first setter or merge makes the
      /// private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the given message as-is; cloneFrom is never written until PrepareBuilder has
      /// replaced it with a copy.
      /// </summary>
      internal Builder(TOGuildSummary cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new private instance filled from the old one, then returns
      /// it. When result is already private, it returns it unchanged.
      /// </summary>
      private TOGuildSummary PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSummary original = result;
          result = new TOGuildSummary();
          // The flag must flip before MergeFrom runs. MergeFrom and the setters it calls each call
          // PrepareBuilder, so leaving the flag true would copy again in an endless recursion.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSummary MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of resetting fields, so no allocation occurs
      /// until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again cheaply. A private one is copied field by field so the
      /// clone and this builder never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOGuildSummary DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSummary.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared. A later setter on this builder then copies first and
      /// leaves the returned message unchanged. Calling it twice without edits returns the same
      /// instance.
      /// </summary>
      public override TOGuildSummary BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Takes the typed path for this message type. Any other message goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSummary) {
          return MergeFrom((TOGuildSummary) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present in other, overwriting ours. Fields other lacks keep their
      /// current values here, so merging {guildId=5} into {guildId=1, name="a"} gives {guildId=5,
      /// name="a"}.
      /// </summary>
      public override Builder MergeFrom(TOGuildSummary other) {
        // Compared by reference: the default instance has no fields set, so merging it changes
        // nothing and the copy is skipped.
        if (other == global::com.garratia.trash.TOGuildSummary.DefaultInstance) return this;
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
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasLeader) {
          Leader = other.Leader;
        }
        if (other.HasJoinLevel) {
          JoinLevel = other.JoinLevel;
        }
        if (other.HasNeedApprove) {
          NeedApprove = other.NeedApprove;
        }
        if (other.HasApplied) {
          Applied = other.Applied;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
              
      /// <summary>
      /// Reads tags until the input ends, storing each recognised field straight into the private
      /// result. A field that appears twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names fields instead of numbering them.
          // The name is looked up in the sorted array and replaced by its tag. An unknown name is
          // handed to ParseUnknownField and parsing moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSummaryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSummaryFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Cases are matched on the full tag, so a known field number arriving with a different
          // wire type falls to default and is treated as unknown.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and returns, leaving the rest of the input to
              // the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 as a varint. The read method's result becomes the presence flag, so
            // the flag is set only when a value was read.
            case 8: {
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
            case 16: {
              result.hasBadge = input.ReadInt32(ref result.badge_);
              break;
            }
            // Tag 26 is field 3, length-delimited. The string is read straight into name_.
            case 26: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 42: {
              result.hasLeader = input.ReadString(ref result.leader_);
              break;
            }
            case 48: {
              result.hasJoinLevel = input.ReadInt32(ref result.joinLevel_);
              break;
            }
            case 56: {
              result.hasNeedApprove = input.ReadBool(ref result.needApprove_);
              break;
            }
            case 64: {
              result.hasApplied = input.ReadBool(ref result.applied_);
              break;
            }
            case 72: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first so a shared message is copied, never changed in
      /// place. It then sets the flag and value together and returns the builder for chaining.
      /// </summary>
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and puts back the type default. IsInitialized then reports false until the
      /// field is set again.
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
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder untouched
      /// and the field unset. An empty string is accepted and counts as present.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty string rather than null, keeping Name safe to read after clearing.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasLeader {
        get { return result.hasLeader; }
      }
      public string Leader {
        get { return result.Leader; }
        set { SetLeader(value); }
      }
      public Builder SetLeader(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLeader = true;
        result.leader_ = value;
        return this;
      }
      public Builder ClearLeader() {
        PrepareBuilder();
        result.hasLeader = false;
        result.leader_ = "";
        return this;
      }
      
      public bool HasJoinLevel {
        get { return result.hasJoinLevel; }
      }
      public int JoinLevel {
        get { return result.JoinLevel; }
        set { SetJoinLevel(value); }
      }
      public Builder SetJoinLevel(int value) {
        PrepareBuilder();
        result.hasJoinLevel = true;
        result.joinLevel_ = value;
        return this;
      }
      public Builder ClearJoinLevel() {
        PrepareBuilder();
        result.hasJoinLevel = false;
        result.joinLevel_ = 0;
        return this;
      }
      
      public bool HasNeedApprove {
        get { return result.hasNeedApprove; }
      }
      public bool NeedApprove {
        get { return result.NeedApprove; }
        set { SetNeedApprove(value); }
      }
      /// <summary>
      /// Setting false still marks the field present; only ClearNeedApprove makes it unset.
      /// </summary>
      public Builder SetNeedApprove(bool value) {
        PrepareBuilder();
        result.hasNeedApprove = true;
        result.needApprove_ = value;
        return this;
      }
      public Builder ClearNeedApprove() {
        PrepareBuilder();
        result.hasNeedApprove = false;
        result.needApprove_ = false;
        return this;
      }

      public bool HasApplied {
        get { return result.hasApplied; }
      }
      public bool Applied {
        get { return result.Applied; }
        set { SetApplied(value); }
      }
      public Builder SetApplied(bool value) {
        PrepareBuilder();
        result.hasApplied = true;
        result.applied_ = value;
        return this;
      }
      /// <summary>
      /// Applied is the one field IsInitialized does not require, so clearing it leaves an
      /// otherwise complete message buildable.
      /// </summary>
      public Builder ClearApplied() {
        PrepareBuilder();
        result.hasApplied = false;
        result.applied_ = false;
        return this;
      }
      
      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      /// <summary>
      /// Rating is a plain int with no range check; any value, including negatives, is stored and
      /// written as-is.
      /// </summary>
      public Builder SetRating(int value) {
        PrepareBuilder();
        result.hasRating = true;
        result.rating_ = value;
        return this;
      }
      public Builder ClearRating() {
        PrepareBuilder();
        result.hasRating = false;
        result.rating_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that type's static initialization run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGuildSummary() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
}
