/*
 * Defines the protocol-buffer request carried as extension field 204 of TOMessage. It holds two
 * optional int32 values, heroId (field 1) and index (field 2), each with a presence flag. WriteTo
 * and CalcSerializedSize emit only fields whose flag is set, and Equals, GetHashCode and PrintTo
 * also go by the flags. The Builder edits a private copy obtained through PrepareBuilder and fills
 * it from setters, another message or a coded stream. BuildPartial marks that copy read-only, so
 * later edits copy again. Parsing maps tag 8 to heroId and tag 16 to index.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquipStarUpReq : pb::GeneratedMessageLite<TOEquipStarUpReq, TOEquipStarUpReq.Builder> {
    public const int MsgFieldNumber = 204;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOEquipStarUpReq> Msg;
    public const int HeroIdFieldNumber = 1;
    public const int IndexFieldNumber = 2;
    private static readonly TOEquipStarUpReq defaultInstance = new TOEquipStarUpReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal string order, as Array.BinarySearch in the parser requires. Each name's
    /// position selects its tag in the parallel array below.
    /// </summary>
    private static readonly string[] _tOEquipStarUpReqFieldNames = new string[] { "heroId", "index" };
    /// <summary>
    /// Each tag is the field number shifted left by 3 plus wire type 0 (varint): 1&lt;&lt;3|0 = 8
    /// and 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _tOEquipStarUpReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Presence flag for heroId. A field set to 0 still counts as present and is written, unlike an
    /// unset field.
    /// </summary>
    private bool hasHeroId;
    private int heroId_;
    private bool hasIndex;
    private int index_;
    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOEquipStarUpReq() {
    }
    
    public static TOEquipStarUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquipStarUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquipStarUpReq ThisMessage {
      get { return this; }
    }
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes heroId and then index, each only when present, with its field number and name. A
    /// message with neither field set writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipStarUpReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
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
    /// Worked example: heroId 5 costs 1 tag byte plus 1 varint byte, giving 2. Index 300 costs 1
    /// plus 2, giving 3, so the total is 5. A negative int32 takes 10 varint bytes. The total is
    /// cached for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the hash of each present field into the type hash, so messages that Equals accepts hash
    /// alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field counts as different when only one side has it, or when both have it with different
    /// values.
    /// </summary>
    public override bool Equals(object obj) {
      TOEquipStarUpReq other = obj as TOEquipStarUpReq;
      if (other == null) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("index", hasIndex, index_, writer);
    }
    
    private TOEquipStarUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquipStarUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquipStarUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOEquipStarUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOEquipStarUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquipStarUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself.
      /// Otherwise each call would copy again and never end.
      /// </summary>
      private TOEquipStarUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquipStarUpReq original = result;
          result = new TOEquipStarUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquipStarUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOEquipStarUpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared because either builder copies it before writing. A
      /// private result is copied so edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOEquipStarUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquipStarUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so the next setter call copies instead of changing
      /// the returned message.
      /// </summary>
      public override TOEquipStarUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquipStarUpReq) {
          return MergeFrom((TOEquipStarUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones keep their
      /// current values. Merging the default instance returns without copying.
      /// </summary>
      public override Builder MergeFrom(TOEquipStarUpReq other) {
        if (other == global::com.garratia.trash.TOEquipStarUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasIndex) {
          Index = other.Index;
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
          // When ReadTag yields tag 0 with a name, the name is looked up in the sorted table. For
          // example, "index" is found at position 1 and becomes tag 16; an unknown name is
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipStarUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipStarUpReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message so an enclosing group can continue reading.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value becomes the presence flag, so a successful read marks
              // heroId as set.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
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
      /// Resets both the flag and the value, so the cleared field is neither written nor compared.
      /// </summary>
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
    }
    static TOEquipStarUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
