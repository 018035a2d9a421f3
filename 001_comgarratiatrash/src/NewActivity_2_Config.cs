/*
 * Holds an immutable protocol-buffer lite message made of two repeated nested-message lists
 * (rewards at field 1, rankingRewards at field 2) and two required int32 values (price at field 3,
 * score at field 4), with a nested Builder that fills it. Parsing always goes through a fresh
 * Builder: MergeFrom reads tagged fields into a private mutable instance, and BuildParsed then
 * freezes that instance. The Builder works copy-on-write: it points at the shared default instance
 * or a prototype until the first change, when PrepareBuilder makes a private copy. Writing
 * computes and caches the encoded size first, then emits fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_2_Config : pb::GeneratedMessageLite<NewActivity_2_Config, NewActivity_2_Config.Builder> {
    #region Constructors
    /// <summary>
    /// The comparison result is discarded; reading PBNewActivity.Descriptor only forces that type's
    /// static initialization before this class is used.
    /// </summary>
    static NewActivity_2_Config() { object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null); }
    
    /// <summary>
    /// Private, so instances come only from the default instance or from Builder.PrepareBuilder.
    /// </summary>
    private NewActivity_2_Config() { }
    
    /// <summary>
    /// The default instance is frozen at once, so every Builder that starts from it can share it
    /// without copying.
    /// </summary>
    private static readonly NewActivity_2_Config defaultInstance = new NewActivity_2_Config().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it; it is parallel to the tag
    /// array below, so "price" at index 0 maps to tag 24.
    /// </summary>
    private static readonly string[] _newActivity2ConfigFieldNames = new string[] { "price", "rankingRewards", "rewards", "score" };
    /// <summary>
    /// Each tag is field number shifted left 3 bits OR the wire type, e.g. rankingRewards is
    /// 2&lt;&lt;3|2 = 18 (length-delimited) and price is 3&lt;&lt;3|0 = 24 (varint).
    /// </summary>
    private static readonly uint[] _newActivity2ConfigFieldTags = new uint[] { 24, 18, 10, 32 };
    #endregion
    
    /// <summary>
    /// PopsicleList stays mutable while the Builder owns the instance and is frozen by MakeReadOnly
    /// at build time.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    /// <summary>
    /// 物品
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
      // Returns the backing list itself rather than a copy; on a built message that list has been
      // frozen.
      get { return rewards_; }
    }
    /// <summary>
    /// 物品
    /// </summary>
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    /// <summary>
    /// 物品
    /// </summary>
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      // Uses the list indexer, so an index outside 0..RewardsCount-1 throws.
      return rewards_[index];
    }
    
    public const int ConfigFieldNumber = 103;
    /// <summary>
    /// Declares this message as the value type of extension number 103 on TONewActivityConfig.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_2_Config> Config;
    
    public const int RewardsFieldNumber = 1;
    
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> rankingRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    /// <summary>
    /// 排名对应的奖励
    /// </summary>
    public scg::IList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
      get { return rankingRewards_; }
    }
    /// <summary>
    /// 排名对应的奖励
    /// </summary>
    public int RankingRewardsCount {
      get { return rankingRewards_.Count; }
    }
    /// <summary>
    /// 排名对应的奖励
    /// </summary>
    public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
      return rankingRewards_[index];
    }
    
    public const int RankingRewardsFieldNumber = 2;
    
    /// <summary>
    /// The has flag is what separates an unset price from one explicitly set to 0.
    /// </summary>
    private bool hasPrice;
    private int price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public int Price {
      get { return price_; }
    }
    
    public const int PriceFieldNumber = 3;
    
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public const int ScoreFieldNumber = 4;
    
    public static NewActivity_2_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_2_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_2_Config ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Price and score are both required; repeated lists may be empty, but every element present
    /// must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasPrice) return false;
        if (!hasScore) return false;
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Run first so the size of this message, and through ComputeMessageSize of each nested
      // element, is computed and cached before WriteMessageArray needs those lengths.
      CalcSerializedSize();
      string[] field_names = _newActivity2ConfigFieldNames;
      if (rewards_.Count > 0) {
        // field_names is sorted by name, so index 2 is "rewards" and index 1 is "rankingRewards",
        // not the field numbers.
        output.WriteMessageArray(1, field_names[2], rewards_);
      }
      if (rankingRewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], rankingRewards_);
      }
      if (hasPrice) {
        output.WriteInt32(3, field_names[0], Price);
      }
      if (hasScore) {
        output.WriteInt32(4, field_names[3], Score);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real encoded size is never negative, so the sentinel cannot
    /// collide.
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
    /// Example with empty lists, price 5 and score 300: price costs 1 tag byte + 1 varint byte = 2,
    /// score costs 1 + 2 = 3, so the cached size is 5; a negative int32 is encoded as a 10-byte
    /// varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Price);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Score);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR makes the hash independent of element order, though Equals compares by position; equal
      // messages still hash equally, and an unset field hashes the same as one set to 0.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in RewardsList)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TONumberNRewards i in RankingRewardsList)
        hash ^= i.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_2_Config other = obj as NewActivity_2_Config;
      if (other == null) return false;
      // Lists must match in length and element by element in order.
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++) {
        if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
      }
      if (rankingRewards_.Count != other.rankingRewards_.Count) return false;
      for (int ix=0; ix < rankingRewards_.Count; ix++) {
        if (!rankingRewards_[ix].Equals(other.rankingRewards_[ix])) return false;
      }
      // A has-flag mismatch makes the messages unequal even when both stored values are 0.
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Scalars pass their has flag alongside the value so the printer can tell unset from zero.
      PrintField("rewards", rewards_, writer);
      PrintField("rankingRewards", rankingRewards_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("score", hasScore, score_, writer);
    }
    
    public static NewActivity_2_Config ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload creates a fresh builder, merges the input into its private copy
      // and freezes it with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_2_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_2_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_2_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_2_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_2_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_2_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, so several messages can be stored one
      // after another in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_2_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_2_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_2_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes both lists; returns this so it can be chained in the defaultInstance initializer and
    /// in BuildPartial.
    /// </summary>
    private NewActivity_2_Config MakeReadOnly() {
      rewards_.MakeReadOnly();
      rankingRewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_2_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_2_Config, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and so must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_2_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_2_Config.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_2_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: e.g. new Builder().SetPrice(5) finds result is DefaultInstance,
      /// creates a new instance, merges the default (which MergeFrom returns from at once) and only
      /// then sets the price.
      /// </summary>
      private NewActivity_2_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_2_Config original = result;
          result = new NewActivity_2_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result directly, so checking does not trigger a copy.
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_2_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared default rather than clearing lists in place, which keeps any
        // message already built from this builder intact.
        result = NewActivity_2_Config.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable one is copied so changes to
        // either builder do not leak into the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_2_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_2_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized; after freezing, resultIsReadOnly is set so the next change
      /// copies instead of altering the returned message.
      /// </summary>
      public override NewActivity_2_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_2_Config) {
          return MergeFrom((NewActivity_2_Config) other);
        } else {
          // Messages of other types go to the base implementation.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_2_Config other) {
        // Reference check: merging the default instance changes nothing, so the copy is skipped.
        if (other == global::com.garratia.trash.NewActivity_2_Config.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields are appended to what is already present, not replaced.
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        if (other.rankingRewards_.Count != 0) {
          result.rankingRewards_.Add(other.rankingRewards_);
        }
        // Scalars are overwritten only when set in other, so an unset price there keeps this
        // builder's price.
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasScore) {
          Score = other.Score;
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
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from inputs that identify fields by name; the name is
          // mapped to its numeric tag, and an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity2ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity2ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops parsing here so this message can be read as a group inside
              // an enclosing stream.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Tag 10 is field 1, length-delimited; each element is parsed into a new message
              // appended to the list.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.rankingRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // The has flag comes from whether ReadInt32 succeeded, and the value is written
              // straight into result's field.
              result.hasPrice = input.ReadInt32(ref result.price_);
              break;
            }
            case 32: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        // Calls PrepareBuilder first, so the returned list is the builder's private one and edits
        // to it go straight into result.
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        // Reads result without PrepareBuilder, so counting or reading never triggers a copy.
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// Replaces an existing element; the index must already exist in the list.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build() takes a snapshot at call time; later changes to builderForValue do not show up
        // here.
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
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        // Appends all given values after any already present.
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
        get { return PrepareBuilder().rankingRewards_; }
      }
      public int RankingRewardsCount {
        get { return result.RankingRewardsCount; }
      }
      public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
        return result.GetRankingRewards(index);
      }
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingRewards_[index] = value;
        return this;
      }
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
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
      public Builder AddRangeRankingRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.rankingRewards_.Add(values);
        return this;
      }
      public Builder ClearRankingRewards() {
        PrepareBuilder();
        result.rankingRewards_.Clear();
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      public int Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      /// <summary>
      /// Sets both the flag and the value, so a price of 0 set here still counts as present for
      /// IsInitialized and WriteTo.
      /// </summary>
      public Builder SetPrice(int value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        // Resets the value to 0 as well as the flag, so a cleared field matches the default
        // instance for Equals and hashing.
        result.price_ = 0;
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      /// <summary>
      /// Score is required like price; until this is called the built message fails IsInitialized.
      /// </summary>
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
    }
  }
}
