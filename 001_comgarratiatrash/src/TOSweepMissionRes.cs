/*
 * Defines two protocol-buffers message types. The first holds a repeated list of TOArticle values
 * named rewards; the second holds three required int32 values named heroId, index and levels. A
 * built message is read-only, and its nested Builder keeps a result instance that it copies on the
 * first write, so shared defaults and prototypes are never changed. Parsing goes through
 * CreateBuilder, then MergeFrom on the input, then BuildParsed; writing goes through WriteTo, with
 * SerializedSize cached after its first calculation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSweepMissionRes : pb::GeneratedMessageLite<TOSweepMissionRes, TOSweepMissionRes.Builder> {
    public const int MsgFieldNumber = 183;
    /// <summary>
    /// Extension handle typed against TOMessage that carries this message; MsgFieldNumber gives its
    /// field number, 183.
    /// </summary>
    new public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSweepMissionRes> Msg;
    public const int RewardsFieldNumber = 1;
    private TOSweepMissionRes() { }
    /// <summary>
    /// Shared empty instance, frozen before any use; builders start from it and only copy it on
    /// their first write.
    /// </summary>
    private static readonly TOSweepMissionRes defaultInstance = new TOSweepMissionRes().MakeReadOnly();
    /// <summary>
    /// Field names and tags are matched by position and looked up by ordinal binary search while
    /// parsing, so the names array must stay sorted ordinally.
    /// </summary>
    private static readonly string[] _tOSweepMissionResFieldNames = new string[] { "rewards" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2, length-delimited: (1 &lt;&lt; 3)
    /// | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOSweepMissionResFieldTags = new uint[] { 10 };
    
    public static TOSweepMissionRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSweepMissionRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSweepMissionRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialisation to run before this
    /// type is used; the comparison result itself is discarded.
    /// </summary>
    static TOSweepMissionRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Backing list that is frozen by MakeReadOnly when a message is built, so a built message's
    /// list cannot be changed afterwards.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    /// <summary>
    /// Exposes the backing list itself as an IList; once the message is built the list is
    /// read-only.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// A message with no rewards counts as initialized; otherwise each nested article must report
    /// initialized, so one incomplete element makes the whole message incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSweepMissionResFieldNames;
      // An empty list writes nothing, so it does not appear on the wire.
      if (rewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], rewards_);
      }
    }
    
    /// <summary>
    /// Minus one marks the size as not yet calculated; because a built message cannot change, the
    /// cached value stays valid once set.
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
    /// Adds each element's tag-plus-length-prefixed size for field 1 and stores the total in the
    /// cache, so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Each element's hash is XORed into the type hash, so the result does not depend on element
      // order, while Equals below does compare in order; equal messages still get equal hashes.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSweepMissionRes other = obj as TOSweepMissionRes;
      if (other == null) return false;
      // Lists of different length are unequal before any element is compared; otherwise elements
      // are compared pairwise by position.
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++)
        if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    #region MergeFromAndBuild Static Helpers
    /// <summary>
    /// Each ParseFrom overload follows the same path: a fresh builder merges the input, then
    /// BuildParsed turns a missing required value into a parse error rather than returning an
    /// incomplete message.
    /// </summary>
    public static TOSweepMissionRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOSweepMissionRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOSweepMissionRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOSweepMissionRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOSweepMissionRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOSweepMissionRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix from the stream first and parses only that many bytes, so several
    /// messages can be read one after another from one stream.
    /// </summary>
    public static TOSweepMissionRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOSweepMissionRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOSweepMissionRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOSweepMissionRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes the list in place and returns the same instance; the builder calls this when handing
    /// out its result.
    /// </summary>
    private TOSweepMissionRes MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSweepMissionRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSweepMissionRes, Builder> {
      /// <summary>
      /// True while result is shared with someone else, either the default instance or a prototype
      /// or a message already returned by BuildPartial; any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSweepMissionRes result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSweepMissionRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, a new empty message replaces it and the old
      /// contents are merged in, so the shared instance is left untouched. Every mutating method
      /// calls this before it writes.
      /// </summary>
      private TOSweepMissionRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSweepMissionRes original = result;
          result = new TOSweepMissionRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSweepMissionRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating; the next write makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again safely; a private mutable result is copied so the two
      /// builders do not write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSweepMissionRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSweepMissionRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so any later write on this builder copies it
      /// and the returned message never changes.
      /// </summary>
      public override TOSweepMissionRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of any other type is handed to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSweepMissionRes) {
          return MergeFrom((TOSweepMissionRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSweepMissionRes other) {
        // Merging the shared empty instance, compared by reference, changes nothing and skips the
        // copy.
        if (other == global::com.garratia.trash.TOSweepMissionRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rewards_.Count != 0) {
          // Repeated fields are appended, not replaced: merging a message with two rewards into a
          // builder holding three leaves five.
          result.rewards_.Add(other.rewards_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A tag of 0 that comes with a field name is mapped to the
      /// real tag through the sorted names array; an unknown name is passed to ParseUnknownField
      /// and skipped. A tag of 0 without a name is rejected as invalid.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSweepMissionResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSweepMissionResFieldTags[field_ordinal];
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
              // An end-group tag ends this message early and leaves the rest of the input to the
              // enclosing reader, which is the path taken when this message is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own mutable list after the copy step, so edits made through it
      /// change only this builder.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      /// <summary>
      /// Reads do not need the copy step, so these go straight to result, which may still be the
      /// shared instance.
      /// </summary>
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder at once, so later changes to that builder do not reach this
      /// list.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values after any existing rewards rather than replacing them.
      /// </summary>
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own copy; the prototype it started from keeps its rewards.
      /// </summary>
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
    }
  }
}
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquipLevelUpReq : pb::GeneratedMessageLite<TOEquipLevelUpReq, TOEquipLevelUpReq.Builder> {
    public const int MsgFieldNumber = 200;
    /// <summary>
    /// Extension handle typed against TOMessage that carries this message; MsgFieldNumber gives its
    /// field number, 200.
    /// </summary>
    new public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOEquipLevelUpReq> Msg;
    public const int HeroIdFieldNumber = 1;
    /// <summary>
    /// Each value has a presence flag because a stored 0 and an unset value look the same; only set
    /// values are written, hashed or compared.
    /// </summary>
    private bool hasHeroId;
    private int heroId_;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public const int IndexFieldNumber = 2;
    private bool hasIndex;
    private int index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public const int LevelsFieldNumber = 3;
    private bool hasLevels;
    private int levels_;
    public bool HasLevels {
      get { return hasLevels; }
    }
    public int Levels {
      get { return levels_; }
    }
    
    private TOEquipLevelUpReq() { }
    private static readonly TOEquipLevelUpReq defaultInstance = new TOEquipLevelUpReq().MakeReadOnly();
    private static readonly string[] _tOEquipLevelUpReqFieldNames = new string[] { "heroId", "index", "levels" };
    /// <summary>
    /// Varint tags for fields 1 to 3, wire type 0: (1 &lt;&lt; 3) = 8, (2 &lt;&lt; 3) = 16, (3
    /// &lt;&lt; 3) = 24. The names are already in ordinal order, as the binary search needs.
    /// </summary>
    private static readonly uint[] _tOEquipLevelUpReqFieldTags = new uint[] { 8, 16, 24 };
    
    public static TOEquipLevelUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquipLevelUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquipLevelUpReq ThisMessage {
      get { return this; }
    }
    
    static TOEquipLevelUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// All three values are required; if any is unset, BuildParsed rejects parsed input and the
    /// message counts as incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHeroId) return false;
        if (!hasIndex) return false;
        if (!hasLevels) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipLevelUpReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
      }
      if (hasLevels) {
        output.WriteInt32(3, field_names[2], Levels);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each set field adds one tag byte plus its varint. For example heroId 5, index 2 and levels
    /// 10 each take 2 bytes, 6 in total; a negative int32 is written as a 10-byte varint, so it
    /// takes 11.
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
      if (hasLevels) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Levels);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      if (hasLevels) hash ^= levels_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOEquipLevelUpReq other = obj as TOEquipLevelUpReq;
      if (other == null) return false;
      // Presence must match first; the values are compared only when both sides have the field
      // set.
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      if (hasLevels != other.hasLevels || (hasLevels && !levels_.Equals(other.levels_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("index", hasIndex, index_, writer);
      PrintField("levels", hasLevels, levels_, writer);
    }
    #region MergeFromAndBuild Static Helpers
    public static TOEquipLevelUpReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOEquipLevelUpReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// No collections to freeze, so building only has to stop the builder from writing further.
    /// </summary>
    private TOEquipLevelUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquipLevelUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquipLevelUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOEquipLevelUpReq result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquipLevelUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOEquipLevelUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquipLevelUpReq original = result;
          result = new TOEquipLevelUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquipLevelUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override TOEquipLevelUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquipLevelUpReq.DefaultInstance; }
      }
      
      public override TOEquipLevelUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquipLevelUpReq) {
          return MergeFrom((TOEquipLevelUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that are set on other overwrite this builder's values; unset fields leave the
      /// current values as they are.
      /// </summary>
      public override Builder MergeFrom(TOEquipLevelUpReq other) {
        if (other == global::com.garratia.trash.TOEquipLevelUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasLevels) {
          Levels = other.Levels;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the rewards message; for each known tag, ReadInt32 writes straight into
      /// the field and its return value sets the presence flag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipLevelUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipLevelUpReqFieldTags[field_ordinal];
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
              // A repeated occurrence of the same tag overwrites the earlier value, so the last
              // one read wins.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 24: {
              result.hasLevels = input.ReadInt32(ref result.levels_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      /// <summary>
      /// The setter routes through SetHeroId so the copy step and the presence flag are applied.
      /// </summary>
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
      /// Resetting the value to 0 along with the flag leaves the builder equal to one where heroId
      /// was never set; IsInitialized then reports false until it is set again.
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
      /// <summary>
      /// Same reset as ClearHeroId: the flag is cleared and the value returns to 0, so index is no
      /// longer written or compared.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
      public bool HasLevels {
        get { return result.hasLevels; }
      }
      public int Levels {
        get { return result.Levels; }
        set { SetLevels(value); }
      }
      public Builder SetLevels(int value) {
        PrepareBuilder();
        result.hasLevels = true;
        result.levels_ = value;
        return this;
      }
      /// <summary>
      /// Same reset for levels; after this, a build that goes through an initialization check
      /// rejects the message until levels is set again.
      /// </summary>
      public Builder ClearLevels() {
        PrepareBuilder();
        result.hasLevels = false;
        result.levels_ = 0;
        return this;
      }
    }
  }
}
