/*
 * Holds one activity configuration as a protocol buffer lite message. It carries a list of ranking
 * rewards, a list of shops and seven required 32-bit integers (start, end, cd, price, score,
 * killScore, atkDebuff), each integer with its own presence flag. Built messages are read-only,
 * and every change goes through the nested Builder, which copies a shared message into a fresh
 * instance on its first mutation and freezes it again in BuildPartial. Parsing runs from the
 * static ParseFrom overloads into Builder.MergeFrom, which maps wire tags or field names onto the
 * private fields. Writing runs through WriteTo, using sizes from the memoized SerializedSize,
 * while equality, hashing and printing look at a scalar only when its flag is set.
 */
namespace com.garratia.trash {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_Config : pb::GeneratedMessageLite<NewActivity_7_Config, NewActivity_7_Config.Builder> {
    /// <summary>
    /// Extension handle that attaches this message to TONewActivityConfig under ConfigFieldNumber
    /// (108).
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_7_Config> Config;
    public const int ConfigFieldNumber = 108;
    /// <summary>
    /// Shared empty message with frozen lists; builders start from it, and MergeFrom compares
    /// against it by reference.
    /// </summary>
    private static readonly NewActivity_7_Config defaultInstance = new NewActivity_7_Config().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can BinarySearch them; the order must stay
    /// sorted and index-aligned with the tag array below.
    /// </summary>
    private static readonly string[] _newActivity7ConfigFieldNames = new string[] { "atkDebuff", "cd", "end", "killScore", "price", "rankingRewards", "score", "shops", "start" };
    /// <summary>
    /// Wire tag for the name at the same index, computed as field number times 8 plus wire type:
    /// atkDebuff is field 9 with varint type 0, giving 72; rankingRewards is field 1 with
    /// length-delimited type 2, giving 10.
    /// </summary>
    private static readonly uint[] _newActivity7ConfigFieldTags = new uint[] { 72, 40, 24, 64, 48, 10, 56, 34, 16 };
    
    public const int RankingRewardsFieldNumber = 1;
    /// <summary>
    /// Repeated field with no presence flag; an empty list counts as absent when writing, hashing
    /// and comparing.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> rankingRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    
    public const int StartFieldNumber = 2;
    /// <summary>
    /// Presence flag: start_ stays 0 when unset, so HasStart, not the value, tells whether the
    /// field was supplied.
    /// </summary>
    private bool hasStart;
    private int start_ = 0;
    
    public const int EndFieldNumber = 3;
    private bool hasEnd;
    private int end_ = 0;
    
    public const int ShopsFieldNumber = 4;
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_Shop> shops_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_Shop>();
    
    public const int CdFieldNumber = 5;
    private bool hasCd;
    private int cd_ = 0;
    
    public const int PriceFieldNumber = 6;
    private bool hasPrice;
    private int price_ = 0;
    
    public const int ScoreFieldNumber = 7;
    private bool hasScore;
    private int score_ = 0;
    
    public const int KillScoreFieldNumber = 8;
    private bool hasKillScore;
    private int killScore_ = 0;
    
    public const int AtkDebuffFieldNumber = 9;
    private bool hasAtkDebuff;
    private int atkDebuff_ = 0;
    
    /// <summary>
    /// Private, so instances come only from the static default instance or from a Builder.
    /// </summary>
    private NewActivity_7_Config() { }
    
    public static NewActivity_7_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_7_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_Config ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the backing list itself; on a built message MakeReadOnly has frozen it.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
      get { return rankingRewards_; }
    }
    public int RankingRewardsCount {
      get { return rankingRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
      return rankingRewards_[index];
    }
    
    public bool HasStart {
      get { return hasStart; }
    }
    public int Start {
      get { return start_; }
    }
    
    public bool HasEnd {
      get { return hasEnd; }
    }
    public int End {
      get { return end_; }
    }
    
    public scg::IList<global::com.garratia.trash.NewActivity_7_Shop> ShopsList {
      get { return shops_; }
    }
    public int ShopsCount {
      get { return shops_.Count; }
    }
    public global::com.garratia.trash.NewActivity_7_Shop GetShops(int index) {
      return shops_[index];
    }
    
    public bool HasCd {
      get { return hasCd; }
    }
    public int Cd {
      get { return cd_; }
    }
    
    public bool HasPrice {
      get { return hasPrice; }
    }
    public int Price {
      get { return price_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public bool HasKillScore {
      get { return hasKillScore; }
    }
    public int KillScore {
      get { return killScore_; }
    }
    
    public bool HasAtkDebuff {
      get { return hasAtkDebuff; }
    }
    public int AtkDebuff {
      get { return atkDebuff_; }
    }
    
    /// <summary>
    /// True only when all seven scalar fields are set and every nested reward and shop is itself
    /// initialized; empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStart) return false;
        if (!hasEnd) return false;
        if (!hasCd) return false;
        if (!hasPrice) return false;
        if (!hasScore) return false;
        if (!hasKillScore) return false;
        if (!hasAtkDebuff) return false;
        foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.NewActivity_7_Shop element in ShopsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order 1 to 9, skipping unset scalars and empty lists.
    /// The field_names indices follow the sorted name array, so index 8 is "start" and index 5 is
    /// "rankingRewards".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here stores the size in memoizedSerializedSize before any output is
      // written.
      int size = SerializedSize;
      string[] field_names = _newActivity7ConfigFieldNames;
      if (rankingRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[5], rankingRewards_);
      }
      if (hasStart) {
        output.WriteInt32(2, field_names[8], Start);
      }
      if (hasEnd) {
        output.WriteInt32(3, field_names[2], End);
      }
      if (shops_.Count > 0) {
        output.WriteMessageArray(4, field_names[7], shops_);
      }
      if (hasCd) {
        output.WriteInt32(5, field_names[1], Cd);
      }
      if (hasPrice) {
        output.WriteInt32(6, field_names[4], Price);
      }
      if (hasScore) {
        output.WriteInt32(7, field_names[6], Score);
      }
      if (hasKillScore) {
        output.WriteInt32(8, field_names[3], KillScore);
      }
      if (hasAtkDebuff) {
        output.WriteInt32(9, field_names[0], AtkDebuff);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is reused unchanged, so it relies on
    /// the fields not changing after the first computation.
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
    /// Sums the encoded size of each present field. For example, Start = 5 alone costs one tag byte
    /// plus one varint byte, giving 2, while a negative int32 takes 10 bytes for its value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasStart) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Start);
      }
      if (hasEnd) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, End);
      }
      foreach (global::com.garratia.trash.NewActivity_7_Shop element in ShopsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasCd) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Cd);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Price);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Score);
      }
      if (hasKillScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, KillScore);
      }
      if (hasAtkDebuff) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, AtkDebuff);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each list element and each set scalar. List order therefore does
    /// not affect the hash even though Equals compares in order, and equal messages still hash
    /// alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TONumberNRewards i in rankingRewards_)
        hash ^= i.GetHashCode();
      if (hasStart) hash ^= start_.GetHashCode();
      if (hasEnd) hash ^= end_.GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_7_Shop i in shops_)
        hash ^= i.GetHashCode();
      if (hasCd) hash ^= cd_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasKillScore) hash ^= killScore_.GetHashCode();
      if (hasAtkDebuff) hash ^= atkDebuff_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match element by element in the same order. A scalar matches when both flags
    /// agree and, if set, both values are equal, so an unset field holding 0 differs from a set
    /// field holding 0.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_7_Config other = obj as NewActivity_7_Config;
      if (other == null) return false;
      if(rankingRewards_.Count != other.rankingRewards_.Count) return false;
      for (int ix=0; ix < rankingRewards_.Count; ix++)
        if(!rankingRewards_[ix].Equals(other.rankingRewards_[ix])) return false;
      if (hasStart != other.hasStart || hasStart && !start_.Equals(other.start_)) return false; 
      if (hasEnd != other.hasEnd || hasEnd && !end_.Equals(other.end_)) return false; 
      if(shops_.Count != other.shops_.Count) return false;
      for (int ix=0; ix < shops_.Count; ix++)
        if(!shops_[ix].Equals(other.shops_[ix])) return false;
      if (hasCd != other.hasCd || hasCd && !cd_.Equals(other.cd_)) return false; 
      if (hasPrice != other.hasPrice || hasPrice && !price_.Equals(other.price_)) return false; 
      if (hasScore != other.hasScore || hasScore && !score_.Equals(other.score_)) return false; 
      if (hasKillScore != other.hasKillScore || hasKillScore && !killScore_.Equals(other.killScore_)) return false; 
      if (hasAtkDebuff != other.hasAtkDebuff || hasAtkDebuff && !atkDebuff_.Equals(other.atkDebuff_)) return false; 
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order; each scalar's presence flag goes to PrintField along with its
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rankingRewards", rankingRewards_, writer);
      PrintField("start", hasStart, start_, writer);
      PrintField("end", hasEnd, end_, writer);
      PrintField("shops", shops_, writer);
      PrintField("cd", hasCd, cd_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("killScore", hasKillScore, killScore_, writer);
      PrintField("atkDebuff", hasAtkDebuff, atkDebuff_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each overload fills a fresh Builder from the input and finishes it through BuildParsed; the
    /// registry variants pass the registry on for extension lookup.
    /// </summary>
    public static NewActivity_7_Config ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a varint length prefix before the message body, so several messages
    /// can be read one after another from one stream.
    /// </summary>
    public static NewActivity_7_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_7_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes both lists and returns this; it is used for the default instance and by
    /// BuildPartial, and the message must not change afterwards.
    /// </summary>
    private NewActivity_7_Config MakeReadOnly() {
      rankingRewards_.MakeReadOnly();
      shops_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype until its first change, which then copies it.
    /// </summary>
    public static Builder CreateBuilder(NewActivity_7_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_Config, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already
      /// returned by BuildPartial), meaning it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_7_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: a shared result is swapped for a new
      /// message, and the original's fields are merged into it, so the shared message itself never
      /// changes. Once copied, later calls return the same instance.
      /// </summary>
      private NewActivity_7_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Config original = result;
          result = new NewActivity_7_Config();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again; in
          // the other order that call would copy again and recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routing through PrepareBuilder means the base class only ever sees a mutable, unshared
      /// message.
      /// </summary>
      protected override NewActivity_7_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty message instead of clearing each field, so the next change
      /// starts from a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a result still being edited is copied by
      /// merging, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result without checking required fields. The builder then
      /// treats the result as shared, so a later change copies it first and the returned message
      /// stays as it was.
      /// </summary>
      public override NewActivity_7_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge below; any other message goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Config) {
          return MergeFrom((NewActivity_7_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended and scalars copied only when set in other. With Start = 5
      /// here and other holding Start = 9 but no End, the result has Start = 9 and keeps its own
      /// End. Merging the default instance, checked by reference, changes nothing and makes no
      /// copy.
      /// </summary>
      public override Builder MergeFrom(NewActivity_7_Config other) {
        if (other == global::com.garratia.trash.NewActivity_7_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rankingRewards_.Count != 0) {
          result.rankingRewards_.Add(other.rankingRewards_);
        }
        if (other.HasStart) {
          Start = other.Start;
        }
        if (other.HasEnd) {
          End = other.End;
        }
        if (other.shops_.Count != 0) {
          result.shops_.Add(other.shops_);
        }
        if (other.HasCd) {
          Cd = other.Cd;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasKillScore) {
          KillScore = other.KillScore;
        }
        if (other.HasAtkDebuff) {
          AtkDebuff = other.AtkDebuff;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Unrecognised tags go to
      /// ParseUnknownField, and each int32 case sets its presence flag from the bool that ReadInt32
      /// returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name. The name is looked
          // up in the sorted array and swapped for its wire tag, e.g. "cd" found at index 1 gives
          // tag 40; an unknown name is handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Reached when the tag is 0 and no field name came with it.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, leaving the
              // rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each nested reward read is appended, so repeated occurrences, including those merged
            // from several inputs, accumulate.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.rankingRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              result.hasStart = input.ReadInt32(ref result.start_);
              break;
            }
            case 24: {
              result.hasEnd = input.ReadInt32(ref result.end_);
              break;
            }
            case 34: {
              // Shops accumulate the same way as ranking rewards, each parsed against the shop
              // default instance.
              input.ReadMessageArray(tag, field_name, result.shops_, global::com.garratia.trash.NewActivity_7_Shop.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              result.hasCd = input.ReadInt32(ref result.cd_);
              break;
            }
            case 48: {
              result.hasPrice = input.ReadInt32(ref result.price_);
              break;
            }
            case 56: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 64: {
              result.hasKillScore = input.ReadInt32(ref result.killScore_);
              break;
            }
            case 72: {
              result.hasAtkDebuff = input.ReadInt32(ref result.atkDebuff_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder, so the list returned is the builder's own mutable copy and edits to
      /// it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
        get { return PrepareBuilder().rankingRewards_; }
      }
      /// <summary>
      /// Reads result directly without copying, since counting changes nothing.
      /// </summary>
      public int RankingRewardsCount {
        get { return result.RankingRewardsCount; }
      }
      public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
        return result.GetRankingRewards(index);
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder uncopied;
      /// the index must already exist in the list.
      /// </summary>
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingRewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores whatever builderForValue.Build() returns at the moment of the call.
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
      /// Appends the items of values in their enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeRankingRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.rankingRewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy; a shared original keeps its entries.
      /// </summary>
      public Builder ClearRankingRewards() {
        PrepareBuilder();
        result.rankingRewards_.Clear();
        return this;
      }
      
      public bool HasStart {
        get { return result.hasStart; }
      }
      public int Start {
        get { return result.Start; }
        set { SetStart(value); }
      }
      /// <summary>
      /// Sets the flag together with the value, so even 0 counts as present and is written out.
      /// </summary>
      public Builder SetStart(int value) {
        PrepareBuilder();
        result.hasStart = true;
        result.start_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores 0, so the field is no longer written, compared or hashed.
      /// </summary>
      public Builder ClearStart() {
        PrepareBuilder();
        result.hasStart = false;
        result.start_ = 0;
        return this;
      }
      
      public bool HasEnd {
        get { return result.hasEnd; }
      }
      public int End {
        get { return result.End; }
        set { SetEnd(value); }
      }
      public Builder SetEnd(int value) {
        PrepareBuilder();
        result.hasEnd = true;
        result.end_ = value;
        return this;
      }
      public Builder ClearEnd() {
        PrepareBuilder();
        result.hasEnd = false;
        result.end_ = 0;
        return this;
      }
      
      /// <summary>
      /// Like RankingRewardsList, returns the mutable copy after PrepareBuilder, so edits go
      /// straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_7_Shop> ShopsList {
        get { return PrepareBuilder().shops_; }
      }
      public int ShopsCount {
        get { return result.ShopsCount; }
      }
      public global::com.garratia.trash.NewActivity_7_Shop GetShops(int index) {
        return result.GetShops(index);
      }
      /// <summary>
      /// Rejects null before copying; the index must already lie within the shops list.
      /// </summary>
      public Builder SetShops(int index, global::com.garratia.trash.NewActivity_7_Shop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shops_[index] = value;
        return this;
      }
      public Builder SetShops(int index, global::com.garratia.trash.NewActivity_7_Shop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shops_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddShops(global::com.garratia.trash.NewActivity_7_Shop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shops_.Add(value);
        return this;
      }
      public Builder AddShops(global::com.garratia.trash.NewActivity_7_Shop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shops_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given shops in enumeration order after any existing ones.
      /// </summary>
      public Builder AddRangeShops(scg::IEnumerable<global::com.garratia.trash.NewActivity_7_Shop> values) {
        PrepareBuilder();
        result.shops_.Add(values);
        return this;
      }
      public Builder ClearShops() {
        PrepareBuilder();
        result.shops_.Clear();
        return this;
      }
      
      public bool HasCd {
        get { return result.hasCd; }
      }
      public int Cd {
        get { return result.Cd; }
        set { SetCd(value); }
      }
      /// <summary>
      /// Marks cd present; a required field, so IsInitialized fails until this or the setter
      /// property has run.
      /// </summary>
      public Builder SetCd(int value) {
        PrepareBuilder();
        result.hasCd = true;
        result.cd_ = value;
        return this;
      }
      public Builder ClearCd() {
        PrepareBuilder();
        result.hasCd = false;
        result.cd_ = 0;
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
      /// Marks price present along with its value; clearing it later makes IsInitialized false
      /// again.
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
      /// Marks score present; ClearScore below reverses both the flag and the value.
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
      
      public bool HasKillScore {
        get { return result.hasKillScore; }
      }
      public int KillScore {
        get { return result.KillScore; }
        set { SetKillScore(value); }
      }
      /// <summary>
      /// Marks killScore present; all seven scalar setters follow this same flag-plus-value
      /// pattern.
      /// </summary>
      public Builder SetKillScore(int value) {
        PrepareBuilder();
        result.hasKillScore = true;
        result.killScore_ = value;
        return this;
      }
      public Builder ClearKillScore() {
        PrepareBuilder();
        result.hasKillScore = false;
        result.killScore_ = 0;
        return this;
      }
      
      public bool HasAtkDebuff {
        get { return result.hasAtkDebuff; }
      }
      public int AtkDebuff {
        get { return result.AtkDebuff; }
        set { SetAtkDebuff(value); }
      }
      /// <summary>
      /// Marks atkDebuff present, the last of the seven required scalars that IsInitialized checks.
      /// </summary>
      public Builder SetAtkDebuff(int value) {
        PrepareBuilder();
        result.hasAtkDebuff = true;
        result.atkDebuff_ = value;
        return this;
      }
      public Builder ClearAtkDebuff() {
        PrepareBuilder();
        result.hasAtkDebuff = false;
        result.atkDebuff_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBNewActivity.Descriptor and discards it; the access makes that type's static
    /// initialization run when this class is first initialized.
    /// </summary>
    static NewActivity_7_Config() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
