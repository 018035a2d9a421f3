/*
 * Holds one optional 32-bit integer, Id, as an immutable message registered as extension 162 of
 * TOMessage, and pairs it with a Builder that is the only way to set it. The Builder starts out
 * sharing DefaultInstance or a prototype and copies it on its first change, so built messages are
 * never altered in place. Bytes come in through Builder.MergeFrom(ICodedInputStream), which maps
 * tag 8 to Id and hands every other tag to ParseUnknownField. Bytes go out through WriteTo, which
 * relies on the size cached by SerializedSize. Equality and hashing depend only on whether Id is
 * set and on its value.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroQualityUpReq : pb::GeneratedMessageLite<TOHeroQualityUpReq, TOHeroQualityUpReq.Builder> {
    /// <summary>
    /// Field number under which the Msg handle attaches this message to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 162;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroQualityUpReq> Msg;
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Shared empty instance: it is the starting point of every new Builder and the value that
    /// MergeFrom skips.
    /// </summary>
    private static readonly TOHeroQualityUpReq defaultInstance = new TOHeroQualityUpReq().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays, so names[i] pairs with tags[i] when a stream reports a
    /// field by name. Names must stay in ordinal order for the binary search in MergeFrom. Tag 8 is
    /// field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly string[] _tOHeroQualityUpReqFieldNames = new string[] { "id" };
    private static readonly uint[] _tOHeroQualityUpReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Tells "Id never set" apart from "Id set to 0"; only a set Id is written, compared or hashed.
    /// </summary>
    private bool hasId;
    private int id_;
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroQualityUpReq() {
    }
    
    public static TOHeroQualityUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroQualityUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroQualityUpReq ThisMessage {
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
      // Reading SerializedSize first fills the cached size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOHeroQualityUpReqFieldNames;
      // An unset Id writes nothing, so a default message serializes to zero bytes.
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
    
    /// <summary>
    /// Adds the tag byte and the varint length of each set field, then caches the total. Id = 5
    /// gives 1 + 1 = 2 bytes and Id = 300 gives 1 + 2 = 3. A negative Id is sign-extended to 10
    /// value bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Mixes Id into the type's hash only when it is set, so an unset Id and an Id set to 0 hash
      // alike even though Equals tells them apart.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOHeroQualityUpReq other = obj as TOHeroQualityUpReq;
      if (other == null) return false;
      // Unequal when only one side has Id, or when both have it with different values. Two
      // messages with Id unset are equal whatever id_ holds.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private TOHeroQualityUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroQualityUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroQualityUpReq, Builder> {
      /// <summary>
      /// True while result is shared (DefaultInstance, a prototype, or a message already handed out
      /// by BuildPartial) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOHeroQualityUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroQualityUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroQualityUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again; with the flag still
      /// set, the two would recurse without end. Merging DefaultInstance returns at once, which
      /// leaves the fresh instance empty.
      /// </summary>
      private TOHeroQualityUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroQualityUpReq original = result;
          result = new TOHeroQualityUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroQualityUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroQualityUpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom, so later edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHeroQualityUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroQualityUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so the next change on this builder copies it instead of
      /// altering the message just returned. A new Builder that was never changed returns
      /// DefaultInstance itself.
      /// </summary>
      public override TOHeroQualityUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroQualityUpReq) {
          return MergeFrom((TOHeroQualityUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOHeroQualityUpReq other) {
        // Nothing is set on DefaultInstance, so merging it is skipped without forcing a copy.
        if (other == global::com.garratia.trash.TOHeroQualityUpReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set Id overwrites; an unset Id in other leaves this builder's value alone.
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
        // Loops until ReadTag reports no further tag. A field reported by name arrives with tag 0
        // and is turned back into its tag here, while an unlisted name is skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroQualityUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroQualityUpReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name cannot belong to any field, so parsing stops with an
              // error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so parsing returns and leaves the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes into id_ and its result sets hasId; if field 1 occurs more than
              // once, the last value wins.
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
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        // Clearing also zeroes id_, so the stored value matches the unset state.
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// this type is used; the result of the comparison is discarded.
    /// </summary>
    static TOHeroQualityUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
