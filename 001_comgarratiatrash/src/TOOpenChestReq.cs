/*
 * Defines the request message for opening a chest as a Protocol Buffers lite type with three
 * optional int32 fields, id, select and count, and is also carried as extension 800 on TOMessage.
 * Instances are immutable in use: callers get a Builder, set fields, and build, while the Builder
 * copies on write so a shared default or prototype is never changed. Writing emits only the fields
 * whose presence flag is set, and the encoded size is computed once and cached. Parsing accepts
 * numeric tags or field names, skips unknown fields, and stops at an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOOpenChestReq : pb::GeneratedMessageLite<TOOpenChestReq, TOOpenChestReq.Builder> {
    /// <summary>
    /// Extension number under which this message is attached to TOMessage through the Msg extension
    /// field.
    /// </summary>
    public const int MsgFieldNumber = 800;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOOpenChestReq> Msg;
    public const int IdFieldNumber = 1;
    public const int SelectFieldNumber = 2;
    public const int CountFieldNumber = 3;
    private static readonly TOOpenChestReq defaultInstance = new TOOpenChestReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the parser looks them up with
    /// Array.BinarySearch; the tag array below is parallel to it.
    /// </summary>
    private static readonly string[] _tOOpenChestReqFieldNames = new string[] { "count", "id", "select" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint), e.g. count is
    /// field 3, so 3 &lt;&lt; 3 = 24, matching the order "count", "id", "select".
    /// </summary>
    private static readonly uint[] _tOOpenChestReqFieldTags = new uint[] { 24, 8, 16 };
    /// <summary>
    /// Each value has a separate presence flag, so a field set to 0 is still written, compared and
    /// printed, unlike a field never set.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasSelect;
    private int select_;
    private bool hasCount;
    private int count_;
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize replaces it with the real
    /// byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOOpenChestReq() {
    }
    
    public static TOOpenChestReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOOpenChestReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOOpenChestReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasSelect {
      get { return hasSelect; }
    }
    public int Select {
      get { return select_; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOOpenChestReqFieldNames;
      if (hasId) {
        // Index 1 is "id" because the name array is sorted, so field_names[0] is "count" and
        // field_names[2] is "select".
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasSelect) {
        output.WriteInt32(2, field_names[2], Select);
      }
      if (hasCount) {
        output.WriteInt32(3, field_names[0], Count);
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
    /// Each set field costs its tag byte plus its varint, e.g. id = 1 gives 1 + 1 = 2 bytes, while
    /// a negative int32 such as -1 is sign-extended to a 10-byte varint, giving 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasSelect) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Select);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Values are XORed into the type's hash, so equal values in two fields cancel, e.g. id = 5
      // and count = 5 with select unset yield just the type hash.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasSelect) hash ^= select_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOOpenChestReq other = obj as TOOpenChestReq;
      if (other == null) return false;
      // A field matches only when both sides agree on presence and, if present, on value.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasSelect != other.hasSelect || (hasSelect && !select_.Equals(other.select_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("select", hasSelect, select_, writer);
      PrintField("count", hasCount, count_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; read-only state is tracked by the Builder's resultIsReadOnly
    /// flag, not by this message.
    /// </summary>
    private TOOpenChestReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOOpenChestReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOOpenChestReq, Builder> {
      private bool resultIsReadOnly;
      private TOOpenChestReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOOpenChestReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOOpenChestReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom and the setters it calls
      /// invoke PrepareBuilder again; clearing it first makes those nested calls return at once
      /// instead of copying again.
      /// </summary>
      private TOOpenChestReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOOpenChestReq original = result;
          result = new TOOpenChestReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOOpenChestReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without copying; the next write makes a fresh private
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = TOOpenChestReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders since either will copy before writing;
        // a private one must be copied into the new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOOpenChestReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOOpenChestReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only again, so later edits on this builder copy it and leave the
      /// returned message unchanged.
      /// </summary>
      public override TOOpenChestReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOOpenChestReq) {
          return MergeFrom((TOOpenChestReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOOpenChestReq other) {
        // Reference comparison against the default skips the copy entirely when there is nothing
        // to merge.
        if (other == global::com.garratia.trash.TOOpenChestReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSelect) {
          Select = other.Select;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Fields read later overwrite earlier ones, and each read sets its presence flag from the
      /// return value of the read call.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its numeric
          // tag, and an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOOpenChestReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOOpenChestReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the stream and returns to the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasSelect = input.ReadInt32(ref result.select_);
              break;
            }
            case 24: {
              result.hasCount = input.ReadInt32(ref result.count_);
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
        result.hasId = false;
        // Resets the value to 0 as well as the flag, so the unset field reads as 0.
        result.id_ = 0;
        return this;
      }
      
      public bool HasSelect {
        get { return result.hasSelect; }
      }
      public int Select {
        get { return result.Select; }
        set { SetSelect(value); }
      }
      public Builder SetSelect(int value) {
        PrepareBuilder();
        result.hasSelect = true;
        result.select_ = value;
        return this;
      }
      public Builder ClearSelect() {
        PrepareBuilder();
        result.hasSelect = false;
        result.select_ = 0;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches PBMessage.Descriptor so that PBMessage's static initialization runs before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static TOOpenChestReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
