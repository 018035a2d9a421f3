/*
 * Defines an immutable protocol-buffer lite message with three optional fields, an activity type
 * (enum, field 1), a stamp (int32, field 2) and an index (int32, field 3), plus its Builder. The
 * Builder shares a starting instance until the first setter, clear or merge, then works on a
 * private copy. BuildPartial returns that copy and flags it read-only, so further edits copy
 * again. WriteTo emits only present fields, in field-number order, and the encoded size is cached
 * after the first computation. Stream parsing accepts the fields in any order and keeps the last
 * value seen for each one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityScoreRewardReq : pb::GeneratedMessageLite<TONewActivityScoreRewardReq, TONewActivityScoreRewardReq.Builder> {
    /// <summary>
    /// Extension field number on TOMessage; Msg is the matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 866;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityScoreRewardReq> Msg;
    public const int TypeFieldNumber = 1;
    public const int StampFieldNumber = 2;
    public const int IndexFieldNumber = 3;
    private static readonly TONewActivityScoreRewardReq defaultInstance = new TONewActivityScoreRewardReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally ("index" &lt; "stamp" &lt; "type") for the binary search during parsing, so
    /// the parallel tag array runs 24, 16, 8 rather than in field order.
    /// </summary>
    private static readonly string[] _tONewActivityScoreRewardReqFieldNames = new string[] { "index", "stamp", "type" };
    /// <summary>
    /// Each tag is the field number shifted left by three with varint wire type 0: 1 gives 8, 2
    /// gives 16 and 3 gives 24.
    /// </summary>
    private static readonly uint[] _tONewActivityScoreRewardReqFieldTags = new uint[] { 24, 16, 8 };
    private bool hasType;
    private global::com.garratia.trash.TONewActivitys type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
    private bool hasStamp;
    private int stamp_;
    /// <summary>
    /// Separate has-flags let an index of 0 set on purpose still be written, while an unset one is
    /// left out.
    /// </summary>
    private bool hasIndex;
    private int index_;
    /// <summary>
    /// -1 means the size has not been computed; it is filled by CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewActivityScoreRewardReq() {
    }
    
    public static TONewActivityScoreRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityScoreRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityScoreRewardReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TONewActivitys Type {
      get { return type_; }
    }
    
    public bool HasStamp {
      get { return hasStamp; }
    }
    public int Stamp {
      get { return stamp_; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Field-name indexes follow the sorted array: 2 is "type", 1 is "stamp" and 0 is "index".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityScoreRewardReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      if (hasStamp) {
        output.WriteInt32(2, field_names[1], Stamp);
      }
      if (hasIndex) {
        output.WriteInt32(3, field_names[0], Index);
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
    /// Adds the encoded size of each present field and caches it. Example: type with value 1 and
    /// index 5 set, stamp absent: each field takes a 1-byte tag plus a 1-byte varint, giving 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Stamp);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in only present values, so messages that Equals
    /// accepts always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasStamp) hash ^= stamp_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field, and only present values are compared.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityScoreRewardReq other = obj as TONewActivityScoreRewardReq;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasStamp != other.hasStamp || (hasStamp && !stamp_.Equals(other.stamp_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("stamp", hasStamp, stamp_, writer);
      PrintField("index", hasIndex, index_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; whether it may still be written is decided by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private TONewActivityScoreRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityScoreRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityScoreRewardReq, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityScoreRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityScoreRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityScoreRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies before the first change so a shared default, prototype or already built message is
      /// never modified. The flag is cleared before MergeFrom(original), because the setters
      /// MergeFrom calls re-enter PrepareBuilder and would otherwise keep copying.
      /// </summary>
      private TONewActivityScoreRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityScoreRewardReq original = result;
          result = new TONewActivityScoreRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityScoreRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewActivityScoreRewardReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; a writable one is copied by merging its present fields,
      /// so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityScoreRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityScoreRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result as is if it was never written; otherwise it is marked read-only so this
      /// builder's next change copies first.
      /// </summary>
      public override TONewActivityScoreRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityScoreRewardReq) {
          return MergeFrom((TONewActivityScoreRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check skips the shared default without copying. Each field present in other
      /// replaces this builder's value; absent fields leave existing values alone.
      /// </summary>
      public override Builder MergeFrom(TONewActivityScoreRewardReq other) {
        if (other == global::com.garratia.trash.TONewActivityScoreRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasStamp) {
          Stamp = other.Stamp;
        }
        if (other.HasIndex) {
          Index = other.Index;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that identifies fields by name. For
          // example, "index" is found at position 0 and becomes tag 24; a name not in the array
          // goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityScoreRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityScoreRewardReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, and parsing stops with InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group and returns control
              // to the caller; any other unrecognized tag is skipped via ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasType becomes true only when ReadEnum accepts the number as a TONewActivitys
              // value.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Presence for stamp and index follows ReadInt32's return value, so a false result
              // marks the field absent.
              result.hasStamp = input.ReadInt32(ref result.stamp_);
              break;
            }
            case 24: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TONewActivitys Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TONewActivitys value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
        return this;
      }
      
      public bool HasStamp {
        get { return result.hasStamp; }
      }
      public int Stamp {
        get { return result.Stamp; }
        set { SetStamp(value); }
      }
      public Builder SetStamp(int value) {
        PrepareBuilder();
        result.hasStamp = true;
        result.stamp_ = value;
        return this;
      }
      public Builder ClearStamp() {
        PrepareBuilder();
        result.hasStamp = false;
        result.stamp_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to 0 together, so the field is treated as never set by
      /// Equals, hashing and serialization.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initializer to run before this type
    /// is first used; the comparison result itself is discarded.
    /// </summary>
    static TONewActivityScoreRewardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
