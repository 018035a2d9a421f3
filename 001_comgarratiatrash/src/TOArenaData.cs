/*
 * Holds one set of arena counters as an immutable protocol buffer lite message: seven required
 * int32 scalars and two repeated int64 mask lists, with a presence flag beside each scalar. Values
 * get in only through the nested Builder or the ParseFrom overloads, which run a fresh builder
 * over bytes, streams or coded input. The builder edits a private instance copy-on-write and
 * freezes it on build. WriteTo, SerializedSize, Equals and GetHashCode all skip scalars whose flag
 * is unset, so an unset field and an explicit zero differ. The serialized size is computed once
 * and cached on the instance, which holds only because built instances are never changed again.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  /// <summary>
  /// Marks the class so debuggers step over its members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaData : pb::GeneratedMessageLite<TOArenaData, TOArenaData.Builder> {
    private TOArenaData() {}
    /// <summary>
    /// Empty, frozen instance that every new builder starts from. MergeFrom recognises it by
    /// reference and treats merging it as a no-op.
    /// </summary>
    private static readonly TOArenaData defaultInstance = new TOArenaData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser finds names with Array.BinarySearch. Index i
    /// pairs with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _tOArenaDataFieldNames = new string[] { "addFightTimes", "bestRanking", "cooldown", "fightTimes", "rankingRewardMask", "refreshTimes", "score", "scoreRewardMask", "speedUpTimes" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint). For example,
    /// cooldown is field 8, giving 8&lt;&lt;3 = 64, and the two mask fields 6 and 7 give 48 and 56.
    /// </summary>
    private static readonly uint[] _tOArenaDataFieldTags = new uint[] { 24, 40, 64, 8, 48, 32, 16, 56, 72 };
    
    /// <summary>
    /// Each scalar field follows the same pattern: a has-flag that separates "unset" from "set to
    /// 0", and a getter that returns 0 while unset.
    /// </summary>
    public const int FightTimesFieldNumber = 1;
    private bool hasFightTimes;
    private int fightTimes_;
    public bool HasFightTimes {
      get { return hasFightTimes; }
    }
    public int FightTimes {
      get { return fightTimes_; }
    }
    
    public const int ScoreFieldNumber = 2;
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public const int AddFightTimesFieldNumber = 3;
    private bool hasAddFightTimes;
    private int addFightTimes_;
    public bool HasAddFightTimes {
      get { return hasAddFightTimes; }
    }
    public int AddFightTimes {
      get { return addFightTimes_; }
    }
    
    public const int RefreshTimesFieldNumber = 4;
    private bool hasRefreshTimes;
    private int refreshTimes_;
    public bool HasRefreshTimes {
      get { return hasRefreshTimes; }
    }
    public int RefreshTimes {
      get { return refreshTimes_; }
    }
    
    public const int BestRankingFieldNumber = 5;
    private bool hasBestRanking;
    private int bestRanking_;
    public bool HasBestRanking {
      get { return hasBestRanking; }
    }
    public int BestRanking {
      get { return bestRanking_; }
    }
    
    public const int RankingRewardMaskFieldNumber = 6;
    /// <summary>
    /// A per-instance list; MakeReadOnly freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<long> rankingRewardMask_ = new pbc::PopsicleList<long>();
    public scg::IList<long> RankingRewardMaskList {
      // Callers get a read-only wrapper, so a built message's list can't be edited through this
      // property.
      get { return pbc::Lists.AsReadOnly(rankingRewardMask_); }
    }
    public int RankingRewardMaskCount {
      get { return rankingRewardMask_.Count; }
    }
    /// <summary>
    /// An index outside 0..Count-1 throws from the list indexer.
    /// </summary>
    public long GetRankingRewardMask(int index) {
      return rankingRewardMask_[index];
    }
    
    public const int ScoreRewardMaskFieldNumber = 7;
    private pbc::PopsicleList<long> scoreRewardMask_ = new pbc::PopsicleList<long>();
    public scg::IList<long> ScoreRewardMaskList {
      get { return pbc::Lists.AsReadOnly(scoreRewardMask_); }
    }
    public int ScoreRewardMaskCount {
      get { return scoreRewardMask_.Count; }
    }
    public long GetScoreRewardMask(int index) {
      return scoreRewardMask_[index];
    }
    
    public const int CooldownFieldNumber = 8;
    private bool hasCooldown;
    private int cooldown_;
    public bool HasCooldown {
      get { return hasCooldown; }
    }
    public int Cooldown {
      get { return cooldown_; }
    }
    
    public const int SpeedUpTimesFieldNumber = 9;
    private bool hasSpeedUpTimes;
    private int speedUpTimes_;
    public bool HasSpeedUpTimes {
      get { return hasSpeedUpTimes; }
    }
    public int SpeedUpTimes {
      get { return speedUpTimes_; }
    }
    
    public static TOArenaData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Only the seven scalars are required; the two mask lists may be empty and still count as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFightTimes) return false;
        if (!hasScore) return false;
        if (!hasAddFightTimes) return false;
        if (!hasRefreshTimes) return false;
        if (!hasBestRanking) return false;
        if (!hasCooldown) return false;
        if (!hasSpeedUpTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Filling the size cache first matters because nested length-prefixed writers can ask for
    /// SerializedSize. field_names is indexed by sorted position, so fightTimes uses field_names[3]
    /// and score uses field_names[6]. Fields are written in ascending field-number order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOArenaDataFieldNames;
      if (hasFightTimes) {
        output.WriteInt32(1, field_names[3], FightTimes);
      }
      if (hasScore) {
        output.WriteInt32(2, field_names[6], Score);
      }
      if (hasAddFightTimes) {
        output.WriteInt32(3, field_names[0], AddFightTimes);
      }
      if (hasRefreshTimes) {
        output.WriteInt32(4, field_names[5], RefreshTimes);
      }
      if (hasBestRanking) {
        output.WriteInt32(5, field_names[1], BestRanking);
      }
      if (rankingRewardMask_.Count > 0) {
        // Writes each element with its own one-byte tag, which matches the per-element tag byte
        // counted in CalcSerializedSize.
        output.WriteInt64Array(6, field_names[4], rankingRewardMask_);
      }
      if (scoreRewardMask_.Count > 0) {
        output.WriteInt64Array(7, field_names[7], scoreRewardMask_);
      }
      if (hasCooldown) {
        output.WriteInt32(8, field_names[2], Cooldown);
      }
      if (hasSpeedUpTimes) {
        output.WriteInt32(9, field_names[8], SpeedUpTimes);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a real size is never negative.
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
    /// Sums the encoded length of every present field. For example, with only fightTimes = 5 set,
    /// ComputeInt32Size(1, 5) gives 1 tag byte plus 1 value byte, so the size is 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFightTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, FightTimes);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Score);
      }
      if (hasAddFightTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, AddFightTimes);
      }
      if (hasRefreshTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RefreshTimes);
      }
      if (hasBestRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, BestRanking);
      }
      {
        // Values are varints with no tag. For example, mask [1, 300] takes 1 + 2 = 3 data bytes,
        // and a negative long takes 10 bytes.
        int dataSize = 0;
        foreach (long element in RankingRewardMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element, since tags 48 and 56 each fit in a single varint byte. So
        // [1, 300] totals 5 bytes.
        size += 1 * rankingRewardMask_.Count;
      }
      {
        int dataSize = 0;
        foreach (long element in ScoreRewardMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * scoreRewardMask_.Count;
      }
      if (hasCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Cooldown);
      }
      if (hasSpeedUpTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, SpeedUpTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR-combines the type hash with each present value. List elements are XORed in without
    /// position, so reordering a list keeps the hash, while Equals still compares position by
    /// position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFightTimes) hash ^= fightTimes_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasAddFightTimes) hash ^= addFightTimes_.GetHashCode();
      if (hasRefreshTimes) hash ^= refreshTimes_.GetHashCode();
      if (hasBestRanking) hash ^= bestRanking_.GetHashCode();
      foreach(long i in rankingRewardMask_)
        hash ^= i.GetHashCode();
      foreach(long i in scoreRewardMask_)
        hash ^= i.GetHashCode();
      if (hasCooldown) hash ^= cooldown_.GetHashCode();
      if (hasSpeedUpTimes) hash ^= speedUpTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches, every set scalar matches, and both
    /// lists have the same length and the same elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOArenaData other = obj as TOArenaData;
      if (other == null) return false;
      if (hasFightTimes != other.hasFightTimes || (hasFightTimes && !fightTimes_.Equals(other.fightTimes_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if (hasAddFightTimes != other.hasAddFightTimes || (hasAddFightTimes && !addFightTimes_.Equals(other.addFightTimes_))) return false;
      if (hasRefreshTimes != other.hasRefreshTimes || (hasRefreshTimes && !refreshTimes_.Equals(other.refreshTimes_))) return false;
      if (hasBestRanking != other.hasBestRanking || (hasBestRanking && !bestRanking_.Equals(other.bestRanking_))) return false;
      if(rankingRewardMask_.Count != other.rankingRewardMask_.Count) return false;
      for (int ix=0; ix < rankingRewardMask_.Count; ix++)
        if(!rankingRewardMask_[ix].Equals(other.rankingRewardMask_[ix])) return false;
      if(scoreRewardMask_.Count != other.scoreRewardMask_.Count) return false;
      for (int ix=0; ix < scoreRewardMask_.Count; ix++)
        if(!scoreRewardMask_[ix].Equals(other.scoreRewardMask_[ix])) return false;
      if (hasCooldown != other.hasCooldown || (hasCooldown && !cooldown_.Equals(other.cooldown_))) return false;
      if (hasSpeedUpTimes != other.hasSpeedUpTimes || (hasSpeedUpTimes && !speedUpTimes_.Equals(other.speedUpTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field by its schema name; the base PrintField overloads take the has-flag so
    /// unset scalars can be left out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("fightTimes", hasFightTimes, fightTimes_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("addFightTimes", hasAddFightTimes, addFightTimes_, writer);
      PrintField("refreshTimes", hasRefreshTimes, refreshTimes_, writer);
      PrintField("bestRanking", hasBestRanking, bestRanking_, writer);
      PrintField("rankingRewardMask", rankingRewardMask_, writer);
      PrintField("scoreRewardMask", scoreRewardMask_, writer);
      PrintField("cooldown", hasCooldown, cooldown_, writer);
      PrintField("speedUpTimes", hasSpeedUpTimes, speedUpTimes_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a new, empty builder and finishes with
    /// BuildParsed, so the result carries only what the input contained.
    /// </summary>
    public static TOArenaData ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOArenaData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOArenaData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOArenaData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and then only that many bytes of
    /// message.
    /// </summary>
    public static TOArenaData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOArenaData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOArenaData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOArenaData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes only the lists; the scalars are protected because every builder write goes through
    /// PrepareBuilder, which copies a shared instance first.
    /// </summary>
    private TOArenaData MakeReadOnly() {
      rankingRewardMask_.MakeReadOnly();
      scoreRewardMask_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit triggers a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaData, Builder> {
      
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) so that MergeFrom's own
      /// PrepareBuilder call sees a private result and does not copy again. Merging copies scalars
      /// only where set and appends lists, which rebuilds the original's state.
      /// </summary>
      private TOArenaData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaData original = result;
          result = new TOArenaData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the default instance instead of editing result, so messages built earlier
      /// keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied into a fresh builder so the
      /// two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOArenaData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaData.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the required-field check. A second call without edits returns the same frozen
      /// instance, and any later setter copies it first.
      /// </summary>
      public override TOArenaData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaData) {
          return MergeFrom((TOArenaData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaData other) {
        // A reference comparison against the empty default lets merging it return at once without
        // copying.
        if (other == global::com.garratia.trash.TOArenaData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFightTimes) {
          FightTimes = other.FightTimes;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasAddFightTimes) {
          AddFightTimes = other.AddFightTimes;
        }
        if (other.HasRefreshTimes) {
          RefreshTimes = other.RefreshTimes;
        }
        if (other.HasBestRanking) {
          BestRanking = other.BestRanking;
        }
        // Lists are appended, not replaced. For example, a result mask of [1] merged with [2, 3]
        // becomes [1, 2, 3], while set scalars in other simply overwrite.
        if (other.rankingRewardMask_.Count != 0) {
          result.rankingRewardMask_.Add(other.rankingRewardMask_);
        }
        if (other.scoreRewardMask_.Count != 0) {
          result.scoreRewardMask_.Add(other.scoreRewardMask_);
        }
        if (other.HasCooldown) {
          Cooldown = other.Cooldown;
        }
        if (other.HasSpeedUpTimes) {
          SpeedUpTimes = other.SpeedUpTimes;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input; later values for a scalar overwrite
      /// earlier ones.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input reports a field name instead of a numeric tag, the name is mapped to
          // its tag through the sorted name table. For example, "score" sits at index 6 and maps
          // to tag 16. Unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 never names a valid field, so it is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // outer one. Any other unrecognised tag is skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field in place and returns whether a value was read, which
              // becomes the has-flag.
              result.hasFightTimes = input.ReadInt32(ref result.fightTimes_);
              break;
            }
            case 16: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 24: {
              result.hasAddFightTimes = input.ReadInt32(ref result.addFightTimes_);
              break;
            }
            case 32: {
              result.hasRefreshTimes = input.ReadInt32(ref result.refreshTimes_);
              break;
            }
            case 40: {
              result.hasBestRanking = input.ReadInt32(ref result.bestRanking_);
              break;
            }
            // 48 is field 6 as single varints, and 50 is field 6 with wire type 2 (packed,
            // length-delimited). Both forms are accepted and appended to the list.
            case 48:
            case 50: {
              input.ReadInt64Array(tag, field_name, result.rankingRewardMask_);
              break;
            }
            case 56:
            case 58: {
              input.ReadInt64Array(tag, field_name, result.scoreRewardMask_);
              break;
            }
            case 64: {
              result.hasCooldown = input.ReadInt32(ref result.cooldown_);
              break;
            }
            case 72: {
              result.hasSpeedUpTimes = input.ReadInt32(ref result.speedUpTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without copying, so reading never makes a private
      /// instance.
      /// </summary>
      public bool HasFightTimes {
        get { return result.hasFightTimes; }
      }
      public int FightTimes {
        get { return result.FightTimes; }
        set { SetFightTimes(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so a shared or already built message is never
      /// changed. Setters return the builder so calls can be chained.
      /// </summary>
      public Builder SetFightTimes(int value) {
        PrepareBuilder();
        result.hasFightTimes = true;
        result.fightTimes_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method unsets the flag and resets the value to 0, so the field is left out of
      /// writes and comparisons again.
      /// </summary>
      public Builder ClearFightTimes() {
        PrepareBuilder();
        result.hasFightTimes = false;
        result.fightTimes_ = 0;
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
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
      
      public bool HasAddFightTimes {
        get { return result.hasAddFightTimes; }
      }
      public int AddFightTimes {
        get { return result.AddFightTimes; }
        set { SetAddFightTimes(value); }
      }
      public Builder SetAddFightTimes(int value) {
        PrepareBuilder();
        result.hasAddFightTimes = true;
        result.addFightTimes_ = value;
        return this;
      }
      public Builder ClearAddFightTimes() {
        PrepareBuilder();
        result.hasAddFightTimes = false;
        result.addFightTimes_ = 0;
        return this;
      }
      
      public bool HasRefreshTimes {
        get { return result.hasRefreshTimes; }
      }
      public int RefreshTimes {
        get { return result.RefreshTimes; }
        set { SetRefreshTimes(value); }
      }
      public Builder SetRefreshTimes(int value) {
        PrepareBuilder();
        result.hasRefreshTimes = true;
        result.refreshTimes_ = value;
        return this;
      }
      public Builder ClearRefreshTimes() {
        PrepareBuilder();
        result.hasRefreshTimes = false;
        result.refreshTimes_ = 0;
        return this;
      }
      
      public bool HasBestRanking {
        get { return result.hasBestRanking; }
      }
      public int BestRanking {
        get { return result.BestRanking; }
        set { SetBestRanking(value); }
      }
      public Builder SetBestRanking(int value) {
        PrepareBuilder();
        result.hasBestRanking = true;
        result.bestRanking_ = value;
        return this;
      }
      public Builder ClearBestRanking() {
        PrepareBuilder();
        result.hasBestRanking = false;
        result.bestRanking_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live, mutable list after copy-on-write, so edits through it go straight into
      /// result. It belongs to that result and is frozen by the next build.
      /// </summary>
      public pbc::IPopsicleList<long> RankingRewardMaskList {
        get { return PrepareBuilder().rankingRewardMask_; }
      }
      public int RankingRewardMaskCount {
        get { return result.RankingRewardMaskCount; }
      }
      public long GetRankingRewardMask(int index) {
        return result.GetRankingRewardMask(index);
      }
      /// <summary>
      /// Replaces an existing element; the index must already exist.
      /// </summary>
      public Builder SetRankingRewardMask(int index, long value) {
        PrepareBuilder();
        result.rankingRewardMask_[index] = value;
        return this;
      }
      public Builder AddRankingRewardMask(long value) {
        PrepareBuilder();
        result.rankingRewardMask_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order after any existing elements.
      /// </summary>
      public Builder AddRangeRankingRewardMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.rankingRewardMask_.Add(values);
        return this;
      }
      public Builder ClearRankingRewardMask() {
        PrepareBuilder();
        result.rankingRewardMask_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<long> ScoreRewardMaskList {
        get { return PrepareBuilder().scoreRewardMask_; }
      }
      public int ScoreRewardMaskCount {
        get { return result.ScoreRewardMaskCount; }
      }
      public long GetScoreRewardMask(int index) {
        return result.GetScoreRewardMask(index);
      }
      public Builder SetScoreRewardMask(int index, long value) {
        PrepareBuilder();
        result.scoreRewardMask_[index] = value;
        return this;
      }
      public Builder AddScoreRewardMask(long value) {
        PrepareBuilder();
        result.scoreRewardMask_.Add(value);
        return this;
      }
      public Builder AddRangeScoreRewardMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.scoreRewardMask_.Add(values);
        return this;
      }
      public Builder ClearScoreRewardMask() {
        PrepareBuilder();
        result.scoreRewardMask_.Clear();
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
    }
    /// <summary>
    /// Reading PBRole.Descriptor forces PBRole's static initialization before this type is first
    /// used; the comparison result itself is discarded.
    /// </summary>
    static TOArenaData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
