/*
 * Defines an immutable message with no fields that travels as extension 527 of TOMessage, together
 * with a builder for it. Instances come only from the shared default instance or from Builder.
 * Builder keeps a read-only flag and copies its current result before any change. Serializing
 * always yields zero bytes. Parsing reads tags until the stream ends or an end-group tag appears,
 * and hands every nonzero tag to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildQuitRes : pb::GeneratedMessageLite<TOGuildQuitRes, TOGuildQuitRes.Builder> {
    public const int MsgFieldNumber = 527;
    /// <summary>
    /// Typed as an extension of TOMessage that holds this message; nothing in this class assigns
    /// it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildQuitRes> Msg;
    private static readonly TOGuildQuitRes defaultInstance = new TOGuildQuitRes().MakeReadOnly();
    /// <summary>
    /// BinarySearch below needs this array sorted ordinally; since it is empty, every name lookup
    /// returns a negative index.
    /// </summary>
    private static readonly string[] _tOGuildQuitResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildQuitResFieldTags = new uint[] {  };
    /// <summary>
    /// The value -1 means the size has not been computed yet, because every real size is zero or
    /// more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildQuitRes() {
    }
    
    public static TOGuildQuitRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildQuitRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildQuitRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first stores the size in memoizedSerializedSize as a side effect;
      // with no fields, nothing is written afterwards.
      int size = SerializedSize;
      string[] field_names = _tOGuildQuitResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields this always computes 0 and caches it, so later calls return at the first
    /// check.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Every instance gets the same hash, taken from the runtime type, which matches Equals
      // treating any two instances as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildQuitRes other = obj as TOGuildQuitRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildQuitRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildQuitRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildQuitRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildQuitRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildQuitRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildQuitRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a result that is shared or already handed out is replaced by a fresh
      /// instance before any edit. The flag is cleared before MergeFrom(original) because MergeFrom
      /// calls PrepareBuilder again; in the other order that call would recurse without end.
      /// </summary>
      private TOGuildQuitRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildQuitRes original = result;
          result = new TOGuildQuitRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildQuitRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildQuitRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared by both builders, but a mutable one is merged into
      /// a new builder so that edits to one don't appear in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildQuitRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildQuitRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Once the result is marked read-only, the next edit through this builder copies it first,
      /// so the returned message does not change afterwards.
      /// </summary>
      public override TOGuildQuitRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildQuitRes) {
          return MergeFrom((TOGuildQuitRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildQuitRes other) {
        // Merging the shared default instance adds nothing, so this returns before PrepareBuilder
        // allocates a copy.
        if (other == global::com.garratia.trash.TOGuildQuitRes.DefaultInstance) return this;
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
          // A zero tag paired with a field name means the input names its fields instead of
          // numbering them. The name is turned into its tag, and names not in the table are
          // skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildQuitResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildQuitResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid field tag, so an input that yields it without a name is
              // rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message inside an enclosing group, so
              // parsing stops here and the caller reads the rest.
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
    static TOGuildQuitRes() {
      // This only reads PBMessage.Descriptor, so that class's static initialization runs before
      // this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
