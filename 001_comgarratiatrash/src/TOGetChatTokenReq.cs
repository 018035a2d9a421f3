/*
 * Defines an empty request message that travels as extension 110 of TOMessage, along with a
 * builder that creates and parses it. Because it has no fields, it encodes to zero bytes, every
 * instance equals every other, and parsing only hands input fields to ParseUnknownField. The
 * builder holds a message reference and a read-only flag, and it copies on the first write, so the
 * shared DefaultInstance and messages already built are never changed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetChatTokenReq : pb::GeneratedMessageLite<TOGetChatTokenReq, TOGetChatTokenReq.Builder> {
    /// <summary>
    /// Field number of this message inside a TOMessage; Msg is the extension handle that goes with
    /// it.
    /// </summary>
    public const int MsgFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetChatTokenReq> Msg;
    /// <summary>
    /// Shared empty instance. New builders start from it, and MergeFrom treats it, by reference, as
    /// a source with nothing to copy.
    /// </summary>
    private static readonly TOGetChatTokenReq defaultInstance = new TOGetChatTokenReq().MakeReadOnly();
    /// <summary>
    /// Sorted field names used by the binary search in MergeFrom, parallel to the tags array below;
    /// both are empty because no fields are declared.
    /// </summary>
    private static readonly string[] _tOGetChatTokenReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGetChatTokenReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGetChatTokenReq() {
    }
    
    public static TOGetChatTokenReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetChatTokenReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetChatTokenReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// With no fields, nothing reaches the output, so an encoded instance is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGetChatTokenReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Stores the total so later SerializedSize reads skip the work; with no fields the total is
    /// always 0.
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
    /// There are no fields to compare, so any non-null TOGetChatTokenReq is equal, which agrees
    /// with GetHashCode depending only on the type.
    /// </summary>
    public override bool Equals(object obj) {
      TOGetChatTokenReq other = obj as TOGetChatTokenReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGetChatTokenReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetChatTokenReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetChatTokenReq, Builder> {
      private bool resultIsReadOnly;
      private TOGetChatTokenReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetChatTokenReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetChatTokenReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before every change. If result is shared, it is swapped for a fresh instance and the
      /// old contents are merged in. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again; clearing it afterwards would recurse without end.
      /// </summary>
      private TOGetChatTokenReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetChatTokenReq original = result;
          result = new TOGetChatTokenReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetChatTokenReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetChatTokenReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied so the two
      /// builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetChatTokenReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetChatTokenReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and hands it out; any later edit on this builder copies first through
      /// PrepareBuilder, so the returned message stays as it was.
      /// </summary>
      public override TOGetChatTokenReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetChatTokenReq) {
          return MergeFrom((TOGetChatTokenReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetChatTokenReq other) {
        if (other == global::com.garratia.trash.TOGetChatTokenReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until input ends. A 0 tag with a name comes from name-keyed input and is mapped
      /// to a numeric tag through the sorted names; an unmatched name goes to ParseUnknownField. A
      /// bare 0 tag is invalid, and an end-group tag ends this message so an enclosing group can
      /// continue.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetChatTokenReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetChatTokenReqFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run first; the
    /// comparison result is discarded.
    /// </summary>
    static TOGetChatTokenReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
