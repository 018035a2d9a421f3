/*
 * Defines an empty response message with no fields, carried inside TOMessage as extension field
 * 925 and encoded with the protocol buffers lite runtime. It uses the same builder pattern as the
 * other messages: the builder shares the default instance until a write forces a private copy, and
 * Build marks the result as shared again. Because there are no fields, every instance encodes to
 * zero bytes, compares equal to every other instance and has the same hash. Parsing only skips
 * unknown fields and stops at end of input or an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenShopRes : pb::GeneratedMessageLite<TOGardenShopRes, TOGardenShopRes.Builder> {
    public const int MsgFieldNumber = 925;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenShopRes> Msg;
    private static readonly TOGardenShopRes defaultInstance = new TOGardenShopRes().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty, so the name search in the parser always misses and every named
    /// field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGardenShopResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenShopResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGardenShopRes() {
    }
    
    public static TOGardenShopRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenShopRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenShopRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize only fills the cache; since nothing is written, the output stream
      // is left untouched.
      int size = SerializedSize;
      string[] field_names = _tOGardenShopResFieldNames;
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
      // The size is always 0, because no field contributes bytes.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash depends only on the runtime type, so all instances share one hash, which is
      // consistent with Equals below.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenShopRes other = obj as TOGardenShopRes;
      if (other == null) return false;
      // Any non-null instance of this type is equal to any other, since there is no field to tell
      // them apart.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenShopRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenShopRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenShopRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenShopRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenShopRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenShopRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This copy-on-write step replaces a shared result with a new instance. The flag is cleared
      /// before MergeFrom, because MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private TOGardenShopRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenShopRes original = result;
          result = new TOGardenShopRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenShopRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenShopRes.DefaultInstance;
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
      
      public override TOGardenShopRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenShopRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it as shared, so that any further change through this builder
      /// works on a fresh copy.
      /// </summary>
      public override TOGardenShopRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenShopRes) {
          return MergeFrom((TOGardenShopRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenShopRes other) {
        // Merging the default instance is skipped by a reference check. Any other instance only
        // causes a private copy, because there are no values to take over.
        if (other == global::com.garratia.trash.TOGardenShopRes.DefaultInstance) return this;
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
        while (input.ReadTag(out tag, out field_name)) {
          // Named fields in the input are looked up in the empty name array, so they always reach
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenShopResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenShopResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field number and aborts parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group; any other
              // tag is skipped as an unknown field.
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
    static TOGardenShopRes() {
      // Touches PBMessage.Descriptor only to trigger PBMessage's static initialization; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
