/*
 * Defines a protocol buffer message with no fields, together with its builder. Any two instances
 * are equal and the hash code is the type's own. Serialization yields zero bytes and PrintTo
 * writes nothing. The builder follows the same copy-on-write cycle as builders for messages with
 * fields, so a builder that is never changed builds the shared default instance. When parsing,
 * every field that appears is handed to ParseUnknownField. Msg is typed as an extension of
 * TOMessage carrying this message and is paired with field number 667.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLevelGiftRes : pb::GeneratedMessageLite<TOLevelGiftRes, TOLevelGiftRes.Builder> {
    public const int MsgFieldNumber = 667;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLevelGiftRes> Msg;
    private static readonly TOLevelGiftRes defaultInstance = new TOLevelGiftRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the name lookup in MergeFrom never matches and every named field
    /// goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOLevelGiftResFieldNames = new string[] {  };
    private static readonly uint[] _tOLevelGiftResFieldTags = new uint[] {  };
    /// <summary>
    /// Becomes 0 on first computation and stays there, since there are no fields to add.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOLevelGiftRes() {
    }
    
    public static TOLevelGiftRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLevelGiftRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLevelGiftRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes no bytes, so a serialized instance has length 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLevelGiftResFieldNames;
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
    /// Any non-null TOLevelGiftRes is equal, as there are no fields to compare; null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOLevelGiftRes other = obj as TOLevelGiftRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOLevelGiftRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLevelGiftRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLevelGiftRes, Builder> {
      private bool resultIsReadOnly;
      private TOLevelGiftRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLevelGiftRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLevelGiftRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Even without fields, the first mutating call replaces the shared instance with a new
      /// private one, so after parsing, result is no longer DefaultInstance.
      /// </summary>
      private TOLevelGiftRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLevelGiftRes original = result;
          result = new TOLevelGiftRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLevelGiftRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLevelGiftRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the new builder. A private one is copied through
      /// MergeFrom, so the two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLevelGiftRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLevelGiftRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only again, so later calls copy it before changing the returned message.
      /// </summary>
      public override TOLevelGiftRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLevelGiftRes) {
          return MergeFrom((TOLevelGiftRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOLevelGiftRes other) {
        // Any instance other than the default only triggers PrepareBuilder, since there is nothing
        // to copy.
        if (other == global::com.garratia.trash.TOLevelGiftRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag returns false or an end-group tag is read. Tag 0 without a name
      /// throws, and all other tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLevelGiftResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLevelGiftResFieldTags[field_ordinal];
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
    /// Touches PBMessage.Descriptor so that class's static initialization runs before this type's
    /// statics are used.
    /// </summary>
    static TOLevelGiftRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
