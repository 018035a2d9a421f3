/*
 * Defines an immutable mission message with a required enum type, required times and cooldown
 * integers, and a repeated integer list named stars, plus the protocol-buffer lite code that
 * sizes, writes, parses, compares and prints it. Instances are made only through the nested
 * Builder, which edits a private copy of a message and freezes it when built. Parsing always goes
 * through a fresh Builder: its stream MergeFrom maps each wire tag to a field, and BuildParsed
 * finishes the message. Sizing is cached in memoizedSerializedSize, which stays valid because a
 * built message's fields and stars list can no longer change.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
namespace com.garratia.trash {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMission : pb::GeneratedMessageLite<TOMission, TOMission.Builder> {
    /// <summary>
    /// Shared empty message whose stars list is frozen at creation; builders start from it and
    /// MergeFrom treats it as having nothing to copy.
    /// </summary>
    private static readonly TOMission defaultInstance = new TOMission().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order so MergeFrom can binary-search a field name; each entry lines
    /// up with the tag at the same index in _tOMissionFieldTags, and WriteTo indexes this array by
    /// that order (type is index 3, cooldown index 0).
    /// </summary>
    private static readonly string[] _tOMissionFieldNames = new string[] { "cooldown", "stars", "times", "type" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type 0, e.g. cooldown is 3
    /// &lt;&lt; 3 = 24 and stars is 4 &lt;&lt; 3 = 32.
    /// </summary>
    private static readonly uint[] _tOMissionFieldTags = new uint[] { 24, 32, 16, 8 };
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    private com.garratia.trash.TOMissionTypes type_ = com.garratia.trash.TOMissionTypes.GOLD_MISSION;

    public const int TimesFieldNumber = 2;
    private bool hasTimes;
    private int times_;

    public const int CooldownFieldNumber = 3;
    private bool hasCooldown;
    private int cooldown_;

    public const int StarsFieldNumber = 4;
    private pbc::PopsicleList<int> stars_ = new pbc::PopsicleList<int>();
    
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private TOMission() { }
    
    public static TOMission DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMission DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMission ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public com.garratia.trash.TOMissionTypes Type {
      get { return type_; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public bool HasCooldown {
      get { return hasCooldown; }
    }
    public int Cooldown {
      get { return cooldown_; }
    }
    
    public scg::IList<int> StarsList {
      get { return pbc::Lists.AsReadOnly(stars_); }
    }
    public int StarsCount {
      get { return stars_.Count; }
    }
    public int GetStars(int index) {
      return stars_[index];
    }
    
    /// <summary>
    /// Type, times and cooldown must all be set; stars may be empty.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasTimes) return false;
        if (!hasCooldown) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order and only when present; stars are written one tagged
    /// value per element rather than as a packed block.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _tOMissionFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[3], (int) Type, Type);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[2], Times);
      }
      if (hasCooldown) {
        output.WriteInt32(3, field_names[0], Cooldown);
      }
      if (stars_.Count > 0) {
        output.WriteInt32Array(4, field_names[1], stars_);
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
    /// Adds the tag-plus-value size of each present scalar, then for stars the varint size of every
    /// element plus one byte per element for tag 32, which fits in one byte. Example: stars [5,
    /// 300] gives data size 1 + 2 = 3, plus 2 tag bytes, so 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      if (hasCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Cooldown);
      }
      {
        int dataSize = 0;
        foreach (int element in StarsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * stars_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Combines the type hash with each present field by XOR, so equal messages hash equally; stars
    /// order does not affect the hash, and two equal elements cancel, so stars [3, 3] hash like no
    /// stars.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      if (hasCooldown) hash ^= cooldown_.GetHashCode();
      foreach(int i in stars_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields must match both in presence and value; stars must match element by element in the
    /// same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOMission other = obj as TOMission;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      if (hasCooldown != other.hasCooldown || (hasCooldown && !cooldown_.Equals(other.cooldown_))) return false;
      if(stars_.Count != other.stars_.Count) return false;
      for(int ix=0; ix < stars_.Count; ix++)
        if(!stars_[ix].Equals(other.stars_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("times", hasTimes, times_, writer);
      PrintField("cooldown", hasCooldown, cooldown_, writer);
      PrintField("stars", stars_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload merges the input into a new builder and
    /// returns BuildParsed, so all of them share the tag handling in Builder.MergeFrom.
    /// </summary>
    public static TOMission ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOMission ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOMission ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOMission ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOMission ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOMission ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOMission ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOMission ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOMission ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOMission ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the stars list, the one mutable member; the scalar fields are changed only
    /// through a builder's own unfrozen copy.
    /// </summary>
    private TOMission MakeReadOnly() {
      stars_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMission prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOMission, Builder> {
      private bool resultIsReadOnly;
      private TOMission result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOMission cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutating member calls this first; when result is shared, it swaps in a new message
      /// and copies the old contents into it, so edits never reach a message already handed out.
      /// </summary>
      private TOMission PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMission original = result;
          result = new TOMission();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMission MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets without allocating by pointing back at the shared default; the next edit copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a result still being edited is copied
      /// so the two builders do not alter each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOMission DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMission.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking required fields; marking it read-only freezes stars
      /// and forces the next builder edit to copy first.
      /// </summary>
      public override TOMission BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMission) {
          return MergeFrom((TOMission) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars from other overwrite only when other has them set; stars are appended, not
      /// replaced, so builder stars [1] merged with [2, 3] become [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(TOMission other) {
        if (other == global::com.garratia.trash.TOMission.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        if (other.HasCooldown) {
          Cooldown = other.Cooldown;
        }
        if (other.stars_.Count != 0) {
          result.stars_.Add(other.stars_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears, filling result directly.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that carries a field name is resolved by name; names not in the table are
          // passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMissionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMissionFieldTags[field_ordinal];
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum succeeds only for a recognised enum value; otherwise hasType is left as
              // it was and the value put into unknown is dropped.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadInt32's success result, so a failed read leaves times
              // marked absent.
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
            case 24: {
              result.hasCooldown = input.ReadInt32(ref result.cooldown_);
              break;
            }
            // 32 is a single varint and 34 is the same field 4 with wire type 2, a
            // length-delimited packed run; both are appended to stars.
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.stars_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public com.garratia.trash.TOMissionTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(com.garratia.trash.TOMissionTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores GOLD_MISSION, the same value the field starts with.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = com.garratia.trash.TOMissionTypes.GOLD_MISSION;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
      public bool HasCooldown {
        get { return result.hasCooldown; }
      }
      public int Cooldown {
        get { return result.Cooldown; }
        set { SetCooldown(value); }
      }
      public Builder SetCooldown(int value) {
        PrepareBuilder();
        result.hasCooldown = true;
        result.cooldown_ = value;
        return this;
      }
      public Builder ClearCooldown() {
        PrepareBuilder();
        result.hasCooldown = false;
        result.cooldown_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list is the builder's own unfrozen copy and can be
      /// edited in place.
      /// </summary>
      public pbc::IPopsicleList<int> StarsList {
        get { return PrepareBuilder().stars_; }
      }
      public int StarsCount {
        get { return result.StarsCount; }
      }
      public int GetStars(int index) {
        return result.GetStars(index);
      }
      public Builder SetStars(int index, int value) {
        PrepareBuilder();
        result.stars_[index] = value;
        return this;
      }
      public Builder AddStars(int value) {
        PrepareBuilder();
        result.stars_.Add(value);
        return this;
      }
      public Builder AddRangeStars(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.stars_.Add(values);
        return this;
      }
      public Builder ClearStars() {
        PrepareBuilder();
        result.stars_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBMission.Descriptor and discards the result, which makes PBMission's static
    /// initialisation run before this class is first used.
    /// </summary>
    static TOMission() {
      object.ReferenceEquals(global::com.garratia.trash.PBMission.Descriptor, null);
    }
  }
  
  #endregion
  
}
