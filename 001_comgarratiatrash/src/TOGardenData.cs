/*
 * Holds a set of integer counters and cooldowns, two lists of TOIntPair entries and a list of
 * integers as an immutable protocol-buffer lite message, and converts it to and from the wire
 * format. Messages are frozen once built, and changes are made through the nested Builder. The
 * Builder shares a read-only message until its first mutation and then works on a private copy.
 * ParseFrom feeds input into a fresh Builder, whose stream MergeFrom fills fields by tag, while
 * WriteTo and CalcSerializedSize walk the same fields in field-number order. IsInitialized
 * requires eight scalar fields to be present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenData : pb::GeneratedMessageLite<TOGardenData, TOGardenData.Builder> {
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used by new or cleared builders;
    /// MakeReadOnly freezes its three lists so the shared object is not altered through them.
    /// </summary>
    private static readonly TOGardenData defaultInstance = new TOGardenData().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, as Array.BinarySearch in the stream MergeFrom requires.
    /// WriteTo also picks names from here by this alphabetical index, so field_names[8] is
    /// "vitality", not field 8.
    /// </summary>
    private static readonly string[] _tOGardenDataFieldNames = new string[] { "boxTimes", "healCooldown", "healTimes", "reviveTimes", "shopTimes", "speedUpCooldown", "speedUpTimes", "team", "vitality", "vitalityStartSeconds", "vitalityTimes" };
    /// <summary>
    /// Wire tags parallel to the names above, each being the field number shifted left three bits
    /// plus the wire type. For example, vitality is field 1 as a varint, so 1&lt;&lt;3|0 = 8, and
    /// boxTimes is field 6, length-delimited, so 6&lt;&lt;3|2 = 50. Adding or reordering a name
    /// means moving its tag to the same index.
    /// </summary>
    private static readonly uint[] _tOGardenDataFieldTags = new uint[] { 50, 40, 72, 88, 66, 32, 80, 56, 8, 16, 24 };
    
    #region Constructors
    /// <summary>
    /// Private, so instances come only from the default instance and the Builder.
    /// </summary>
    private TOGardenData() { }
    #endregion
    
    public static TOGardenData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads PBRole.Descriptor and discards the comparison, only so that the runtime runs that
    /// type's static initialisation before this type is used.
    /// </summary>
    static TOGardenData() {
      object.ReferenceEquals(com.garratia.trash.PBRole.Descriptor, null);
    }
    
    public const int VitalityFieldNumber = 1;
    /// <summary>
    /// Each scalar pairs a value with a has flag, and the value stays 0 when unset, so HasVitality,
    /// not a zero Vitality, tells whether the field was set.
    /// </summary>
    private bool hasVitality;
    private int vitality_ = 0;
    public bool HasVitality {
      get { return hasVitality; }
    }
    public int Vitality {
      get { return vitality_; }
    }
    
    public const int VitalityStartSecondsFieldNumber = 2;
    private bool hasVitalityStartSeconds;
    private int vitalityStartSeconds_ = 0;
    public bool HasVitalityStartSeconds {
      get { return hasVitalityStartSeconds; }
    }
    public int VitalityStartSeconds {
      get { return vitalityStartSeconds_; }
    }
    
    public const int VitalityTimesFieldNumber = 3;
    private bool hasVitalityTimes;
    private int vitalityTimes_ = 0;
    public bool HasVitalityTimes {
      get { return hasVitalityTimes; }
    }
    public int VitalityTimes {
      get { return vitalityTimes_; }
    }
    
    public const int SpeedUpCooldownFieldNumber = 4;
    private bool hasSpeedUpCooldown;
    private int speedUpCooldown_ = 0;
    public bool HasSpeedUpCooldown {
      get { return hasSpeedUpCooldown; }
    }
    public int SpeedUpCooldown {
      get { return speedUpCooldown_; }
    }
    
    public const int HealCooldownFieldNumber = 5;
    private bool hasHealCooldown;
    private int healCooldown_ = 0;
    public bool HasHealCooldown {
      get { return hasHealCooldown; }
    }
    public int HealCooldown {
      get { return healCooldown_; }
    }
    
    public const int BoxTimesFieldNumber = 6;
    /// <summary>
    /// Repeated message field. BoxTimesList hands out this same list object, which MakeReadOnly
    /// freezes once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> boxTimes_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    public scg::IList<global::com.garratia.trash.TOIntPair> BoxTimesList {
      get { return boxTimes_; }
    }
    public int BoxTimesCount {
      get { return boxTimes_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetBoxTimes(int index) {
      return boxTimes_[index];
    }
    
    public const int TeamFieldNumber = 7;
    /// <summary>
    /// Repeated int32 field; unlike the two message lists, TeamList wraps it in a read-only view
    /// instead of returning the list itself.
    /// </summary>
    private pbc::PopsicleList<int> team_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TeamList {
      get { return pbc::Lists.AsReadOnly(team_); }
    }
    public int TeamCount {
      get { return team_.Count; }
    }
    public int GetTeam(int index) {
      return team_[index];
    }
    
    public const int ShopTimesFieldNumber = 8;
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> shopTimes_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    public scg::IList<global::com.garratia.trash.TOIntPair> ShopTimesList {
      get { return shopTimes_; }
    }
    public int ShopTimesCount {
      get { return shopTimes_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetShopTimes(int index) {
      return shopTimes_[index];
    }
    
    public const int HealTimesFieldNumber = 9;
    private bool hasHealTimes;
    private int healTimes_ = 0;
    public bool HasHealTimes {
      get { return hasHealTimes; }
    }
    public int HealTimes {
      get { return healTimes_; }
    }
    
    public const int SpeedUpTimesFieldNumber = 10;
    private bool hasSpeedUpTimes;
    private int speedUpTimes_ = 0;
    public bool HasSpeedUpTimes {
      get { return hasSpeedUpTimes; }
    }
    public int SpeedUpTimes {
      get { return speedUpTimes_; }
    }
    
    public const int ReviveTimesFieldNumber = 11;
    private bool hasReviveTimes;
    private int reviveTimes_ = 0;
    public bool HasReviveTimes {
      get { return hasReviveTimes; }
    }
    public int ReviveTimes {
      get { return reviveTimes_; }
    }
    
    /// <summary>
    /// True only when all eight scalar fields have been set and every TOIntPair in both message
    /// lists is itself initialized. The team list and empty lists add no condition.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasVitality) return false;
        if (!hasVitalityStartSeconds) return false;
        if (!hasVitalityTimes) return false;
        if (!hasSpeedUpCooldown) return false;
        if (!hasHealCooldown) return false;
        if (!hasHealTimes) return false;
        if (!hasSpeedUpTimes) return false;
        if (!hasReviveTimes) return false;
        foreach (global::com.garratia.trash.TOIntPair element in BoxTimesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIntPair element in ShopTimesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order, skipping unset scalars and empty lists.
    /// CalcSerializedSize runs first so memoizedSerializedSize holds this message's size before any
    /// bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGardenDataFieldNames;
      if (hasVitality) {
        // The name index follows the sorted array, not the field number: field 1 uses index 8.
        output.WriteInt32(1, field_names[8], Vitality);
      }
      if (hasVitalityStartSeconds) {
        output.WriteInt32(2, field_names[9], VitalityStartSeconds);
      }
      if (hasVitalityTimes) {
        output.WriteInt32(3, field_names[10], VitalityTimes);
      }
      if (hasSpeedUpCooldown) {
        output.WriteInt32(4, field_names[5], SpeedUpCooldown);
      }
      if (hasHealCooldown) {
        output.WriteInt32(5, field_names[1], HealCooldown);
      }
      // Message lists are written only when non-empty, each element under tag 50 (or 66 for
      // shopTimes) with a length prefix.
      if (boxTimes_.Count > 0) {
        output.WriteMessageArray(6, field_names[0], boxTimes_);
      }
      if (team_.Count > 0) {
        // Written as one tagged varint per element under tag 56, which matches the one tag byte
        // per element counted in CalcSerializedSize.
        output.WriteInt32Array(7, field_names[7], team_);
      }
      if (shopTimes_.Count > 0) {
        output.WriteMessageArray(8, field_names[4], shopTimes_);
      }
      if (hasHealTimes) {
        output.WriteInt32(9, field_names[2], HealTimes);
      }
      if (hasSpeedUpTimes) {
        output.WriteInt32(10, field_names[6], SpeedUpTimes);
      }
      if (hasReviveTimes) {
        output.WriteInt32(11, field_names[3], ReviveTimes);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a computed size is never negative, so the sentinel cannot match a
    /// real size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded length of every present field and caches it. ComputeInt32Size counts the
    /// tag plus the varint, so Vitality = 5 costs 1 + 1 = 2 bytes, while a negative value needs ten
    /// varint bytes. Each TOIntPair adds its tag, a length prefix and its own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasVitality) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Vitality);
      }
      if (hasVitalityStartSeconds) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, VitalityStartSeconds);
      }
      if (hasVitalityTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, VitalityTimes);
      }
      if (hasSpeedUpCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SpeedUpCooldown);
      }
      if (hasHealCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, HealCooldown);
      }
      foreach (global::com.garratia.trash.TOIntPair element in BoxTimesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      {
        // The team list is unpacked, so each element costs its varint plus one tag byte, since tag
        // 56 fits in one byte. For team [3, 300]: data 1 + 2 = 3, tags 2, total 5.
        int dataSize = 0;
        foreach (int element in TeamList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * team_.Count;
      }
      foreach (global::com.garratia.trash.TOIntPair element in ShopTimesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      if (hasHealTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, HealTimes);
      }
      if (hasSpeedUpTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, SpeedUpTimes);
      }
      if (hasReviveTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, ReviveTimes);
      }
      // Cached only after the whole sum, so an exception part-way leaves the -1 sentinel in place.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. XOR
    /// ignores order and cancels equal pairs, so team [5, 5] hashes like an empty team; Equals
    /// still tells such messages apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasVitality) hash ^= vitality_.GetHashCode();
      if (hasVitalityStartSeconds) hash ^= vitalityStartSeconds_.GetHashCode();
      if (hasVitalityTimes) hash ^= vitalityTimes_.GetHashCode();
      if (hasSpeedUpCooldown) hash ^= speedUpCooldown_.GetHashCode();
      if (hasHealCooldown) hash ^= healCooldown_.GetHashCode();
      foreach(global::com.garratia.trash.TOIntPair i in boxTimes_)
        hash ^= i.GetHashCode();
      foreach(int i in team_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIntPair i in shopTimes_)
        hash ^= i.GetHashCode();
      if (hasHealTimes) hash ^= healTimes_.GetHashCode();
      if (hasSpeedUpTimes) hash ^= speedUpTimes_.GetHashCode();
      if (hasReviveTimes) hash ^= reviveTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal when each scalar has the same presence and, if present, the same value, and each list
    /// has the same length and equal elements in the same order. An unset field never equals a set
    /// field holding 0.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenData other = obj as TOGardenData;
      if (other == null) return false;
      if (hasVitality != other.hasVitality || (hasVitality && !vitality_.Equals(other.vitality_))) return false;
      if (hasVitalityStartSeconds != other.hasVitalityStartSeconds || (hasVitalityStartSeconds && !vitalityStartSeconds_.Equals(other.vitalityStartSeconds_))) return false;
      if (hasVitalityTimes != other.hasVitalityTimes || (hasVitalityTimes && !vitalityTimes_.Equals(other.vitalityTimes_))) return false;
      if (hasSpeedUpCooldown != other.hasSpeedUpCooldown || (hasSpeedUpCooldown && !speedUpCooldown_.Equals(other.speedUpCooldown_))) return false;
      if (hasHealCooldown != other.hasHealCooldown || (hasHealCooldown && !healCooldown_.Equals(other.healCooldown_))) return false;
      if(boxTimes_.Count != other.boxTimes_.Count) return false;
      for (int ix=0; ix < boxTimes_.Count; ix++)
        if(!boxTimes_[ix].Equals(other.boxTimes_[ix])) return false;
      if(team_.Count != other.team_.Count) return false;
      for (int ix=0; ix < team_.Count; ix++)
        if(!team_[ix].Equals(other.team_[ix])) return false;
      if(shopTimes_.Count != other.shopTimes_.Count) return false;
      for (int ix=0; ix < shopTimes_.Count; ix++)
        if(!shopTimes_[ix].Equals(other.shopTimes_[ix])) return false;
      if (hasHealTimes != other.hasHealTimes || (hasHealTimes && !healTimes_.Equals(other.healTimes_))) return false;
      if (hasSpeedUpTimes != other.hasSpeedUpTimes || (hasSpeedUpTimes && !speedUpTimes_.Equals(other.speedUpTimes_))) return false;
      if (hasReviveTimes != other.hasReviveTimes || (hasReviveTimes && !reviveTimes_.Equals(other.reviveTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each scalar with its has flag, and each list whole, to the base-class PrintField
    /// overloads in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("vitality", hasVitality, vitality_, writer);
      PrintField("vitalityStartSeconds", hasVitalityStartSeconds, vitalityStartSeconds_, writer);
      PrintField("vitalityTimes", hasVitalityTimes, vitalityTimes_, writer);
      PrintField("speedUpCooldown", hasSpeedUpCooldown, speedUpCooldown_, writer);
      PrintField("healCooldown", hasHealCooldown, healCooldown_, writer);
      PrintField("boxTimes", boxTimes_, writer);
      PrintField("team", team_, writer);
      PrintField("shopTimes", shopTimes_, writer);
      PrintField("healTimes", hasHealTimes, healTimes_, writer);
      PrintField("speedUpTimes", hasSpeedUpTimes, speedUpTimes_, writer);
      PrintField("reviveTimes", hasReviveTimes, reviveTimes_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows one pattern: a fresh Builder merges
    /// the input, then BuildParsed produces the frozen message. The delimited forms read a length
    /// prefix first, so several messages can follow one another in one stream.
    /// </summary>
    public static TOGardenData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGardenData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the three lists in place and returns the same object. The Builder calls it when
    /// handing out its result, after which the message must not change.
    /// </summary>
    private TOGardenData MakeReadOnly() {
      boxTimes_.MakeReadOnly();
      team_.MakeReadOnly();
      shopTimes_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy is made on the builder's first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable side of the message: setters, adders and the stream parser all write into result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenData, Builder> {
      /// <summary>
      /// True while result may be shared with other builders or callers. Each mutator goes through
      /// PrepareBuilder, which swaps in a private copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOGardenData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: on the first mutation after construction, Clear or BuildPartial, this
      /// replaces the shared message with a new one and copies the old fields into it. The flag is
      /// cleared before MergeFrom because MergeFrom itself calls PrepareBuilder, and in the other
      /// order that call would copy again without end.
      /// </summary>
      private TOGardenData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenData original = result;
          result = new TOGardenData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code reaching the message through this property gets the private writable copy.
      /// </summary>
      protected override TOGardenData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all content by pointing back to the shared default instead of clearing fields; the
      /// next mutation copies from the empty default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by both builders. A writable one is copied field by field
      /// into a new builder, so edits to either builder do not reach the other, though the
      /// TOIntPair references in the lists are shared.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking required fields. Marking result read-only makes a
      /// later edit on this builder copy first, so the returned message stays unchanged.
      /// </summary>
      public override TOGardenData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Typed messages take the field-by-field path below; any other message is handed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenData) {
          return MergeFrom((TOGardenData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values, and unset ones leave them as
      /// they are. Lists are appended, not replaced: team [1] merged with team [2, 3] gives [1, 2,
      /// 3]. Merging the default instance, compared by reference, returns at once without making a
      /// copy.
      /// </summary>
      public override Builder MergeFrom(TOGardenData other) {
        if (other == global::com.garratia.trash.TOGardenData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVitality) {
          Vitality = other.Vitality;
        }
        if (other.HasVitalityStartSeconds) {
          VitalityStartSeconds = other.VitalityStartSeconds;
        }
        if (other.HasVitalityTimes) {
          VitalityTimes = other.VitalityTimes;
        }
        if (other.HasSpeedUpCooldown) {
          SpeedUpCooldown = other.SpeedUpCooldown;
        }
        if (other.HasHealCooldown) {
          HealCooldown = other.HealCooldown;
        }
        if (other.boxTimes_.Count != 0) {
          result.boxTimes_.Add(other.boxTimes_);
        }
        if (other.team_.Count != 0) {
          result.team_.Add(other.team_);
        }
        if (other.shopTimes_.Count != 0) {
          result.shopTimes_.Add(other.shopTimes_);
        }
        if (other.HasHealTimes) {
          HealTimes = other.HealTimes;
        }
        if (other.HasSpeedUpTimes) {
          SpeedUpTimes = other.SpeedUpTimes;
        }
        if (other.HasReviveTimes) {
          ReviveTimes = other.ReviveTimes;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. A tag of 0
      /// with a field name comes from readers that identify fields by name, and the name is mapped
      /// to its wire tag through the sorted name array.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenDataFieldTags[field_ordinal];
            else {
              // Names not in the array are passed on as unknown fields instead of failing the
              // parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero here means neither a valid tag nor a known field name was read.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag belongs to the enclosing message, so parsing stops and control
              // returns to its reader. Any other unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each scalar case sets the has flag from ReadInt32's result, so a field that appears
            // twice keeps the last value read.
            case 8: {
              result.hasVitality = input.ReadInt32(ref result.vitality_);
              break;
            }
            case 16: {
              result.hasVitalityStartSeconds = input.ReadInt32(ref result.vitalityStartSeconds_);
              break;
            }
            case 24: {
              result.hasVitalityTimes = input.ReadInt32(ref result.vitalityTimes_);
              break;
            }
            case 32: {
              result.hasSpeedUpCooldown = input.ReadInt32(ref result.speedUpCooldown_);
              break;
            }
            case 40: {
              result.hasHealCooldown = input.ReadInt32(ref result.healCooldown_);
              break;
            }
            case 50: {
              // Each occurrence parses TOIntPair entries from the TOIntPair default instance and
              // appends them to the list.
              input.ReadMessageArray(tag, field_name, result.boxTimes_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 58 is field 7 with wire type 2 (packed, 7<<3|2) and 56 is field 7 as a single
            // varint; both encodings are accepted and appended to the same list.
            case 58:
            case 56: {
              input.ReadInt32Array(tag, field_name, result.team_);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.shopTimes_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 72: {
              result.hasHealTimes = input.ReadInt32(ref result.healTimes_);
              break;
            }
            case 80: {
              result.hasSpeedUpTimes = input.ReadInt32(ref result.speedUpTimes_);
              break;
            }
            case 88: {
              result.hasReviveTimes = input.ReadInt32(ref result.reviveTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Presence and value reads go straight to result without PrepareBuilder, since reading needs
      /// no private copy.
      /// </summary>
      public bool HasVitality {
        get { return result.hasVitality; }
      }
      public int Vitality {
        get { return result.Vitality; }
        set { SetVitality(value); }
      }
      /// <summary>
      /// Each setter copies first through PrepareBuilder, then sets the value and its has flag
      /// together, so HasVitality is true even when the value is 0.
      /// </summary>
      public Builder SetVitality(int value) {
        PrepareBuilder();
        result.hasVitality = true;
        result.vitality_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, matching a field that was never set, so
      /// Equals and IsInitialized treat it as absent.
      /// </summary>
      public Builder ClearVitality() {
        PrepareBuilder();
        result.hasVitality = false;
        result.vitality_ = 0;
        return this;
      }
      
      public bool HasVitalityStartSeconds {
        get { return result.hasVitalityStartSeconds; }
      }
      public int VitalityStartSeconds {
        get { return result.VitalityStartSeconds; }
        set { SetVitalityStartSeconds(value); }
      }
      public Builder SetVitalityStartSeconds(int value) {
        PrepareBuilder();
        result.hasVitalityStartSeconds = true;
        result.vitalityStartSeconds_ = value;
        return this;
      }
      public Builder ClearVitalityStartSeconds() {
        PrepareBuilder();
        result.hasVitalityStartSeconds = false;
        result.vitalityStartSeconds_ = 0;
        return this;
      }
      
      public bool HasVitalityTimes {
        get { return result.hasVitalityTimes; }
      }
      public int VitalityTimes {
        get { return result.VitalityTimes; }
        set { SetVitalityTimes(value); }
      }
      public Builder SetVitalityTimes(int value) {
        PrepareBuilder();
        result.hasVitalityTimes = true;
        result.vitalityTimes_ = value;
        return this;
      }
      public Builder ClearVitalityTimes() {
        PrepareBuilder();
        result.hasVitalityTimes = false;
        result.vitalityTimes_ = 0;
        return this;
      }
      
      public bool HasSpeedUpCooldown {
        get { return result.hasSpeedUpCooldown; }
      }
      public int SpeedUpCooldown {
        get { return result.SpeedUpCooldown; }
        set { SetSpeedUpCooldown(value); }
      }
      public Builder SetSpeedUpCooldown(int value) {
        PrepareBuilder();
        result.hasSpeedUpCooldown = true;
        result.speedUpCooldown_ = value;
        return this;
      }
      public Builder ClearSpeedUpCooldown() {
        PrepareBuilder();
        result.hasSpeedUpCooldown = false;
        result.speedUpCooldown_ = 0;
        return this;
      }
      
      public bool HasHealCooldown {
        get { return result.hasHealCooldown; }
      }
      public int HealCooldown {
        get { return result.HealCooldown; }
        set { SetHealCooldown(value); }
      }
      public Builder SetHealCooldown(int value) {
        PrepareBuilder();
        result.hasHealCooldown = true;
        result.healCooldown_ = value;
        return this;
      }
      public Builder ClearHealCooldown() {
        PrepareBuilder();
        result.hasHealCooldown = false;
        result.healCooldown_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the writable list itself after PrepareBuilder, so callers can edit it directly.
      /// The count and indexed getters below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> BoxTimesList {
        get { return PrepareBuilder().boxTimes_; }
      }
      public int BoxTimesCount {
        get { return result.BoxTimesCount; }
      }
      public global::com.garratia.trash.TOIntPair GetBoxTimes(int index) {
        return result.GetBoxTimes(index);
      }
      /// <summary>
      /// Replaces an element at an existing position in the list. A null value is rejected before
      /// any copy is made.
      /// </summary>
      public Builder SetBoxTimes(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boxTimes_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built at call time, so later changes to builderForValue do not reach
      /// this list.
      /// </summary>
      public Builder SetBoxTimes(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.boxTimes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBoxTimes(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boxTimes_.Add(value);
        return this;
      }
      public Builder AddBoxTimes(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.boxTimes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in order after any entries already present.
      /// </summary>
      public Builder AddRangeBoxTimes(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.boxTimes_.Add(values);
        return this;
      }
      public Builder ClearBoxTimes() {
        PrepareBuilder();
        result.boxTimes_.Clear();
        return this;
      }
      
      /// <summary>
      /// Writable team list, returned after PrepareBuilder like the message lists.
      /// </summary>
      public pbc::IPopsicleList<int> TeamList {
        get { return PrepareBuilder().team_; }
      }
      public int TeamCount {
        get { return result.TeamCount; }
      }
      public int GetTeam(int index) {
        return result.GetTeam(index);
      }
      /// <summary>
      /// Team elements are plain ints, so these methods need no null check.
      /// </summary>
      public Builder SetTeam(int index, int value) {
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      public Builder AddTeam(int value) {
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      public Builder AddRangeTeam(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.team_.Add(values);
        return this;
      }
      public Builder ClearTeam() {
        PrepareBuilder();
        result.team_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> ShopTimesList {
        get { return PrepareBuilder().shopTimes_; }
      }
      public int ShopTimesCount {
        get { return result.ShopTimesCount; }
      }
      public global::com.garratia.trash.TOIntPair GetShopTimes(int index) {
        return result.GetShopTimes(index);
      }
      public Builder SetShopTimes(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shopTimes_[index] = value;
        return this;
      }
      public Builder SetShopTimes(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shopTimes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddShopTimes(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shopTimes_.Add(value);
        return this;
      }
      public Builder AddShopTimes(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shopTimes_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeShopTimes(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.shopTimes_.Add(values);
        return this;
      }
      public Builder ClearShopTimes() {
        PrepareBuilder();
        result.shopTimes_.Clear();
        return this;
      }
      
      public bool HasHealTimes {
        get { return result.hasHealTimes; }
      }
      public int HealTimes {
        get { return result.HealTimes; }
        set { SetHealTimes(value); }
      }
      /// <summary>
      /// Same pattern as the other scalar setters; HealTimes is one of the eight fields
      /// IsInitialized requires.
      /// </summary>
      public Builder SetHealTimes(int value) {
        PrepareBuilder();
        result.hasHealTimes = true;
        result.healTimes_ = value;
        return this;
      }
      public Builder ClearHealTimes() {
        PrepareBuilder();
        result.hasHealTimes = false;
        result.healTimes_ = 0;
        return this;
      }
      
      public bool HasSpeedUpTimes {
        get { return result.hasSpeedUpTimes; }
      }
      public int SpeedUpTimes {
        get { return result.SpeedUpTimes; }
        set { SetSpeedUpTimes(value); }
      }
      public Builder SetSpeedUpTimes(int value) {
        PrepareBuilder();
        result.hasSpeedUpTimes = true;
        result.speedUpTimes_ = value;
        return this;
      }
      public Builder ClearSpeedUpTimes() {
        PrepareBuilder();
        result.hasSpeedUpTimes = false;
        result.speedUpTimes_ = 0;
        return this;
      }
      
      public bool HasReviveTimes {
        get { return result.hasReviveTimes; }
      }
      public int ReviveTimes {
        get { return result.ReviveTimes; }
        set { SetReviveTimes(value); }
      }
      /// <summary>
      /// ReviveTimes is field 11, written last by WriteTo under tag 88 (11&lt;&lt;3).
      /// </summary>
      public Builder SetReviveTimes(int value) {
        PrepareBuilder();
        result.hasReviveTimes = true;
        result.reviveTimes_ = value;
        return this;
      }
      public Builder ClearReviveTimes() {
        PrepareBuilder();
        result.hasReviveTimes = false;
        result.reviveTimes_ = 0;
        return this;
      }
    }
  }
  
}
