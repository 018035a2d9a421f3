/*
 * An empty message registered as extension 163 of TOMessage. Because it has no fields, every
 * instance serializes to zero bytes, all instances are equal, and parsing only steps past whatever
 * fields the stream holds. Its Builder follows the same copy-on-write pattern as builders of
 * messages with fields. It shares DefaultInstance until a change forces a fresh instance, and
 * BuildPartial marks that instance as shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroQualityUpRes : pb::GeneratedMessageLite<TOHeroQualityUpRes, TOHeroQualityUpRes.Builder> {
    /// <summary>
    /// Field number under which the Msg handle attaches this message to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 163;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroQualityUpRes> Msg;
    private static readonly TOHeroQualityUpRes defaultInstance = new TOHeroQualityUpRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables: any field a stream reports by name misses the binary search and
    /// is skipped as unknown.
    /// </summary>
    private static readonly string[] _tOHeroQualityUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOHeroQualityUpResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroQualityUpRes() {
    }
    
    public static TOHeroQualityUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroQualityUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroQualityUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the cached size; there are no fields to write after it.
      int size = SerializedSize;
      string[] field_names = _tOHeroQualityUpResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the computed size is always 0, and that value then replaces -1 in the cache.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type contributes, so every instance has the same hash.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any TOHeroQualityUpRes equals any other; null or an object of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOHeroQualityUpRes other = obj as TOHeroQualityUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns the same instance; the Builder's resultIsReadOnly flag is what keeps a built message
    /// from being changed.
    /// </summary>
    private TOHeroQualityUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroQualityUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroQualityUpRes, Builder> {
      /// <summary>
      /// True while result is shared and must be replaced by a fresh instance before the builder
      /// treats it as its own.
      /// </summary>
      private bool resultIsReadOnly;
      private TOHeroQualityUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroQualityUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroQualityUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder in
      /// turn; if it were left set, the two would call each other without end.
      /// </summary>
      private TOHeroQualityUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroQualityUpRes original = result;
          result = new TOHeroQualityUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroQualityUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroQualityUpRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can back both builders. A writable one goes into a separate new builder
      /// through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHeroQualityUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroQualityUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call, the next change copies result instead of touching the returned message. A
      /// builder that was never changed hands back DefaultInstance.
      /// </summary>
      public override TOHeroQualityUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroQualityUpRes) {
          return MergeFrom((TOHeroQualityUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging DefaultInstance does nothing. Any other instance only moves this builder onto its
      /// own fresh instance, since there are no fields to copy.
      /// </summary>
      public override Builder MergeFrom(TOHeroQualityUpRes other) {
        if (other == global::com.garratia.trash.TOHeroQualityUpRes.DefaultInstance) return this;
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
        // Every field found is unknown here: names map to nothing, and numbered tags fall to the
        // default case, which passes them to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroQualityUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroQualityUpResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name matches no field, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller.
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
    /// this type is used; the result of the comparison is not used.
    /// </summary>
    static TOHeroQualityUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
