/*
 * Holds one activity configuration as a read-only Protocol Buffers lite message with three
 * repeated message lists (ranking rewards, prices, rewards), a required nested price article and a
 * required int for free times, and a nested Builder that is the only way to fill those fields.
 * Parsing goes through the static ParseFrom overloads into a fresh Builder, whose MergeFrom loop
 * reads tags from the input and appends or merges each field into the builder's private result
 * before BuildParsed returns it. The Builder shares its result copy-on-write: it starts on a
 * read-only instance, copies it in PrepareBuilder before the first change, and BuildPartial
 * freezes the lists again. Writing emits fields in field-number order and uses a size that is
 * computed once per message and then cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_6_Config : pb::GeneratedMessageLite<NewActivity_6_Config, NewActivity_6_Config.Builder> {

    /// <summary>
    /// Number under which this message is registered as an extension of TONewActivityConfig through
    /// the Config field below; the other constants are this message's own field numbers.
    /// </summary>
    public const int ConfigFieldNumber = 107;
    public const int RankingRewardsFieldNumber = 1;
    public const int PricesFieldNumber = 2;
    public const int RewardsFieldNumber = 3;
    public const int PriceFieldNumber = 4;
    public const int FreeTimesFieldNumber = 5;
    /// <summary>
    /// Extension handle tying TONewActivityConfig (the extended message) to this type as the
    /// extension value, under ConfigFieldNumber 107.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_6_Config> Config; 
    /// <summary>
    /// Shared empty instance with frozen lists; builders start from it and MergeFrom recognises it
    /// by reference to skip work.
    /// </summary>
    static readonly NewActivity_6_Config defaultInstance = new NewActivity_6_Config().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds a name with Array.BinarySearch; adding a
    /// field means inserting its name in order and its tag at the same index in the tag array.
    /// </summary>
    static readonly string[] _newActivity6ConfigFieldNames =
        new string[] {
            "freeTimes",
            "price",
            "prices",
            "rankingRewards",
            "rewards" };
    /// <summary>
    /// Wire tags parallel to the names above, each equal to field number shifted left by three,
    /// plus the wire type: freeTimes is 5&lt;&lt;3|0 = 40 (varint), and price is 4&lt;&lt;3|2 = 34
    /// (length-delimited), as are the three lists (10, 18, 26).
    /// </summary>
    static readonly uint[] _newActivity6ConfigFieldTags = new uint[]{ 
        40, 34, 18, 10, 26 };

    /// <summary>
    /// Private so that instances come only from the default instance or from a Builder.
    /// </summary>
    private NewActivity_6_Config() { }

    public static NewActivity_6_Config DefaultInstance {
      get { return defaultInstance; }
    }

    public override NewActivity_6_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_6_Config ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PBNewActivity.Descriptor forces that type's static initializer to run before this
    /// type is used; the comparison result is discarded on purpose.
    /// </summary>
    static NewActivity_6_Config() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    /// <summary>
    /// PopsicleList stays writable until MakeReadOnly freezes it, so the getter below can hand out
    /// the list itself; once the message is built, callers cannot change it through that list.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> rankingRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public scg::IList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
      get { return rankingRewards_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int RankingRewardsCount {
      get { return rankingRewards_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
      return rankingRewards_[index];
    }

    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_6_Price> prices_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_6_Price>();
    public scg::IList<global::com.garratia.trash.NewActivity_6_Price> PricesList {
      get { return prices_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int PricesCount {
      get { return prices_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::com.garratia.trash.NewActivity_6_Price GetPrices(int index) {
      return prices_[index];
    }

    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_6_Rewards> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_6_Rewards>();
    public scg::IList<global::com.garratia.trash.NewActivity_6_Rewards> RewardsList {
      get { return rewards_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::com.garratia.trash.NewActivity_6_Rewards GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// hasPrice, not a null test, decides whether the field is present; price_ may be null while
    /// unset.
    /// </summary>
    private bool hasPrice;
    private global::com.garratia.trash.TOArticle price_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::com.garratia.trash.TOArticle Price {
      // Never returns null: an unset or cleared price reads as the empty TOArticle default, so
      // HasPrice is the only way to tell absence from an empty value.
      get { return price_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    private bool hasFreeTimes;
    private int freeTimes_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasFreeTimes {
      get { return hasFreeTimes; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int FreeTimes {
      get { return freeTimes_; }
    }
    
    /// <summary>
    /// Both scalar fields are required, and each nested message, in all three lists and in Price,
    /// must itself be initialized; an empty list passes. Price is checked after the hasPrice test,
    /// so it is never the default fallback here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasPrice) return false;
        if (!hasFreeTimes) return false;
        foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.NewActivity_6_Price element in PricesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.NewActivity_6_Rewards element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        if (!Price.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size of this message, and through ComputeMessageSize
    /// those of nested messages, is cached before writing starts. The field_names indices follow
    /// the sorted name array, e.g. [3] is "rankingRewards"; empty lists and unset scalars are left
    /// out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity6ConfigFieldNames;
      if (rankingRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[3], rankingRewards_);
      }
      if (prices_.Count > 0) {
        output.WriteMessageArray(2, field_names[2], prices_);
      }
      if (rewards_.Count > 0) {
        output.WriteMessageArray(3, field_names[4], rewards_);
      }
      if (hasPrice) {
        output.WriteMessage(4, field_names[1], Price);
      }
      if (hasFreeTimes) {
        output.WriteInt32(5, field_names[0], FreeTimes);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a built message does not change, so the first computed size stays
    /// valid.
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
    /// Sums the encoded size of each present field: every list element adds its own tag plus
    /// length-prefixed body, Price adds the same for one message, and FreeTimes adds a tag and
    /// varint; e.g. FreeTimes 3 with nothing else gives 1 tag byte + 1 value byte = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TONumberNRewards element in RankingRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.NewActivity_6_Price element in PricesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.garratia.trash.NewActivity_6_Rewards element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Price);
      }
      if (hasFreeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, FreeTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field; XOR makes the result independent
    /// of list order, which stays consistent with Equals because equal messages hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = base.GetType().GetHashCode();
      foreach(global::com.garratia.trash.TONumberNRewards i in rankingRewards_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_6_Price i in prices_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_6_Rewards i in rewards_)
        hash ^= i.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasFreeTimes) hash ^= freeTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in length and in order element by element; a scalar or Price counts as
    /// equal only when both sides agree on presence and, if present, on value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object obj) {
      NewActivity_6_Config other = obj as NewActivity_6_Config;
      if (other == null) return false;
      if(rankingRewards_.Count != other.rankingRewards_.Count) return false;
      for (int ix=0; ix < rankingRewards_.Count; ix++) if(!rankingRewards_[ix].Equals(other.rankingRewards_[ix])) return false;
      if(prices_.Count != other.prices_.Count) return false;
      for (int ix=0; ix < prices_.Count; ix++) if(!prices_[ix].Equals(other.prices_[ix])) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++) if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasFreeTimes != other.hasFreeTimes || (hasFreeTimes && !freeTimes_.Equals(other.freeTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes the presence flags so unset scalars are not printed.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rankingRewards", rankingRewards_, writer);
      PrintField("prices", prices_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("freeTimes", hasFreeTimes, freeTimes_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a new Builder merges
    /// the input, with or without an extension registry, and BuildParsed returns the finished
    /// message.
    /// </summary>
    public static NewActivity_6_Config ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_6_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_6_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_6_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_6_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_6_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_6_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_6_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_6_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_6_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the three lists; the scalar fields need no freezing because only a Builder
    /// writes them, and only before its result is marked read-only.
    /// </summary>
    private NewActivity_6_Config MakeReadOnly() {
      rankingRewards_.MakeReadOnly();
      prices_.MakeReadOnly();
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_6_Config prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion that accumulates field values into one private result message and returns
    /// it from Build or BuildPartial.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_6_Config, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype or an
      /// already-built message); any change must go through PrepareBuilder, which copies first.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_6_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts on the shared default instance; nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it; the copy happens lazily in PrepareBuilder.
      /// </summary>
      internal Builder(NewActivity_6_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: on the first change after sharing, a new result is created and the old
      /// one's fields are merged into it, so the shared message is never altered. Every setter,
      /// adder and clearer calls this before touching result.
      /// </summary>
      private NewActivity_6_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_6_Config original = result;
          result = new NewActivity_6_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCode]
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      protected override NewActivity_6_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance rather than clearing fields in place, so a message
      /// already returned by BuildPartial is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied by merging
      /// into a new builder so later changes stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_6_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_6_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without a copy and marks it read-only, so the next change on this builder
      /// copies it first and the returned message stays fixed. It does not check IsInitialized.
      /// </summary>
      public override NewActivity_6_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the typed merge below; others go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_6_Config) {
          return MergeFrom((NewActivity_6_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The default instance has nothing to add, so it is skipped by reference. Lists are
      /// appended, not replaced: [A] merged with [B] gives [A, B]. Price is merged field by field
      /// through MergePrice, while FreeTimes is overwritten when the other message has it.
      /// </summary>
      public override Builder MergeFrom(NewActivity_6_Config other) {
        if (other == global::com.garratia.trash.NewActivity_6_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rankingRewards_.Count != 0) {
          result.rankingRewards_.Add(other.rankingRewards_);
        }
        if (other.prices_.Count != 0) {
          result.prices_.Add(other.prices_);
        }
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        if (other.HasPrice) {
          MergePrice(other.Price);
        }
        if (other.HasFreeTimes) {
          FreeTimes = other.FreeTimes;
        }
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCode]
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives; known tags fill fields of
      /// result, and anything else goes to ParseUnknownField.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that names its fields; the name is
          // mapped to its binary tag through the sorted name array, and an unknown name is skipped
          // as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity6ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity6ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no name is invalid input. An end-group tag ends this message when it is
          // read as a group, and the loop returns without reading further.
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
            // Repeated message fields are appended to the existing list on each occurrence, so the
            // three list cases add to whatever the builder already held.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.rankingRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.prices_, global::com.garratia.trash.NewActivity_6_Price.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.NewActivity_6_Rewards.DefaultInstance, extensionRegistry);
              break;
            }
            // A repeated occurrence of field 4 is merged into the price already read rather than
            // replacing it, and the merged value is stored through the Price setter.
            case 34: {
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasPrice) {
                subBuilder.MergeFrom(Price);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Price = subBuilder.BuildPartial();
              break;
            }
            // ReadInt32 writes straight into the field; its return value becomes the presence
            // flag.
            case 40: {
              result.hasFreeTimes = input.ReadInt32(ref result.freeTimes_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the list returned is this builder's own writable copy and never a
      /// shared frozen one.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> RankingRewardsList {
        get { return PrepareBuilder().rankingRewards_; }
      }
      /// <summary>
      /// Reads do not call PrepareBuilder, since looking at a shared result needs no copy.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public int RankingRewardsCount {
        get { return result.RankingRewardsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public global::com.garratia.trash.TONumberNRewards GetRankingRewards(int index) {
        return result.GetRankingRewards(index);
      }
      /// <summary>
      /// Replaces an existing element, so index must name a position already in the list; null
      /// values are rejected.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingRewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Uses Build() on the nested builder, which, unlike BuildPartial, checks that the nested
      /// message is initialized before storing it.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetRankingRewards(int index, global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankingRewards_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRankingRewards(global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankingRewards_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRankingRewards(global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankingRewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence to the end of the list, keeping the existing elements.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRangeRankingRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.rankingRewards_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearRankingRewards() {
        PrepareBuilder();
        result.rankingRewards_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_6_Price> PricesList {
        get { return PrepareBuilder().prices_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public int PricesCount {
        get { return result.PricesCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public global::com.garratia.trash.NewActivity_6_Price GetPrices(int index) {
        return result.GetPrices(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetPrices(int index, global::com.garratia.trash.NewActivity_6_Price value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.prices_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetPrices(int index, global::com.garratia.trash.NewActivity_6_Price.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.prices_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddPrices(global::com.garratia.trash.NewActivity_6_Price value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.prices_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddPrices(global::com.garratia.trash.NewActivity_6_Price.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.prices_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRangePrices(scg::IEnumerable<global::com.garratia.trash.NewActivity_6_Price> values) {
        PrepareBuilder();
        result.prices_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearPrices() {
        PrepareBuilder();
        result.prices_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_6_Rewards> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public global::com.garratia.trash.NewActivity_6_Rewards GetRewards(int index) {
        return result.GetRewards(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetRewards(int index, global::com.garratia.trash.NewActivity_6_Rewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetRewards(int index, global::com.garratia.trash.NewActivity_6_Rewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRewards(global::com.garratia.trash.NewActivity_6_Rewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRewards(global::com.garratia.trash.NewActivity_6_Rewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.NewActivity_6_Rewards> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      
      /// <summary>
      /// Presence is read from result without preparing a copy; Price falls back to the empty
      /// default when unset.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public global::com.garratia.trash.TOArticle Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetPrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetPrice(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with any price already set instead of replacing it; with no price, or only
      /// the empty default, value is stored as is.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder MergePrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging goes through a TOArticle builder over a copy of the current price, so the
        // previous TOArticle instance is never changed; e.g. an existing price with one field set,
        // merged with a value setting another, keeps both.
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
      /// Nulls the field as well as the flag; the Price getter then gives the empty default.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = null;
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool HasFreeTimes {
        get { return result.hasFreeTimes; }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      public int FreeTimes {
        get { return result.FreeTimes; }
        set { SetFreeTimes(value); }
      }
      /// <summary>
      /// Any int, including 0, is stored and marked present; presence does not depend on the value.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetFreeTimes(int value) {
        PrepareBuilder();
        result.hasFreeTimes = true;
        result.freeTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 along with the flag, so an unset field reads back as 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearFreeTimes() {
        PrepareBuilder();
        result.hasFreeTimes = false;
        result.freeTimes_ = 0;
        return this;
      }
    }

  }
    #endregion

}
