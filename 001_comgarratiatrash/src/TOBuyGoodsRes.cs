/*
 * Defines a protocol-buffer message with no declared fields, sent as extension 305 of TOMessage,
 * together with its Builder. With nothing to hold, it always encodes to zero bytes, is always
 * initialized, and compares equal to any other instance of its type. The Builder keeps either the
 * shared default or a private instance created by PrepareBuilder. BuildPartial returns that
 * instance and marks it shared, so further edits start with a copy. Parsing from a coded stream
 * skips every field it meets and stops at the end of input or at an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyGoodsRes : pb::GeneratedMessageLite<TOBuyGoodsRes, TOBuyGoodsRes.Builder> {
    /// <summary>
    /// Field number of this message's extension slot on TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 305;
    /// <summary>
    /// Typed extension handle for carrying this message inside a TOMessage; nothing here assigns
    /// it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyGoodsRes> Msg;
    /// <summary>
    /// The one shared empty instance, used by DefaultInstance, new builders and Clear.
    /// </summary>
    private static readonly TOBuyGoodsRes defaultInstance = new TOBuyGoodsRes().MakeReadOnly();
    /// <summary>
    /// Left empty because there are no fields, so a name-based lookup while parsing never succeeds.
    /// </summary>
    private static readonly string[] _tOBuyGoodsResFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyGoodsResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 is the "not yet computed" marker, distinct from the real size of 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyGoodsRes() {
    }
    
    public static TOBuyGoodsRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyGoodsRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyGoodsRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyGoodsResFieldNames;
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
      
      // Always 0 for a fieldless message, cached so later reads skip the calculation.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash depends only on the type, so every instance hashes alike, as Equals requires.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBuyGoodsRes other = obj as TOBuyGoodsRes;
      if (other == null) return false;
      // Reaching here means other is a non-null instance of this type, and with no fields it is
      // always equal.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOBuyGoodsRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyGoodsRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyGoodsRes, Builder> {
      /// <summary>
      /// True while result is shared, either the default or a prototype, which PrepareBuilder must
      /// copy before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOBuyGoodsRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyGoodsRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyGoodsRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps the shared result for a new private instance and merges the old one
      /// in; merging the default is a no-op.
      /// </summary>
      private TOBuyGoodsRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyGoodsRes original = result;
          result = new TOBuyGoodsRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyGoodsRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyGoodsRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is passed on as is; a private one is copied via MergeFrom so the builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyGoodsRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyGoodsRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared as it is returned, so this builder will copy before changing anything
      /// again.
      /// </summary>
      public override TOBuyGoodsRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyGoodsRes) {
          return MergeFrom((TOBuyGoodsRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyGoodsRes other) {
        // Compares by reference with the default only; other empty instances still cause
        // PrepareBuilder to run.
        if (other == global::com.garratia.trash.TOBuyGoodsRes.DefaultInstance) return this;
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
        // Continues until ReadTag signals the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that supply names yield tag 0 plus a name; with an empty names array the
          // search always misses, so the field is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyGoodsResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyGoodsResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message is nested in a group, so parsing returns and
              // leaves the rest of the input to the caller.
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
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// this type is used; the comparison value is unused.
    /// </summary>
    static TOBuyGoodsRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
