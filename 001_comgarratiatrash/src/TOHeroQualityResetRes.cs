/*
 * Defines the field-less protocol buffers lite message that TOMessage carries through the Msg
 * extension under field number 173, and its Builder. Its encoded form is empty, its size is 0, and
 * all instances compare equal with the same hash. The Builder shares DefaultInstance or a
 * prototype until PrepareBuilder copies it. Parsing sends every valid tag other than end-group to
 * ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroQualityResetRes : pb::GeneratedMessageLite<TOHeroQualityResetRes, TOHeroQualityResetRes.Builder> {
    public const int MsgFieldNumber = 173;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroQualityResetRes> Msg;
    private static readonly TOHeroQualityResetRes defaultInstance = new TOHeroQualityResetRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag arrays mean named fields never match during parsing and are treated as
    /// unknown.
    /// </summary>
    private static readonly string[] _tOHeroQualityResetResFieldNames = new string[] {  };
    private static readonly uint[] _tOHeroQualityResetResFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache, -1 until CalcSerializedSize stores the value 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroQualityResetRes() {
    }
    
    public static TOHeroQualityResetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroQualityResetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroQualityResetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the cache; no bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOHeroQualityResetResFieldNames;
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
      // The hash depends only on the runtime type, so equal instances share it.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOHeroQualityResetRes other = obj as TOHeroQualityResetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOHeroQualityResetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroQualityResetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroQualityResetRes, Builder> {
      /// <summary>
      /// Set while result is DefaultInstance or a prototype from outside, which must not be changed
      /// and is copied first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOHeroQualityResetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroQualityResetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroQualityResetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced by a new instance and merged from the old one.
      /// Clearing the flag first stops the merge from calling back into this step.
      /// </summary>
      private TOHeroQualityResetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroQualityResetRes original = result;
          result = new TOHeroQualityResetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroQualityResetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroQualityResetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When result is shared, the clone may share it too; otherwise the clone merges from it into
      /// its own builder so edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHeroQualityResetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroQualityResetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the handed-out result as shared, so any later change on this builder copies it
      /// first.
      /// </summary>
      public override TOHeroQualityResetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroQualityResetRes) {
          return MergeFrom((TOHeroQualityResetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOHeroQualityResetRes other) {
        // The default instance is skipped, so merging it does not force a copy.
        if (other == global::com.garratia.trash.TOHeroQualityResetRes.DefaultInstance) return this;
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
        // ReadTag returns false at end of input. A zero tag carrying a name is looked up in the
        // empty name array and so goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroQualityResetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroQualityResetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops parsing when this message is nested in a group.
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
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOHeroQualityResetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
