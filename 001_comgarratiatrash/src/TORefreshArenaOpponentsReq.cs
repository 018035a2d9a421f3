/*
 * Defines a protocol buffer message type with no fields, attached to TOMessage as an extension
 * under MsgFieldNumber. The message class holds no data besides a size cache. A lone default
 * instance represents every value, and its Builder works copy-on-write: it keeps referring to a
 * shared message until a change or a parse forces it to allocate its own. Stream parsing consumes
 * tags until the input or an enclosing group ends, and it passes every tag on as unknown. Writing
 * produces no bytes. The static constructor makes PBMessage initialize before any member of this
 * type is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORefreshArenaOpponentsReq : pb::GeneratedMessageLite<TORefreshArenaOpponentsReq, TORefreshArenaOpponentsReq.Builder> {
    public const int MsgFieldNumber = 344;
    /// <summary>
    /// Extension handle through which a TOMessage carries this message, keyed by MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TORefreshArenaOpponentsReq> Msg;
    /// <summary>
    /// Single immutable instance shared by DefaultInstance, by new builders and by cleared
    /// builders.
    /// </summary>
    private static readonly TORefreshArenaOpponentsReq defaultInstance = new TORefreshArenaOpponentsReq().MakeReadOnly();
    /// <summary>
    /// Ordinal-sorted field names with their tags at the same index; used by the named-field lookup
    /// in MergeFrom. Both tables are empty here.
    /// </summary>
    private static readonly string[] _tORefreshArenaOpponentsReqFieldNames = new string[] {  };
    private static readonly uint[] _tORefreshArenaOpponentsReqFieldTags = new uint[] {  };
    /// <summary>
    /// Holds the encoded size once computed; -1 marks it as unknown.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TORefreshArenaOpponentsReq() {
    }
    
    public static TORefreshArenaOpponentsReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORefreshArenaOpponentsReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORefreshArenaOpponentsReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only reads SerializedSize, which caches the size of 0. With no fields declared there is
    /// nothing to emit.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tORefreshArenaOpponentsReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Returns the cached size if present; otherwise stores 0, as there are no fields to count.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type contributes to the hash, so equal instances, which are all instances here,
      // always share one hash.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for every instance of this type because there are no fields to compare; null
    /// and other types return false.
    /// </summary>
    public override bool Equals(object obj) {
      TORefreshArenaOpponentsReq other = obj as TORefreshArenaOpponentsReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TORefreshArenaOpponentsReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORefreshArenaOpponentsReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORefreshArenaOpponentsReq, Builder> {
      /// <summary>
      /// Says whether result is shared and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TORefreshArenaOpponentsReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TORefreshArenaOpponentsReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TORefreshArenaOpponentsReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new private instance and copies the old content across.
      /// The flag is cleared first: MergeFrom calls back into PrepareBuilder, and a still-set flag
      /// would start another copy and recurse forever.
      /// </summary>
      private TORefreshArenaOpponentsReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TORefreshArenaOpponentsReq original = result;
          result = new TORefreshArenaOpponentsReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TORefreshArenaOpponentsReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TORefreshArenaOpponentsReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is passed straight to the clone. A private one is merged into a fresh
      /// builder, so the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORefreshArenaOpponentsReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TORefreshArenaOpponentsReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it as shared, so the returned message stays fixed if this builder
      /// is used again.
      /// </summary>
      public override TORefreshArenaOpponentsReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORefreshArenaOpponentsReq) {
          return MergeFrom((TORefreshArenaOpponentsReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TORefreshArenaOpponentsReq other) {
        // Nothing to merge from the default instance. For any other instance, PrepareBuilder still
        // runs and leaves result private and writable.
        if (other == global::com.garratia.trash.TORefreshArenaOpponentsReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports the end of input. A name-only field (tag 0 with a name) is
        // searched for in the empty name table, always misses, and is passed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORefreshArenaOpponentsReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORefreshArenaOpponentsReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag cannot name a field, so the input is rejected with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group; reading stops
              // here and the caller continues.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // With no declared fields, every remaining tag is handed to ParseUnknownField with
              // the given registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Touches PBMessage.Descriptor so that the static initialization of PBMessage runs before this
    /// type is used. The comparison only forces that access, and its result is ignored.
    /// </summary>
    static TORefreshArenaOpponentsReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
