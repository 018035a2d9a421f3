/*
 * Defines an immutable protocol-buffer message holding a required score, a required events count
 * and a repeated list of TOArticle rewards, plus the mutable Builder used to create or parse it.
 * Every instance is produced through Builder: setters, merges and stream parsing write into the
 * builder's private result object, and BuildPartial freezes that object and hands it out. The
 * builder copies on write, so it can start out sharing a read-only message and only clones it on
 * the first change. Serialization writes the fields in field-number order and caches the computed
 * byte size on the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
    /// <summary>
    /// Message type whose public surface is read-only: scalar fields carry has-flags so an explicit
    /// zero can be told apart from an absent value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class NewActivity_6_Rewards : global::Google.ProtocolBuffers.GeneratedMessageLite<NewActivity_6_Rewards, NewActivity_6_Rewards.Builder> {
      /// <summary>
      /// Shared empty instance with its rewards list frozen; new builders start from it and
      /// MergeFrom treats it by reference as "nothing to merge".
      /// </summary>
      private static readonly NewActivity_6_Rewards defaultInstance = new NewActivity_6_Rewards().MakeReadOnly();
      /// <summary>
      /// Kept in ordinal sorted order because the parser looks names up with Array.BinarySearch;
      /// each entry pairs by index with the tag below it.
      /// </summary>
      private static readonly string[] _newActivity6RewardsFieldNames = new string[] { "events", "rewards", "score" };
      /// <summary>
      /// Wire tags are (field number &lt;&lt; 3) | wire type, e.g. events is (3 &lt;&lt; 3) | 0 =
      /// 24 as a varint and rewards is (2 &lt;&lt; 3) | 2 = 18 as a length-delimited message.
      /// </summary>
      private static readonly uint[] _newActivity6RewardsFieldTags = new uint[] { 24, 18, 8 };
      
      public const int ScoreFieldNumber = 1;
      private bool hasScore;
      private int score_;

      public const int RewardsFieldNumber = 2;
      private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();

      public const int EventsFieldNumber = 3;
      private bool hasEvents;
      private int events_;

      /// <summary>
      /// -1 means not yet computed; CalcSerializedSize fills it on first use.
      /// </summary>
      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Private so instances come only from the default instance or a Builder.
      /// </summary>
      private NewActivity_6_Rewards() { }
      
      public static NewActivity_6_Rewards DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override NewActivity_6_Rewards DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      protected override NewActivity_6_Rewards ThisMessage {
        get { return this; }
      }
      
      public bool HasScore {
        get { return hasScore; }
      }
      public int Score {
        get { return score_; }
      }
      
      /// <summary>
      /// Exposes the backing list directly; on a built message it has been made read-only by
      /// MakeReadOnly.
      /// </summary>
      public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return rewards_; }
      }
      public int RewardsCount {
        get { return rewards_.Count; }
      }
      /// <summary>
      /// Throws for an index outside 0..RewardsCount-1, as the list indexer does.
      /// </summary>
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return rewards_[index];
      }
      
      public bool HasEvents {
        get { return hasEvents; }
      }
      public int Events {
        get { return events_; }
      }
      
      /// <summary>
      /// Both scalars are required, and a message with an uninitialized reward anywhere in the list
      /// fails too, even when score and events are set.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasScore) return false;
          if (!hasEvents) return false;
          foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
            if (!element.IsInitialized) return false;
          }
          return true;
        }
      }
      
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Computes and caches the size before any bytes are written.
        int size = CalcSerializedSize();
        string[] field_names = _newActivity6RewardsFieldNames;
        // field_names is indexed by sorted name, not field number: index 2 is "score", 1 is
        // "rewards", 0 is "events".
        if (hasScore) {
          output.WriteInt32(1, field_names[2], Score);
        }
        // An empty list writes nothing, so an empty and an absent list serialize the same way.
        if (rewards_.Count > 0) {
          output.WriteMessageArray<global::com.garratia.trash.TOArticle>(2, field_names[1], rewards_);
        }
        if (hasEvents) {
          output.WriteInt32(3, field_names[0], Events);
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
      /// Sums per-field encoded sizes, each including its tag; a message with score 1, events 1 and
      /// no rewards comes to 2 + 2 = 4 bytes.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasScore) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Score);
        }
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasEvents) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Events);
        }
        memoizedSerializedSize = size;
        return size;
      }
      /// <summary>
      /// XOR-combines the type hash with each present field, so absent fields add nothing and the
      /// reward hashes combine in any order.
      /// </summary>
      public override int GetHashCode() {
        int hash = GetType().GetHashCode();
        if (hasScore) hash ^= score_.GetHashCode();
        foreach (global::com.garratia.trash.TOArticle i in rewards_)
          hash ^= i.GetHashCode();
        if (hasEvents) hash ^= events_.GetHashCode();
        return hash;
      }

      /// <summary>
      /// Returns false for null or for any other type; rewards are compared element by element, so
      /// order matters.
      /// </summary>
      public override bool Equals(object obj) {
        NewActivity_6_Rewards other = obj as NewActivity_6_Rewards;
        if (other == null) return false;
        // Two messages that both lack score are equal on that field whatever the stored values.
        if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
        if (rewards_.Count != other.rewards_.Count) return false;
          for (int ix = 0; ix < rewards_.Count; ix++)
            if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
        if (hasEvents != other.hasEvents || (hasEvents && !events_.Equals(other.events_))) return false;
        return true;
      }
      
      /// <summary>
      /// Writes the fields in field-number order.
      /// </summary>
      public override void PrintTo(global::System.IO.TextWriter writer) {
        PrintField("score", hasScore, score_, writer);
        PrintField("rewards", rewards_, writer);
        PrintField("events", hasEvents, events_, writer);
      }
      #region MessageLite methods
      /// <summary>
      /// Each ParseFrom overload merges the input into a fresh builder and finishes with
      /// BuildParsed, never touching an existing message.
      /// </summary>
      public static NewActivity_6_Rewards ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Reads a length prefix first, so several messages can be read one after another from the
      /// same stream.
      /// </summary>
      public static NewActivity_6_Rewards ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static NewActivity_6_Rewards ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Freezes the rewards list so nothing can add to or change it once the message has been
      /// handed out; returns this so it can be chained.
      /// </summary>
      private NewActivity_6_Rewards MakeReadOnly() {
        rewards_.MakeReadOnly();
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// The new builder shares this message until its first change, when PrepareBuilder copies it.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(NewActivity_6_Rewards prototype) {
        return new Builder(prototype);
      }
      #endregion
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_6_Rewards, Builder> {
        /// <summary>
        /// True while result is shared with a built or default message and must not be changed in
        /// place.
        /// </summary>
        private bool resultIsReadOnly;
        private NewActivity_6_Rewards result;
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        public Builder() {
          result = NewActivity_6_Rewards.DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Takes the prototype without copying it; the copy is made lazily by PrepareBuilder.
        /// </summary>
        internal Builder(NewActivity_6_Rewards cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// Copy-on-write step that every mutator calls first: it swaps a read-only result for a new
        /// mutable message and merges the old values into it. Flipping the flag before MergeFrom
        /// stops that merge from recursing back into this copy step.
        /// </summary>
        private NewActivity_6_Rewards PrepareBuilder() {
          if (resultIsReadOnly) {
            NewActivity_6_Rewards original = result;
            result = new NewActivity_6_Rewards();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        protected override NewActivity_6_Rewards MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Resets to the shared default instead of clearing fields in place, so a message already
        /// built from this builder keeps its values.
        /// </summary>
        public override Builder Clear() {
          result = NewActivity_6_Rewards.DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A read-only result can be shared by both builders; a mutable one is copied so the two
        /// builders never write into the same object.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override NewActivity_6_Rewards DefaultInstanceForType {
          get { return global::com.garratia.trash.NewActivity_6_Rewards.DefaultInstance; }
        }
        
        /// <summary>
        /// Skips the IsInitialized check, so required fields may still be missing. Later builder
        /// changes copy into a new result, leaving the returned message untouched.
        /// </summary>
        public override NewActivity_6_Rewards BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is NewActivity_6_Rewards) {
            return MergeFrom((NewActivity_6_Rewards) other);
          } else {
            // Messages of another type fall through to the base class handling.
            base.MergeFrom(other);
            return this;
          }
        }
        
        /// <summary>
        /// Scalars set in other overwrite this builder's values and rewards are appended: rewards
        /// [A] with score 5 merged with rewards [B, C] and score 7 gives [A, B, C] and score 7.
        /// </summary>
        public override Builder MergeFrom(NewActivity_6_Rewards other) {
          if (other == global::com.garratia.trash.NewActivity_6_Rewards.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasScore) {
            Score = other.Score;
          }
          if (other.rewards_.Count != 0) {
            // Appends the TOArticle references themselves; the elements are not deep-copied.
            result.rewards_.Add(other.rewards_);
          }
          if (other.HasEvents) {
            Events = other.Events;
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
          // Reads until the input runs out; tags are processed in arrival order, so a repeated
          // scalar field keeps its last value.
          while (input.ReadTag(out tag, out field_name)) {
            // A zero tag with a name comes from a name-keyed input; the name is turned into its
            // wire tag through the two parallel arrays, e.g. "score" maps to 8.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_newActivity6RewardsFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _newActivity6RewardsFieldTags[field_ordinal];
              else {
                // Unrecognised names are stored as unknown fields instead of failing.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // A zero tag with no name cannot stand for any field and is rejected.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message when it is being read as a group inside an
                // enclosing message.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              case 8: {
                // hasScore takes the read call's return value rather than a fixed true.
                result.hasScore = input.ReadInt32(ref result.score_);
                break;
              }
              case 18: {
                // Each element is parsed with TOArticle's default instance as its prototype and
                // appended to the existing list.
                input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
                break;
              }
              case 24: {
                result.hasEvents = input.ReadInt32(ref result.events_);
                break;
              }
            }
          }
          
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
        /// Setting 0 still marks the field present, unlike ClearScore.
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
        
        /// <summary>
        /// Calls PrepareBuilder, so the returned list is the builder's own mutable copy and edits
        /// through it change the message being built.
        /// </summary>
        public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
          get { return PrepareBuilder().rewards_; }
        }
        public int RewardsCount {
          get { return result.RewardsCount; }
        }
        public global::com.garratia.trash.TOArticle GetRewards(int index) {
          return result.GetRewards(index);
        }
        /// <summary>
        /// value must not be null, and index must already exist; this replaces an element and never
        /// grows the list.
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
          // Builds the supplied builder now, so later changes to that builder do not reach this
          // list.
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
        /// Appends after any rewards already present rather than replacing them.
        /// </summary>
        public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
          PrepareBuilder();
          result.rewards_.Add(values);
          return this;
        }
        public Builder ClearRewards() {
          PrepareBuilder();
          result.rewards_.Clear();
          return this;
        }
        
        public bool HasEvents {
          get { return result.hasEvents; }
        }
        public int Events {
          get { return result.Events; }
          set { SetEvents(value); }
        }
        public Builder SetEvents(int value) {
          PrepareBuilder();
          result.hasEvents = true;
          result.events_ = value;
          return this;
        }
        /// <summary>
        /// Resets both the flag and the stored value, so Equals and hashing no longer count the
        /// field.
        /// </summary>
        public Builder ClearEvents() {
          PrepareBuilder();
          result.hasEvents = false;
          result.events_ = 0;
          return this;
        }
      }
      /// <summary>
      /// The only effect is to make PBNewActivity run its static initialization before this type is
      /// first used; the comparison's result is discarded.
      /// </summary>
      static NewActivity_6_Rewards() {
        object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
      }
    }
    
}
