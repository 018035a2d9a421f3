/*
 * Holds one guild-match ranking entry (a name plus four integers) as an immutable protocol-buffers
 * message, with a nested Builder that creates and fills it. Parsing goes through a fresh Builder,
 * which reads tags from the input into a private result object; BuildParsed then hands that object
 * out as the message. Writing uses the same presence flags, so only fields that were set or parsed
 * get serialized, compared or printed. The builder shares an existing message until the first
 * change and copies it only then, so a message it has handed out is never changed by later builder
 * calls.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchRoleRanking : pb::GeneratedMessageLite<TOGuildMatchRoleRanking, TOGuildMatchRoleRanking.Builder> {
    /// <summary>
    /// Private, so instances come only from the shared DefaultInstance or from a Builder writing
    /// into a fresh object.
    /// </summary>
    private TOGuildMatchRoleRanking() {
    }
    
    /// <summary>
    /// Each field pairs a wire field number with a has-flag; the flag, not the value, decides
    /// whether the field counts as present, so a set value of 0 still differs from an unset field.
    /// </summary>
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    
    public const int LevelFieldNumber = 2;
    private bool hasLevel;
    private int level_;
    
    public const int VipFieldNumber = 3;
    private bool hasVip;
    private int vip_;
    
    public const int HeadFieldNumber = 4;
    private bool hasHead;
    private int head_;
    
    public const int StreakFieldNumber = 5;
    private bool hasStreak;
    private int streak_;
    
    /// <summary>
    /// The empty message with every has-flag false; fresh builders start from it and it marks
    /// "nothing to merge" in MergeFrom.
    /// </summary>
    private static readonly TOGuildMatchRoleRanking defaultInstance = new TOGuildMatchRoleRanking().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because MergeFrom binary-searches them, and the tags array
    /// is parallel to it. Each tag is field number shifted left three bits plus the wire type:
    /// "name" is field 1, length-delimited type 2, so (1&lt;&lt;3)|2 = 10; "head" is field 4,
    /// varint type 0, so 4&lt;&lt;3 = 32.
    /// </summary>
    private static readonly string[] _tOGuildMatchRoleRankingFieldNames = new string[] { "head", "level", "name", "streak", "vip" };
    private static readonly uint[] _tOGuildMatchRoleRankingFieldTags = new uint[] { 32, 16, 10, 40, 24 };
    
    public static TOGuildMatchRoleRanking DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchRoleRanking DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchRoleRanking ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    public bool HasStreak {
      get { return hasStreak; }
    }
    public int Streak {
      get { return streak_; }
    }
    
    /// <summary>
    /// True only when all five fields are present; a message missing any one of them reports false
    /// here and in the Builder.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasHead) return false;
        if (!hasStreak) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value itself is not used.
      CalcSerializedSize();
      string[] field_names = _tOGuildMatchRoleRankingFieldNames;
      // Fields are written in field-number order and absent ones are skipped, so an empty message
      // writes nothing.
      if (hasName) {
        output.WriteString(1, field_names[2], Name);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[1], Level);
      }
      if (hasVip) {
        output.WriteInt32(3, field_names[4], Vip);
      }
      if (hasHead) {
        output.WriteInt32(4, field_names[0], Head);
      }
      if (hasStreak) {
        output.WriteInt32(5, field_names[3], Streak);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet"; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        // Each term counts the tag byte plus the encoded value. For example, Level = 5 adds 1 tag
        // byte and 1 varint byte, so 2; a negative int32 is sign-extended to 64 bits and takes 10
        // value bytes.
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Vip);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Head);
      }
      if (hasStreak) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Streak);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the present fields, so equal messages, as
      // defined by Equals below, get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasStreak) hash ^= streak_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMatchRoleRanking other = obj as TOGuildMatchRoleRanking;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field, so two
      // messages that both lack "name" are equal whatever name_ holds.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasStreak != other.hasStreak || (hasStreak && !streak_.Equals(other.streak_))) return false;
      return true;
    }
    
    /// <summary>
    /// The has-flag is passed along so the printer can leave out absent fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("streak", hasStreak, streak_, writer);
    }
    #region MessageLite methods
    
    public static TOGuildMatchRoleRanking ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows this path: a new builder, merge the input into it, then
      // BuildParsed on the filled result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then parses only that many bytes, so several messages can
    /// follow one another on the same stream.
    /// </summary>
    public static TOGuildMatchRoleRanking ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchRoleRanking ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance; the read-only state is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private TOGuildMatchRoleRanking MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchRoleRanking prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchRoleRanking, Builder> {
      /// <summary>
      /// True while result may be shared with callers (the default instance, a prototype or a built
      /// message), which means it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchRoleRanking result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOGuildMatchRoleRanking cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating call runs first. If result is shared, it swaps in a
      /// new object, clears the flag, then merges the old values in. The flag is cleared before
      /// MergeFrom, so the PrepareBuilder call inside MergeFrom does nothing and the recursion
      /// ends.
      /// </summary>
      private TOGuildMatchRoleRanking PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchRoleRanking original = result;
          result = new TOGuildMatchRoleRanking();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchRoleRanking MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance instead of resetting fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied so the two builders never
      /// write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchRoleRanking DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchRoleRanking.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again before returning it. For example, after
      /// b.SetLevel(3).BuildPartial() returns m, a later b.SetLevel(4) copies first, so m still
      /// reports Level 3.
      /// </summary>
      public override TOGuildMatchRoleRanking BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchRoleRanking) {
          return MergeFrom((TOGuildMatchRoleRanking) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchRoleRanking other) {
        // Merging the default instance adds nothing, so it skips even the copy-on-write step.
        if (other == global::com.garratia.trash.TOGuildMatchRoleRanking.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasStreak) {
          Streak = other.Streak;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until the input reports no more. A known tag overwrites its field and
      /// sets its flag, other tags go to ParseUnknownField, and an end-group tag stops the merge
      /// early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input reports tag 0 together with a field name, the name is mapped to its
          // tag, for example "streak" to 40. An unknown name is handed to ParseUnknownField and
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchRoleRankingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchRoleRankingFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is not a valid field tag, so this rejects input that had neither a real tag
            // nor a known name.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends the merge of a message nested inside a group without consuming anything
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read's return value becomes the has-flag, so the field counts as present only
              // when a value was read into it.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 32: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 40: {
              result.hasStreak = input.ReadInt32(ref result.streak_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null names are rejected here; the integer setters need no check since int cannot be
        // null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Resets to the same value as the field's initializer, so a cleared field matches a fresh
        // one in the value as well as in the flag.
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
      
      public bool HasVip {
        get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
      public bool HasStreak {
        get { return result.hasStreak; }
      }
      public int Streak {
        get { return result.Streak; }
        set { SetStreak(value); }
      }
      public Builder SetStreak(int value) {
        PrepareBuilder();
        result.hasStreak = true;
        result.streak_ = value;
        return this;
      }
      public Builder ClearStreak() {
        PrepareBuilder();
        result.hasStreak = false;
        result.streak_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor runs PBGuild's static initialization before this type is first
    /// used; the comparison result is thrown away.
    /// </summary>
    static TOGuildMatchRoleRanking() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
#endregion
