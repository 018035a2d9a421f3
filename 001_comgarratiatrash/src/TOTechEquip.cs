/*
 * Holds one equipment record as a protocol buffer message. It has six required int32 fields,
 * suitId, pos, star, quality, level and exp (numbers 1–6), and a repeated TOIntDoublePair list,
 * properties (number 7). A built message is not changed again; edits go through the nested
 * Builder, which shares a read-only instance until the first mutation and then copies it into a
 * private one. Parsing runs CreateBuilder, a MergeFrom on the input and BuildParsed. WriteTo and
 * SerializedSize handle the fields in field-number order and skip unset ones. Equality and hashing
 * look at field presence as well as values.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquip : pb::GeneratedMessageLite<TOTechEquip, TOTechEquip.Builder> {
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used by new builders as their starting
    /// point. MakeReadOnly freezes its properties list.
    /// </summary>
    private static readonly TOTechEquip defaultInstance = new TOTechEquip().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch.
    /// _tOTechEquipFieldTags is parallel to this array, so reordering one without the other maps
    /// names to the wrong tags.
    /// </summary>
    private static readonly string[] _tOTechEquipFieldNames = new string[] { "exp", "level", "pos", "properties", "quality", "star", "suitId" };
    /// <summary>
    /// Each tag is the field number shifted left 3 with the wire type in the low bits. For example,
    /// suitId is 1&lt;&lt;3|0 = 8 and exp is 6&lt;&lt;3|0 = 48, while properties is 7&lt;&lt;3|2 =
    /// 58 because it is length-delimited.
    /// </summary>
    private static readonly uint[] _tOTechEquipFieldTags = new uint[] { 48, 40, 16, 58, 32, 24, 8 };

    public const int SuitIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. A SuitId explicitly set to 0 is still written and
    /// satisfies IsInitialized, while an unset one reads as 0 but is skipped.
    /// </summary>
    private bool hasSuitId;
    private int suitId_ = 0;
    public bool HasSuitId {
      get { return hasSuitId; }
    }
    public int SuitId {
      get { return suitId_; }
    }

    public const int PosFieldNumber = 2;
    private bool hasPos;
    private int pos_ = 0;
    public bool HasPos {
      get { return hasPos; }
    }
    public int Pos {
      get { return pos_; }
    }

    public const int StarFieldNumber = 3;
    private bool hasStar;
    private int star_ = 0;
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }

    public const int QualityFieldNumber = 4;
    private bool hasQuality;
    private int quality_ = 0;
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }

    public const int LevelFieldNumber = 5;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int ExpFieldNumber = 6;
    private bool hasExp;
    private int exp_ = 0;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }

    public const int PropertiesFieldNumber = 7;
    /// <summary>
    /// Repeated field with no presence flag, so an empty list means absent. MakeReadOnly freezes it
    /// once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair> properties_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair>();
    public scg::IList<global::com.garratia.trash.TOIntDoublePair> PropertiesList {
      get { return properties_; }
    }
    public int PropertiesCount {
      get { return properties_.Count; }
    }
    public global::com.garratia.trash.TOIntDoublePair GetProperties(int index) {
      return properties_[index];
    }

    /// <summary>
    /// Private, so instances come only from the default instance, a Builder or the parse methods.
    /// </summary>
    private TOTechEquip() { }
    public static TOTechEquip DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOTechEquip DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOTechEquip ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// All six scalar fields are required, and any unset one fails the check even though its value
    /// reads as 0. An empty properties list passes, but every element present must itself be
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSuitId) return false;
        if (!hasPos) return false;
        if (!hasStar) return false;
        if (!hasQuality) return false;
        if (!hasLevel) return false;
        if (!hasExp) return false;
        foreach (global::com.garratia.trash.TOIntDoublePair element in PropertiesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }


    /// <summary>
    /// Writes fields in field-number order, each only when present. field_names indexes the sorted
    /// name table, so suitId uses index 6 and exp index 0. The repeated properties are written only
    /// when the list is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipFieldNames;
      if (hasSuitId) {
        output.WriteInt32(1, field_names[6], SuitId);
      }
      if (hasPos) {
        output.WriteInt32(2, field_names[2], Pos);
      }
      if (hasStar) {
        output.WriteInt32(3, field_names[5], Star);
      }
      if (hasQuality) {
        output.WriteInt32(4, field_names[4], Quality);
      }
      if (hasLevel) {
        output.WriteInt32(5, field_names[1], Level);
      }
      if (hasExp) {
        output.WriteInt32(6, field_names[0], Exp);
      }
      if (properties_.Count > 0) {
        output.WriteMessageArray(7, field_names[3], properties_);
      }
    }

    /// <summary>
    /// -1 means "not yet computed". A real size is never negative, so the marker can't be mistaken
    /// for one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Computed on the first call and then returned from the cache. For example, with only SuitId
    /// set to 5, the size is 1 tag byte plus 1 value byte = 2. A negative SuitId such as -1 is
    /// written as a 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasSuitId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SuitId);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Pos);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Star);
      }
      if (hasQuality) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Quality);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Exp);
      }
      // Each element adds its tag, a length prefix and its own serialized size, as returned by
      // ComputeMessageSize.
      foreach (com.garratia.trash.TOIntDoublePair element in PropertiesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. XOR
    /// ignores order and cancels equal pairs: Star = 3 with Level = 3 hashes the same as both
    /// unset, and reordered properties hash alike. Equals still tells such messages apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSuitId) hash ^= suitId_.GetHashCode();
      if (hasPos) hash ^= pos_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasQuality) hash ^= quality_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      foreach(com.garratia.trash.TOIntDoublePair i in properties_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only if each scalar has the same presence and, when present, the same value. The
    /// properties lists must also have the same length and pairwise equal elements in the same
    /// order. Null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquip other = obj as TOTechEquip;
      if (other == null) return false;
      if (hasSuitId != other.hasSuitId || (hasSuitId && !suitId_.Equals(other.suitId_))) return false;
      if (hasPos != other.hasPos || (hasPos && !pos_.Equals(other.pos_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if(properties_.Count != other.properties_.Count) return false;
      for (int ix = 0; ix < properties_.Count; ix++) {
        if(!properties_[ix].Equals(other.properties_[ix])) return false;
      }
      return true;
    }

    /// <summary>
    /// Passes each presence flag along with its value, and properties as a list.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("suitId", hasSuitId, suitId_, writer);
      PrintField("pos", hasPos, pos_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("quality", hasQuality, quality_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("properties", properties_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload fills a fresh builder from the input and calls BuildParsed, which
    /// rejects a message missing any required field. Overloads taking an ExtensionRegistry pass it
    /// to the merge.
    /// </summary>
    public static TOTechEquip ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTechEquip ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTechEquip ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTechEquip ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTechEquip ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTechEquip ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, so several messages can follow one another on one stream.
    /// </summary>
    public static TOTechEquip ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOTechEquip ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTechEquip ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTechEquip ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the properties list and returns this message. Built messages and the default
    /// instance then keep their lists as they are.
    /// </summary>
    private TOTechEquip MakeReadOnly() {
      properties_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquip prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquip, Builder> {
      /// <summary>
      /// True while result is shared: the default instance, a prototype, or a message already
      /// built. Any mutating call must run PrepareBuilder first to get a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTechEquip result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquip cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom(original) because
      /// MergeFrom and the setters call PrepareBuilder again; with the flag still set, each call
      /// would start another copy without end. For example, new Builder().SetPos(2) replaces the
      /// shared default with a new instance and merges the default, which returns at once, before
      /// setting pos.
      /// </summary>
      private TOTechEquip PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquip original = result;
          result = new TOTechEquip();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Hands the base class a private copy, since it may write into the message.
      /// </summary>
      protected override TOTechEquip MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Discards all changes by pointing back at the shared default instance. Nothing is copied
      /// until the next mutation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied through
      /// MergeFrom, so later edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOTechEquip DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquip.DefaultInstance; }
      }

      /// <summary>
      /// Returns the message without checking required fields. Afterwards the builder treats result
      /// as read-only, so a later change on this builder copies first and the returned message
      /// stays as it is.
      /// </summary>
      public override TOTechEquip BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquip) {
          return MergeFrom((TOTechEquip) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The identity check returns early when merging the empty default. Scalars present in other
      /// overwrite this builder's values, and unset ones leave them alone. Properties are appended,
      /// not replaced: merging messages with 2 and 3 elements gives 5.
      /// </summary>
      public override Builder MergeFrom(TOTechEquip other) {
        if (other == global::com.garratia.trash.TOTechEquip.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSuitId) {
          SuitId = other.SuitId;
        }
        if (other.HasPos) {
          Pos = other.Pos;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.properties_.Count != 0) {
          result.properties_.Add(other.properties_);
        }
        return this;
      }

      /// <summary>
      /// Uses ExtensionRegistry.Empty, so no extension is resolved during this merge.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A tag of 0 that comes with a
      /// field name is mapped to its wire tag through the sorted name table, and unknown names go
      /// to ParseUnknownField. A tag of 0 without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipFieldTags[field_ordinal];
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
              // An end-group tag returns control to the caller that opened the group. Other
              // unrecognized tags are passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value becomes the presence flag. A repeated tag overwrites the
              // earlier value, so the last occurrence wins.
              result.hasSuitId = input.ReadInt32(ref result.suitId_);
              break;
            }
            case 16: {
              result.hasPos = input.ReadInt32(ref result.pos_);
              break;
            }
            case 24: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 32: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
            case 40: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 48: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 58: {
              // Each occurrence of tag 58 adds elements to the list rather than replacing it.
              // Elements are parsed against the TOIntDoublePair prototype.
              input.ReadMessageArray(tag, field_name, result.properties_, global::com.garratia.trash.TOIntDoublePair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        return this;
      }


      public bool HasSuitId {
        get { return result.hasSuitId; }
      }
      public int SuitId {
        get { return result.SuitId; }
        set { SetSuitId(value); }
      }
      /// <summary>
      /// Every setter and clearer calls PrepareBuilder first, so a shared message is never written.
      /// </summary>
      public Builder SetSuitId(int value) {
        PrepareBuilder();
        result.hasSuitId = true;
        result.suitId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, matching a result where suitId was never set.
      /// </summary>
      public Builder ClearSuitId() {
        PrepareBuilder();
        result.hasSuitId = false;
        result.suitId_ = 0;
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

      /// <summary>
      /// Calls PrepareBuilder because the caller receives the live list and may change it.
      /// PropertiesCount and GetProperties only read, so they skip the copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntDoublePair> PropertiesList {
        get { return PrepareBuilder().properties_; }
      }
      public int PropertiesCount {
        get { return result.PropertiesCount; }
      }
      public global::com.garratia.trash.TOIntDoublePair GetProperties(int index) {
        return result.GetProperties(index);
      }
      /// <summary>
      /// Replaces the element at an existing index, which must already lie within the list.
      /// </summary>
      public Builder SetProperties(int index, global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.properties_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build(), not the builder itself.
      /// </summary>
      public Builder SetProperties(int index, global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.properties_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddProperties(global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.properties_.Add(value);
        return this;
      }
      public Builder AddProperties(global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.properties_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order and keeps the elements already present.
      /// </summary>
      public Builder AddRangeProperties(scg::IEnumerable<global::com.garratia.trash.TOIntDoublePair> values) {
        PrepareBuilder();
        result.properties_.Add(values);
        return this;
      }
      public Builder ClearProperties() {
        PrepareBuilder();
        result.properties_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBEquip.Descriptor so that PBEquip's type initialization has run before TOTechEquip is
    /// used. The comparison result is discarded.
    /// </summary>
    static TOTechEquip() {
      object.ReferenceEquals(global::com.garratia.trash.PBEquip.Descriptor, null);
    }
  }
  
  #endregion
  
}
