/*
 * Implements a fieldless lite protocol-buffer message, carried as extension 742 of TOMessage,
 * together with its Builder. Because it has no state, its size is always 0, Equals only checks the
 * type, and WriteTo emits nothing. Builders share read-only instances and copy them only when a
 * write or parse needs a mutable one. BuildPartial then freezes the result again for the next
 * caller.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechResetReq : pb::GeneratedMessageLite<TOTechResetReq, TOTechResetReq.Builder> {
    public const int MsgFieldNumber = 742;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechResetReq> Msg;
    /// <summary>
    /// Created once when the type is initialized and frozen by MakeReadOnly, which here returns the
    /// instance unchanged.
    /// </summary>
    private static readonly TOTechResetReq defaultInstance = new TOTechResetReq().MakeReadOnly();
    private static readonly string[] _tOTechResetReqFieldNames = new string[] {  };
    private static readonly uint[] _tOTechResetReqFieldTags = new uint[] {  };
    /// <summary>
    /// Per-instance size cache; -1 marks it as not computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so new instances come only from the default instance or from PrepareBuilder inside
    /// the Builder.
    /// </summary>
    private TOTechResetReq() {
    }
    
    public static TOTechResetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechResetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechResetReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechResetReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // A second call returns the cached value without recalculating.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // With no fields the total is 0, and it is stored so the next call hits the cache.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechResetReq other = obj as TOTechResetReq;
      // There are no fields to compare, so any non-null instance of this type is equal; null or
      // another type gives false.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechResetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechResetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechResetReq, Builder> {
      private bool resultIsReadOnly;
      private TOTechResetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts on the shared default instead of allocating; the first write or parse triggers the
      /// copy.
      /// </summary>
      public Builder() {
        result = TOTechResetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechResetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOTechResetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechResetReq original = result;
          result = new TOTechResetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechResetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating, and discards any private copy.
      /// </summary>
      public override Builder Clear() {
        result = TOTechResetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// writable one is copied through MergeFrom, so later edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechResetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechResetReq.DefaultInstance; }
      }
      
      public override TOTechResetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechResetReq) {
          return MergeFrom((TOTechResetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechResetReq other) {
        // Merging the default instance is a no-op and avoids forcing a copy.
        if (other == global::com.garratia.trash.TOTechResetReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. Named fields are looked up in the empty
      /// names table. Zero tags without a name throw, and all other tags are skipped through
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechResetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechResetReqFieldTags[field_ordinal];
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
              // An end-group tag stops parsing here, so a caller reading this message as a group
              // can resume after it.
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
    /// Touches PBMessage.Descriptor only to make PBMessage's static initialization run first; the
    /// comparison value is ignored.
    /// </summary>
    static TOTechResetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
