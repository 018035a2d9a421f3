/*
 * Defines a protocol buffer message with no fields, carried with field number 578 as an extension
 * of TOMessage, and its Builder. An instance holds no data: it writes zero bytes, equals every
 * other instance, and shares one hash with them. The Builder keeps the frozen default instance
 * until the first change, when PrepareBuilder replaces it with a new one. BuildPartial then
 * freezes that copy and returns it. Parsing walks all tags and passes each one to
 * ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTrainSettleReq : pb::GeneratedMessageLite<TOGuildTrainSettleReq, TOGuildTrainSettleReq.Builder> {
    public const int MsgFieldNumber = 578;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTrainSettleReq> Msg;
    /// <summary>
    /// Frozen empty instance shared by new builders and Clear. A reference to it is treated as an
    /// empty merge.
    /// </summary>
    private static readonly TOGuildTrainSettleReq defaultInstance = new TOGuildTrainSettleReq().MakeReadOnly();
    /// <summary>
    /// Name and tag tables for name-based input. They are empty, so no named field is recognized.
    /// </summary>
    private static readonly string[] _tOGuildTrainSettleReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildTrainSettleReqFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache, where -1 means not computed. It is filled on the first SerializedSize read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildTrainSettleReq() {
    }
    
    public static TOGuildTrainSettleReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTrainSettleReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTrainSettleReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing because there are no fields. Reading SerializedSize caches 0 along the way.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTrainSettleReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Re-checks the cache, then stores and returns 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every instance yields the type's hash, consistent with Equals treating all instances as
    /// equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any instance equals any other, since no field can differ; null and other types yield false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTrainSettleReq other = obj as TOGuildTrainSettleReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Nothing needs freezing without fields, so it returns this.
    /// </summary>
    private TOGuildTrainSettleReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTrainSettleReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTrainSettleReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTrainSettleReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Shares the default instance and marks it read-only, so no allocation happens until a
      /// change is made.
      /// </summary>
      public Builder() {
        result = TOGuildTrainSettleReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTrainSettleReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// If result is shared or already built, a fresh instance replaces it and the old one is
      /// merged in. The flag is cleared before MergeFrom so the PrepareBuilder call inside
      /// MergeFrom does not loop.
      /// </summary>
      private TOGuildTrainSettleReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTrainSettleReq original = result;
          result = new TOGuildTrainSettleReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTrainSettleReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTrainSettleReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared directly, while a writable one is merged into a new
      /// builder so the two don't affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTrainSettleReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTrainSettleReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result unless it already is, and returns it. A later change then goes through
      /// PrepareBuilder and works on a new copy.
      /// </summary>
      public override TOGuildTrainSettleReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTrainSettleReq) {
          return MergeFrom((TOGuildTrainSettleReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// No fields to copy, so the only effect is detaching the builder from a shared instance.
      /// </summary>
      public override Builder MergeFrom(TOGuildTrainSettleReq other) {
        if (other == global::com.garratia.trash.TOGuildTrainSettleReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the end of input. A name with tag 0 is looked up in the empty name
      /// table and so is handled as unknown, while a bare tag of 0 throws an invalid-tag error. An
      /// end-group tag returns early for an enclosing group, and any other tag is passed to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTrainSettleReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTrainSettleReqFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization ahead of this type's
    /// first use; the comparison result is discarded.
    /// </summary>
    static TOGuildTrainSettleReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
