/*
 * Represents a request with no fields that is attached to TOMessage as an extension under field
 * number 830, together with the builder and parser it needs to take part in the protocol buffer
 * message model. Writing emits nothing, the encoded size is always 0, and every instance equals
 * every other. Parsing reads until the end of input or an end-group tag and passes each field it
 * meets to ParseUnknownField. The builder keeps the same copy-before-change and freeze-on-build
 * steps as messages that carry data.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipMarkReq : pb::GeneratedMessageLite<TOTechEquipMarkReq, TOTechEquipMarkReq.Builder> {
    public const int MsgFieldNumber = 830;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipMarkReq> Msg;
    private static readonly TOTechEquipMarkReq defaultInstance = new TOTechEquipMarkReq().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so any name-keyed field misses in BinarySearch, which then returns a
    /// negative number, and the field goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOTechEquipMarkReqFieldNames = new string[] {  };
    private static readonly uint[] _tOTechEquipMarkReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipMarkReq() {
    }
    
    public static TOTechEquipMarkReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipMarkReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipMarkReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipMarkReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields, the size computed and cached here is always 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances are equal. GetHashCode returns only the type's hash, so they also hash
    /// alike.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipMarkReq other = obj as TOTechEquipMarkReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechEquipMarkReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipMarkReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipMarkReq, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipMarkReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipMarkReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipMarkReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy is still made before mutation, though with no fields it carries nothing over. The
      /// flag is cleared before MergeFrom so its own PrepareBuilder call does not recurse.
      /// </summary>
      private TOTechEquipMarkReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipMarkReq original = result;
          result = new TOTechEquipMarkReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipMarkReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipMarkReq.DefaultInstance;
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
      
      public override TOTechEquipMarkReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipMarkReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the instance read-only and returns it, so a later change on this builder works on a
      /// new copy.
      /// </summary>
      public override TOTechEquipMarkReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipMarkReq) {
          return MergeFrom((TOTechEquipMarkReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging another instance only forces the private copy, since there are no values to take
      /// over.
      /// </summary>
      public override Builder MergeFrom(TOTechEquipMarkReq other) {
        if (other == global::com.garratia.trash.TOTechEquipMarkReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every non-zero tag that is not an end-group tag falls to the default case and is handed to
      /// ParseUnknownField. A tag of 0 without a name throws InvalidTag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipMarkReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipMarkReqFieldTags[field_ordinal];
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes PBMessage's static initialization run before this type
    /// is first used.
    /// </summary>
    static TOTechEquipMarkReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
