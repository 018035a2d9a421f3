/*
 * Defines a request message with no fields, carried as extension 530 of TOMessage, with a builder
 * that yields immutable instances. A single read-only default is shared, and the builder copies it
 * only when an edit or a parse needs a writable instance. Any input is accepted by skipping each
 * tag as unknown, apart from a bare zero tag, and the encoded body is always empty.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildInfoReq : pb::GeneratedMessageLite<TOGuildInfoReq, TOGuildInfoReq.Builder> {
    /// <summary>
    /// Extension number used with Msg to place this request inside a TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 530;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildInfoReq> Msg;
    private static readonly TOGuildInfoReq defaultInstance = new TOGuildInfoReq().MakeReadOnly();
    /// <summary>
    /// Empty lookup tables, so a field named in the input never resolves and is parsed as unknown.
    /// </summary>
    private static readonly string[] _tOGuildInfoReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildInfoReqFieldTags = new uint[] {  };
    /// <summary>
    /// The size cache starts at -1 to mean not computed yet; after the first calculation it holds
    /// 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildInfoReq() {
    }
    
    public static TOGuildInfoReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildInfoReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildInfoReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes no bytes, because the message has no fields to encode.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildInfoReqFieldNames;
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
    
    /// <summary>
    /// With no fields, the hash depends only on the type, which matches Equals treating all
    /// instances of this type as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildInfoReq other = obj as TOGuildInfoReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildInfoReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildInfoReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildInfoReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildInfoReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildInfoReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildInfoReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a new private instance before the first change. resultIsReadOnly
      /// is cleared before MergeFrom(original) so the PrepareBuilder call inside MergeFrom does not
      /// recurse.
      /// </summary>
      private TOGuildInfoReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildInfoReq original = result;
          result = new TOGuildInfoReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildInfoReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildInfoReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is reused as is, while a private one is copied through MergeFrom so the
      /// clone and this builder stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildInfoReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildInfoReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared before returning it, so a later edit on this builder starts a
      /// fresh copy.
      /// </summary>
      public override TOGuildInfoReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildInfoReq) {
          return MergeFrom((TOGuildInfoReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns early for the default instance, which avoids a needless copy.
      /// </summary>
      public override Builder MergeFrom(TOGuildInfoReq other) {
        if (other == global::com.garratia.trash.TOGuildInfoReq.DefaultInstance) return this;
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
        // Reads tags until the input ends; a zero tag with a name is looked up in the empty name
        // table and so always goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildInfoReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildInfoReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // An unresolved zero tag is invalid and throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group and is now complete.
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
    /// Makes PBMessage's static initializer run first; the comparison itself has no effect.
    /// </summary>
    static TOGuildInfoReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
