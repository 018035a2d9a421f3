/*
 * Holds a message with no fields of its own, usable as extension field 104 of a TOArticle, so its
 * presence is the only information it carries. It follows the same immutable-message-plus-Builder
 * shape as TOHeroArticle but has nothing to store. It always serializes to zero bytes, every
 * instance equals every other and shares one hash code, and printing writes nothing. Parsing
 * through the Builder accepts any input and passes every field it meets to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroExp : pb::GeneratedMessageLite<TOHeroExp, TOHeroExp.Builder> {
    public const int AtcFieldNumber = 104;
    /// <summary>
    /// Extension handle for TOArticle field AtcFieldNumber; nothing in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOHeroExp> Atc;
    private static readonly TOHeroExp defaultInstance = new TOHeroExp().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the binary search in MergeFrom never finds a name and every named
    /// field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOHeroExpFieldNames = new string[] {  };
    private static readonly uint[] _tOHeroExpFieldTags = new uint[] {  };
    /// <summary>
    /// Stays at -1 until the size is first requested, then holds 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroExp() {
    }
    
    public static TOHeroExp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroExp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroExp ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There are no fields, so nothing is written and the stream is left unchanged.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHeroExpFieldNames;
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
    /// With no fields, the hash depends only on the type, so all instances hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOHeroExp equals any other, because no field could differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOHeroExp other = obj as TOHeroExp;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOHeroExp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroExp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroExp, Builder> {
      private bool resultIsReadOnly;
      private TOHeroExp result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// result starts as the shared DefaultInstance and is replaced by a private instance only on
      /// first write, through PrepareBuilder.
      /// </summary>
      public Builder() {
        result = TOHeroExp.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroExp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// With no fields, the copy made here is just a new empty instance; resultIsReadOnly is
      /// cleared first so the MergeFrom call doesn't copy again.
      /// </summary>
      private TOHeroExp PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroExp original = result;
          result = new TOHeroExp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroExp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroExp.DefaultInstance;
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
      
      public override TOHeroExp DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroExp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so any later change on this builder starts from a
      /// fresh copy.
      /// </summary>
      public override TOHeroExp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroExp) {
          return MergeFrom((TOHeroExp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is nothing to copy; the PrepareBuilder call only swaps in a private instance if
      /// result was shared.
      /// </summary>
      public override Builder MergeFrom(TOHeroExp other) {
        if (other == global::com.garratia.trash.TOHeroExp.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the stream ends or an end-group tag appears. No tag is known here, so every
      /// non-zero tag goes to ParseUnknownField and a nameless zero tag throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroExpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroExpFieldTags[field_ordinal];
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
    /// Touching PBArticle.Descriptor makes PBArticle's static initialization run before this type
    /// is used.
    /// </summary>
    static TOHeroExp() {
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
}
