/*
 * Carries a skill level-up request as a protocol buffer message of three optional 32-bit integers:
 * id, skillIndex and levels. It can be attached to TOMessage as extension field 383. Each field
 * has its own presence flag, set by the builder setters or by a successful read, and only flagged
 * fields are written, sized, hashed, compared or printed. The nested Builder copies the frozen
 * message on its first change and hands the copy out, frozen again, from BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSkillLevelUpReq : pb::GeneratedMessageLite<TOSkillLevelUpReq, TOSkillLevelUpReq.Builder> {
    public const int MsgFieldNumber = 383;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSkillLevelUpReq> Msg;
    public const int IdFieldNumber = 1;
    public const int SkillIndexFieldNumber = 2;
    public const int LevelsFieldNumber = 3;
    private static readonly TOSkillLevelUpReq defaultInstance = new TOSkillLevelUpReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for binary search, which puts "levels" before "skillIndex".
    /// The tags stay parallel, so levels is 24 (field 3) and skillIndex is 16 (field 2), and both
    /// arrays must change together.
    /// </summary>
    private static readonly string[] _tOSkillLevelUpReqFieldNames = new string[] { "id", "levels", "skillIndex" };
    private static readonly uint[] _tOSkillLevelUpReqFieldTags = new uint[] { 8, 24, 16 };
    private bool hasId;
    private int id_;
    private bool hasSkillIndex;
    private int skillIndex_;
    private bool hasLevels;
    private int levels_;
    /// <summary>
    /// -1 means not computed yet. A built message never changes, so the cached size stays valid
    /// once set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSkillLevelUpReq() {
    }
    
    public static TOSkillLevelUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSkillLevelUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSkillLevelUpReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasSkillIndex {
      get { return hasSkillIndex; }
    }
    public int SkillIndex {
      get { return skillIndex_; }
    }
    
    public bool HasLevels {
      get { return hasLevels; }
    }
    public int Levels {
      get { return levels_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in number order 1, 2, 3, which sit at indexes 0, 2 and 1 of the sorted
    /// name array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSkillLevelUpReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasSkillIndex) {
        output.WriteInt32(2, field_names[2], SkillIndex);
      }
      if (hasLevels) {
        output.WriteInt32(3, field_names[1], Levels);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: id 5, skillIndex 2 and levels 1 each take one tag byte and one value byte, 6 bytes
    /// in all. An id of 300 would need two value bytes, and any negative value takes ten.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasSkillIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkillIndex);
      }
      if (hasLevels) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Levels);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Int hash codes are the values themselves, so XOR makes id 3 with skillIndex 5 hash the same
    /// as id 5 with skillIndex 3; Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasSkillIndex) hash ^= skillIndex_.GetHashCode();
      if (hasLevels) hash ^= levels_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSkillLevelUpReq other = obj as TOSkillLevelUpReq;
      if (other == null) return false;
      // Presence must match before values are compared, so an unset id and an id of 0 make
      // different messages.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasSkillIndex != other.hasSkillIndex || (hasSkillIndex && !skillIndex_.Equals(other.skillIndex_))) return false;
      if (hasLevels != other.hasLevels || (hasLevels && !levels_.Equals(other.levels_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("skillIndex", hasSkillIndex, skillIndex_, writer);
      PrintField("levels", hasLevels, levels_, writer);
    }
    
    /// <summary>
    /// There are no list fields, so there is nothing to freeze; it only returns this to
    /// BuildPartial.
    /// </summary>
    private TOSkillLevelUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSkillLevelUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSkillLevelUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOSkillLevelUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSkillLevelUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSkillLevelUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: the first change after construction, Clear or BuildPartial swaps in a fresh
      /// message and merges the old values into it, leaving any message already handed out
      /// untouched.
      /// </summary>
      private TOSkillLevelUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSkillLevelUpReq original = result;
          result = new TOSkillLevelUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSkillLevelUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSkillLevelUpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared, because each builder copies before writing; a mutable one
      /// is copied right away.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSkillLevelUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSkillLevelUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working copy; the next setter call on this builder starts a new
      /// copy.
      /// </summary>
      public override TOSkillLevelUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSkillLevelUpReq) {
          return MergeFrom((TOSkillLevelUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field is copied only when other marks it present, so absent fields never overwrite
      /// values already in the builder.
      /// </summary>
      public override Builder MergeFrom(TOSkillLevelUpReq other) {
        if (other == global::com.garratia.trash.TOSkillLevelUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSkillIndex) {
          SkillIndex = other.SkillIndex;
        }
        if (other.HasLevels) {
          Levels = other.Levels;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop ends at the end of the stream or at an end-group tag. Named input is mapped to
      /// tags 8, 16 or 24 through the parallel arrays, and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSkillLevelUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSkillLevelUpReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 cannot occur in valid input, so the parse stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's result is the presence flag, so a field is marked set only after a
              // successful read. A later occurrence of the same tag overwrites the earlier value.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasSkillIndex = input.ReadInt32(ref result.skillIndex_);
              break;
            }
            case 24: {
              result.hasLevels = input.ReadInt32(ref result.levels_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resetting to 0 as well as dropping the flag keeps a cleared builder equal, field for
      /// field, to a fresh one.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasSkillIndex {
        get { return result.hasSkillIndex; }
      }
      public int SkillIndex {
        get { return result.SkillIndex; }
        set { SetSkillIndex(value); }
      }
      public Builder SetSkillIndex(int value) {
        PrepareBuilder();
        result.hasSkillIndex = true;
        result.skillIndex_ = value;
        return this;
      }
      public Builder ClearSkillIndex() {
        PrepareBuilder();
        result.hasSkillIndex = false;
        result.skillIndex_ = 0;
        return this;
      }
      
      public bool HasLevels {
        get { return result.hasLevels; }
      }
      public int Levels {
        get { return result.Levels; }
        set { SetLevels(value); }
      }
      public Builder SetLevels(int value) {
        PrepareBuilder();
        result.hasLevels = true;
        result.levels_ = value;
        return this;
      }
      public Builder ClearLevels() {
        PrepareBuilder();
        result.hasLevels = false;
        result.levels_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Referencing PBMessage.Descriptor runs that class's static setup before this type is first
    /// used; the result is discarded.
    /// </summary>
    static TOSkillLevelUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
