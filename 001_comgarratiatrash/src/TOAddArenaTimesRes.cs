/*
 * Fieldless message carried as an extension of TOMessage with field number 347. Its encoded form
 * is empty, all its instances compare equal and share one hash, and reading one merely skips
 * whatever fields the input holds. The Builder keeps a shared read-only instance until parsing or
 * merging calls PrepareBuilder, which swaps in a new instance. Its static constructor makes sure
 * PBMessage is initialized before this type.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOAddArenaTimesRes : pb::GeneratedMessageLite<TOAddArenaTimesRes, TOAddArenaTimesRes.Builder> {
    public const int MsgFieldNumber = 347;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOAddArenaTimesRes> Msg;
    /// <summary>
    /// Shared by every Builder that has not yet needed its own copy.
    /// </summary>
    private static readonly TOAddArenaTimesRes defaultInstance = new TOAddArenaTimesRes().MakeReadOnly();
    /// <summary>
    /// Empty tables: no field name can be resolved to a tag, so name-only fields are treated as
    /// unknown.
    /// </summary>
    private static readonly string[] _tOAddArenaTimesResFieldNames = new string[] {  };
    private static readonly uint[] _tOAddArenaTimesResFieldTags = new uint[] {  };
    /// <summary>
    /// Stays at -1 until the first size request, then holds 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOAddArenaTimesRes() {
    }
    
    public static TOAddArenaTimesRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOAddArenaTimesRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOAddArenaTimesRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only caches the size; an instance of this type produces no bytes.
      int size = SerializedSize;
      string[] field_names = _tOAddArenaTimesResFieldNames;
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
      
      // With no fields the size is always 0.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type contributes, which keeps hashes consistent with Equals, where any two
    /// instances are equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Null and objects of another type are unequal; any instance of this type is equal, as there
    /// is nothing to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOAddArenaTimesRes other = obj as TOAddArenaTimesRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOAddArenaTimesRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOAddArenaTimesRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOAddArenaTimesRes, Builder> {
      private bool resultIsReadOnly;
      private TOAddArenaTimesRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOAddArenaTimesRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOAddArenaTimesRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change to a shared result, a new instance replaces it, the flag is cleared,
      /// and then MergeFrom is called. Clearing the flag first stops MergeFrom's own call back here
      /// from recursing.
      /// </summary>
      private TOAddArenaTimesRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOAddArenaTimesRes original = result;
          result = new TOAddArenaTimesRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOAddArenaTimesRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOAddArenaTimesRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the new builder; a private one is merged into a fresh
      /// builder so the two are separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOAddArenaTimesRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOAddArenaTimesRes.DefaultInstance; }
      }
      
      /// <summary>
      /// A builder that never copied hands back the shared instance; one that did marks its copy
      /// read-only, so it must copy again before its next change.
      /// </summary>
      public override TOAddArenaTimesRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOAddArenaTimesRes) {
          return MergeFrom((TOAddArenaTimesRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Apart from skipping the default instance, this just ensures a private result, as there are
      /// no fields to bring over.
      /// </summary>
      public override Builder MergeFrom(TOAddArenaTimesRes other) {
        if (other == global::com.garratia.trash.TOAddArenaTimesRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            // On the empty name table BinarySearch returns -1, sending the field to
            // ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOAddArenaTimesResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOAddArenaTimesResFieldTags[field_ordinal];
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
              // An end-group tag returns control to whatever reader opened the enclosing group.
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
    /// Touching PBMessage.Descriptor runs that class's static initialization before this type is
    /// used.
    /// </summary>
    static TOAddArenaTimesRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
