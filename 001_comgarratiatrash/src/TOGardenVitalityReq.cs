/*
 * Defines an empty protocol-buffers lite request with no fields of its own, carried as an
 * extension of TOMessage at number 916. It always serializes to zero bytes and is always
 * initialized, and all instances compare equal. The Builder shares a read-only instance until the
 * first change. Parsing from a stream consumes and skips whatever fields arrive.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenVitalityReq : pb::GeneratedMessageLite<TOGardenVitalityReq, TOGardenVitalityReq.Builder> {
    public const int MsgFieldNumber = 916;
    /// <summary>
    /// Extension handle for TOMessage at MsgFieldNumber; it has no initializer here, so it stays
    /// null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenVitalityReq> Msg;
    private static readonly TOGardenVitalityReq defaultInstance = new TOGardenVitalityReq().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables mean a named lookup always fails, because BinarySearch on an empty
    /// array returns -1. Every field is therefore treated as unknown.
    /// </summary>
    private static readonly string[] _tOGardenVitalityReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenVitalityReqFieldTags = new uint[] {  };
    /// <summary>
    /// Byte-size cache where -1 means not computed; for this message it always settles at 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenVitalityReq() {
    }
    
    public static TOGardenVitalityReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenVitalityReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenVitalityReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing; reading SerializedSize only fills the cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenVitalityReqFieldNames;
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
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The hash depends on the type alone, which matches Equals treating every instance as equal.
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenVitalityReq other = obj as TOGardenVitalityReq;
      // Any non-null instance of this type is equal, since there are no fields to compare.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenVitalityReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenVitalityReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenVitalityReq, Builder> {
      private bool resultIsReadOnly;
      private TOGardenVitalityReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenVitalityReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenVitalityReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write swaps a shared read-only instance for a fresh one. The flag is cleared
      /// before MergeFrom so the nested PrepareBuilder call does not recurse.
      /// </summary>
      private TOGardenVitalityReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenVitalityReq original = result;
          result = new TOGardenVitalityReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenVitalityReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenVitalityReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared, while a mutable one is copied by merging it into a new
      /// builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenVitalityReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenVitalityReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns that same instance, so later edits go to a copy.
      /// </summary>
      public override TOGardenVitalityReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenVitalityReq) {
          return MergeFrom((TOGardenVitalityReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is nothing to merge; a non-default source only unshares the working instance.
      /// </summary>
      public override Builder MergeFrom(TOGardenVitalityReq other) {
        if (other == global::com.garratia.trash.TOGardenVitalityReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Consumes the stream until it ends or an end-group tag appears. Every field, named or
      /// numbered, goes to ParseUnknownField, and a zero tag without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenVitalityReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenVitalityReqFieldTags[field_ordinal];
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
    /// Referencing PBMessage.Descriptor makes that type's static initialization run before this
    /// class is first used.
    /// </summary>
    static TOGardenVitalityReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
