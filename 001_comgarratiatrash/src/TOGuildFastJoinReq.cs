/*
 * Models a request message that carries no fields, in the protocol buffer lite format. It writes
 * no bytes, is always initialized, and any two instances are equal. The nested Builder shares a
 * read-only instance until an edit, when PrepareBuilder makes a private copy and MergeFrom fills
 * it. Parsing reads tags until the input ends or an end-group tag appears, and passes each field
 * to ParseUnknownField. The static constructor forces PBMessage to initialize first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFastJoinReq : pb::GeneratedMessageLite<TOGuildFastJoinReq, TOGuildFastJoinReq.Builder> {
    public const int MsgFieldNumber = 558;
    /// <summary>
    /// Extension handle for placing this message inside a TOMessage under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFastJoinReq> Msg;
    /// <summary>
    /// Read-only empty instance returned by DefaultInstance and used as every builder's starting
    /// point.
    /// </summary>
    private static readonly TOGuildFastJoinReq defaultInstance = new TOGuildFastJoinReq().MakeReadOnly();
    /// <summary>
    /// Both lists are empty, so BinarySearch never finds a name and named fields are always
    /// unknown.
    /// </summary>
    private static readonly string[] _tOGuildFastJoinReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildFastJoinReqFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache; -1 means not yet computed, and the computed value is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildFastJoinReq() {
    }
    
    public static TOGuildFastJoinReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFastJoinReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFastJoinReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildFastJoinReqFieldNames;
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
      TOGuildFastJoinReq other = obj as TOGuildFastJoinReq;
      if (other == null) return false;
      // Every non-null instance of this type compares equal, consistent with the type-only hash in
      // GetHashCode.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildFastJoinReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFastJoinReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFastJoinReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFastJoinReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFastJoinReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFastJoinReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a new instance before any edit;
      /// resultIsReadOnly is cleared first so the inner MergeFrom does not copy again.
      /// </summary>
      private TOGuildFastJoinReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFastJoinReq original = result;
          result = new TOGuildFastJoinReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFastJoinReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildFastJoinReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a private one is copied so later edits on
      /// either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildFastJoinReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFastJoinReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared as it is returned, so the next edit copies it and the returned
      /// message is left as it is.
      /// </summary>
      public override TOGuildFastJoinReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFastJoinReq) {
          return MergeFrom((TOGuildFastJoinReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildFastJoinReq other) {
        // The default instance is skipped by reference; any other instance only triggers the copy,
        // since no fields exist to merge.
        if (other == global::com.garratia.trash.TOGuildFastJoinReq.DefaultInstance) return this;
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
          // A name-identified field (tag 0 plus a name) is searched in the empty list, misses, and
          // is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFastJoinReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFastJoinReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is not valid on the wire, so parsing fails with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group being read and returns to the enclosing reader.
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
    /// Accessing PBMessage.Descriptor runs PBMessage's type initializer; the result of the
    /// comparison is ignored.
    /// </summary>
    static TOGuildFastJoinReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
