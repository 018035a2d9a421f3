/*
 * Holds a request message with three optional 32-bit integer fields, id, key and heroId, each
 * paired with a presence flag, and a Builder that produces it. A Builder starts by sharing an
 * existing instance and copies it into a fresh one on the first change, so setters and parsing
 * never alter a message already handed out. Parsing fills the builder's private result directly,
 * and BuildPartial returns it and marks it shared again. Serialization writes only fields whose
 * flag is set and caches the byte size.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopJoinReq : pb::GeneratedMessageLite<TOTroopJoinReq, TOTroopJoinReq.Builder> {
    /// <summary>
    /// Extension number of this message within TOMessage, separate from the field numbers below,
    /// which number the fields inside this message.
    /// </summary>
    public const int MsgFieldNumber = 606;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopJoinReq> Msg;
    public const int IdFieldNumber = 1;
    public const int KeyFieldNumber = 2;
    public const int HeroIdFieldNumber = 3;
    /// <summary>
    /// Shared empty instance with every field absent and zero; builders start from it.
    /// </summary>
    private static readonly TOTroopJoinReq defaultInstance = new TOTroopJoinReq().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because the parser finds them with Array.BinarySearch, and
    /// the tag array is aligned by index, so heroId pairs with 24, id with 8 and key with 16. Each
    /// tag is the field number shifted left three bits with wire type 0 (varint), e.g. key:
    /// 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly string[] _tOTroopJoinReqFieldNames = new string[] { "heroId", "id", "key" };
    private static readonly uint[] _tOTroopJoinReqFieldTags = new uint[] { 24, 8, 16 };
    private bool hasId;
    private int id_;
    private bool hasKey;
    private int key_;
    private bool hasHeroId;
    private int heroId_;
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize stores the result here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTroopJoinReq() {
    }
    
    public static TOTroopJoinReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopJoinReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopJoinReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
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
    
    /// <summary>
    /// Fields go out in field-number order, but the name index follows the sorted name array, which
    /// is why id uses index 1 and heroId index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopJoinReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasKey) {
        output.WriteInt32(2, field_names[2], Key);
      }
      if (hasHeroId) {
        output.WriteInt32(3, field_names[0], HeroId);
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
    /// Each present field adds one tag byte plus its varint value. Example: only id=1 set gives 1+1
    /// = 2; a negative int32 takes ten bytes, so only id=-1 set gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Key);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, HeroId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each present value; an int hashes to itself, so a message with
    /// only id=5 hashes to typeHash ^ 5. Absent fields add nothing, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasKey) hash ^= key_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopJoinReq other = obj as TOTroopJoinReq;
      if (other == null) return false;
      // A field set to 0 and an absent field are unequal, because the flags are compared before
      // the values.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasKey != other.hasKey || (hasKey && !key_.Equals(other.key_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("key", hasKey, key_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
    }
    
    /// <summary>
    /// Returns the same instance unchanged; shared status lives only in the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private TOTroopJoinReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopJoinReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopJoinReq, Builder> {
      private bool resultIsReadOnly;
      private TOTroopJoinReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopJoinReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopJoinReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first: while result is shared, a fresh instance
      /// replaces it and the old values are merged in, so a builder made from a prototype leaves
      /// the prototype untouched.
      /// </summary>
      private TOTroopJoinReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopJoinReq original = result;
          result = new TOTroopJoinReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopJoinReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopJoinReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A builder that owns a private result must not share it, so the clone copies the values
          // into its own instance.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopJoinReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopJoinReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag makes the next setter copy before writing, so the returned message keeps
      /// its values.
      /// </summary>
      public override TOTroopJoinReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopJoinReq) {
          return MergeFrom((TOTroopJoinReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopJoinReq other) {
        if (other == global::com.garratia.trash.TOTroopJoinReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite; absent ones leave the builder's values as they
        // are.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasKey) {
          Key = other.Key;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag appears; a field seen twice keeps its last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that identifies fields by name reports tag 0 plus the name; the name is mapped
          // to its tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopJoinReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopJoinReqFieldTags[field_ordinal];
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
              // An end-group tag closes the enclosing group, so parsing stops here instead of
              // treating it as unknown.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into result's field, and its return value becomes the
              // presence flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
            case 24: {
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
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resetting both the flag and the value means the cleared field is neither written nor
      /// compared.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasKey {
        get { return result.hasKey; }
      }
      public int Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
      public Builder SetKey(int value) {
        PrepareBuilder();
        result.hasKey = true;
        result.key_ = value;
        return this;
      }
      public Builder ClearKey() {
        PrepareBuilder();
        result.hasKey = false;
        result.key_ = 0;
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
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOTroopJoinReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
