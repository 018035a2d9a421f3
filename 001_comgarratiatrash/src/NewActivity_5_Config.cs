/*
 * Defines an immutable protocol buffers lite message with a repeated scoreRewards list (field 1),
 * required int32 freeTimes (2), a required TOArticle price (3) and a required int32 score (4),
 * plus its Builder. Callers fill a Builder, which copies on write; Build or BuildPartial then
 * freezes and returns the message. Every static ParseFrom goes through Builder.MergeFrom and then
 * BuildParsed. The message caches its serialized size and exposes an extension handle, Config, for
 * TONewActivityConfig under field number 106.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_5_Config : pb::GeneratedMessageLite<NewActivity_5_Config, NewActivity_5_Config.Builder> {
    private NewActivity_5_Config() { }
    /// <summary>
    /// Shared empty instance whose list is frozen; builders start from it and MergeFrom treats it
    /// as a no-op source.
    /// </summary>
    private static readonly NewActivity_5_Config defaultInstance = new NewActivity_5_Config().MakeReadOnly();
    
    /// <summary>
    /// Names must stay in ordinal sorted order because MergeFrom binary-searches them; the tag
    /// array is parallel, so index 0 "freeTimes" maps to 16.
    /// </summary>
    private static readonly string[] _newActivity5ConfigFieldNames = new string[] { "freeTimes", "price", "score", "scoreRewards" };
    /// <summary>
    /// Each tag is field number shifted left 3 OR wire type: freeTimes is 2&lt;&lt;3|0 = 16, price
    /// is 3&lt;&lt;3|2 = 26, scoreRewards is 1&lt;&lt;3|2 = 10, score is 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly uint[] _newActivity5ConfigFieldTags = new uint[] { 16, 26, 32, 10 };
    public static NewActivity_5_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_5_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_5_Config ThisMessage {
      get { return this; }
    }
    
    public const int ConfigFieldNumber = 106;
    /// <summary>
    /// Extension handle that ties this message to TONewActivityConfig, using ConfigFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_5_Config> Config;
    public const int ScoreRewardsFieldNumber = 1;
    /// <summary>
    /// PopsicleList stays mutable until MakeReadOnly freezes it, which happens when a builder hands
    /// out its result.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> scoreRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    public scg::IList<global::com.garratia.trash.TONumberNRewards> ScoreRewardsList {
      get { return scoreRewards_; }
    }
    public int ScoreRewardsCount {
      get { return scoreRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetScoreRewards(int index) {
      return scoreRewards_[index];
    }
    
    public const int FreeTimesFieldNumber = 2;
    private bool hasFreeTimes;
    private int freeTimes_;
    public bool HasFreeTimes {
      get { return hasFreeTimes; }
    }
    public int FreeTimes {
      get { return freeTimes_; }
    }
    
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private global::com.garratia.trash.TOArticle price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public global::com.garratia.trash.TOArticle Price {
      // Never returns null: an unset price reads as the TOArticle default instance, so HasPrice is
      // the only way to tell whether it was set.
      get { return price_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public const int ScoreFieldNumber = 4;
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    /// <summary>
    /// Needs all three singular fields present, every reward element initialized and the price
    /// initialized; an empty reward list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFreeTimes) return false;
        if (!hasPrice) return false;
        if (!hasScore) return false;
        foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
          if (!element.IsInitialized) return false;
        }
        if (!Price.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // field_names is the sorted name array, so indexes differ from field numbers: [3] is
      // scoreRewards, [0] freeTimes, [1] price, [2] score, while fields are still written in
      // number order 1 to 4.
      string[] field_names = _newActivity5ConfigFieldNames;
      if (scoreRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[3], scoreRewards_);
      }
      if (hasFreeTimes) {
        output.WriteInt32(2, field_names[0], FreeTimes);
      }
      if (hasPrice) {
        output.WriteMessage(3, field_names[1], Price);
      }
      if (hasScore) {
        output.WriteInt32(4, field_names[2], Score);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; caching is valid because a built message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      // For freeTimes=5 and score=100 with nothing else set, each int32 costs a 1-byte tag plus a
      // 1-byte varint (both values are below 128), giving 4.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasFreeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FreeTimes);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Price);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Score);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR of the present fields' hashes; list order does not affect it, but equal messages still
      // hash equally because Equals compares the same fields.
      int hash = GetType().GetHashCode();
      foreach(object e in ScoreRewardsList)
        hash ^= e.GetHashCode();
      if (hasFreeTimes) hash ^= freeTimes_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_5_Config other = obj as NewActivity_5_Config;
      if (other == null) return false;
      // Lists must match element by element in order; each singular field must agree on its
      // presence flag and, when present, on its value.
      if(scoreRewards_.Count != other.scoreRewards_.Count) return false;
      for(int ix=0; ix < scoreRewards_.Count; ix++)
        if(!scoreRewards_[ix].Equals(other.scoreRewards_[ix])) return false;
      if (hasFreeTimes != other.hasFreeTimes || (hasFreeTimes && !freeTimes_.Equals(other.freeTimes_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Text output; the has-flag overloads skip unset fields.
      PrintField("scoreRewards", scoreRewards_, writer);
      PrintField("freeTimes", hasFreeTimes, freeTimes_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("score", hasScore, score_, writer);
    }
    #region MessageLite methods
    public static NewActivity_5_Config ParseFrom(pb::ByteString data) {
      // Each overload starts a fresh builder, merges the input into it and finishes with
      // BuildParsed from the base builder class; the delimited variants first read a length
      // prefix.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_5_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_5_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_5_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_5_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_5_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_5_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_5_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_5_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_5_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private NewActivity_5_Config MakeReadOnly() {
      // Freezing the list keeps a built message from being changed through a builder that once
      // shared it.
      scoreRewards_.MakeReadOnly();
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_5_Config prototype) {
      return new Builder(prototype);
    }
    
    static NewActivity_5_Config() {
      // Touching PBNewActivity.Descriptor runs that class's static initialization before this type
      // is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_5_Config, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or the default instance, so it must
      /// be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_5_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.NewActivity_5_Config.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_5_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Each mutator calls this first. On a shared result it makes a fresh message and merges the
      /// old one in; the flag is cleared before MergeFrom, so its own PrepareBuilder call does
      /// nothing more, and a default-instance original is skipped by MergeFrom.
      /// </summary>
      private NewActivity_5_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_5_Config original = result;
          result = new NewActivity_5_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_5_Config MessageBeingBuilt {
        // The base builder reaches the message through this, so it always gets a private, mutable
        // copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.garratia.trash.NewActivity_5_Config.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the new builder, but a mutable one is copied so the
      /// two builders never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override global::com.garratia.trash.NewActivity_5_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_5_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. The flag is set again, so a later change on this builder
      /// copies instead of altering the message already returned.
      /// </summary>
      public override global::com.garratia.trash.NewActivity_5_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_5_Config) {
          return MergeFrom((NewActivity_5_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_5_Config other) {
        // Reference check against the shared default; merging it changes nothing. Otherwise
        // rewards are appended, ints overwritten and price merged field by field.
        if (other == global::com.garratia.trash.NewActivity_5_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.scoreRewards_.Count != 0) {
          result.scoreRewards_.Add(other.scoreRewards_);
        }
        if (other.HasFreeTimes) {
          FreeTimes = other.FreeTimes;
        }
        if (other.HasPrice) {
          MergePrice(other.Price);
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a stream that reports fields by name; the name is
          // mapped to its binary tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity5ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity5ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, leaving the rest of
              // the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the read elements to the existing list, so repeated occurrences
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.scoreRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasFreeTimes = input.ReadInt32(ref result.freeTimes_);
              break;
            }
            case 26: {
              // When price was already read, the new occurrence is merged into it rather than
              // replacing it; the Price setter then marks it present.
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasPrice) {
                subBuilder.MergeFrom(Price);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Price = subBuilder.BuildPartial();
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
      
      
      /// <summary>
      /// Hands out the mutable list itself after copy-on-write, so edits through it change this
      /// builder directly; Count and GetScoreRewards read result without copying.
      /// </summary>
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
        // An index outside the list throws from the list indexer.
        result.scoreRewards_[index] = value;
        return this;
      }
      public Builder SetScoreRewards(int index, global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built now; later changes to it do not reach this list.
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
        // Appends every value from the sequence to the existing list.
        result.scoreRewards_.Add(values);
        return this;
      }
      public Builder ClearScoreRewards() {
        PrepareBuilder();
        result.scoreRewards_.Clear();
        return this;
      }
      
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
      public Builder ClearFreeTimes() {
        PrepareBuilder();
        result.hasFreeTimes = false;
        // Resets the stored value to 0 along with the flag, so the getter reads 0 afterwards.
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
      public Builder MergePrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only into a real existing price; when none is set or it is the
        // shared default, the incoming value is used as is. BuildPartial lets an incomplete price
        // through.
        if (result.hasPrice &&
            result.price_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
          result.price_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.price_).MergeFrom(value).BuildPartial();
        } else {
          result.price_ = value;
        }
        result.hasPrice = true;
        return this;
      }
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        // Null is stored, and the message's Price getter turns it back into the default instance.
        result.price_ = null;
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
    }
  }
  
  #endregion
}
