/*
 * Defines an immutable protocol buffer message with no fields that is registered on TOMessage
 * through the Msg extension, together with its Builder. All instances are interchangeable: each
 * has an encoded size of 0, compares equal to any other instance and has the same hash. The
 * builder keeps a shared instance until an edit makes PrepareBuilder create a private one, and
 * BuildPartial freezes and returns the current instance. Decoding consumes whatever fields arrive
 * by passing them to ParseUnknownField, and it throws only on a zero tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchStatusReq : pb::GeneratedMessageLite<TOGuildMatchStatusReq, TOGuildMatchStatusReq.Builder> {
    /// <summary>
    /// Number under which Msg attaches this message to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 598;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchStatusReq> Msg;
    private static readonly TOGuildMatchStatusReq defaultInstance = new TOGuildMatchStatusReq().MakeReadOnly();
    /// <summary>
    /// With no entries in either table, a field name from the input never matches, so named fields
    /// always fall through to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGuildMatchStatusReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildMatchStatusReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchStatusReq() {
    }
    
    public static TOGuildMatchStatusReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchStatusReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchStatusReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no fields that could be missing, so the message is always initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No fields means no bytes are written; the output stream is not touched.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchStatusReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always computes 0 and caches it, so later calls return straight from the memoized value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type's hash, the same for every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for any instance of this type because there is nothing to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchStatusReq other = obj as TOGuildMatchStatusReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is no list to freeze, so this simply returns the same instance.
    /// </summary>
    private TOGuildMatchStatusReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchStatusReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchStatusReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchStatusReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchStatusReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchStatusReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first edit a new instance replaces the shared one; the merge that follows has
      /// nothing to copy.
      /// </summary>
      private TOGuildMatchStatusReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchStatusReq original = result;
          result = new TOGuildMatchStatusReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchStatusReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchStatusReq.DefaultInstance;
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
      
      public override TOGuildMatchStatusReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchStatusReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Without an edit this returns the shared instance; after one, the private instance is
      /// marked read-only and returned.
      /// </summary>
      public override TOGuildMatchStatusReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchStatusReq) {
          return MergeFrom((TOGuildMatchStatusReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Makes the builder create its own instance but copies no content.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchStatusReq other) {
        if (other == global::com.garratia.trash.TOGuildMatchStatusReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Any tag except zero or an end-group marker is passed to ParseUnknownField, so a stream
      /// carrying fields is still read to its end.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchStatusReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchStatusReqFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor runs that class's static initialization ahead of this type's
    /// first use; the result of the comparison is discarded.
    /// </summary>
    static TOGuildMatchStatusReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
