/*
 * Represents an empty reply: it has no fields, serializes to zero bytes, and can travel inside a
 * TOMessage as extension 663 through Msg. It still follows the same immutable-message and
 * copy-on-write builder pattern as types with fields. Parsing reads the whole input, hands every
 * field it meets to the unknown-field handling, and stops at the end of the stream or at an
 * end-group tag. Every instance equals every other instance of this type, and the hash depends
 * only on the type.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOWishPoolSetRes : pb::GeneratedMessageLite<TOWishPoolSetRes, TOWishPoolSetRes.Builder> {
    public const int MsgFieldNumber = 663;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOWishPoolSetRes> Msg;
    private static readonly TOWishPoolSetRes defaultInstance = new TOWishPoolSetRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the name lookup in MergeFrom always fails and every named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOWishPoolSetResFieldNames = new string[] {  };
    private static readonly uint[] _tOWishPoolSetResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet cached; CalcSerializedSize stores 0 here on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOWishPoolSetRes() {
    }
    
    public static TOWishPoolSetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOWishPoolSetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOWishPoolSetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading the size stores it in the cache; with no fields, nothing is written to the stream.
      int size = SerializedSize;
      string[] field_names = _tOWishPoolSetResFieldNames;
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
      // With no fields the size is always 0, so an instance adds no bytes of its own to a
      // TOMessage.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only the type hash is used, which matches Equals treating all instances as equal.
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOWishPoolSetRes other = obj as TOWishPoolSetRes;
      if (other == null) return false;
      // Any non-null TOWishPoolSetRes is equal to this one, since no field can differ.
      return true;
    }
    
    /// <summary>
    /// Prints nothing, because there are no fields to show.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOWishPoolSetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOWishPoolSetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOWishPoolSetRes, Builder> {
      /// <summary>
      /// True while result is a shared instance; PrepareBuilder replaces it with a private one
      /// before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOWishPoolSetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOWishPoolSetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOWishPoolSetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOWishPoolSetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOWishPoolSetRes original = result;
          result = new TOWishPoolSetRes();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again and would otherwise copy forever.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOWishPoolSetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOWishPoolSetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A shared result is handed to the clone as is; a private one is merged into a new
          // builder so the two stay separate.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOWishPoolSetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOWishPoolSetRes.DefaultInstance; }
      }
      
      public override TOWishPoolSetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result shared, so any later change through this builder copies it first.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOWishPoolSetRes) {
          return MergeFrom((TOWishPoolSetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOWishPoolSetRes other) {
        // Merging the default instance is skipped, which also stops PrepareBuilder's own merge
        // from copying again.
        if (other == global::com.garratia.trash.TOWishPoolSetRes.DefaultInstance) return this;
        // There are no fields to copy. The call only leaves this builder holding a private result,
        // as other merges do.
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
          // Named input resolves to tag 0 with a field name. Against the empty name table the
          // search returns a negative value, so the field goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOWishPoolSetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOWishPoolSetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Only tag 0 and the default case exist, so every real field tag falls through to
          // unknown-field handling.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so this message ends there and the
              // caller resumes reading the stream.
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
    static TOWishPoolSetRes() {
      // Reading PBMessage.Descriptor forces PBMessage's static initialization before this class is
      // used; the result of the comparison is ignored.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
