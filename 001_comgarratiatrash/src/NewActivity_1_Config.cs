/*
 * Holds one activity configuration as a protocol buffers message: three repeated reward lists,
 * required free-times, price, reset-price and score fields, and a repeated integer list, with
 * parsing, size calculation, writing, equality and text printing. A built message is frozen;
 * changes go through the nested Builder, which shares a read-only result until the first change
 * and then copies it into a mutable instance. Parsing runs from the static ParseFrom overloads
 * into a new Builder, through MergeFrom(ICodedInputStream), which dispatches on wire tags, and out
 * through BuildParsed. WriteTo reads SerializedSize before writing fields in field-number order.
 * The static constructor touches PBNewActivity's descriptor so that type is initialized before
 * this one is used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  /// <summary>
  /// Immutable message type; instances come from DefaultInstance, the static parse methods or
  /// Builder.BuildPartial, all of which hand out frozen lists.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_1_Config : pb::GeneratedMessageLite<NewActivity_1_Config, NewActivity_1_Config.Builder> {
    /// <summary>
    /// Private so that outside code cannot create a mutable instance; only the Builder and the
    /// static default create one.
    /// </summary>
    private NewActivity_1_Config() { }
    /// <summary>
    /// Shared empty message, frozen at type initialization; Builder uses reference equality against
    /// it to skip work and to start from an empty state.
    /// </summary>
    private static readonly NewActivity_1_Config defaultInstance = new NewActivity_1_Config().MakeReadOnly();
    /// <summary>
    /// Field names sorted by ordinal string order so MergeFrom can BinarySearch them; the order
    /// differs from field-number order, which is why WriteTo picks names by index (for example
    /// field 2 uses index 7, "scoreRewards").
    /// </summary>
    private static readonly string[] _newActivity1ConfigFieldNames = new string[] { "freeTimes", "infoRewards", "infos", "price", "rankingRewards", "resetPrice", "score", "scoreRewards" };
    /// <summary>
    /// Wire tags paired index-for-index with the names above, each computed as field number shifted
    /// left by three plus wire type: "freeTimes" is field 4 varint, so 4*8+0 = 32, and
    /// "infoRewards" is field 1 length-delimited, so 1*8+2 = 10.
    /// </summary>
    private static readonly uint[] _newActivity1ConfigFieldTags = new uint[] { 32, 10, 64, 42, 26, 50, 56, 18 };
    
    /// <summary>
    /// Extension descriptor that attaches this message to TONewActivityConfig; ConfigFieldNumber
    /// gives its field number 102 inside that message.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_1_Config> Config;
    public const int ConfigFieldNumber = 102;
    
    /// <summary>
    /// Repeated fields start as empty lists, never null, so counts and loops below need no null
    /// checks.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TORewardsData> infoRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TORewardsData>();
    public const int InfoRewardsFieldNumber = 1;
    
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> scoreRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public const int ScoreRewardsFieldNumber = 2;
    
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> rankingRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public const int RankingRewardsFieldNumber = 3;
    
    /// <summary>
    /// Each optional or required scalar keeps a separate has-flag, because a zero value alone
    /// cannot tell "set to 0" from "never set"; the flag, not the value, decides writing, hashing
    /// and equality.
    /// </summary>
    private bool hasFreeTimes;
    private int freeTimes_;
    public const int FreeTimesFieldNumber = 4;
    
    private bool hasPrice;
    private global::com.garratia.trash.TOArticle price_;
    public const int PriceFieldNumber = 5;
    
    private bool hasResetPrice;
    private global::com.garratia.trash.TOArticle resetPrice_;
    public const int ResetPriceFieldNumber = 6;
    
    private bool hasScore;
    private int score_;
    public const int ScoreFieldNumber = 7;
    
    private pbc::PopsicleList<int> infos_ = new pbc::PopsicleList<int>();
    public const int InfosFieldNumber = 8;
    
    /// <summary>
    /// Cached wire size; -1 means not yet computed. CalcSerializedSize fills it on first use and
    /// nothing here resets it, so it reflects the fields at that first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static NewActivity_1_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_1_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_1_Config ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Returns the frozen list itself; once the message is built, attempts to change it through
    /// this interface are rejected by the frozen list.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TORewardsData> InfoRewardsList {
      get { return infoRewards_; }
    }
    public int InfoRewardsCount {
      get { return infoRewards_.Count; }
    }
    public global::com.garratia.trash.TORewardsData GetInfoRewards(int index) {
      return infoRewards_[index];
    }
    
    public scg::IList<global::com.garratia.trash.TONumberNRewards> ScoreRewardsList {
      get { return scoreRewards_; }
    }
    public int ScoreRewardsCount {
      get { return scoreRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetScoreRewards(int index) {
      return scoreRewards_[index];
    }
    
    public scg::IList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
      get { return rankingRewards_; }
    }
    public int RankingRewardsCount {
      get { return rankingRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
      return rankingRewards_[index];
    }
    
    public bool HasFreeTimes {
      get { return hasFreeTimes; }
    }
    public int FreeTimes {
      get { return freeTimes_; }
    }
    
    public bool HasPrice {
      get { return hasPrice; }
    }
    /// <summary>
    /// Never returns null: when price_ is unset or cleared, the shared empty TOArticle is returned,
    /// so callers must use HasPrice to tell absence from an empty value.
    /// </summary>
    public global::com.garratia.trash.TOArticle Price {
      get { return price_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public bool HasResetPrice {
      get { return hasResetPrice; }
    }
    public global::com.garratia.trash.TOArticle ResetPrice {
      get { return resetPrice_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public scg::IList<int> InfosList {
      // Unlike the message lists above, the int list is wrapped in a read-only view rather than
      // returned directly.
      get { return pbc::Lists.AsReadOnly(infos_); }
    }
    public int InfosCount {
      get { return infos_.Count; }
    }
    public int GetInfos(int index) {
      return infos_[index];
    }
    
    /// <summary>
    /// Fails when any of the four required fields (freeTimes, price, resetPrice, score) lacks its
    /// has-flag, then recurses into every nested message; Price and ResetPrice are checked last
    /// because their getters fall back to the default instance.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFreeTimes) return false;
        if (!hasPrice) return false;
        if (!hasResetPrice) return false;
        if (!hasScore) return false;
        foreach (global::com.garratia.trash.TORewardsData element in InfoRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
          if (!element.IsInitialized) return false;
        }
        if (!Price.IsInitialized) return false;
        if (!ResetPrice.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field with its field number and name, in ascending field-number order;
    /// empty repeated fields and unset scalars produce no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the memoized size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _newActivity1ConfigFieldNames;
      if (infoRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], infoRewards_);
      }
      if (scoreRewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[7], scoreRewards_);
      }
      if (rankingRewards_.Count > 0) {
        output.WriteMessageArray(3, field_names[4], rankingRewards_);
      }
      if (hasFreeTimes) {
        output.WriteInt32(4, field_names[0], FreeTimes);
      }
      if (hasPrice) {
        output.WriteMessage(5, field_names[3], Price);
      }
      if (hasResetPrice) {
        output.WriteMessage(6, field_names[5], ResetPrice);
      }
      if (hasScore) {
        output.WriteInt32(7, field_names[6], Score);
      }
      if (infos_.Count > 0) {
        // The ints go out one tagged value per element (tag 64), matching the one-byte-per-element
        // tag cost counted in CalcSerializedSize.
        output.WriteInt32Array(8, field_names[2], infos_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Sums, for each present field, its tag plus encoded value; repeated message fields add one
    /// tagged, length-prefixed entry per element.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TORewardsData element in InfoRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasFreeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, FreeTimes);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Price);
      }
      if (hasResetPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, ResetPrice);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Score);
      }
      {
        int dataSize = 0;
        foreach (int element in InfosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 64 (field 8, varint) fits in a single varint byte, hence the factor 1.
        size += 1 * infos_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each element and each set scalar or message; because
    /// XOR is order-independent, reordering a list leaves the hash unchanged, while Equals below is
    /// order-sensitive, so equal messages still hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(TORewardsData i in infoRewards_)
        hash ^= i.GetHashCode();
      foreach(TONumberNRewards i in scoreRewards_)
        hash ^= i.GetHashCode();
      foreach(TONumberNRewards i in rankingRewards_)
        hash ^= i.GetHashCode();
      if (hasFreeTimes) hash ^= freeTimes_.GetHashCode();
      // price_ is only read when hasPrice is set, which the Builder's setters and merges pair with
      // a non-null value.
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasResetPrice) hash ^= resetPrice_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      foreach(int i in infos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares lists element by element in order and scalars only when their has-flags are set, so
    /// unset fields compare equal whatever their stored value; the as-cast works as a type check
    /// because the class is sealed.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_1_Config other = obj as NewActivity_1_Config;
      if (other == null) return false;
      if(infoRewards_.Count != other.infoRewards_.Count) return false;
      for (int ix=0; ix < infoRewards_.Count; ix++)
        if(!infoRewards_[ix].Equals(other.infoRewards_[ix])) return false;
      if(scoreRewards_.Count != other.scoreRewards_.Count) return false;
      for (int ix=0; ix < scoreRewards_.Count; ix++)
        if(!scoreRewards_[ix].Equals(other.scoreRewards_[ix])) return false;
      if(rankingRewards_.Count != other.rankingRewards_.Count) return false;
      for (int ix=0; ix < rankingRewards_.Count; ix++)
        if(!rankingRewards_[ix].Equals(other.rankingRewards_[ix])) return false;
      if (hasFreeTimes != other.hasFreeTimes || (hasFreeTimes && !freeTimes_.Equals(other.freeTimes_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasResetPrice != other.hasResetPrice || (hasResetPrice && !resetPrice_.Equals(other.resetPrice_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if(infos_.Count != other.infos_.Count) return false;
      for (int ix=0; ix < infos_.Count; ix++)
        if(!infos_[ix].Equals(other.infos_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order; the has-flag overloads leave out unset scalars and
    /// messages.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("infoRewards", infoRewards_, writer);
      PrintField("scoreRewards", scoreRewards_, writer);
      PrintField("rankingRewards", rankingRewards_, writer);
      PrintField("freeTimes", hasFreeTimes, freeTimes_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("resetPrice", hasResetPrice, resetPrice_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("infos", infos_, writer);
    }
    
    /// <summary>
    /// Every overload below follows the same path: a new Builder merges the input, then BuildParsed
    /// produces the frozen result.
    /// </summary>
    public static NewActivity_1_Config ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_1_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_1_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_1_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_1_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_1_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can be read in
    /// sequence from one stream.
    /// </summary>
    public static NewActivity_1_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_1_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_1_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_1_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all four lists in place and returns the same instance; called once for the default
    /// instance and by Builder.BuildPartial.
    /// </summary>
    private NewActivity_1_Config MakeReadOnly() {
      infoRewards_.MakeReadOnly();
      scoreRewards_.MakeReadOnly();
      rankingRewards_.MakeReadOnly();
      infos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this frozen instance and copies it only on its first change, so the
    /// message itself is never altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_1_Config prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by copy-on-write: result starts as a shared read-only message,
    /// PrepareBuilder swaps in a private mutable copy before the first change, and BuildPartial
    /// freezes it again, so a message handed out earlier never changes when the builder is reused.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_1_Config, Builder> {
      /// <summary>
      /// True while result may be shared with other holders and must not be written; every mutating
      /// method calls PrepareBuilder to clear it first.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_1_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_1_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared result into a fresh instance by merging it; when the original is the
      /// default instance, MergeFrom returns at once and the new instance stays empty, which gives
      /// the same content.
      /// </summary>
      private NewActivity_1_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_1_Config original = result;
          result = new NewActivity_1_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without preparing, so checking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_1_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any pending changes by pointing back at the shared default instead of clearing lists
      /// one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is merged into a new
      /// builder so the two cannot change each other's state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_1_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_1_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields; after this call the builder marks its result read-only, so
      /// the next change copies it instead of altering the returned message.
      /// </summary>
      public override NewActivity_1_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Non-matching message types fall back to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_1_Config) {
          return MergeFrom((NewActivity_1_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's list elements after existing ones, overwrites scalars only
      /// when the other has them set, and merges Price and ResetPrice field by field; reference
      /// equality with DefaultInstance skips the copy step when there is nothing to merge.
      /// </summary>
      public override Builder MergeFrom(NewActivity_1_Config other) {
        if (other == global::com.garratia.trash.NewActivity_1_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.infoRewards_.Count != 0) {
          result.infoRewards_.Add(other.infoRewards_);
        }
        if (other.scoreRewards_.Count != 0) {
          result.scoreRewards_.Add(other.scoreRewards_);
        }
        if (other.rankingRewards_.Count != 0) {
          result.rankingRewards_.Add(other.rankingRewards_);
        }
        if (other.HasFreeTimes) {
          FreeTimes = other.FreeTimes;
        }
        if (other.HasPrice) {
          MergePrice(other.Price);
        }
        if (other.HasResetPrice) {
          MergeResetPrice(other.ResetPrice);
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.infos_.Count != 0) {
          result.infos_.Add(other.infos_);
        }
        return this;
      }
      
      /// <summary>
      /// Uses the empty registry, so no extensions are recognized in the input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag arrives, stores known fields into
      /// result and passes everything else to ParseUnknownField; repeated fields accumulate, and a
      /// repeated price or reset-price merges into the earlier value rather than replacing it.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that gives fields by name; the name is mapped
          // to its binary tag through the sorted arrays so the switch below handles both forms.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity1ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity1ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot stand for any field and ends parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so control returns to the caller that
              // opened it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.infoRewards_, global::com.garratia.trash.TORewardsData.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.scoreRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.rankingRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              // ReadInt32 writes straight into the field through ref and its result becomes the
              // has-flag.
              result.hasFreeTimes = input.ReadInt32(ref result.freeTimes_);
              break;
            }
            case 42: {
              // Starts from the existing price, if any, so two occurrences of field 5 combine;
              // Price is then set through the builder property, which also sets hasPrice.
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasPrice) {
                subBuilder.MergeFrom(Price);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Price = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasResetPrice) {
                subBuilder.MergeFrom(ResetPrice);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ResetPrice = subBuilder.BuildPartial();
              break;
            }
            case 56: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            // Field 8 is accepted both as single varints (tag 64 = 8*8+0) and as a packed
            // length-delimited block (tag 66 = 8*8+2).
            case 66:
            case 64: {
              input.ReadInt32Array(tag, field_name, result.infos_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets result's own mutable list; edits through it act on
      /// the builder, and the list becomes frozen once BuildPartial runs.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TORewardsData> InfoRewardsList {
        get { return PrepareBuilder().infoRewards_; }
      }
      /// <summary>
      /// Reads from result without copying, unlike the list accessor above.
      /// </summary>
      public int InfoRewardsCount {
        get { return result.InfoRewardsCount; }
      }
      public global::com.garratia.trash.TORewardsData GetInfoRewards(int index) {
        return result.GetInfoRewards(index);
      }
      /// <summary>
      /// The index must already exist in the list; this replaces an element and does not append.
      /// </summary>
      public Builder SetInfoRewards(int index, global::com.garratia.trash.TORewardsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.infoRewards_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is built at this moment, so later edits to builderForValue do not
      /// reach the stored element.
      /// </summary>
      public Builder SetInfoRewards(int index, global::com.garratia.trash.TORewardsData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.infoRewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddInfoRewards(global::com.garratia.trash.TORewardsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.infoRewards_.Add(value);
        return this;
      }
      public Builder AddInfoRewards(global::com.garratia.trash.TORewardsData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.infoRewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Unlike the single-element adders, this does no null check of its own on values.
      /// </summary>
      public Builder AddRangeInfoRewards(scg::IEnumerable<global::com.garratia.trash.TORewardsData> values) {
        PrepareBuilder();
        result.infoRewards_.Add(values);
        return this;
      }
      public Builder ClearInfoRewards() {
        PrepareBuilder();
        result.infoRewards_.Clear();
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
      
      /// <summary>
      /// Reading the flag or value never forces a copy; only SetFreeTimes and ClearFreeTimes call
      /// PrepareBuilder.
      /// </summary>
      public bool HasFreeTimes {
        get { return result.hasFreeTimes; }
      }
      public int FreeTimes {
        get { return result.FreeTimes; }
        set { SetFreeTimes(value); }
      }
      public Builder SetFreeTimes(int value) {
        PrepareBuilder();
        result.hasFreeTimes = true;
        result.freeTimes_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the stored value, so the message writes and compares as
      /// if the field were never set.
      /// </summary>
      public Builder ClearFreeTimes() {
        PrepareBuilder();
        result.hasFreeTimes = false;
        result.freeTimes_ = 0;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      public global::com.garratia.trash.TOArticle Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      /// <summary>
      /// Replaces any earlier price outright; use MergePrice to combine fields instead.
      /// </summary>
      public Builder SetPrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder SetPrice(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default price is already set, the new value's set fields are merged over it (for
      /// example an existing price with two fields plus a value setting one of them keeps the
      /// other); otherwise the value is stored as is.
      /// </summary>
      public Builder MergePrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPrice &&
            result.price_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.price_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.price_).MergeFrom(value).BuildPartial();
        } else {
          result.price_ = value;
        }
        result.hasPrice = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default instance; the Price getter then returns
      /// TOArticle.DefaultInstance.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = null;
        return this;
      }
      
      public bool HasResetPrice {
        get { return result.hasResetPrice; }
      }
      public global::com.garratia.trash.TOArticle ResetPrice {
        get { return result.ResetPrice; }
        set { SetResetPrice(value); }
      }
      public Builder SetResetPrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResetPrice = true;
        result.resetPrice_ = value;
        return this;
      }
      public Builder SetResetPrice(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResetPrice = true;
        result.resetPrice_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergePrice, applied to the reset price.
      /// </summary>
      public Builder MergeResetPrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasResetPrice &&
            result.resetPrice_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.resetPrice_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.resetPrice_).MergeFrom(value).BuildPartial();
        } else {
          result.resetPrice_ = value;
        }
        result.hasResetPrice = true;
        return this;
      }
      public Builder ClearResetPrice() {
        PrepareBuilder();
        result.hasResetPrice = false;
        result.resetPrice_ = null;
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
      /// Like SetFreeTimes, marks the field present even when value is 0.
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
      
      public pbc::IPopsicleList<int> InfosList {
        get { return PrepareBuilder().infos_; }
      }
      public int InfosCount {
        get { return result.InfosCount; }
      }
      public int GetInfos(int index) {
        return result.GetInfos(index);
      }
      /// <summary>
      /// The index must already exist; values here are plain ints, so no null check is needed.
      /// </summary>
      public Builder SetInfos(int index, int value) {
        PrepareBuilder();
        result.infos_[index] = value;
        return this;
      }
      public Builder AddInfos(int value) {
        PrepareBuilder();
        result.infos_.Add(value);
        return this;
      }
      public Builder AddRangeInfos(scg::IEnumerable<int> values) {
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
    /// Comparing the descriptor with null has no use of its own; reading PBNewActivity.Descriptor
    /// forces that class's static initialization before this type's members are first used.
    /// </summary>
    static NewActivity_1_Config() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
