/*
 * Holds two optional int32 values, heroId (field 1) and pos (field 2), in a message that TOMessage
 * carries as extension 826. Each value has a presence flag, and only flagged values are written,
 * sized, hashed, compared and printed, so a value set to 0 differs from one never set. The nested
 * Builder changes a private copy of the message through its setters or by parsing a stream.
 * BuildPartial returns that copy and marks it shared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipOffReq : pb::GeneratedMessageLite<TOTechEquipOffReq, TOTechEquipOffReq.Builder> {
    public const int MsgFieldNumber = 826;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipOffReq> Msg;
    public const int HeroIdFieldNumber = 1;
    public const int PosFieldNumber = 2;
    private static readonly TOTechEquipOffReq defaultInstance = new TOTechEquipOffReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search during parsing, and the tags array
    /// runs parallel to them. Tag 8 is field 1 and tag 16 is field 2: the field number shifted left
    /// three bits, with varint wire type 0.
    /// </summary>
    private static readonly string[] _tOTechEquipOffReqFieldNames = new string[] { "heroId", "pos" };
    private static readonly uint[] _tOTechEquipOffReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Each has-flag records whether its value was set or parsed, since the int alone cannot tell
    /// an explicit 0 from an absent field.
    /// </summary>
    private bool hasHeroId;
    private int heroId_;
    private bool hasPos;
    private int pos_;
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipOffReq() {
    }
    
    public static TOTechEquipOffReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipOffReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipOffReq ThisMessage {
      get { return this; }
    }
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public bool HasPos {
      get { return hasPos; }
    }
    public int Pos {
      get { return pos_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipOffReqFieldNames;
      // Fields are written in field-number order and only when flagged, so a message with neither
      // field set writes no bytes.
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
      if (hasPos) {
        output.WriteInt32(2, field_names[1], Pos);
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
    /// Each present field costs one tag byte plus its varint. With heroId 5 and pos 2 the size is 2
    /// + 2 = 4 bytes. A negative int32 is sign-extended to a 10-byte varint, so heroId -1 alone
    /// costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Pos);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR over only the present values keeps the hash the same for any two messages that Equals
    /// treats as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasPos) hash ^= pos_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechEquipOffReq other = obj as TOTechEquipOffReq;
      if (other == null) return false;
      // Presence must match as well as value: heroId set to 0 on one side and unset on the other
      // makes the messages unequal.
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasPos != other.hasPos || (hasPos && !pos_.Equals(other.pos_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("pos", hasPos, pos_, writer);
    }
    
    private TOTechEquipOffReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipOffReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipOffReq, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipOffReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipOffReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipOffReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard: a shared result is replaced by a new instance before any change.
      /// resultIsReadOnly is cleared before the merge because MergeFrom calls back into this method
      /// and would otherwise recurse.
      /// </summary>
      private TOTechEquipOffReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipOffReq original = result;
          result = new TOTechEquipOffReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipOffReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipOffReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is enough; a result still being changed is copied by merging,
      /// so the clone and this builder stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipOffReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipOffReq.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the returned message counts as shared, so the next setter call copies it
      /// rather than altering what the caller holds.
      /// </summary>
      public override TOTechEquipOffReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipOffReq) {
          return MergeFrom((TOTechEquipOffReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only flagged fields of other are copied, through the setters, so values already in this
      /// builder survive wherever other has none. Merging the default instance returns at once.
      /// </summary>
      public override Builder MergeFrom(TOTechEquipOffReq other) {
        if (other == global::com.garratia.trash.TOTechEquipOffReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasPos) {
          Pos = other.Pos;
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
          // A field given by name is looked up in the sorted names array; "pos" is found at index
          // 1 and becomes tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipOffReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipOffReqFieldTags[field_ordinal];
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
              // An end-group tag closes an enclosing group, so parsing returns and leaves the rest
              // of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the value, and its result becomes the presence flag; a repeated
              // tag overwrites the earlier value.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasPos = input.ReadInt32(ref result.pos_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      /// <summary>
      /// Every setter and clear calls PrepareBuilder first, so a shared or already built message is
      /// never changed in place.
      /// </summary>
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag and resets the value to 0, so the field is neither written nor
      /// compared afterwards.
      /// </summary>
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
      public bool HasPos {
        get { return result.hasPos; }
      }
      public int Pos {
        get { return result.Pos; }
        set { SetPos(value); }
      }
      public Builder SetPos(int value) {
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = value;
        return this;
      }
      public Builder ClearPos() {
        PrepareBuilder();
        result.hasPos = false;
        result.pos_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used.
    /// </summary>
    static TOTechEquipOffReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
