/*
 * Models a message with no fields, carried inside TOMessage as extension field 303, plus the
 * Builder used to create and parse it. Serialization produces zero bytes, Equals accepts any
 * instance of the same type, and the hash is just the type's hash. The parser recognizes no fields
 * and passes each one to ParseUnknownField, stopping at end of input or at an end-group tag. The
 * Builder keeps a shared read-only instance until PrepareBuilder replaces it with a private one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyPopcornRes : pb::GeneratedMessageLite<TOBuyPopcornRes, TOBuyPopcornRes.Builder> {
    public const int MsgFieldNumber = 303;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyPopcornRes> Msg;
    private static readonly TOBuyPopcornRes defaultInstance = new TOBuyPopcornRes().MakeReadOnly();
    /// <summary>
    /// With nothing to search, every name-keyed field misses the lookup in MergeFrom and is handled
    /// as unknown.
    /// </summary>
    private static readonly string[] _tOBuyPopcornResFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyPopcornResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 until SerializedSize is first read, after which it holds the computed size of 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyPopcornRes() {
    }
    
    public static TOBuyPopcornRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyPopcornRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyPopcornRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits no bytes, since the message defines no fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyPopcornResFieldNames;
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
      return hash;
    }
    
    /// <summary>
    /// Equality reduces to a type check, because there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOBuyPopcornRes other = obj as TOBuyPopcornRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOBuyPopcornRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyPopcornRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyPopcornRes, Builder> {
      private bool resultIsReadOnly;
      private TOBuyPopcornRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyPopcornRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyPopcornRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag must be false before MergeFrom(original) runs, because MergeFrom calls
      /// PrepareBuilder and would otherwise recurse.
      /// </summary>
      private TOBuyPopcornRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyPopcornRes original = result;
          result = new TOBuyPopcornRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyPopcornRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyPopcornRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely between builders, while a writable one is copied
      /// by merging into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyPopcornRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyPopcornRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call result is read-only, so later builder edits allocate a copy and leave the
      /// returned message unchanged.
      /// </summary>
      public override TOBuyPopcornRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyPopcornRes) {
          return MergeFrom((TOBuyPopcornRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyPopcornRes other) {
        // Skips the default instance by reference; in every other case it only makes sure result
        // is writable.
        if (other == global::com.garratia.trash.TOBuyPopcornRes.DefaultInstance) return this;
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
        // Continues until ReadTag reports end of input; every tag read is either invalid, an
        // end-group marker, or skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyPopcornResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyPopcornResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag is not a valid field and stops parsing with an exception.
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
    /// Accessing PBMessage.Descriptor forces PBMessage's static initialization before this type's
    /// members are used.
    /// </summary>
    static TOBuyPopcornRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
