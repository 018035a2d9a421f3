/*
 * Holds an optional Id and an optional HeroId as a protocol buffer message. Each field is written,
 * sized, hashed, compared and printed only when its presence flag is set. Built messages are not
 * changed in place: the nested Builder shares an existing instance until PrepareBuilder copies it
 * on the first change. BuildPartial returns that copy and marks it shared again. Parsing reads
 * tags from a stream straight into the builder's private copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponEquipReq : pb::GeneratedMessageLite<TOSuperWeaponEquipReq, TOSuperWeaponEquipReq.Builder> {
    public const int MsgFieldNumber = 970;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponEquipReq> Msg;
    public const int IdFieldNumber = 1;
    public const int HeroIdFieldNumber = 2;
    private static readonly TOSuperWeaponEquipReq defaultInstance = new TOSuperWeaponEquipReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order ("heroId" before "id") because parsing binary-searches them,
    /// and each tag sits at the same index as its name. A tag is the field number shifted left
    /// three bits plus the wire type: field 1 as a varint is 1&lt;&lt;3|0 = 8, and field 2 is
    /// 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly string[] _tOSuperWeaponEquipReqFieldNames = new string[] { "heroId", "id" };
    private static readonly uint[] _tOSuperWeaponEquipReqFieldTags = new uint[] { 16, 8 };
    private bool hasId;
    private int id_;
    private bool hasHeroId;
    private int heroId_;
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponEquipReq() {
    }
    
    public static TOSuperWeaponEquipReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponEquipReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponEquipReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before any bytes are written; from the sorted
      // array, field_names[1] is "id" and field_names[0] is "heroId".
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponEquipReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasHeroId) {
        output.WriteInt32(2, field_names[0], HeroId);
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
      // Each present field costs one tag byte plus its varint: Id 1 gives 2 bytes, Id 300 gives 3,
      // and any negative Id gives 11 because negative int32 values are encoded as ten-byte
      // varints.
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HeroId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only present fields are XORed into the type's hash, so messages that Equals accepts always
      // hash alike.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeaponEquipReq other = obj as TOSuperWeaponEquipReq;
      if (other == null) return false;
      // Presence must match first, and values are compared only when both sides have the field, so
      // an unset Id of 0 and a set Id of 0 are not equal.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
    }
    
    private TOSuperWeaponEquipReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponEquipReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponEquipReq, Builder> {
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype, or a
      /// message already returned by BuildPartial); it must then be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSuperWeaponEquipReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponEquipReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponEquipReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOSuperWeaponEquipReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponEquipReq original = result;
          result = new TOSuperWeaponEquipReq();
          // The flag is cleared before MergeFrom(original) because MergeFrom itself calls
          // PrepareBuilder; with the flag still set, it would start another copy and recurse
          // without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponEquipReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponEquipReq.DefaultInstance;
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
      
      public override TOSuperWeaponEquipReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponEquipReq.DefaultInstance; }
      }
      
      public override TOSuperWeaponEquipReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result shared again means the next setter copies it, so the message returned
        // here never changes afterwards.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponEquipReq) {
          return MergeFrom((TOSuperWeaponEquipReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponEquipReq other) {
        // Reference check: merging the empty default copies nothing, so the builder keeps sharing
        // its current result. Otherwise, only fields present on other overwrite ours, and absent
        // ones leave ours as they are.
        if (other == global::com.garratia.trash.TOSuperWeaponEquipReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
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
          // A tag of 0 with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag, and an unknown name is handed to ParseUnknownField and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponEquipReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponEquipReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group. Any other
              // unrecognised tag, such as 10 (field 1 sent length-delimited), is passed to
              // ParseUnknownField.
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
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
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
        // Setting a value, even 0, marks the field present, so it is written and compared; ClearId
        // resets both the flag and the value.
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
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
    }
    static TOSuperWeaponEquipReq() {
      // Touching PBMessage.Descriptor makes the runtime run PBMessage's static initialization as
      // part of initializing this type; the comparison's result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
