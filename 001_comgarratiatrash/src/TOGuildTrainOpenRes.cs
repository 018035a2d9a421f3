/*
 * Defines a protocol buffer message with no fields, carried with field number 581 as an extension
 * of TOMessage, and its Builder. The message always serializes to zero bytes, all instances
 * compare equal, and every tag read from a stream is handed to ParseUnknownField. The Builder
 * works copy-on-write: it keeps the frozen default instance until PrepareBuilder swaps in a fresh
 * one, and BuildPartial freezes the result again so later changes start from a new copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTrainOpenRes : pb::GeneratedMessageLite<TOGuildTrainOpenRes, TOGuildTrainOpenRes.Builder> {
    public const int MsgFieldNumber = 581;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTrainOpenRes> Msg;
    /// <summary>
    /// Frozen empty instance that every fresh Builder and Clear start from. MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly TOGuildTrainOpenRes defaultInstance = new TOGuildTrainOpenRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables, so a named field found during parsing never matches and is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildTrainOpenResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildTrainOpenResFieldTags = new uint[] {  };
    /// <summary>
    /// The value -1 means the size has not been computed yet, since a computed size is at least 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildTrainOpenRes() {
    }
    
    public static TOGuildTrainOpenRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTrainOpenRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTrainOpenRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// With no fields, nothing is written; the SerializedSize read only caches the size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTrainOpenResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Checks the cache again, then records 0 as the size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// All instances hash to the type's hash, which is consistent with Equals accepting any
    /// instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for any instance of this type and false for null or any other type, as there
    /// are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTrainOpenRes other = obj as TOGuildTrainOpenRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is no state to freeze, so it simply returns this.
    /// </summary>
    private TOGuildTrainOpenRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTrainOpenRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTrainOpenRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTrainOpenRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Begins on the shared default marked read-only; the first change triggers a copy.
      /// </summary>
      public Builder() {
        result = TOGuildTrainOpenRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTrainOpenRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared or already-built result for a new instance and merges the old one in. The
      /// flag is cleared first so that the nested PrepareBuilder call inside MergeFrom does
      /// nothing.
      /// </summary>
      private TOGuildTrainOpenRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTrainOpenRes original = result;
          result = new TOGuildTrainOpenRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTrainOpenRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTrainOpenRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared, while a writable one is merged into a fresh builder so the
      /// two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTrainOpenRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTrainOpenRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result unchanged if it is already frozen; otherwise it freezes the result and
      /// marks it so the next change copies.
      /// </summary>
      public override TOGuildTrainOpenRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTrainOpenRes) {
          return MergeFrom((TOGuildTrainOpenRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is nothing to copy, so apart from the default-instance check this only detaches the
      /// builder.
      /// </summary>
      public override Builder MergeFrom(TOGuildTrainOpenRes other) {
        if (other == global::com.garratia.trash.TOGuildTrainOpenRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag signals the end. A tag of 0 with a name is looked up in the empty name
      /// table and so always goes to ParseUnknownField, and a tag of 0 without a name throws. An
      /// end-group tag returns so an enclosing group parse resumes, and all other tags go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTrainOpenResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTrainOpenResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// used; the comparison itself has no effect.
    /// </summary>
    static TOGuildTrainOpenRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
