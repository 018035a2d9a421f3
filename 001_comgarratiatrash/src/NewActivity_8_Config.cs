/*
 * Defines an immutable protocol-buffer message holding two repeated lists of TONumberNRewards
 * entries and two required int32 values, plus a Builder that assembles it. Parsing runs through
 * the Builder: ParseFrom creates a builder, MergeFrom reads tags into the builder's private copy,
 * and BuildParsed freezes the result. The Builder is copy-on-write: it shares a read-only message
 * until the first change, PrepareBuilder then clones it into a mutable one, and BuildPartial
 * freezes it again. Serialization writes the four fields in field-number order and caches the
 * computed size after the first calculation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_8_Config : Google.ProtocolBuffers.GeneratedMessageLite<NewActivity_8_Config, NewActivity_8_Config.Builder> {
    private NewActivity_8_Config() {}
    /// <summary>
    /// The shared empty message. MakeReadOnly freezes its lists so no caller can add entries to the
    /// instance that every new Builder starts from.
    /// </summary>
    private static readonly NewActivity_8_Config defaultInstance = new NewActivity_8_Config().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch. Each
    /// tag in the next array sits at the same index as its name.
    /// </summary>
    private static readonly string[] _newActivity8ConfigFieldNames = new string[] { "rankFloor", "rankingRewards", "rewardDate", "scoreRewards" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: 32 is field 4 as
    /// a varint, 10 is field 1 length-delimited, 24 is field 3 as a varint, and 18 is field 2
    /// length-delimited.
    /// </summary>
    private static readonly uint[] _newActivity8ConfigFieldTags = new uint[] { 32, 10, 24, 18 };
    public static NewActivity_8_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_8_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_8_Config ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension descriptor that lets this message be carried inside a TONewActivityConfig under
    /// field number 109, given by ConfigFieldNumber below.
    /// </summary>
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_8_Config> Config;
    
    public const int ConfigFieldNumber = 109;
    public const int RankingRewardsFieldNumber = 1;
    /// <summary>
    /// Repeated field 1. Once MakeReadOnly has run, the list rejects changes, so RankingRewardsList
    /// on a built message cannot be used to alter it.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TONumberNRewards> rankingRewards_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public scg::IList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
      get { return rankingRewards_; }
    }
    public int RankingRewardsCount {
      get { return rankingRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
      return rankingRewards_[index];
    }
    
    public const int ScoreRewardsFieldNumber = 2;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TONumberNRewards> scoreRewards_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public scg::IList<global::com.garratia.trash.TONumberNRewards> ScoreRewardsList {
      get { return scoreRewards_; }
    }
    public int ScoreRewardsCount {
      get { return scoreRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetScoreRewards(int index) {
      return scoreRewards_[index];
    }
    
    public const int RewardDateFieldNumber = 3;
    /// <summary>
    /// Presence flag for field 3. The value alone cannot tell an explicit 0 from an unset field.
    /// </summary>
    private bool hasRewardDate;
    private int rewardDate_;
    public bool HasRewardDate {
      get { return hasRewardDate; }
    }
    /// <summary>
    /// Returns 0 when the field is unset, so check HasRewardDate to tell the two apart.
    /// </summary>
    public int RewardDate {
      get { return rewardDate_; }
    }
    
    public const int RankFloorFieldNumber = 4;
    private bool hasRankFloor;
    private int rankFloor_;
    public bool HasRankFloor {
      get { return hasRankFloor; }
    }
    public int RankFloor {
      get { return rankFloor_; }
    }
    
    /// <summary>
    /// BuildParsed relies on this check. A message is complete only when both int32 fields were set
    /// and every nested reward entry is itself complete. Empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRewardDate) return false;
        if (!hasRankFloor) return false;
        foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the total before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _newActivity8ConfigFieldNames;
      // Fields are written in number order, 1 to 4, and empty lists and unset ints write nothing.
      // The second argument indexes the sorted name array, so rankingRewards uses index 1 and
      // scoreRewards uses index 3.
      if (rankingRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], rankingRewards_);
      }
      if (scoreRewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], scoreRewards_);
      }
      if (hasRewardDate) {
        output.WriteInt32(3, field_names[2], RewardDate);
      }
      if (hasRankFloor) {
        output.WriteInt32(4, field_names[0], RankFloor);
      }
    }
    
    /// <summary>
    /// The value -1 marks a size not yet computed. Any real size is zero or more, so the sentinel
    /// cannot collide with one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each list entry adds its own tag, length prefix and body, so two entries cost two tags.
      // Unset ints add nothing, so an empty message sizes to 0. Worked example: rewardDate 5 costs
      // 1 tag byte plus 1 varint byte, which is 2; a negative int32 takes 10 varint bytes.
      size = 0;
      foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasRewardDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RewardDate);
      }
      if (hasRankFloor) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RankFloor);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so list order does not change
      // the result. Equals is stricter, which still keeps equal messages hashing alike.
      int hash = GetType().GetHashCode();
      foreach(var i in rankingRewards_)
        hash ^= i.GetHashCode();
      foreach(var i in scoreRewards_)
        hash ^= i.GetHashCode();
      if (hasRewardDate) hash ^= rewardDate_.GetHashCode();
      if (hasRankFloor) hash ^= rankFloor_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_8_Config other = obj as NewActivity_8_Config;
      if (other == null) return false;
      // Lists must match in length and then element by element in order.
      if (rankingRewards_.Count != other.rankingRewards_.Count) return false;
      for (int ix = 0; ix < rankingRewards_.Count; ix++)
        if (!rankingRewards_[ix].Equals(other.rankingRewards_[ix])) return false;
      if (scoreRewards_.Count != other.scoreRewards_.Count) return false;
      for (int ix = 0; ix < scoreRewards_.Count; ix++)
        if (!scoreRewards_[ix].Equals(other.scoreRewards_[ix])) return false;
      // Presence must agree first. Values are compared only when both sides have the field, so two
      // unset fields match whatever values they store.
      if (hasRewardDate != other.hasRewardDate || (hasRewardDate && !rewardDate_.Equals(other.rewardDate_))) return false;
      if (hasRankFloor != other.hasRankFloor || (hasRankFloor && !rankFloor_.Equals(other.rankFloor_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes the presence flags for the int fields so the printer can tell unset values from set
      // ones.
      PrintField("rankingRewards", rankingRewards_, writer);
      PrintField("scoreRewards", scoreRewards_, writer);
      PrintField("rewardDate", hasRewardDate, rewardDate_, writer);
      PrintField("rankFloor", hasRankFloor, rankFloor_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows one path: a fresh Builder merges the
    /// input, then BuildParsed freezes the result and rejects it if IsInitialized fails. The
    /// delimited form reads a length prefix first, so several messages can share one stream.
    /// </summary>
    public static NewActivity_8_Config ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_8_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_8_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_8_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_8_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_8_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_8_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_8_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_8_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_8_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes both lists in place and returns the same object. The scalar fields need no freezing
    /// because the message exposes no setters for them.
    /// </summary>
    private NewActivity_8_Config MakeReadOnly() {
      rankingRewards_.MakeReadOnly();
      scoreRewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message and copies it only when first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_8_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<NewActivity_8_Config, Builder> {
      /// <summary>
      /// True while result is shared, whether it is the default instance, a prototype or an already
      /// built message, and so must not be changed. Every mutator calls PrepareBuilder first, which
      /// clears this flag.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_8_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = NewActivity_8_Config.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_8_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that swaps the shared message for a fresh one and copies the old fields
      /// in with MergeFrom. When the shared message is the default instance, MergeFrom returns at
      /// once and the fresh message stays empty.
      /// </summary>
      private NewActivity_8_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_8_Config original = result;
          result = new NewActivity_8_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_8_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resets by pointing back at the shared default instead of emptying lists, so a message
        // already built from this builder is left untouched.
        result = NewActivity_8_Config.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can simply be shared again. A private mutable one is copied into a new
        // builder, so the two builders never change each other's lists.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_8_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_8_Config.DefaultInstance; }
      }
      
      public override NewActivity_8_Config BuildPartial() {
        // If the result is already frozen, the same instance is returned, so repeated calls with
        // no change in between give one object. Otherwise the result is frozen and the flag set,
        // so the next change clones it instead of altering the message just returned.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of other types go to the base class's generic merge.
        if (other is NewActivity_8_Config) {
          return MergeFrom((NewActivity_8_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(NewActivity_8_Config other) {
        // This is a reference check: merging the default instance changes nothing and skips the
        // clone.
        if (other == global::com.garratia.trash.NewActivity_8_Config.DefaultInstance) return this;
        PrepareBuilder();
        // Lists are appended, not replaced, so merging a message with 2 ranking entries into one
        // with 3 yields 5. Ints set in other overwrite ours, and unset ones leave ours alone.
        if (other.rankingRewards_.Count != 0) {
          result.rankingRewards_.Add(other.rankingRewards_);
        }
        if (other.scoreRewards_.Count != 0) {
          result.scoreRewards_.Add(other.scoreRewards_);
        }
        if (other.HasRewardDate) {
          RewardDate = other.RewardDate;
        }
        if (other.HasRankFloor) {
          RankFloor = other.RankFloor;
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
        // Reads until the stream ends or an end-group tag appears. A repeated int later in the
        // input overwrites an earlier one, while repeated messages append.
        while (input.ReadTag(out tag, out field_name)) {
          // Some input formats report fields by name with tag 0. The name is mapped to its wire
          // tag through the sorted arrays; for example, rewardDate is index 2 and becomes tag 24.
          // Unknown names go to ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity8ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity8ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that comes with no field name is rejected as invalid input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group. Any
              // other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence adds entries to the list, using the default instance as the
              // prototype for parsing the nested messages.
              input.ReadMessageArray(tag, field_name, result.rankingRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.scoreRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // ReadInt32 fills the value by reference, and its return value becomes the presence
              // flag.
              result.hasRewardDate = input.ReadInt32(ref result.rewardDate_);
              break;
            }
            case 32: {
              result.hasRankFloor = input.ReadInt32(ref result.rankFloor_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
        // Calls PrepareBuilder so the caller gets the builder's own mutable list, never the frozen
        // list of a shared message. The Count and Get members below read result directly and never
        // clone.
        get { return PrepareBuilder().rankingRewards_; }
      }
      public int RankingRewardsCount {
        get { return result.RankingRewardsCount; }
      }
      public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
        return result.GetRankingRewards(index);
      }
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        // Rejects a null entry before cloning, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist; this replaces an entry and does not grow the list.
        result.rankingRewards_[index] = value;
        return this;
      }
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested builder at call time and stores the resulting message.
        result.rankingRewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRankingRewards(global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingRewards_.Add(value);
        return this;
      }
      public Builder AddRankingRewards(global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankingRewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all items of values in order after the existing entries.
      /// </summary>
      public Builder AddRangeRankingRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.rankingRewards_.Add(values);
        return this;
      }
      public Builder ClearRankingRewards() {
        PrepareBuilder();
        // Clears the builder's private copy, never the list of a shared message.
        result.rankingRewards_.Clear();
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> ScoreRewardsList {
        get { return PrepareBuilder().scoreRewards_; }
      }
      public int ScoreRewardsCount {
        get { return result.ScoreRewardsCount; }
      }
      public global::com.garratia.trash.TONumberNRewards GetScoreRewards(int index) {
        return result.GetScoreRewards(index);
      }
      public Builder SetScoreRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.scoreRewards_[index] = value;
        return this;
      }
      public Builder SetScoreRewards(int index, global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.scoreRewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddScoreRewards(global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.scoreRewards_.Add(value);
        return this;
      }
      public Builder AddScoreRewards(global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.scoreRewards_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeScoreRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.scoreRewards_.Add(values);
        return this;
      }
      public Builder ClearScoreRewards() {
        PrepareBuilder();
        result.scoreRewards_.Clear();
        return this;
      }
      
      
      public bool HasRewardDate {
        get { return result.hasRewardDate; }
      }
      public int RewardDate {
        get { return result.RewardDate; }
        set { SetRewardDate(value); }
      }
      /// <summary>
      /// Sets the value and its presence together. Setting 0 still counts as present, so the field
      /// is serialized and satisfies IsInitialized.
      /// </summary>
      public Builder SetRewardDate(int value) {
        PrepareBuilder();
        result.hasRewardDate = true;
        result.rewardDate_ = value;
        return this;
      }
      public Builder ClearRewardDate() {
        // Clearing resets both the flag and the value, so a cleared field compares equal to one
        // never set, and IsInitialized fails until the field is set again.
        PrepareBuilder();
        result.hasRewardDate = false;
        result.rewardDate_ = 0;
        return this;
      }
      
      public bool HasRankFloor {
        get { return result.hasRankFloor; }
      }
      public int RankFloor {
        get { return result.RankFloor; }
        set { SetRankFloor(value); }
      }
      /// <summary>
      /// Follows the same pattern as SetRewardDate for field 4. A negative floor is accepted and
      /// costs ten bytes on the wire.
      /// </summary>
      public Builder SetRankFloor(int value) {
        PrepareBuilder();
        result.hasRankFloor = true;
        result.rankFloor_ = value;
        return this;
      }
      public Builder ClearRankFloor() {
        PrepareBuilder();
        result.hasRankFloor = false;
        result.rankFloor_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor forces that class's static initialization to run before
    /// this type is first used. The comparison result itself is discarded.
    /// </summary>
    static NewActivity_8_Config() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
