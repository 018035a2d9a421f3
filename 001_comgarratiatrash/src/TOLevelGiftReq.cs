/*
 * Defines a protocol buffer message holding one optional int32 field, actId, and a builder that
 * creates, merges and parses instances of it. The builder keeps a result instance and a read-only
 * flag. While the flag is set the result may be shared, so the first change copies it into a fresh
 * instance. Parsing reads tags from an ICodedInputStream directly into the builder's result.
 * WriteTo and CalcSerializedSize emit and measure only fields whose presence flag is set. Msg is
 * typed as an extension of TOMessage carrying this message and is paired with field number 666.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLevelGiftReq : pb::GeneratedMessageLite<TOLevelGiftReq, TOLevelGiftReq.Builder> {
    public const int MsgFieldNumber = 666;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLevelGiftReq> Msg;
    public const int ActIdFieldNumber = 1;
    /// <summary>
    /// Shared empty instance: new builders and Clear start from it, and MergeFrom treats it as
    /// having nothing to copy.
    /// </summary>
    private static readonly TOLevelGiftReq defaultInstance = new TOLevelGiftReq().MakeReadOnly();
    /// <summary>
    /// Names and wire tags match by index, and names must stay in ordinal sorted order for the
    /// binary search in MergeFrom. Tag 8 is field 1 times 8 plus wire type 0 (varint).
    /// </summary>
    private static readonly string[] _tOLevelGiftReqFieldNames = new string[] { "actId" };
    private static readonly uint[] _tOLevelGiftReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence is kept apart from the value, so an explicit 0 and an unset actId differ in Equals
    /// and in what gets written.
    /// </summary>
    private bool hasActId;
    private int actId_;
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the total here and later calls return
    /// it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOLevelGiftReq() {
    }
    
    public static TOLevelGiftReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLevelGiftReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLevelGiftReq ThisMessage {
      get { return this; }
    }
    
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLevelGiftReqFieldNames;
      if (hasActId) {
        output.WriteInt32(1, field_names[0], ActId);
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
    /// Example: actId 5 gives one tag byte plus one varint byte, 2 in total. A negative actId takes
    /// ten value bytes under the protobuf int32 encoding, 11 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasActId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Example: an actId set to 0 leaves the type hash unchanged, so it hashes like an unset
      // message even though Equals tells the two apart.
      if (hasActId) hash ^= actId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOLevelGiftReq other = obj as TOLevelGiftReq;
      if (other == null) return false;
      if (hasActId != other.hasActId || (hasActId && !actId_.Equals(other.actId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actId", hasActId, actId_, writer);
    }
    
    /// <summary>
    /// Returns the same instance unchanged; read-only status lives only in the builder's flag.
    /// </summary>
    private TOLevelGiftReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLevelGiftReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// While resultIsReadOnly is true, result may be the default instance, a prototype or a message
    /// already returned, so every mutator calls PrepareBuilder before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLevelGiftReq, Builder> {
      private bool resultIsReadOnly;
      private TOLevelGiftReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLevelGiftReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLevelGiftReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that MergeFrom calls PrepareBuilder
      /// again; with the flag still set it would copy once more and recurse.
      /// </summary>
      private TOLevelGiftReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLevelGiftReq original = result;
          result = new TOLevelGiftReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLevelGiftReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLevelGiftReq.DefaultInstance;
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
      
      public override TOLevelGiftReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLevelGiftReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag makes the next setter copy result, so the message returned here is not
      /// changed by later builder calls.
      /// </summary>
      public override TOLevelGiftReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLevelGiftReq) {
          return MergeFrom((TOLevelGiftReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOLevelGiftReq other) {
        // Only set fields are copied, so a value already in the builder survives merging a message
        // whose actId is unset.
        if (other == global::com.garratia.trash.TOLevelGiftReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActId) {
          ActId = other.ActId;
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
          // Tag 0 with a name means the input identified the field by name. The name is mapped to
          // its tag, and unknown names are passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLevelGiftReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLevelGiftReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is being read as a group, so control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field through ref, and its return value becomes the presence
              // flag.
              result.hasActId = input.ReadInt32(ref result.actId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasActId {
        get { return result.hasActId; }
      }
      public int ActId {
        get { return result.ActId; }
        set { SetActId(value); }
      }
      public Builder SetActId(int value) {
        PrepareBuilder();
        result.hasActId = true;
        result.actId_ = value;
        return this;
      }
      public Builder ClearActId() {
        PrepareBuilder();
        result.hasActId = false;
        result.actId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run that class's static initialization before
    /// this type's statics are used; the comparison result is discarded.
    /// </summary>
    static TOLevelGiftReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
