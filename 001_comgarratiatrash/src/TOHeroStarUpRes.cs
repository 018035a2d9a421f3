/*
 * Represents a message with no fields of its own, attached to TOMessage under extension number 161
 * through the static Msg extension. One read-only default instance serves as the shared empty
 * value. The nested Builder points at a shared instance and allocates a private copy through
 * PrepareBuilder only when a call needs to change it. Serializing writes zero bytes, any two
 * instances compare equal, and parsing treats every field it meets as unknown until the stream or
 * an end-group tag ends it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroStarUpRes : pb::GeneratedMessageLite<TOHeroStarUpRes, TOHeroStarUpRes.Builder> {
    /// <summary>
    /// Extension number on TOMessage under which this message is carried by the Msg extension
    /// declared next.
    /// </summary>
    public const int MsgFieldNumber = 161;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroStarUpRes> Msg;
    private static readonly TOHeroStarUpRes defaultInstance = new TOHeroStarUpRes().MakeReadOnly();
    private static readonly string[] _tOHeroStarUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOHeroStarUpResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is returned directly by
    /// SerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroStarUpRes() {
    }
    
    public static TOHeroStarUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroStarUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroStarUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There are no fields to write, so output receives nothing; reading SerializedSize still fills
    /// the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHeroStarUpResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the computed size is always 0, and it is stored so later reads return at the
    /// first check.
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
    /// With no field data to compare, any two instances of this type are equal; null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOHeroStarUpRes other = obj as TOHeroStarUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOHeroStarUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroStarUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroStarUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOHeroStarUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroStarUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroStarUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared result (the default instance or a prototype) is replaced by a
      /// fresh instance and the old one is merged in. The flag is cleared before MergeFrom so that
      /// MergeFrom's own PrepareBuilder call returns immediately instead of recursing.
      /// </summary>
      private TOHeroStarUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroStarUpRes original = result;
          result = new TOHeroStarUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroStarUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroStarUpRes.DefaultInstance;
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
      
      public override TOHeroStarUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroStarUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so a later change made through this builder copies
      /// first and leaves the returned message alone.
      /// </summary>
      public override TOHeroStarUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroStarUpRes) {
          return MergeFrom((TOHeroStarUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOHeroStarUpRes other) {
        // Merging the shared default adds nothing, so the method returns without triggering a
        // copy.
        if (other == global::com.garratia.trash.TOHeroStarUpRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends. Because this message defines no fields, every nonzero
      /// tag goes to ParseUnknownField. An end-group tag returns control to an enclosing parser,
      /// and tag 0 without a field name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The name table is empty, so every named field misses the search and is handled as
            // unknown.
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroStarUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroStarUpResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor runs that type's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOHeroStarUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
