/*
 * Declares a message with no fields of its own, handled in the protocol buffer lite format. It
 * always serializes to zero bytes, always reports itself initialized, and any two instances
 * compare equal. The nested Builder uses the same copy-on-write scheme: it shares an instance
 * until an edit forces a fresh copy. Parsing only consumes input, so every field read is passed to
 * ParseUnknownField. Msg and MsgFieldNumber link the message to TOMessage as an extension.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildDissolveReq : pb::GeneratedMessageLite<TOGuildDissolveReq, TOGuildDissolveReq.Builder> {
    public const int MsgFieldNumber = 542;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildDissolveReq> Msg;
    /// <summary>
    /// Empty shared instance that new builders start from; merging it is skipped by a reference
    /// check.
    /// </summary>
    private static readonly TOGuildDissolveReq defaultInstance = new TOGuildDissolveReq().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so every name lookup during parsing misses and the field is treated
    /// as unknown.
    /// </summary>
    private static readonly string[] _tOGuildDissolveReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildDissolveReqFieldTags = new uint[] {  };
    /// <summary>
    /// Cache for SerializedSize, with -1 meaning not yet computed; for this message it only ever
    /// becomes 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildDissolveReq() {
    }
    
    public static TOGuildDissolveReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildDissolveReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildDissolveReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildDissolveReqFieldNames;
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
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildDissolveReq other = obj as TOGuildDissolveReq;
      if (other == null) return false;
      // Any non-null instance of this type is equal to any other, which is consistent with
      // GetHashCode returning only the type's hash.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildDissolveReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildDissolveReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildDissolveReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildDissolveReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildDissolveReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildDissolveReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a new private instance before an edit; clearing resultIsReadOnly
      /// first keeps the nested MergeFrom from starting the copy again.
      /// </summary>
      private TOGuildDissolveReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildDissolveReq original = result;
          result = new TOGuildDissolveReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildDissolveReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildDissolveReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is passed on as it is; a private one is copied so the two builders never
      /// share a mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildDissolveReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildDissolveReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result and marks it shared, so any later edit on this builder copies it first.
      /// </summary>
      public override TOGuildDissolveReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildDissolveReq) {
          return MergeFrom((TOGuildDissolveReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildDissolveReq other) {
        // Merging the default instance is a no-op and avoids the copy; any other instance only
        // forces the copy, since there are no fields to take over.
        if (other == global::com.garratia.trash.TOGuildDissolveReq.DefaultInstance) return this;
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
          // For a field identified by name (tag 0 plus a name), BinarySearch on the empty name
          // list returns a negative index, so the field is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildDissolveReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildDissolveReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is invalid in the wire format, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the reader of the enclosing group.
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
    /// Touching PBMessage.Descriptor makes PBMessage initialize before this type's statics are
    /// used.
    /// </summary>
    static TOGuildDissolveReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
