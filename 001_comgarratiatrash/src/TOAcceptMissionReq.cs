/*
 * A request message with an optional TOMissionTypes enum, type (field 1), and an optional int32,
 * difficulty (field 2), attached to TOMessage under field number 180. Each field has a presence
 * flag, and serialization, size, equality, hashing and printing use a value only when its flag is
 * set. The Builder edits a private copy made by PrepareBuilder on the first change, and
 * BuildPartial returns that copy while marking it shared again. Parsing maps tag 8 to the enum and
 * tag 16 to the difficulty, and hands every other tag to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOAcceptMissionReq : pb::GeneratedMessageLite<TOAcceptMissionReq, TOAcceptMissionReq.Builder> {
    public const int MsgFieldNumber = 180;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOAcceptMissionReq> Msg;
    public const int TypeFieldNumber = 1;
    public const int DifficultyFieldNumber = 2;
    private static readonly TOAcceptMissionReq defaultInstance = new TOAcceptMissionReq().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for Array.BinarySearch, and the tag array runs parallel to them:
    /// "difficulty" maps to 16 (field 2, varint) and "type" maps to 8 (field 1, varint).
    /// </summary>
    private static readonly string[] _tOAcceptMissionReqFieldNames = new string[] { "difficulty", "type" };
    private static readonly uint[] _tOAcceptMissionReqFieldTags = new uint[] { 16, 8 };
    private bool hasType;
    /// <summary>
    /// GOLD_MISSION is the value held while type is absent; ClearType restores this same value.
    /// </summary>
    private global::com.garratia.trash.TOMissionTypes type_ = global::com.garratia.trash.TOMissionTypes.GOLD_MISSION;
    private bool hasDifficulty;
    private int difficulty_;
    /// <summary>
    /// Cached encoded size; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOAcceptMissionReq() {
    }
    
    public static TOAcceptMissionReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOAcceptMissionReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOAcceptMissionReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOMissionTypes Type {
      get { return type_; }
    }
    
    public bool HasDifficulty {
      get { return hasDifficulty; }
    }
    public int Difficulty {
      get { return difficulty_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOAcceptMissionReqFieldNames;
      if (hasType) {
        // The enum is written as its integer value; field_names[1] is "type" in the sorted table.
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasDifficulty) {
        // field_names[0] is "difficulty" in the sorted table.
        output.WriteInt32(2, field_names[0], Difficulty);
      }
    }
    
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
      if (hasType) {
        // The enum's integer value is sized as a varint. For example, a type whose integer value
        // is 1 plus difficulty 3 gives 2 + 2 = 4 bytes.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasDifficulty) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Difficulty);
      }
      // The size is cached so that repeated SerializedSize calls, including the one in WriteTo,
      // skip the recalculation.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Absent fields are left out of the hash, just as Equals ignores their values.
      if (hasType) hash ^= type_.GetHashCode();
      if (hasDifficulty) hash ^= difficulty_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOAcceptMissionReq other = obj as TOAcceptMissionReq;
      if (other == null) return false;
      // Two messages are equal only if their presence flags match and, where a field is set, their
      // values match.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasDifficulty != other.hasDifficulty || (hasDifficulty && !difficulty_.Equals(other.difficulty_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("difficulty", hasDifficulty, difficulty_, writer);
    }
    
    private TOAcceptMissionReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOAcceptMissionReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOAcceptMissionReq, Builder> {
      private bool resultIsReadOnly;
      private TOAcceptMissionReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOAcceptMissionReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOAcceptMissionReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first change, the shared result is replaced by a new message into which the old
      /// one's set fields are merged. The flag is cleared first so the nested MergeFrom does not
      /// copy again.
      /// </summary>
      private TOAcceptMissionReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOAcceptMissionReq original = result;
          result = new TOAcceptMissionReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOAcceptMissionReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOAcceptMissionReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A private one is copied so the two builders
      /// never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOAcceptMissionReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOAcceptMissionReq.DefaultInstance; }
      }
      
      /// <summary>
      /// A result that is already read-only is returned as is. Otherwise the flag is set so later
      /// setters copy first instead of changing the returned message.
      /// </summary>
      public override TOAcceptMissionReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOAcceptMissionReq) {
          return MergeFrom((TOAcceptMissionReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOAcceptMissionReq other) {
        // A reference comparison skips the copy when merging the shared default instance.
        if (other == global::com.garratia.trash.TOAcceptMissionReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite this builder. With difficulty 2 here and only type
        // set in other, difficulty stays 2 and type is taken from other.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasDifficulty) {
          Difficulty = other.Difficulty;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports the end of input. A zero tag that comes with a name is
        // mapped to its tag through the sorted name table, and an unmatched name is skipped as
        // unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOAcceptMissionReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOAcceptMissionReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as an embedded group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum reports through its return value whether it stored a recognized enum
              // value, and hasType is set only in that case.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // ReadInt32 fills the value by reference, and its return value becomes the presence
              // flag.
              result.hasDifficulty = input.ReadInt32(ref result.difficulty_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOMissionTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Each setter calls PrepareBuilder first so it never changes a message that is shared or
      /// already built.
      /// </summary>
      public Builder SetType(global::com.garratia.trash.TOMissionTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Restores the same value as the field initializer, so a cleared type matches the state of
        // a new message.
        result.type_ = global::com.garratia.trash.TOMissionTypes.GOLD_MISSION;
        return this;
      }
      
      public bool HasDifficulty {
        get { return result.hasDifficulty; }
      }
      public int Difficulty {
        get { return result.Difficulty; }
        set { SetDifficulty(value); }
      }
      public Builder SetDifficulty(int value) {
        PrepareBuilder();
        result.hasDifficulty = true;
        result.difficulty_ = value;
        return this;
      }
      public Builder ClearDifficulty() {
        PrepareBuilder();
        // Resetting the value to 0 as well as the flag leaves the field in the same state as in a
        // new message.
        result.hasDifficulty = false;
        result.difficulty_ = 0;
        return this;
      }
      
    }
    static TOAcceptMissionReq() {
      // Reading PBMessage.Descriptor forces that type's static initialization before this type is
      // used; the result of the comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
