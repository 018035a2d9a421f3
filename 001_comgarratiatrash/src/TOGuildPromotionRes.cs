/*
 * Empty response message attached to TOMessage as extension 539; it carries no fields, so its type
 * alone is its content. Instances always serialize to zero bytes, compare equal to each other and
 * hash to the type's hash. The Builder follows the copy-on-write pattern of the other messages,
 * and its parser passes every field it meets to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  /// <summary>
  /// The private constructor means instances come only from DefaultInstance or from the Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildPromotionRes : pb::GeneratedMessageLite<TOGuildPromotionRes, TOGuildPromotionRes.Builder> {
    public const int MsgFieldNumber = 539;
    /// <summary>
    /// Extension handle for TOMessage field 539; nothing in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildPromotionRes> Msg;
    private static readonly TOGuildPromotionRes defaultInstance = new TOGuildPromotionRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables, so the named-field lookup in MergeFrom always misses.
    /// </summary>
    private static readonly string[] _tOGuildPromotionResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildPromotionResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildPromotionRes() {
    }
    
    public static TOGuildPromotionRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildPromotionRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildPromotionRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Writes nothing; reading SerializedSize only caches the zero size.
      int size = SerializedSize;
      string[] field_names = _tOGuildPromotionResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// There are no fields, so the size is always 0 once computed.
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
    /// Instances have no state, so any two are equal; only null or another type fails.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildPromotionRes other = obj as TOGuildPromotionRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildPromotionRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildPromotionRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder that keeps result shared until the first edit, when PrepareBuilder swaps in a
    /// private instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildPromotionRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildPromotionRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildPromotionRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildPromotionRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOGuildPromotionRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildPromotionRes original = result;
          result = new TOGuildPromotionRes();
          // The flag is cleared before MergeFrom so the PrepareBuilder call made inside it returns
          // at once.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildPromotionRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildPromotionRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the clone directly; a private one is copied so the two
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildPromotionRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildPromotionRes.DefaultInstance; }
      }
      
      public override TOGuildPromotionRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Returning marks the result shared again, so a later edit makes a fresh copy.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildPromotionRes) {
          return MergeFrom((TOGuildPromotionRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildPromotionRes other) {
        // There are no fields to take from other; only a private copy is ensured.
        if (other == global::com.garratia.trash.TOGuildPromotionRes.DefaultInstance) return this;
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
          // A named field can never match the empty table, so it always goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildPromotionResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildPromotionResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is invalid and throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group; other tags are
              // skipped or kept by ParseUnknownField.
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
    /// Reading PBMessage.Descriptor makes sure PBMessage is statically initialized first; the
    /// comparison result is discarded.
    /// </summary>
    static TOGuildPromotionRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
