/*
 * Defines an immutable record made of two repeated reward lists, five required int32 values, a
 * repeated pair list and a repeated string list, together with its copy-on-write Builder and its
 * protocol buffers wire encoding. Input enters through the static ParseFrom methods, which run a
 * fresh Builder's MergeFrom over the bytes and then BuildParsed. The Builder edits a private
 * mutable instance, and BuildPartial freezes that instance before handing it out. WriteTo and
 * SerializedSize share a size that is cached the first time it is computed. The sorted name table
 * and the parallel tag table at the end link field names to wire tags for both reading and
 * writing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_9_Config : pb::GeneratedMessageLite<NewActivity_9_Config, NewActivity_9_Config.Builder> {
    /// <summary>
    /// Shared empty, frozen instance; Builders start from it, and MergeFrom compares against it by
    /// reference to skip work.
    /// </summary>
    private static readonly NewActivity_9_Config defaultInstance = new NewActivity_9_Config().MakeReadOnly();
    /// <summary>
    /// Presence flag for rewardDate_; each scalar field has one, so an explicit 0 can be told apart
    /// from an unset value in IsInitialized, WriteTo, Equals and GetHashCode.
    /// </summary>
    private bool hasRewardDate;
    private int rewardDate_;
    /// <summary>
    /// Extension number paired with the Config handle, whose type names TONewActivityConfig as the
    /// container and this message as the value.
    /// </summary>
    public const int ConfigFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_9_Config> Config;
    /// <summary>
    /// Field numbers 1 to 9 match the wire tags in MergeFrom, where tag = number * 8 + wire type:
    /// field 1 with length-delimited type 2 gives 10, and field 3 with varint type 0 gives 24.
    /// </summary>
    public const int RankingRewardsFieldNumber = 1;
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> rankingRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public const int ScoreRewardsFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> scoreRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public const int RewardDateFieldNumber = 3;
    public const int PriceFieldNumber = 4;
    private bool hasPrice;
    private int price_;
    public const int Price10FieldNumber = 5;
    private bool hasPrice10;
    private int price10_;
    public const int ScoreFieldNumber = 6;
    private bool hasScore;
    private int score_;
    public const int Score10FieldNumber = 7;
    private bool hasScore10;
    private int score10_;
    public const int RankingScoresFieldNumber = 8;
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> rankingScores_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    public const int InfosFieldNumber = 9;
    private pbc::PopsicleList<string> infos_ = new pbc::PopsicleList<string>();
    /// <summary>
    /// -1 means the encoded size has not been computed yet; CalcSerializedSize fills it in once,
    /// and later calls reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so new instances come only from the static default and from Builder.PrepareBuilder.
    /// </summary>
    private NewActivity_9_Config() { }
    
    public static NewActivity_9_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_9_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_9_Config ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the backing list itself rather than a copy; once MakeReadOnly has run, that list
    /// rejects changes.
    /// </summary>
    public System.Collections.Generic.IList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
      get { return rankingRewards_; }
    }
    public int RankingRewardsCount {
      get { return rankingRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
      return rankingRewards_[index];
    }
    
    public System.Collections.Generic.IList<global::com.garratia.trash.TONumberNRewards> ScoreRewardsList {
      get { return scoreRewards_; }
    }
    public int ScoreRewardsCount {
      get { return scoreRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetScoreRewards(int index) {
      return scoreRewards_[index];
    }
    
    public bool HasRewardDate {
      get { return hasRewardDate; }
    }
    public int RewardDate {
      get { return rewardDate_; }
    }
    
    public bool HasPrice {
      get { return hasPrice; }
    }
    public int Price {
      get { return price_; }
    }
    
    public bool HasPrice10 {
      get { return hasPrice10; }
    }
    public int Price10 {
      get { return price10_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public bool HasScore10 {
      get { return hasScore10; }
    }
    public int Score10 {
      get { return score10_; }
    }
    
    public System.Collections.Generic.IList<global::com.garratia.trash.TOIntPair> RankingScoresList {
      get { return rankingScores_; }
    }
    public int RankingScoresCount {
      get { return rankingScores_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetRankingScores(int index) {
      return rankingScores_[index];
    }
    
    /// <summary>
    /// Unlike the three message lists, this getter wraps infos_ in a read-only view.
    /// </summary>
    public scg::IList<string> InfosList {
      get { return pbc::Lists.AsReadOnly(infos_); }
    }
    public int InfosCount {
      get { return infos_.Count; }
    }
    public string GetInfos(int index) {
      return infos_[index];
    }
    
    /// <summary>
    /// Requires all five scalar fields to be set and every nested reward and pair message to be
    /// initialized. The infos strings are not checked, so an empty infos list passes. A message
    /// that lacks price10 returns false even when every list is filled.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRewardDate) return false;
        if (!hasPrice) return false;
        if (!hasPrice10) return false;
        if (!hasScore) return false;
        if (!hasScore10) return false;
        foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIntPair element in RankingScoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and skips empty lists and unset scalars.
    /// CalcSerializedSize runs first so the cached size is in place before any bytes go out. Each
    /// field_names index points into the alphabetically sorted name table: rankingRewards is at
    /// index 3, scoreRewards at 8 and infos at 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity9ConfigFieldNames;
      if (rankingRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[3], rankingRewards_);
      }
      if (scoreRewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[8], scoreRewards_);
      }
      if (hasRewardDate) {
        output.WriteInt32(3, field_names[5], RewardDate);
      }
      if (hasPrice) {
        output.WriteInt32(4, field_names[1], Price);
      }
      if (hasPrice10) {
        output.WriteInt32(5, field_names[2], Price10);
      }
      if (hasScore) {
        output.WriteInt32(6, field_names[6], Score);
      }
      if (hasScore10) {
        output.WriteInt32(7, field_names[7], Score10);
      }
      if (rankingScores_.Count > 0) {
        output.WriteMessageArray(8, field_names[4], rankingScores_);
      }
      if (infos_.Count > 0) {
        output.WriteStringArray(9, field_names[0], infos_);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists; otherwise it computes the size and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus payload for each present field, in the same order WriteTo uses. For the
    /// message lists, ComputeMessageSize adds a tag and a length prefix for each element.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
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
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Price);
      }
      if (hasPrice10) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Price10);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Score);
      }
      if (hasScore10) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Score10);
      }
      foreach (global::com.garratia.trash.TOIntPair element in RankingScoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      {
        // Field 9's tag 74 fits in one byte, so each string costs one tag byte plus its length
        // prefix and its bytes. For infos "ab" and "c", dataSize is (1+2)+(1+1)=5 and the block
        // adds 5+2=7.
        int dataSize = 0;
        foreach (string element in InfosList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        size += 1 * infos_.Count;
      }
      // Once stored, this value is returned by every later call, so the fields must not change
      // after the size is first computed.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Mixes the type's hash with an XOR of every set scalar and every list element. XOR ignores
    /// element order, and two equal entries cancel out. This stays consistent with Equals, because
    /// equal messages still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TONumberNRewards i in rankingRewards_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TONumberNRewards i in scoreRewards_)
        hash ^= i.GetHashCode();
      if (hasRewardDate) hash ^= rewardDate_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasPrice10) hash ^= price10_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasScore10) hash ^= score10_.GetHashCode();
      foreach(global::com.garratia.trash.TOIntPair i in rankingScores_)
        hash ^= i.GetHashCode();
      foreach(string i in infos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares lists element by element in order, and compares scalars together with their
    /// presence flags. An unset price and a price set to 0 are therefore unequal, and infos [a, b]
    /// differs from [b, a].
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_9_Config other = obj as NewActivity_9_Config;
      if (other == null) return false;
      if (rankingRewards_.Count != other.rankingRewards_.Count) return false;
      for (int ix=0; ix < rankingRewards_.Count; ix++)
        if (!rankingRewards_[ix].Equals(other.rankingRewards_[ix])) return false;
      if (scoreRewards_.Count != other.scoreRewards_.Count) return false;
      for (int ix=0; ix < scoreRewards_.Count; ix++)
        if (!scoreRewards_[ix].Equals(other.scoreRewards_[ix])) return false;
      if (hasRewardDate != other.hasRewardDate ||
          (hasRewardDate && !rewardDate_.Equals(other.rewardDate_))) return false;
      if (hasPrice != other.hasPrice ||
          (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasPrice10 != other.hasPrice10 ||
          (hasPrice10 && !price10_.Equals(other.price10_))) return false;
      if (hasScore != other.hasScore ||
          (hasScore && !score_.Equals(other.score_))) return false;
      if (hasScore10 != other.hasScore10 ||
          (hasScore10 && !score10_.Equals(other.score10_))) return false;
      if (rankingScores_.Count != other.rankingScores_.Count) return false;
      for (int ix=0; ix < rankingScores_.Count; ix++)
        if (!rankingScores_[ix].Equals(other.rankingScores_[ix])) return false;
      if (infos_.Count != other.infos_.Count) return false;
      for (int ix=0; ix < infos_.Count; ix++)
        if (!infos_[ix].Equals(other.infos_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field by name through the base PrintField helpers; scalars pass their presence
    /// flag along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rankingRewards", rankingRewards_, writer);
      PrintField("scoreRewards", scoreRewards_, writer);
      PrintField("rewardDate", hasRewardDate, rewardDate_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("price10", hasPrice10, price10_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("score10", hasScore10, score10_, writer);
      PrintField("rankingScores", rankingScores_, writer);
      PrintField("infos", infos_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload follows one path: a fresh Builder merges the input, then
    /// BuildParsed returns the frozen message and reports missing required fields as a parse error.
    /// </summary>
    public static NewActivity_9_Config ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is passed on to nested message reads and to unknown-field handling in
    /// MergeFrom.
    /// </summary>
    public static NewActivity_9_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_9_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_9_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_9_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_9_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another in one stream.
    /// </summary>
    public static NewActivity_9_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_9_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_9_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_9_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all four repeated lists and returns this, so the static default and BuildPartial can
    /// freeze and hand out an instance in one expression. Scalars need no freezing because the
    /// message has no setters for them.
    /// </summary>
    private NewActivity_9_Config MakeReadOnly() {
      rankingRewards_.MakeReadOnly();
      scoreRewards_.MakeReadOnly();
      rankingScores_.MakeReadOnly();
      infos_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty; the prototype overloads start from an existing message and do
    /// not copy it until the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_9_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_9_Config, Builder> {
      /// <summary>
      /// True while result is frozen or shared; false only while result is this builder's private
      /// mutable copy.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_9_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts on the shared default, so a builder that is never edited allocates no message of
      /// its own.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_9_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first edit, copies the frozen result into a new instance through MergeFrom. The
      /// flag must be cleared before that call, because MergeFrom and the setters it uses run
      /// PrepareBuilder again, and with the flag still set they would recurse without end. If
      /// original is the default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private NewActivity_9_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_9_Config original = result;
          result = new NewActivity_9_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, which forces a private copy.
      /// </summary>
      protected override NewActivity_9_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default. No list is cleared in place, so a
      /// message built earlier keeps its data.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared with the clone; a mutable one is copied through MergeFrom,
      /// so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_9_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_9_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking required fields. Setting the flag again makes
      /// any later edit on this builder copy first, so the returned message stays unchanged; two
      /// calls in a row return the same instance.
      /// </summary>
      public override NewActivity_9_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base implementation; this type takes the typed path
      /// below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_9_Config) {
          return MergeFrom((NewActivity_9_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's lists to the current ones and overwrites scalars only where
      /// other has them set. With Price 5 here and no price in other, Price stays 5; if other has
      /// Price 7, it becomes 7. Infos [a] merged with [b] gives [a, b].
      /// </summary>
      public override Builder MergeFrom(NewActivity_9_Config other) {
        if (other == global::com.garratia.trash.NewActivity_9_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rankingRewards_.Count != 0) {
          result.rankingRewards_.Add(other.rankingRewards_);
        }
        if (other.scoreRewards_.Count != 0) {
          result.scoreRewards_.Add(other.scoreRewards_);
        }
        if (other.HasRewardDate) {
          RewardDate = other.RewardDate;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasPrice10) {
          Price10 = other.Price10;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasScore10) {
          Score10 = other.Score10;
        }
        if (other.rankingScores_.Count != 0) {
          result.rankingScores_.Add(other.rankingScores_);
        }
        if (other.infos_.Count != 0) {
          result.infos_.Add(other.infos_);
        }
        return this;
      }
      
      /// <summary>
      /// Reads with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group, and fills
      /// result directly. Repeated fields append, so reading into a builder that already has
      /// entries adds to them, and a scalar seen twice keeps the last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name comes from an input that identifies fields by name.
          // The sorted name table is searched, and the matching entry of the parallel tag table
          // replaces the tag, so "price" at index 1 maps to 32. Unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity9ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity9ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag still left after the name lookup is never valid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Unknown tags go to ParseUnknownField; an end-group tag means this message was nested
            // inside a group and its fields end here.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Cases are wire tags: field number times 8, plus wire type 2 for the message and
            // string lists or 0 for the int32 values, e.g. 66 = 8*8+2 for rankingScores.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.rankingRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.scoreRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            // ReadInt32 returns whether a value was read, and that result becomes the presence
            // flag.
            case 24: {
              result.hasRewardDate = input.ReadInt32(ref result.rewardDate_);
              break;
            }
            case 32: {
              result.hasPrice = input.ReadInt32(ref result.price_);
              break;
            }
            case 40: {
              result.hasPrice10 = input.ReadInt32(ref result.price10_);
              break;
            }
            case 48: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 56: {
              result.hasScore10 = input.ReadInt32(ref result.score10_);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.rankingScores_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 74: {
              input.ReadStringArray(tag, field_name, result.infos_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the mutable list itself, so edits made through it change this builder;
      /// PrepareBuilder runs first, so a shared frozen list is never handed out for editing.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
        get { return PrepareBuilder().rankingRewards_; }
      }
      /// <summary>
      /// Count and Get read result directly and do not trigger a copy.
      /// </summary>
      public int RankingRewardsCount {
        get { return result.RankingRewardsCount; }
      }
      public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
        return result.GetRankingRewards(index);
      }
      /// <summary>
      /// Rejects null; the index must already exist, since this replaces an entry and does not
      /// insert one.
      /// </summary>
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingRewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of this call.
      /// </summary>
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
      /// <summary>
      /// Appends every element of values to this builder's private list.
      /// </summary>
      public Builder AddRangeRankingRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.rankingRewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list; a message already built keeps its own.
      /// </summary>
      public Builder ClearRankingRewards() {
        PrepareBuilder();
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
      
      /// <summary>
      /// Reads the flag from result without copying.
      /// </summary>
      public bool HasRewardDate {
        get { return result.hasRewardDate; }
      }
      /// <summary>
      /// The setter goes through SetRewardDate, so the presence flag is set as well.
      /// </summary>
      public int RewardDate {
        get { return result.RewardDate; }
        set { SetRewardDate(value); }
      }
      /// <summary>
      /// Setting any value, 0 included, marks the field present, which IsInitialized requires.
      /// </summary>
      public Builder SetRewardDate(int value) {
        PrepareBuilder();
        result.hasRewardDate = true;
        result.rewardDate_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, so WriteTo skips the field and IsInitialized fails
      /// until the field is set again.
      /// </summary>
      public Builder ClearRewardDate() {
        PrepareBuilder();
        result.hasRewardDate = false;
        result.rewardDate_ = 0;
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
      /// As with rewardDate, any value, 0 included, counts as set.
      /// </summary>
      public Builder SetPrice(int value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      /// <summary>
      /// Unsets price; the next build fails IsInitialized unless the price is set again.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
      
      public bool HasPrice10 {
        get { return result.hasPrice10; }
      }
      public int Price10 {
        get { return result.Price10; }
        set { SetPrice10(value); }
      }
      /// <summary>
      /// Marks price10 present, which IsInitialized requires alongside price.
      /// </summary>
      public Builder SetPrice10(int value) {
        PrepareBuilder();
        result.hasPrice10 = true;
        result.price10_ = value;
        return this;
      }
      public Builder ClearPrice10() {
        PrepareBuilder();
        result.hasPrice10 = false;
        result.price10_ = 0;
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
      /// Marks score present; Equals then compares the value as well as the flag.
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
      
      public bool HasScore10 {
        get { return result.hasScore10; }
      }
      public int Score10 {
        get { return result.Score10; }
        set { SetScore10(value); }
      }
      /// <summary>
      /// Marks score10 present; the value is written with tag 56.
      /// </summary>
      public Builder SetScore10(int value) {
        PrepareBuilder();
        result.hasScore10 = true;
        result.score10_ = value;
        return this;
      }
      public Builder ClearScore10() {
        PrepareBuilder();
        result.hasScore10 = false;
        result.score10_ = 0;
        return this;
      }
      
      /// <summary>
      /// Like the other list properties, returns the builder's private mutable list.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> RankingScoresList {
        get { return PrepareBuilder().rankingScores_; }
      }
      public int RankingScoresCount {
        get { return result.RankingScoresCount; }
      }
      public global::com.garratia.trash.TOIntPair GetRankingScores(int index) {
        return result.GetRankingScores(index);
      }
      public Builder SetRankingScores(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingScores_[index] = value;
        return this;
      }
      public Builder SetRankingScores(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankingScores_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRankingScores(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingScores_.Add(value);
        return this;
      }
      public Builder AddRankingScores(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankingScores_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRankingScores(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.rankingScores_.Add(values);
        return this;
      }
      public Builder ClearRankingScores() {
        PrepareBuilder();
        result.rankingScores_.Clear();
        return this;
      }
      
      /// <summary>
      /// The builder exposes the mutable infos list, unlike the read-only wrapper on the built
      /// message.
      /// </summary>
      public pbc::IPopsicleList<string> InfosList {
        get { return PrepareBuilder().infos_; }
      }
      public int InfosCount {
        get { return result.InfosCount; }
      }
      public string GetInfos(int index) {
        return result.GetInfos(index);
      }
      /// <summary>
      /// Null strings are refused here and in AddInfos.
      /// </summary>
      public Builder SetInfos(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.infos_[index] = value;
        return this;
      }
      public Builder AddInfos(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.infos_.Add(value);
        return this;
      }
      public Builder AddRangeInfos(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.infos_.Add(values);
        return this;
      }
      public Builder ClearInfos() {
        PrepareBuilder();
        result.infos_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes that type's static initialization run before this
    /// type is first used; the result of the comparison is discarded.
    /// </summary>
    static NewActivity_9_Config() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch, and WriteTo picks names by fixed index. Adding or renaming a field means
    /// re-sorting this array and updating those indices.
    /// </summary>
    private static readonly string[] _newActivity9ConfigFieldNames = new string[] { "infos", "price", "price10", "rankingRewards", "rankingScores", "rewardDate", "score", "score10", "scoreRewards" };
    /// <summary>
    /// Parallel to the name table: entry i is the wire tag for name i, so infos maps to 74 and
    /// rewardDate to 24.
    /// </summary>
    private static readonly uint[] _newActivity9ConfigFieldTags = new uint[] { 74, 32, 40, 10, 66, 24, 48, 56, 18 };
    #endregion
  }
  
  #endregion
  
}
