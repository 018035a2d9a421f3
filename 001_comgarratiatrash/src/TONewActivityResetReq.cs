/*
 * Defines an immutable protocol-buffer lite message with two optional fields, an activity type
 * (field 1, enum TONewActivitys) and a stamp (field 2, int32), together with its Builder. Callers
 * fill a Builder, which keeps pointing at a shared instance until the first change and then works
 * on a private copy. BuildPartial then hands the message out and freezes the builder's copy.
 * Serialization writes only fields whose presence flag is set, and the encoded size is computed
 * once and cached in the instance. Parsing goes through the Builder's stream MergeFrom, which
 * accepts fields in any order.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityResetReq : pb::GeneratedMessageLite<TONewActivityResetReq, TONewActivityResetReq.Builder> {
    /// <summary>
    /// Field number under which this message travels as an extension of TOMessage; Msg is the
    /// matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 864;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityResetReq> Msg;
    public const int TypeFieldNumber = 1;
    public const int StampFieldNumber = 2;
    /// <summary>
    /// Shared empty instance used by DefaultInstance and as every new Builder's starting result;
    /// builders copy before writing, so it is never changed through them.
    /// </summary>
    private static readonly TONewActivityResetReq defaultInstance = new TONewActivityResetReq().MakeReadOnly();
    /// <summary>
    /// Names stay in ordinal sort order because the parser finds them with Array.BinarySearch; the
    /// tag array is parallel, so "stamp" maps to 16 and "type" to 8.
    /// </summary>
    private static readonly string[] _tONewActivityResetReqFieldNames = new string[] { "stamp", "type" };
    private static readonly uint[] _tONewActivityResetReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Presence is tracked apart from the value, so a field set explicitly to NEW_ACT_0 or 0 still
    /// counts as present and is serialized.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TONewActivitys type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
    private bool hasStamp;
    private int stamp_;
    /// <summary>
    /// -1 means not yet computed; any other value is the cached result of CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewActivityResetReq() {
    }
    
    public static TONewActivityResetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityResetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityResetReq ThisMessage {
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
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache. The names come from the sorted array, so
    /// index 1 is "type" and index 0 is "stamp"; an absent field writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityResetReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasStamp) {
        output.WriteInt32(2, field_names[0], Stamp);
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
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Stamp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasStamp) hash ^= stamp_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when both messages have the same fields present and every present value matches;
    /// the stored value of an absent field is never compared.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityResetReq other = obj as TONewActivityResetReq;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasStamp != other.hasStamp || (hasStamp && !stamp_.Equals(other.stamp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("stamp", hasStamp, stamp_, writer);
    }
    
    /// <summary>
    /// Returns the same object; whether it may still change is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private TONewActivityResetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityResetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityResetReq, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityResetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityResetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityResetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom and the setters it calls
      /// run PrepareBuilder again; with the flag still set, each call would start another copy
      /// without end.
      /// </summary>
      private TONewActivityResetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityResetReq original = result;
          result = new TONewActivityResetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityResetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewActivityResetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityResetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityResetReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only means a later setter on this builder copies first, so the message
      /// already returned does not change.
      /// </summary>
      public override TONewActivityResetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityResetReq) {
          return MergeFrom((TONewActivityResetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONewActivityResetReq other) {
        // Merging the shared default adds nothing, so the builder returns without copying.
        // Otherwise only fields present in other overwrite this builder's values.
        if (other == global::com.garratia.trash.TONewActivityResetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasStamp) {
          Stamp = other.Stamp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end; each value overwrites the builder's, so a
      /// repeated field keeps the last one read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that identifies fields by name. The name is
          // mapped to its numeric tag, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityResetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityResetReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was nested in, so parsing stops and
              // the rest of the stream is left to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Presence follows ReadInt32's return value, so a false result marks stamp absent.
              result.hasStamp = input.ReadInt32(ref result.stamp_);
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
      /// <summary>
      /// Resets both the flag and the default value, so Equals, hashing and serialization treat the
      /// field as never set.
      /// </summary>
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
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static TONewActivityResetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
