/*
 * Carries a request of three optional int32 values, heroId, pos and exp, attached to TOMessage as
 * an extension under field number 820, and converts it to and from the protocol buffer wire
 * format. Every value is paired with a presence flag that decides whether it is written, compared,
 * hashed and merged. The nested Builder collects values on a private copy made by PrepareBuilder
 * and freezes it in BuildPartial. MergeFrom fills the same copy tag by tag. WriteTo and
 * CalcSerializedSize both walk the fields in number order, and the size is cached after the first
 * computation.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipLevelUpReq : pb::GeneratedMessageLite<TOTechEquipLevelUpReq, TOTechEquipLevelUpReq.Builder> {
    public const int MsgFieldNumber = 820;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipLevelUpReq> Msg;
    public const int HeroIdFieldNumber = 1;
    public const int PosFieldNumber = 2;
    public const int ExpFieldNumber = 3;
    private static readonly TOTechEquipLevelUpReq defaultInstance = new TOTechEquipLevelUpReq().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the binary search in MergeFrom, so they do not follow field
    /// numbers. The tag array is parallel to this one, which is why exp comes first with 24 (field
    /// 3, varint), followed by heroId with 8 and pos with 16.
    /// </summary>
    private static readonly string[] _tOTechEquipLevelUpReqFieldNames = new string[] { "exp", "heroId", "pos" };
    private static readonly uint[] _tOTechEquipLevelUpReqFieldTags = new uint[] { 24, 8, 16 };
    private bool hasHeroId;
    private int heroId_;
    private bool hasPos;
    private int pos_;
    private bool hasExp;
    private int exp_;
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipLevelUpReq() {
    }
    
    public static TOTechEquipLevelUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipLevelUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipLevelUpReq ThisMessage {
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
    
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// field_names is indexed by position in the sorted table, not by field number, so heroId is at
    /// 1, pos at 2 and exp at 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipLevelUpReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[1], HeroId);
      }
      if (hasPos) {
        output.WriteInt32(2, field_names[2], Pos);
      }
      if (hasExp) {
        output.WriteInt32(3, field_names[0], Exp);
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
    /// Worked size for HeroId 7, Pos 2 and Exp 1000: 1+1, 1+1 and 1+2 bytes, 7 in all. An unset
    /// field adds nothing, and a negative value needs ten varint bytes plus its tag.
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
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only set fields are mixed in, which keeps equal messages hashing alike under Equals' rules.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasPos) hash ^= pos_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The first mismatch in either presence or value returns false, so Pos set to 0 differs from
    /// Pos never set.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipLevelUpReq other = obj as TOTechEquipLevelUpReq;
      if (other == null) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasPos != other.hasPos || (hasPos && !pos_.Equals(other.pos_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("pos", hasPos, pos_, writer);
      PrintField("exp", hasExp, exp_, writer);
    }
    
    private TOTechEquipLevelUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipLevelUpReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder whose result is shared and read-only until the first mutating call, which goes
    /// through PrepareBuilder to get a private instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipLevelUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipLevelUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipLevelUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipLevelUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is set to false before MergeFrom(original) because that merge calls
      /// PrepareBuilder again. Copying into the fresh instance keeps the default or prototype
      /// untouched.
      /// </summary>
      private TOTechEquipLevelUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipLevelUpReq original = result;
          result = new TOTechEquipLevelUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipLevelUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without copying. The next setter makes the private copy.
      /// </summary>
      public override Builder Clear() {
        result = TOTechEquipLevelUpReq.DefaultInstance;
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
      
      public override TOTechEquipLevelUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipLevelUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so a later change on this builder copies first
      /// and the returned request stays as it was.
      /// </summary>
      public override TOTechEquipLevelUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type takes the field-by-field path, and any other message type is handed
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipLevelUpReq) {
          return MergeFrom((TOTechEquipLevelUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite ours. Merging HeroId 4 into a builder holding HeroId 9
      /// and Pos 1 gives HeroId 4 and Pos 1.
      /// </summary>
      public override Builder MergeFrom(TOTechEquipLevelUpReq other) {
        if (other == global::com.garratia.trash.TOTechEquipLevelUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasPos) {
          Pos = other.Pos;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Name-keyed input reaches the loop as tag 0 plus a name. For example, "pos" is found at
      /// ordinal 2 of the sorted names and becomes tag 16, then it is read like wire input. Names
      /// not in the table are skipped as unknown, a bare tag 0 throws, and an end-group tag ends
      /// the read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipLevelUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipLevelUpReqFieldTags[field_ordinal];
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
              // The value goes straight into the private copy prepared at the top of this method,
              // and the flag takes ReadInt32's result.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasPos = input.ReadInt32(ref result.pos_);
              break;
            }
            case 24: {
              result.hasExp = input.ReadInt32(ref result.exp_);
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
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so HeroId is left out of the output and
      /// compares as unset.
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
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes PBMessage's static initialization run before this type
    /// is first used.
    /// </summary>
    static TOTechEquipLevelUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
