/*
 * A protocol buffer lite message for one combat character, holding an id, a list of int buffs,
 * full hp, hp and rage, together with a Builder that creates and edits instances. A built message
 * is read-only. The Builder shares its result read-only until the first change, when
 * PrepareBuilder copies it into a fresh private instance. The static ParseFrom overloads create a
 * Builder, merge input into it and call BuildParsed. WriteTo writes each present field, and
 * SerializedSize computes the byte count once and caches it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCombatCharacter : pb::GeneratedMessageLite<TOCombatCharacter, TOCombatCharacter.Builder> {
    private TOCombatCharacter() { }
    /// <summary>
    /// The shared empty instance; MakeReadOnly freezes its buffs list so no caller can change it,
    /// and Builder and MergeFrom compare against it by reference.
    /// </summary>
    private static readonly TOCombatCharacter defaultInstance = new TOCombatCharacter().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so the BinarySearch in MergeFrom can find them. Each
    /// tag at the same index is field number times 8 plus wire type 0, so "hp" at index 2 maps to
    /// 4*8 = 32.
    /// </summary>
    private static readonly string[] _tOCombatCharacterFieldNames = new string[] { "buffs", "fullHp", "hp", "id", "rage" };
    private static readonly uint[] _tOCombatCharacterFieldTags = new uint[] { 16, 24, 32, 8, 40 };
    
    static TOCombatCharacter() {
      // Touching PBBattle.Descriptor makes that type's static initialization run before this type
      // is used.
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    
    public const int BuffsFieldNumber = 2;
    /// <summary>
    /// Never null; it is frozen when the message is made read-only.
    /// </summary>
    private pbc::PopsicleList<int> buffs_ = new pbc::PopsicleList<int>();
    
    public const int FullHpFieldNumber = 3;
    private bool hasFullHp;
    private int fullHp_;
    
    public const int HpFieldNumber = 4;
    private bool hasHp;
    private int hp_;
    
    public const int RageFieldNumber = 5;
    private bool hasRage;
    private int rage_;
    
    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TOCombatCharacter DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOCombatCharacter DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOCombatCharacter ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public scg::IList<int> BuffsList {
      // A read-only wrapper, so callers of a built message cannot edit its buffs.
      get { return pbc::Lists.AsReadOnly(buffs_); }
    }
    public int BuffsCount {
      get { return buffs_.Count; }
    }
    public int GetBuffs(int index) {
      return buffs_[index];
    }
    
    public bool HasFullHp {
      get { return hasFullHp; }
    }
    public int FullHp {
      get { return fullHp_; }
    }
    
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    public bool HasRage {
      get { return hasRage; }
    }
    public int Rage {
      get { return rage_; }
    }
    
    /// <summary>
    /// All four scalar fields must be set; buffs may be empty. The default instance therefore
    /// reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasFullHp) return false;
        if (!hasHp) return false;
        if (!hasRage) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOCombatCharacterFieldNames;
      if (hasId) {
        // field_names is indexed by sorted name position, not by field number, so index 3 is "id".
        output.WriteInt32(1, field_names[3], Id);
      }
      if (buffs_.Count > 0) {
        // CalcSerializedSize counts one tag byte per element, so each buff value carries its own
        // tag.
        output.WriteInt32Array(2, field_names[0], buffs_);
      }
      if (hasFullHp) {
        output.WriteInt32(3, field_names[1], FullHp);
      }
      if (hasHp) {
        output.WriteInt32(4, field_names[2], Hp);
      }
      if (hasRage) {
        output.WriteInt32(5, field_names[4], Rage);
      }
    }
    
    public override int SerializedSize {
      get { return memoizedSerializedSize == -1 ? CalcSerializedSize() : memoizedSerializedSize; }
    }
    
    /// <summary>
    /// Worked example: id=1, buffs {3,7}, fullHp=100, hp=50, rage=0. Id takes 1 tag byte plus 1
    /// value byte, which is 2. Buffs take 2 data bytes plus 2 tag bytes, which is 4. FullHp, hp and
    /// rage each take 2, since values under 128 fit one varint byte. The total is 12. A negative
    /// int32 needs 10 value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      {
        int dataSize = 0;
        foreach (int element in BuffsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 16 fits in one byte, so each element adds exactly one tag byte.
        size += 1 * buffs_.Count;
      }
      if (hasFullHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, FullHp);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Hp);
      }
      if (hasRage) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rage);
      }
      // Cached so later calls skip recomputation; this relies on the instance not changing after
      // the size is first taken.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR of the element hashes makes the hash independent of buff order. Equals is
      // order-sensitive, and equal messages still hash equally.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      foreach(int i in BuffsList)
        hash ^= i.GetHashCode();
      if (hasFullHp) hash ^= fullHp_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      if (hasRage) hash ^= rage_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOCombatCharacter other = obj as TOCombatCharacter;
      if (other == null) return false;
      // The has-flags are compared first, so an unset field matches only an unset field whatever
      // value it stores.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // Buffs must match in count and then element by element in the same order.
      if(buffs_.Count != other.buffs_.Count) return false;
      for(int ix=0; ix < buffs_.Count; ix++)
        if(!buffs_[ix].Equals(other.buffs_[ix])) return false;
      if (hasFullHp != other.hasFullHp || (hasFullHp && !fullHp_.Equals(other.fullHp_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasRage != other.hasRage || (hasRage && !rage_.Equals(other.rage_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("buffs", buffs_, writer);
      PrintField("fullHp", hasFullHp, fullHp_, writer);
      PrintField("hp", hasHp, hp_, writer);
      PrintField("rage", hasRage, rage_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder, a merge of the input, then
    /// BuildParsed.
    /// </summary>
    public static TOCombatCharacter ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOCombatCharacter ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOCombatCharacter ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOCombatCharacter ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOCombatCharacter ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOCombatCharacter ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length prefix and then parses only that many bytes,
    /// which lets several messages share one stream.
    /// </summary>
    public static TOCombatCharacter ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOCombatCharacter ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOCombatCharacter ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOCombatCharacter ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The scalar fields have no setters on the message itself, so freezing buffs leaves the
    /// instance unchangeable. It returns this so it can be chained in an initializer.
    /// </summary>
    private TOCombatCharacter MakeReadOnly() {
      buffs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCombatCharacter prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCombatCharacter, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOCombatCharacter result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The prototype is shared without copying; the copy is deferred until the first change.
      /// </summary>
      internal Builder(TOCombatCharacter cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom because MergeFrom and the setters call
      /// PrepareBuilder again; with the flag still set, this would recurse. Merging the default
      /// instance returns at once, leaving an empty new instance.
      /// </summary>
      private TOCombatCharacter PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCombatCharacter original = result;
          result = new TOCombatCharacter();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOCombatCharacter MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear points back at the shared default instead of clearing fields in place, so a message
      /// built earlier from this builder is not touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is merged into a fresh
      /// builder so the two never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override TOCombatCharacter DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCombatCharacter.DefaultInstance; }
      }
      
      /// <summary>
      /// BuildPartial does not check IsInitialized. Setting the flag means later edits on this
      /// builder copy first, instead of changing the returned message.
      /// </summary>
      public override TOCombatCharacter BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCombatCharacter) {
          return MergeFrom((TOCombatCharacter) other);
        } else {
          // Messages of other types are handed to the base merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOCombatCharacter other) {
        // Nothing is set on the default instance, so the merge can stop early and skip the copy.
        if (other == global::com.garratia.trash.TOCombatCharacter.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.buffs_.Count != 0) {
          // Buffs are appended, not replaced: merging {1} into a builder holding {2} gives {2,1}.
          // Scalars are overwritten only where other has them set.
          result.buffs_.Add(other.buffs_);
        }
        if (other.HasFullHp) {
          FullHp = other.FullHp;
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasRage) {
          Rage = other.Rage;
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
        // ReadTag returns false at the end of input, ending the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-keyed input. The name is looked up in the
          // sorted name array to recover its numeric tag, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCombatCharacterFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCombatCharacterFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by ref, and its return value becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            // 18 is field 2 with wire type 2 (a length-delimited packed run), and 16 is a single
            // varint. Both forms append to buffs.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.buffs_);
              break;
            }
            case 24: {
              result.hasFullHp = input.ReadInt32(ref result.fullHp_);
              break;
            }
            case 32: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            case 40: {
              result.hasRage = input.ReadInt32(ref result.rage_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Setting marks the field present, so even a value of 0 counts as set and is written out.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        // Both the flag and the value are reset, so a later read of Id returns 0.
        result.id_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list belongs to the private result and edits through
      /// it reach the message. A reference kept from before BuildPartial points at the list that
      /// BuildPartial freezes.
      /// </summary>
      public pbc::IPopsicleList<int> BuffsList {
        get { return PrepareBuilder().buffs_; }
      }
      public int BuffsCount {
        // Reads do not need a private copy, so they go straight to result without PrepareBuilder.
        get { return result.BuffsCount; }
      }
      public int GetBuffs(int index) {
        return result.GetBuffs(index);
      }
      public Builder SetBuffs(int index, int value) {
        PrepareBuilder();
        // The index must already exist in the list; this replaces an element and never grows the
        // list.
        result.buffs_[index] = value;
        return this;
      }
      public Builder AddBuffs(int value) {
        PrepareBuilder();
        result.buffs_.Add(value);
        return this;
      }
      public Builder AddRangeBuffs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends every value from the sequence after the existing buffs, in sequence order.
        result.buffs_.Add(values);
        return this;
      }
      public Builder ClearBuffs() {
        PrepareBuilder();
        result.buffs_.Clear();
        return this;
      }
      
      public bool HasFullHp {
        get { return result.hasFullHp; }
      }
      public int FullHp {
        get { return result.FullHp; }
        set { SetFullHp(value); }
      }
      public Builder SetFullHp(int value) {
        PrepareBuilder();
        result.hasFullHp = true;
        // The same present-and-value rule as SetId applies to full hp, hp and rage.
        result.fullHp_ = value;
        return this;
      }
      public Builder ClearFullHp() {
        PrepareBuilder();
        result.hasFullHp = false;
        result.fullHp_ = 0;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
      public bool HasRage {
        get { return result.hasRage; }
      }
      public int Rage {
        get { return result.Rage; }
        set { SetRage(value); }
      }
      public Builder SetRage(int value) {
        PrepareBuilder();
        result.hasRage = true;
        result.rage_ = value;
        return this;
      }
      public Builder ClearRage() {
        PrepareBuilder();
        result.hasRage = false;
        result.rage_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
    
  }
  
  #endregion
  
}

#endregion Designer generated code
