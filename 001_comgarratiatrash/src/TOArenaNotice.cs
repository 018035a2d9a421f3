/*
 * Defines an empty protocol-buffer lite notice carried as extension 349 of TOMessage, plus its
 * builder. The message has no content, so its size is 0, nothing is written, and any two instances
 * are equal. The builder shares the default instance or a prototype until a merge or parse needs a
 * private copy. While parsing, every valid tag, named or numbered, goes to the unknown-field
 * handler until input ends or an end-group tag appears.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaNotice : pb::GeneratedMessageLite<TOArenaNotice, TOArenaNotice.Builder> {
    public const int MsgFieldNumber = 349;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaNotice> Msg;
    /// <summary>
    /// The single immutable empty value: builders begin from it and MergeFrom skips it.
    /// </summary>
    private static readonly TOArenaNotice defaultInstance = new TOArenaNotice().MakeReadOnly();
    /// <summary>
    /// Empty tables mean every field name read during parsing misses the lookup and is handled as
    /// unknown.
    /// </summary>
    private static readonly string[] _tOArenaNoticeFieldNames = new string[] {  };
    private static readonly uint[] _tOArenaNoticeFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks an uncomputed size, since 0 is what this message actually measures.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaNotice() {
    }
    
    public static TOArenaNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaNotice ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Getting SerializedSize caches the size; with no fields nothing is sent to output.
      int size = SerializedSize;
      string[] field_names = _tOArenaNoticeFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Caches a size that is always 0 for this field-less message.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Hashing only the type matches Equals, which accepts any TOArenaNotice.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaNotice other = obj as TOArenaNotice;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns the same object because there is nothing mutable to lock.
    /// </summary>
    private TOArenaNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaNotice, Builder> {
      private bool resultIsReadOnly;
      private TOArenaNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Keeps the prototype shared until PrepareBuilder copies it.
      /// </summary>
      internal Builder(TOArenaNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on first write: a shared result is replaced by a new instance that the old one is
      /// merged into. The flag is cleared before the merge so the inner PrepareBuilder call does
      /// not loop.
      /// </summary>
      private TOArenaNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaNotice original = result;
          result = new TOArenaNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArenaNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result and copies a private one, so clones never write to the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the result counts as shared again; a later write copies instead of changing the
      /// returned message.
      /// </summary>
      public override TOArenaNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaNotice) {
          return MergeFrom((TOArenaNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaNotice other) {
        // Merging the default instance is skipped, avoiding a needless copy.
        if (other == global::com.garratia.trash.TOArenaNotice.DefaultInstance) return this;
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
        // When ReadTag reports tag 0 with a name, the name is searched in the ordinal-sorted
        // table; with an empty table the search always misses.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that no name resolves is invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message nested in a group; return to the enclosing
              // parser.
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
    /// Touching PBMessage.Descriptor makes the runtime initialize that type before this one is
    /// used; the result of the comparison is unused.
    /// </summary>
    static TOArenaNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
