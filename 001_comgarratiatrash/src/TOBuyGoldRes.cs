/*
 * Defines a protocol-buffer message with no declared fields, used as extension 301 of TOMessage,
 * and its copy-on-write Builder. Because there is nothing to store, serialization always yields
 * zero bytes, every instance equals every other, and IsInitialized is always true. The Builder
 * holds either the shared default or a private instance it created through PrepareBuilder.
 * BuildPartial returns that instance and marks it shared so later edits copy first. Reading from a
 * coded stream consumes and skips every field it finds, stopping early only on an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyGoldRes : pb::GeneratedMessageLite<TOBuyGoldRes, TOBuyGoldRes.Builder> {
    /// <summary>
    /// Field number of this message's extension slot on TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 301;
    /// <summary>
    /// Typed extension handle for carrying this message inside a TOMessage; it is not set anywhere
    /// in this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyGoldRes> Msg;
    /// <summary>
    /// Shared empty instance; every new Builder and every Clear starts from this object.
    /// </summary>
    private static readonly TOBuyGoldRes defaultInstance = new TOBuyGoldRes().MakeReadOnly();
    /// <summary>
    /// Empty because the message has no fields, so named lookups during parsing always miss.
    /// </summary>
    private static readonly string[] _tOBuyGoldResFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyGoldResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; 0 is the real size once calculated.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyGoldRes() {
    }
    
    public static TOBuyGoldRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyGoldRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyGoldRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyGoldResFieldNames;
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
      
      // No fields means the size is always 0, and that 0 is cached.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type contributes to the hash, so all instances share one hash, matching Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBuyGoldRes other = obj as TOBuyGoldRes;
      if (other == null) return false;
      // Any non-null instance of this type is equal to this one, since there is no field to
      // compare.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOBuyGoldRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyGoldRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyGoldRes, Builder> {
      /// <summary>
      /// True while result is the shared default or a prototype and so must be copied before
      /// writing.
      /// </summary>
      private bool resultIsReadOnly;
      private TOBuyGoldRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyGoldRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyGoldRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new private instance and merges the old one into it;
      /// merging the default returns immediately.
      /// </summary>
      private TOBuyGoldRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyGoldRes original = result;
          result = new TOBuyGoldRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyGoldRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyGoldRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is kept when possible; a private result is copied so the clone never writes into
      /// this builder's instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyGoldRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyGoldRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared on return, so this builder copies it before any later change.
      /// </summary>
      public override TOBuyGoldRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyGoldRes) {
          return MergeFrom((TOBuyGoldRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyGoldRes other) {
        // Reference check against the default only; any other instance still triggers
        // PrepareBuilder.
        if (other == global::com.garratia.trash.TOBuyGoldRes.DefaultInstance) return this;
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
        // Keeps reading until ReadTag reports the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Named readers return tag 0 with a field name, which is looked up in the sorted names
          // array; with no names declared, every such field is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyGoldResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyGoldResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is rejected as an invalid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside a surrounding group; the rest of the
              // input is left for the caller.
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
    /// Reading PBMessage.Descriptor triggers PBMessage's static initialization before this type is
    /// used; the comparison result is ignored.
    /// </summary>
    static TOBuyGoldRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
