/*
 * Defines a protocol buffer message type without fields that travels inside TOMessage as an
 * extension numbered MsgFieldNumber. One read-only default instance serves as every value, since
 * no two instances can differ. The nested Builder refers to a shared message until PrepareBuilder
 * copies it on the first write, merge or parse. Parsing consumes tags until the input ends or a
 * group closes and gives each one to ParseUnknownField. The encoded form is always empty. The
 * static constructor triggers the initialization of PBMessage first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOResetEliteStoryTimesRes : pb::GeneratedMessageLite<TOResetEliteStoryTimesRes, TOResetEliteStoryTimesRes.Builder> {
    public const int MsgFieldNumber = 249;
    /// <summary>
    /// Extension handle associating this message type with TOMessage at MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOResetEliteStoryTimesRes> Msg;
    /// <summary>
    /// Immutable empty instance shared by every caller of DefaultInstance and by every fresh or
    /// cleared builder.
    /// </summary>
    private static readonly TOResetEliteStoryTimesRes defaultInstance = new TOResetEliteStoryTimesRes().MakeReadOnly();
    /// <summary>
    /// Name table and tag table, matched by index and ordinally sorted for the binary search during
    /// parsing. Both are empty, so no name ever matches.
    /// </summary>
    private static readonly string[] _tOResetEliteStoryTimesResFieldNames = new string[] {  };
    private static readonly uint[] _tOResetEliteStoryTimesResFieldTags = new uint[] {  };
    /// <summary>
    /// Memoized encoded size; -1 until it is first computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOResetEliteStoryTimesRes() {
    }
    
    public static TOResetEliteStoryTimesRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOResetEliteStoryTimesRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOResetEliteStoryTimesRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The message has no fields, so writing emits nothing. Reading SerializedSize only primes the
    /// cache with 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOResetEliteStoryTimesResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Returns the cached value if one is set; otherwise records 0 and returns it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Hashes by type alone, which is consistent with Equals treating all instances as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal to any instance of the same type, as there are no field values to differ; false for
    /// null or another type.
    /// </summary>
    public override bool Equals(object obj) {
      TOResetEliteStoryTimesRes other = obj as TOResetEliteStoryTimesRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOResetEliteStoryTimesRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOResetEliteStoryTimesRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOResetEliteStoryTimesRes, Builder> {
      /// <summary>
      /// Set while result may be shared, meaning a copy is needed before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOResetEliteStoryTimesRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOResetEliteStoryTimesRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOResetEliteStoryTimesRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When result is shared, swaps in a fresh instance and merges the previous content into it.
      /// The flag is cleared before merging because MergeFrom calls PrepareBuilder, and a flag that
      /// is still set would trigger the copy again recursively.
      /// </summary>
      private TOResetEliteStoryTimesRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOResetEliteStoryTimesRes original = result;
          result = new TOResetEliteStoryTimesRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOResetEliteStoryTimesRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOResetEliteStoryTimesRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result goes to the new builder as it is. A private one is copied through
      /// MergeFrom, so edits to one builder never reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOResetEliteStoryTimesRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOResetEliteStoryTimesRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared as it is returned, so any reuse of this builder copies first and the
      /// built message stays unchanged.
      /// </summary>
      public override TOResetEliteStoryTimesRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOResetEliteStoryTimesRes) {
          return MergeFrom((TOResetEliteStoryTimesRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOResetEliteStoryTimesRes other) {
        // Merging the default instance changes nothing. Other instances still call PrepareBuilder,
        // which gives this builder a private result.
        if (other == global::com.garratia.trash.TOResetEliteStoryTimesRes.DefaultInstance) return this;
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
        // Runs until ReadTag signals the end of input. A tag of 0 with a name is looked up in the
        // empty name table; the lookup always fails, so the field is handed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOResetEliteStoryTimesResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOResetEliteStoryTimesResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is malformed input and raises an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group; the caller
              // continues from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Since nothing is declared, every other tag is treated as unknown and passed on
              // with the registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Accessing PBMessage.Descriptor makes the static initialization of PBMessage run before this
    /// type is used. The value of the comparison is unused.
    /// </summary>
    static TOResetEliteStoryTimesRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
