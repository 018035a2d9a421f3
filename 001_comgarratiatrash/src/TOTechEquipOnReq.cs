/*
 * Holds three optional int32 values in a message that TOMessage carries as extension 824: toHero
 * (field 1), from (field 2) and fromPos (field 3). Each value has a presence flag that decides
 * whether it is written, counted in the size, hashed, compared and printed. The nested Builder
 * makes a private copy of the shared or built message on its first change, fills it through
 * setters, typed merges or stream parsing, and BuildPartial returns it marked shared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipOnReq : pb::GeneratedMessageLite<TOTechEquipOnReq, TOTechEquipOnReq.Builder> {
    public const int MsgFieldNumber = 824;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipOnReq> Msg;
    public const int ToHeroFieldNumber = 1;
    public const int FromFieldNumber = 2;
    public const int FromPosFieldNumber = 3;
    private static readonly TOTechEquipOnReq defaultInstance = new TOTechEquipOnReq().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the binary search during parsing, so their order differs from
    /// field order. The tags array runs parallel to them: from is 16, fromPos is 24 and toHero is
    /// 8, each being the field number times 8 with varint wire type 0.
    /// </summary>
    private static readonly string[] _tOTechEquipOnReqFieldNames = new string[] { "from", "fromPos", "toHero" };
    private static readonly uint[] _tOTechEquipOnReqFieldTags = new uint[] { 16, 24, 8 };
    /// <summary>
    /// Each has-flag records whether its value was set or parsed, so an explicit 0 stays distinct
    /// from a missing field.
    /// </summary>
    private bool hasToHero;
    private int toHero_;
    private bool hasFrom;
    private int from_;
    private bool hasFromPos;
    private int fromPos_;
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipOnReq() {
    }
    
    public static TOTechEquipOnReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipOnReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipOnReq ThisMessage {
      get { return this; }
    }
    
    public bool HasToHero {
      get { return hasToHero; }
    }
    public int ToHero {
      get { return toHero_; }
    }
    
    public bool HasFrom {
      get { return hasFrom; }
    }
    public int From {
      get { return from_; }
    }
    
    public bool HasFromPos {
      get { return hasFromPos; }
    }
    public int FromPos {
      get { return fromPos_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipOnReqFieldNames;
      // Fields are written in field-number order, while names are taken from the sorted array:
      // toHero is at index 2, from at index 0 and fromPos at index 1.
      if (hasToHero) {
        output.WriteInt32(1, field_names[2], ToHero);
      }
      if (hasFrom) {
        output.WriteInt32(2, field_names[0], From);
      }
      if (hasFromPos) {
        output.WriteInt32(3, field_names[1], FromPos);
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
    /// Each present field costs one tag byte plus its varint. With toHero 3, from 200 and fromPos 1
    /// the size is 2 + (1 + 2) + 2 = 7, since 200 exceeds 127 and needs two varint bytes. A
    /// negative value takes 10 varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasToHero) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ToHero);
      }
      if (hasFrom) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, From);
      }
      if (hasFromPos) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, FromPos);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present values are XORed in, so messages that Equals accepts always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasToHero) hash ^= toHero_.GetHashCode();
      if (hasFrom) hash ^= from_.GetHashCode();
      if (hasFromPos) hash ^= fromPos_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechEquipOnReq other = obj as TOTechEquipOnReq;
      if (other == null) return false;
      // Each field must agree on presence and, when present, on value; from set to 0 against from
      // unset makes the messages unequal.
      if (hasToHero != other.hasToHero || (hasToHero && !toHero_.Equals(other.toHero_))) return false;
      if (hasFrom != other.hasFrom || (hasFrom && !from_.Equals(other.from_))) return false;
      if (hasFromPos != other.hasFromPos || (hasFromPos && !fromPos_.Equals(other.fromPos_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("toHero", hasToHero, toHero_, writer);
      PrintField("from", hasFrom, from_, writer);
      PrintField("fromPos", hasFromPos, fromPos_, writer);
    }
    
    private TOTechEquipOnReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipOnReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipOnReq, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipOnReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipOnReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipOnReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a new instance before the first change. The
      /// flag is cleared before the merge because MergeFrom calls this method again and would
      /// otherwise recurse.
      /// </summary>
      private TOTechEquipOnReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipOnReq original = result;
          result = new TOTechEquipOnReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipOnReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipOnReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone; a result still being changed is copied by
      /// merging, so the two builders stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipOnReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipOnReq.DefaultInstance; }
      }
      
      /// <summary>
      /// After returning, the result counts as shared, and the next setter call copies it instead
      /// of changing the caller's message.
      /// </summary>
      public override TOTechEquipOnReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipOnReq) {
          return MergeFrom((TOTechEquipOnReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields flagged in other, through the setters, so a field other lacks keeps
      /// this builder's current value. The default instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(TOTechEquipOnReq other) {
        if (other == global::com.garratia.trash.TOTechEquipOnReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasToHero) {
          ToHero = other.ToHero;
        }
        if (other.HasFrom) {
          From = other.From;
        }
        if (other.HasFromPos) {
          FromPos = other.FromPos;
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
          // A field given by name is found by binary search in the sorted names array; "fromPos"
          // is at index 1, which maps to tag 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipOnReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipOnReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch is listed before the numbered cases, but a switch matches by value,
          // so tags 8, 16 and 24 still reach their own cases.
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
              result.hasToHero = input.ReadInt32(ref result.toHero_);
              break;
            }
            case 16: {
              result.hasFrom = input.ReadInt32(ref result.from_);
              break;
            }
            // ReadInt32 stores the value and its result becomes the presence flag; if the tag
            // repeats, the last value read wins.
            case 24: {
              result.hasFromPos = input.ReadInt32(ref result.fromPos_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasToHero {
        get { return result.hasToHero; }
      }
      public int ToHero {
        get { return result.ToHero; }
        set { SetToHero(value); }
      }
      /// <summary>
      /// Each setter and clear first calls PrepareBuilder, so a shared or already built message is
      /// never changed in place.
      /// </summary>
      public Builder SetToHero(int value) {
        PrepareBuilder();
        result.hasToHero = true;
        result.toHero_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag and resets the value to 0, so the field is no longer written,
      /// hashed or compared.
      /// </summary>
      public Builder ClearToHero() {
        PrepareBuilder();
        result.hasToHero = false;
        result.toHero_ = 0;
        return this;
      }
      
      public bool HasFrom {
        get { return result.hasFrom; }
      }
      public int From {
        get { return result.From; }
        set { SetFrom(value); }
      }
      public Builder SetFrom(int value) {
        PrepareBuilder();
        result.hasFrom = true;
        result.from_ = value;
        return this;
      }
      public Builder ClearFrom() {
        PrepareBuilder();
        result.hasFrom = false;
        result.from_ = 0;
        return this;
      }
      
      public bool HasFromPos {
        get { return result.hasFromPos; }
      }
      public int FromPos {
        get { return result.FromPos; }
        set { SetFromPos(value); }
      }
      public Builder SetFromPos(int value) {
        PrepareBuilder();
        result.hasFromPos = true;
        result.fromPos_ = value;
        return this;
      }
      public Builder ClearFromPos() {
        PrepareBuilder();
        result.hasFromPos = false;
        result.fromPos_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used.
    /// </summary>
    static TOTechEquipOnReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
