/*
 * Holds a record of four integers (id, level, quality and star) as an immutable protocol buffer
 * message and reads and writes it in the protobuf wire format. Each field has its own presence
 * flag. Values are set only through the nested Builder, which shares a message instance until the
 * first change and then copies it, so a built TOEquip is never changed afterwards. Parsing goes
 * through Builder.MergeFrom on a coded input stream. WriteTo emits only the fields whose flag is
 * set, and SerializedSize is computed once and then cached in the message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquip : pb::GeneratedMessageLite<TOEquip, TOEquip.Builder> {
    public const int IdFieldNumber = 1;
    public const int LevelFieldNumber = 2;
    public const int QualityFieldNumber = 3;
    public const int StarFieldNumber = 4;
    private static readonly TOEquip defaultInstance = new TOEquip().MakeReadOnly();
    private static readonly string[] _tOEquipFieldNames = new string[] { "id", "level", "quality", "star" };
    /// <summary>
    /// Each tag is the field number shifted left by three, combined with wire type 0 (varint):
    /// field 1 gives 8 and field 4 gives 32. Entry i pairs with name i in _tOEquipFieldNames, and
    /// that array must stay in ordinal order because parsing binary-searches it.
    /// </summary>
    private static readonly uint[] _tOEquipFieldTags = new uint[] { 8, 16, 24, 32 };
    /// <summary>
    /// Every value has a has-flag beside it, so a field set to 0 is distinct from an unset field in
    /// Equals, WriteTo and sizing.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasLevel;
    private int level_;
    private bool hasQuality;
    private int quality_;
    private bool hasStar;
    private int star_;
    /// <summary>
    /// -1 marks the size as not yet computed; SerializedSize returns any other value as it is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOEquip() {
    }
    
    public static TOEquip DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquip DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquip ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }
    
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[1], Level);
      }
      if (hasQuality) {
        output.WriteInt32(3, field_names[2], Quality);
      }
      if (hasStar) {
        output.WriteInt32(4, field_names[3], Star);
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
    /// Adds the tag length plus the varint length of each set field. With only Id=5 and Level=300
    /// set, the size is (1 + 1) + (1 + 2) = 5 bytes. A negative int32 field costs 11 bytes, because
    /// the value is written as a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasQuality) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Quality);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Star);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Int32.GetHashCode returns the value itself, so the hash is the type hash XORed with each set
    /// field. Id 3 with Level 3 therefore cancel out and hash like an empty message, while Equals
    /// still tells the two apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasQuality) hash ^= quality_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields must agree on presence as well as value, so an unset Star never equals a Star set to
    /// 0.
    /// </summary>
    public override bool Equals(object obj) {
      TOEquip other = obj as TOEquip;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("quality", hasQuality, quality_, writer);
      PrintField("star", hasStar, star_, writer);
    }
    
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private TOEquip MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquip prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquip, Builder> {
      private bool resultIsReadOnly;
      private TOEquip result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOEquip.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquip cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Gives the builder its own mutable message. The flag is cleared before MergeFrom(original)
      /// because MergeFrom itself calls PrepareBuilder, which would otherwise recurse without end.
      /// Merging copies only fields whose has-flags are set, so presence carries over exactly.
      /// </summary>
      private TOEquip PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquip original = result;
          result = new TOEquip();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquip MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOEquip.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by the new builder at no cost; a mutable one is copied so the
      /// two builders don't affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOEquip DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquip.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message and sets the flag again, so a later setter copies before
      /// writing and the returned message stays as it was.
      /// </summary>
      public override TOEquip BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquip) {
          return MergeFrom((TOEquip) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones are left alone.
      /// Merging the shared default instance is skipped by reference, since it has no fields set.
      /// </summary>
      public override Builder MergeFrom(TOEquip other) {
        if (other == global::com.garratia.trash.TOEquip.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag reports the end. A tag of 0 with a name means the
      /// field is keyed by name: the name is mapped to its wire tag through the sorted names array,
      /// and unknown names are handed to ParseUnknownField. A plain tag 0 throws, an end-group tag
      /// returns at once, and other unrecognised tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipFieldTags[field_ordinal];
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
              // ReadInt32 writes straight into the message field, and its return value becomes the
              // has-flag; a repeated field overwrites the earlier value.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
            case 32: {
              result.hasStar = input.ReadInt32(ref result.star_);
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
      /// Resets the value to 0 and drops the flag, so the field is left out of output and ignored
      /// by Equals.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasQuality {
        get { return result.hasQuality; }
      }
      public int Quality {
        get { return result.Quality; }
        set { SetQuality(value); }
      }
      public Builder SetQuality(int value) {
        PrepareBuilder();
        result.hasQuality = true;
        result.quality_ = value;
        return this;
      }
      public Builder ClearQuality() {
        PrepareBuilder();
        result.hasQuality = false;
        result.quality_ = 0;
        return this;
      }
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBEquip.Descriptor forces that class's static initialisation to run before TOEquip
    /// is first used; the comparison result is discarded.
    /// </summary>
    static TOEquip() {
      object.ReferenceEquals(global::com.garratia.trash.PBEquip.Descriptor, null);
    }
  }
  
}
