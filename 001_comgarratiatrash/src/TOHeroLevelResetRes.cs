/*
 * Defines the empty protocol buffers lite message that TOMessage carries through the Msg extension
 * under field number 171, with its Builder. Nothing is ever written, the size is always 0, and any
 * two instances are equal. The Builder shares the read-only DefaultInstance until PrepareBuilder
 * makes a private copy. Parsing passes every tag it meets to ParseUnknownField until the input or
 * an enclosing group ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroLevelResetRes : pb::GeneratedMessageLite<TOHeroLevelResetRes, TOHeroLevelResetRes.Builder> {
    public const int MsgFieldNumber = 171;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroLevelResetRes> Msg;
    /// <summary>
    /// Shared read-only instance; Builder starts from it, and Clear returns to it without
    /// allocating.
    /// </summary>
    private static readonly TOHeroLevelResetRes defaultInstance = new TOHeroLevelResetRes().MakeReadOnly();
    private static readonly string[] _tOHeroLevelResetResFieldNames = new string[] {  };
    private static readonly uint[] _tOHeroLevelResetResFieldTags = new uint[] {  };
    /// <summary>
    /// Cached encoded size, -1 until computed; a computed size of 0 is cached too.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroLevelResetRes() {
    }
    
    public static TOHeroLevelResetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroLevelResetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroLevelResetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Touching SerializedSize fills the cache; the message has no fields to write.
      int size = SerializedSize;
      string[] field_names = _tOHeroLevelResetResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Returns the cached value once set; otherwise it stores and returns 0, the size of a message
    /// without fields.
    /// </summary>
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
    /// Any non-null TOHeroLevelResetRes equals any other, since there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOHeroLevelResetRes other = obj as TOHeroLevelResetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOHeroLevelResetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroLevelResetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroLevelResetRes, Builder> {
      /// <summary>
      /// Marks result as shared, either DefaultInstance or a prototype, which PrepareBuilder must
      /// copy before a change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOHeroLevelResetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroLevelResetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroLevelResetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance and merges the old one in. Clearing
      /// resultIsReadOnly beforehand keeps the inner MergeFrom from calling back into the copy
      /// step.
      /// </summary>
      private TOHeroLevelResetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroLevelResetRes original = result;
          result = new TOHeroLevelResetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroLevelResetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance instead of changing the current result.
      /// </summary>
      public override Builder Clear() {
        result = TOHeroLevelResetRes.DefaultInstance;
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
      
      public override TOHeroLevelResetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroLevelResetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// If nothing was changed, the shared result is returned as is. Otherwise the private result
      /// is handed out and marked shared, so later changes copy first.
      /// </summary>
      public override TOHeroLevelResetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroLevelResetRes) {
          return MergeFrom((TOHeroLevelResetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOHeroLevelResetRes other) {
        // Merging the default instance leaves the builder and its shared result untouched.
        if (other == global::com.garratia.trash.TOHeroLevelResetRes.DefaultInstance) return this;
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
        // ReadTag returns false at end of input. Named fields with tag 0 are looked up in the
        // empty name array, so they always go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroLevelResetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroLevelResetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name is rejected as invalid.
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
    /// Reading PBMessage.Descriptor makes the runtime initialize PBMessage's statics before this
    /// type is used; the comparison result itself is ignored.
    /// </summary>
    static TOHeroLevelResetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
