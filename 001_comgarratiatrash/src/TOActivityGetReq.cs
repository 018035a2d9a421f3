/*
 * Holds a request with two optional int32 fields, type (field 1) and id (field 2), carried as
 * extension field 424 of TOMessage through the static Msg handle. Each field has a has-flag, so an
 * explicit 0 stays distinct from an unset field. A Builder edits a private copy, and BuildPartial
 * freezes it and hands it out. Builder.MergeFrom(ICodedInputStream) fills the fields from bytes in
 * the format WriteTo produces. SerializedSize is computed on first use and cached.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityGetReq : pb::GeneratedMessageLite<TOActivityGetReq, TOActivityGetReq.Builder> {
    public const int MsgFieldNumber = 424;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityGetReq> Msg;
    public const int TypeFieldNumber = 1;
    public const int IdFieldNumber = 2;
    private static readonly TOActivityGetReq defaultInstance = new TOActivityGetReq().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal string order, not by field number, because MergeFrom uses
    /// Array.BinarySearch. So "id" comes first, and the parallel tag array reads 16 then 8.
    /// </summary>
    private static readonly string[] _tOActivityGetReqFieldNames = new string[] { "id", "type" };
    /// <summary>
    /// Each tag is the field number shifted left 3 with varint wire type 0: id (field 2) is 16, and
    /// type (field 1) is 8.
    /// </summary>
    private static readonly uint[] _tOActivityGetReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Tracks whether type was set, since the value alone cannot tell an unset field from an
    /// explicit 0.
    /// </summary>
    private bool hasType;
    private int type_;
    private bool hasId;
    private int id_;
    private int memoizedSerializedSize = -1;
    
    private TOActivityGetReq() {
    }
    
    public static TOActivityGetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityGetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityGetReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      // Returns 0 when HasType is false.
      get { return type_; }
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
      string[] field_names = _tOActivityGetReqFieldNames;
      // Index 1 of the sorted name table is "type" and index 0 is "id". Fields are written in
      // field-number order, type before id.
      if (hasType) {
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[0], Id);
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
      // Sums one tag byte plus the varint for each set field. Example: type 2 and id 1000 give (1
      // + 1) + (1 + 2) = 5 bytes; a negative value needs 10 varint bytes.
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Unset fields are left out of the hash, consistent with Equals.
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityGetReq other = obj as TOActivityGetReq;
      if (other == null) return false;
      // The has-flags must match, and so must the values of fields that are set.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
    }
    
    /// <summary>
    /// Both fields are plain ints, so there is nothing to freeze.
    /// </summary>
    private TOActivityGetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityGetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityGetReq, Builder> {
      /// <summary>
      /// True while result is shared with the default, a prototype or a built message;
      /// PrepareBuilder then copies before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivityGetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityGetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityGetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the flag before MergeFrom because MergeFrom calls PrepareBuilder, which would
      /// otherwise loop.
      /// </summary>
      private TOActivityGetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityGetReq original = result;
          result = new TOActivityGetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityGetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityGetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared because both builders copy before editing; a mutable
        // one is merged into a fresh builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityGetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityGetReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result itself and marks it read-only, so further setters work on a new copy and
      /// the returned message keeps its values.
      /// </summary>
      public override TOActivityGetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityGetReq) {
          return MergeFrom((TOActivityGetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivityGetReq other) {
        if (other == global::com.garratia.trash.TOActivityGetReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, overwriting this builder's values. Example: a
        // builder with type 3, merged with an other holding only id 7, ends with type 3 and id 7.
        if (other.HasType) {
          Type = other.Type;
        }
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
          // Named input arrives with tag 0. The name is turned into its numeric tag, or the field
          // is skipped through ParseUnknownField when the name is not listed.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityGetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityGetReqFieldTags[field_ordinal];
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
              // An end-group tag stops this parse so an enclosing group reader can continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes type_ directly and reports success, which becomes the has-flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        // Clearing resets the value to 0 as well as the flag.
        result.hasType = false;
        result.type_ = 0;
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
        result.id_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOActivityGetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
