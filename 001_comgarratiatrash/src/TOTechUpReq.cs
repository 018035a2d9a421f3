/*
 * Holds one optional 32-bit integer, id, with a presence flag so that an unset id differs from an
 * explicit 0. The message rides inside a TOMessage as extension field 740. WriteTo,
 * SerializedSize, Equals, GetHashCode and PrintTo act on id only when hasId is set. The Builder
 * edits a private copy made by PrepareBuilder through SetId, ClearId or the Id setter. The stream
 * parser fills id from tag 8 and passes any other field to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechUpReq : pb::GeneratedMessageLite<TOTechUpReq, TOTechUpReq.Builder> {
    public const int MsgFieldNumber = 740;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechUpReq> Msg;
    public const int IdFieldNumber = 1;
    private static readonly TOTechUpReq defaultInstance = new TOTechUpReq().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order, because the parser finds names with Array.BinarySearch;
    /// index 0 pairs with tag 8 below.
    /// </summary>
    private static readonly string[] _tOTechUpReqFieldNames = new string[] { "id" };
    /// <summary>
    /// Tag for field 1 with varint wire type 0: (1 &lt;&lt; 3) | 0 = 8. It must match the case 8
    /// branch in the parser.
    /// </summary>
    private static readonly uint[] _tOTechUpReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag for id; id_ is meaningful only while it is true.
    /// </summary>
    private bool hasId;
    private int id_;
    private int memoizedSerializedSize = -1;
    
    private TOTechUpReq() {
    }
    
    public static TOTechUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechUpReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechUpReqFieldNames;
      // Writes id only when it was set, so an unset id takes no bytes on the wire.
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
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
      if (hasId) {
        // One tag byte plus the varint: id 5 gives 1 + 1 = 2 bytes and id 300 gives 1 + 2 = 3. A
        // negative id is sign-extended to a 10-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // id_ is mixed in only when present, matching Equals, which ignores id_ when it is unset.
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechUpReq other = obj as TOTechUpReq;
      if (other == null) return false;
      // Presence must match, and values are compared only when both are set. Two messages without
      // id are equal, but one with id set to 0 differs from one without id.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
    }
    
    private TOTechUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOTechUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced by a new instance and the old values merged in.
      /// The flag is cleared first so the nested MergeFrom's PrepareBuilder call returns at once.
      /// </summary>
      private TOTechUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechUpReq original = result;
          result = new TOTechUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechUpReq.DefaultInstance;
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
      
      public override TOTechUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechUpReq.DefaultInstance; }
      }
      
      public override TOTechUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechUpReq) {
          return MergeFrom((TOTechUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechUpReq other) {
        if (other == global::com.garratia.trash.TOTechUpReq.DefaultInstance) return this;
        PrepareBuilder();
        // Copies id only when the source has it, so merging a message without id keeps this
        // builder's current value.
        if (other.HasId) {
          Id = other.Id;
        }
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
            int field_ordinal = global::System.Array.BinarySearch(_tOTechUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechUpReqFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 stores the decoded value in result.id_, and its return value becomes the
              // presence flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the write lands on a private copy, never on the default
      /// instance or a message already returned by BuildPartial.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing the flag makes WriteTo and SerializedSize skip id; zeroing the value matches the
      /// state of a new instance.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization happen before this type
    /// is used; the result is unused.
    /// </summary>
    static TOTechUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
