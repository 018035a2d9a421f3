/*
 * Defines a message type with no fields, carried inside a TOMessage through the Msg extension
 * under field number 586. Every instance encodes to zero bytes, equals every other instance and
 * hashes to its type's hash. The nested Builder shares the immutable default instance until
 * something would change it. It then allocates its own copy, and BuildPartial marks that copy
 * shared again. Parsing has no fields of its own to fill, so every field read from a stream goes
 * to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildRedPacketListReq : pb::GeneratedMessageLite<TOGuildRedPacketListReq, TOGuildRedPacketListReq.Builder> {
    /// <summary>
    /// Extension field number under which this message is carried in a TOMessage; Msg is the
    /// matching extension handle and is not assigned anywhere in this class.
    /// </summary>
    public const int MsgFieldNumber = 586;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildRedPacketListReq> Msg;
    /// <summary>
    /// Shared immutable instance used by new and cleared builders; MergeFrom compares against it by
    /// reference to skip work.
    /// </summary>
    private static readonly TOGuildRedPacketListReq defaultInstance = new TOGuildRedPacketListReq().MakeReadOnly();
    /// <summary>
    /// Both tables are empty because no field is declared, so a field looked up by name never
    /// matches and is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildRedPacketListReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildRedPacketListReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildRedPacketListReq() {
    }
    
    public static TOGuildRedPacketListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildRedPacketListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildRedPacketListReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildRedPacketListReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size is always 0; it is cached, so later calls return at the -1 check.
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
    /// Any two instances of this type are equal because there is no field to differ on; null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildRedPacketListReq other = obj as TOGuildRedPacketListReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildRedPacketListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildRedPacketListReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildRedPacketListReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildRedPacketListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildRedPacketListReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildRedPacketListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result is shared with the default or a prototype, a fresh instance
      /// replaces it before any change. The flag is cleared before MergeFrom(original) because
      /// MergeFrom calls PrepareBuilder again, which would otherwise recurse without end.
      /// </summary>
      private TOGuildRedPacketListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildRedPacketListReq original = result;
          result = new TOGuildRedPacketListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildRedPacketListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildRedPacketListReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildRedPacketListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildRedPacketListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it, so a later change through this builder copies first
      /// instead of altering the returned message.
      /// </summary>
      public override TOGuildRedPacketListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildRedPacketListReq) {
          return MergeFrom((TOGuildRedPacketListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildRedPacketListReq other) {
        if (other == global::com.garratia.trash.TOGuildRedPacketListReq.DefaultInstance) return this;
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
        // Reads until ReadTag reports the end of input, or returns early when an end-group tag
        // closes an enclosing group.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream named the field instead of numbering it.
          // Against the empty table BinarySearch returns -1, so the field is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildRedPacketListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildRedPacketListReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field tag, so parsing stops with an
            // exception.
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
    static TOGuildRedPacketListReq() {
      // Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
      // type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
