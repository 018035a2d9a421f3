/*
 * Defines a protocol buffers lite message with no fields, carried in TOMessage through the Msg
 * extension, together with its Builder. Readers share the read-only DefaultInstance. Builder keeps
 * a copy-on-write result, and PrepareBuilder replaces it with a private instance before any
 * change. With no fields, the encoded size is always 0, all instances compare equal, and parsing
 * only skips unknown fields until the input or an enclosing group ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroExpUpRes : pb::GeneratedMessageLite<TOHeroExpUpRes, TOHeroExpUpRes.Builder> {
    /// <summary>
    /// Field number 165 under which Msg carries this message inside TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 165;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroExpUpRes> Msg;
    private static readonly TOHeroExpUpRes defaultInstance = new TOHeroExpUpRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a field met by name while parsing never matches and goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOHeroExpUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOHeroExpUpResFieldTags = new uint[] {  };
    /// <summary>
    /// Cached encoded size; -1 marks it as not yet computed, so a computed 0 is stored and reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroExpUpRes() {
    }
    
    public static TOHeroExpUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroExpUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroExpUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache; no field bytes follow for this message.
      int size = SerializedSize;
      string[] field_names = _tOHeroExpUpResFieldNames;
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
      // Only the runtime type feeds the hash, in line with Equals accepting any instance of this
      // type.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOHeroExpUpRes other = obj as TOHeroExpUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOHeroExpUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroExpUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroExpUpRes, Builder> {
      /// <summary>
      /// True while result is shared, as the default instance or a prototype, so it must be copied
      /// before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOHeroExpUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroExpUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroExpUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a new private instance and merges the old contents into it.
      /// resultIsReadOnly is cleared first, so the PrepareBuilder call inside MergeFrom does
      /// nothing instead of recursing.
      /// </summary>
      private TOHeroExpUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroExpUpRes original = result;
          result = new TOHeroExpUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroExpUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroExpUpRes.DefaultInstance;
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
      
      public override TOHeroExpUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroExpUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it shared, so a later change on this builder copies
      /// first and the returned message is not altered.
      /// </summary>
      public override TOHeroExpUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroExpUpRes) {
          return MergeFrom((TOHeroExpUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOHeroExpUpRes other) {
        if (other == global::com.garratia.trash.TOHeroExpUpRes.DefaultInstance) return this;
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
        // ReadTag returns false at end of input; a zero tag with a field name means the field came
        // by name and is looked up in the sorted name array.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroExpUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroExpUpResFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it sits inside a group, so parsing stops
              // here.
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
    /// this type is first used; the comparison result is discarded.
    /// </summary>
    static TOHeroExpUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
