/*
 * Defines a fieldless reply message, carried inside a TOMessage through the Msg extension under
 * field number 563. Its encoding is always empty, any two instances compare equal and the hash is
 * just the type's hash. The nested Builder holds the shared default until a change is requested,
 * then works on its own instance until BuildPartial marks it shared again. A decoded stream can
 * only contribute unknown fields, which are handed to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildResearchRes : pb::GeneratedMessageLite<TOGuildResearchRes, TOGuildResearchRes.Builder> {
    /// <summary>
    /// Extension field number for carrying this reply in a TOMessage; Msg is the matching handle
    /// and is not assigned anywhere in this class.
    /// </summary>
    public const int MsgFieldNumber = 563;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildResearchRes> Msg;
    /// <summary>
    /// Immutable instance shared by new and cleared builders; MergeFrom skips it by reference.
    /// </summary>
    private static readonly TOGuildResearchRes defaultInstance = new TOGuildResearchRes().MakeReadOnly();
    /// <summary>
    /// Empty because no field is declared, so any field named in the input fails the lookup and is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildResearchResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildResearchResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildResearchRes() {
    }
    
    public static TOGuildResearchRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildResearchRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildResearchRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildResearchResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always yields 0 and caches it, so SerializedSize returns at the -1 check from then on.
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
    /// Returns true for any other instance of this type, since no field can differ; null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildResearchRes other = obj as TOGuildResearchRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildResearchRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildResearchRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildResearchRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildResearchRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildResearchRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildResearchRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a fresh instance before any change. The flag is cleared first
      /// because MergeFrom(original) calls PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private TOGuildResearchRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildResearchRes original = result;
          result = new TOGuildResearchRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildResearchRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildResearchRes.DefaultInstance;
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
      
      public override TOGuildResearchRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildResearchRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so further changes through this
      /// builder copy first.
      /// </summary>
      public override TOGuildResearchRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildResearchRes) {
          return MergeFrom((TOGuildResearchRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildResearchRes other) {
        if (other == global::com.garratia.trash.TOGuildResearchRes.DefaultInstance) return this;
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
        // Loops until the input ends, returning early on an end-group tag that closes an enclosing
        // group.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a stream that names fields. The empty table makes
          // BinarySearch return -1, so the field is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildResearchResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildResearchResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is never a valid field tag, so decoding stops with an
            // exception.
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
    static TOGuildResearchRes() {
      // Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type
      // is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
