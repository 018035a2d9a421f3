/*
 * Represents a protocol buffer notice with no fields that a TOMessage carries as extension field
 * 613, so its arrival carries no further data. It serializes to zero bytes, Equals accepts any
 * instance of the type, and the hash comes from the type alone. The Builder keeps a shared
 * read-only instance until a change is needed, and then PrepareBuilder swaps in a fresh copy.
 * Parsing accepts any stream but recognises no tag, so every field it reads is passed to
 * ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopChangedNotice : pb::GeneratedMessageLite<TOTroopChangedNotice, TOTroopChangedNotice.Builder> {
    /// <summary>
    /// Extension field number under which a TOMessage holds this notice, paired with the Msg
    /// descriptor below.
    /// </summary>
    public const int MsgFieldNumber = 613;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopChangedNotice> Msg;
    private static readonly TOTroopChangedNotice defaultInstance = new TOTroopChangedNotice().MakeReadOnly();
    /// <summary>
    /// Empty, so the ordinal binary search in the parser finds no name and every named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOTroopChangedNoticeFieldNames = new string[] {  };
    private static readonly uint[] _tOTroopChangedNoticeFieldTags = new uint[] {  };
    /// <summary>
    /// Stays -1 until the size is first requested; after that it is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTroopChangedNotice() {
    }
    
    public static TOTroopChangedNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopChangedNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopChangedNotice ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only the size lookup runs; no field is written.
      int size = SerializedSize;
      string[] field_names = _tOTroopChangedNoticeFieldNames;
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
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // All instances share this hash, just as Equals treats them all as one value.
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopChangedNotice other = obj as TOTroopChangedNotice;
      if (other == null) return false;
      return true;
    }
    
    /// <summary>
    /// Writes nothing, as there are no fields to print.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTroopChangedNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopChangedNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopChangedNotice, Builder> {
      private bool resultIsReadOnly;
      private TOTroopChangedNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopChangedNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopChangedNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a read-only result is replaced by a new instance before any change. The
      /// flag must be false before MergeFrom(original), which calls back into this method.
      /// </summary>
      private TOTroopChangedNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopChangedNotice original = result;
          result = new TOTroopChangedNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopChangedNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopChangedNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; a mutable one is copied into a new builder so the two builders
      /// do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopChangedNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopChangedNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the instance and marks it read-only; the builder copies again before any later
      /// change.
      /// </summary>
      public override TOTroopChangedNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopChangedNotice) {
          return MergeFrom((TOTroopChangedNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopChangedNotice other) {
        // Reference check against the shared empty instance, whose merge would change nothing.
        if (other == global::com.garratia.trash.TOTroopChangedNotice.DefaultInstance) return this;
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
        // Runs until ReadTag reports no further tag. An end-group tag returns early so an
        // enclosing group reader can continue, and tag 0 without a name is rejected.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopChangedNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopChangedNoticeFieldTags[field_ordinal];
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
    static TOTroopChangedNotice() {
      // Forces PBMessage's static initialization; the comparison result is not used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
