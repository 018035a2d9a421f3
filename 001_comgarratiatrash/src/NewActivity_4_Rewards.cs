/*
 * Defines a protocol-buffers "lite" message with two int fields (progress, score) and a repeated
 * list of TOArticle rewards, plus its Builder. Messages are immutable after build: readers get
 * values through properties, and ParseFrom overloads read bytes into a fresh Builder, then call
 * BuildParsed. The Builder works copy-on-write: it starts by sharing a read-only message (the
 * default or a prototype), and PrepareBuilder copies it into a private instance before the first
 * change. BuildPartial freezes that instance and marks it read-only again, so any later setter
 * copies once more and never alters a message already handed out.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public sealed class NewActivity_4_Rewards : pb::GeneratedMessageLite<NewActivity_4_Rewards, NewActivity_4_Rewards.Builder> {
      /// <summary>
      /// Field numbers on the wire; combined with the wire type they give the tags 8, 16 and 26
      /// used when reading.
      /// </summary>
      public const int ProgressFieldNumber = 1;
      public const int ScoreFieldNumber = 2;
      public const int RewardsFieldNumber = 3;
      /// <summary>
      /// Shared empty message with a frozen rewards list; Builder starts from it and MergeFrom uses
      /// it as an identity shortcut.
      /// </summary>
      private static readonly NewActivity_4_Rewards defaultInstance = new NewActivity_4_Rewards().MakeReadOnly();
      /// <summary>
      /// Kept in ordinal alphabetical order because the parser binary-searches it; the tag array
      /// below is parallel, so "rewards" at index 1 maps to tag 26.
      /// </summary>
      private static readonly string[] _newActivity4RewardsFieldNames = new string[] { "progress", "rewards", "score" };
      private static readonly uint[] _newActivity4RewardsFieldTags = new uint[] { 8, 26, 16 };

      /// <summary>
      /// The has-flags record presence separately from the value, so a field explicitly set to 0
      /// still differs from an unset one.
      /// </summary>
      private bool hasProgress;
      private int progress_;
      public bool HasProgress {
        get { return hasProgress; }
      }
      public int Progress {
        get { return progress_; }
      }

      private bool hasScore;
      private int score_;
      public bool HasScore {
        get { return hasScore; }
      }
      public int Score {
        get { return score_; }
      }

      /// <summary>
      /// Mutable until MakeReadOnly freezes it; the Builder adds to this same list while it owns
      /// the instance.
      /// </summary>
      private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
      public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return rewards_; }
      }
      public int RewardsCount {
        get { return rewards_.Count; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return rewards_[index];
      }

      private NewActivity_4_Rewards() { }

      public static NewActivity_4_Rewards DefaultInstance {
        get { return defaultInstance; }
      }

      public override NewActivity_4_Rewards DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      protected override NewActivity_4_Rewards ThisMessage {
        get { return this; }
      }

      /// <summary>
      /// Progress and score are required; every reward must also be initialized, and an empty
      /// rewards list passes.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasProgress) return false;
          if (!hasScore) return false;
          foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
            if (!element.IsInitialized) return false;
          }
          return true;
        }
      }

      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize fills memoizedSerializedSize before any field is written.
        int size = SerializedSize;
        // Indexes follow the alphabetical name array, not field numbers: score is name 2, rewards
        // is name 1.
        string[] field_names = _newActivity4RewardsFieldNames;
        if (hasProgress) {
          output.WriteInt32(1, field_names[0], Progress);
        }
        if (hasScore) {
          output.WriteInt32(2, field_names[2], Score);
        }
        if (rewards_.Count > 0) {
          output.WriteMessageArray<global::com.garratia.trash.TOArticle>(3, field_names[1], rewards_);
        }
      }
      #region size cache

      /// <summary>
      /// -1 marks "not yet computed"; any other value is returned as is without recounting.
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
      /// Sums the tag-plus-value size of each present scalar and of every reward as a
      /// length-delimited message, then caches the total.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasProgress) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Progress);
        }
        if (hasScore) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Score);
        }
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
      #endregion

      public override int GetHashCode() {
        // XOR combines the parts, so reward order does not change the hash and two equal rewards
        // cancel each other.
        int hash = GetType().GetHashCode();
        if (hasProgress) hash ^= progress_.GetHashCode();
        if (hasScore) hash ^= score_.GetHashCode();
        foreach(object o in RewardsList) hash ^= o.GetHashCode();
        return hash;
      }

      public override bool Equals(object obj) {
        NewActivity_4_Rewards other = obj as NewActivity_4_Rewards;
        if (other == null) return false;
        // Unset fields compare by presence only, so whatever value sits in progress_ when
        // hasProgress is false is ignored.
        if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
        if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
        // Rewards must match in count and, element by element, in order.
        if (rewards_.Count != other.rewards_.Count) return false;
        for (int ix = 0; ix < rewards_.Count; ix++)
          if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
        return true;
      }

      public override void PrintTo(global::System.IO.TextWriter writer) {
        PrintField("progress", hasProgress, progress_, writer);
        PrintField("score", hasScore, score_, writer);
        PrintField("rewards", rewards_, writer);
      }

      /// <summary>
      /// Each ParseFrom overload makes a fresh Builder, merges the input into it and finishes with
      /// BuildParsed.
      /// </summary>
      public static NewActivity_4_Rewards ParseFrom(pb::ByteString data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseFrom(byte[] data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Reads one length-prefixed message from the stream rather than consuming the whole stream.
      /// </summary>
      public static NewActivity_4_Rewards ParseDelimitedFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseFrom(pb::ICodedInputStream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static NewActivity_4_Rewards ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Freezes the rewards list so the shared and built messages can no longer be changed through
      /// it.
      /// </summary>
      private NewActivity_4_Rewards MakeReadOnly() {
        rewards_.MakeReadOnly();
        return this;
      }

      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(NewActivity_4_Rewards prototype) {
        return new Builder(prototype);
      }
      
      /// <summary>
      /// Reading PBNewActivity.Descriptor forces that class's static initialization before this
      /// type is used.
      /// </summary>
      static NewActivity_4_Rewards() {
        object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
      }

      [global::System.Diagnostics.DebuggerNonUserCode()]
      public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_4_Rewards, Builder> {
        /// <summary>
        /// True while result is shared (default, prototype or already built) and must be copied
        /// before any change.
        /// </summary>
        private bool resultIsReadOnly;
        private NewActivity_4_Rewards result;
        protected override Builder ThisBuilder {
          get { return this; }
        }

        public Builder() {
          result = NewActivity_4_Rewards.DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares the given message instead of copying it; the first mutation triggers the copy in
        /// PrepareBuilder.
        /// </summary>
        internal Builder(NewActivity_4_Rewards cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }

        /// <summary>
        /// Copy-on-write: swaps in a new private message, clears the flag first so the nested
        /// MergeFrom does not recurse into another copy, then merges the old contents in.
        /// </summary>
        private NewActivity_4_Rewards PrepareBuilder() {
          if (resultIsReadOnly) {
            NewActivity_4_Rewards original = result;
            result = new NewActivity_4_Rewards();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }

        protected override NewActivity_4_Rewards MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Returns to sharing the default instance instead of clearing fields one by one.
        /// </summary>
        public override Builder Clear() {
          result = NewActivity_4_Rewards.DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A read-only result can be shared by the clone; a private one is copied via MergeFrom so
        /// the two builders stay independent.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }

        public override NewActivity_4_Rewards DefaultInstanceForType {
          get { return global::com.garratia.trash.NewActivity_4_Rewards.DefaultInstance; }
        }
        
        /// <summary>
        /// Freezes and returns the current result; no required-field check happens here, so missing
        /// progress or score is allowed.
        /// </summary>
        public override NewActivity_4_Rewards BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Messages of this type take the typed merge; any other type falls through to the base
        /// class handling.
        /// </summary>
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is NewActivity_4_Rewards) {
            return MergeFrom((NewActivity_4_Rewards) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }

        public override Builder MergeFrom(NewActivity_4_Rewards other) {
          // Merging the default instance changes nothing, so it returns early without forcing a
          // copy.
          if (other == global::com.garratia.trash.NewActivity_4_Rewards.DefaultInstance) return this;
          PrepareBuilder();
          // Set scalars in other overwrite this builder's values; unset ones leave them untouched.
          if (other.HasProgress) {
            Progress = other.Progress;
          }
          if (other.HasScore) {
            Score = other.Score;
          }
          // Rewards are appended, not replaced: merging a message with 2 rewards into one with 3
          // leaves 5.
          if (other.rewards_.Count != 0) {
            result.rewards_.Add(other.rewards_);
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
          // Loops until the input ends or an end-group tag is met; repeated scalar tags overwrite
          // earlier values.
          while (input.ReadTag(out tag, out field_name)) {
            // A zero tag with a field name comes from a name-keyed input; the name is mapped to
            // its numeric tag, e.g. "score" to 16.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_newActivity4RewardsFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _newActivity4RewardsFieldTags[field_ordinal];
              else {
                // Names not in the array are handed on as unknown fields and the loop moves to the
                // next one.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // A zero tag with no name is not a valid field and aborts the parse.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag closes this message when it is read as a nested group, so
                // parsing stops here.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              case 8: {
                result.hasProgress = input.ReadInt32(ref result.progress_);
                break;
              }
              case 16: {
                result.hasScore = input.ReadInt32(ref result.score_);
                break;
              }
              case 26: {
                // Reads one or more rewards for this tag and appends them, using
                // TOArticle.DefaultInstance as the template for each.
                input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }
          
          return this;
        }

      
        public bool HasProgress {
          get { return result.hasProgress; }
        }
        public int Progress {
          get { return result.Progress; }
          set { SetProgress(value); }
        }
        public Builder SetProgress(int value) {
          PrepareBuilder();
          result.hasProgress = true;
          result.progress_ = value;
          return this;
        }
        /// <summary>
        /// Clearing resets both presence and value, so a later HasProgress reports false and
        /// Progress reads 0.
        /// </summary>
        public Builder ClearProgress() {
          PrepareBuilder();
          result.hasProgress = false;
          result.progress_ = 0;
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
        
        /// <summary>
        /// Hands out the builder's own mutable list after ensuring a private copy, so edits through
        /// it change result directly.
        /// </summary>
        public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
          get { return PrepareBuilder().rewards_; }
        }
        /// <summary>
        /// Reads without copying, so it reflects the shared or private result as it currently
        /// stands.
        /// </summary>
        public int RewardsCount {
          get { return result.RewardsCount; }
        }
        public global::com.garratia.trash.TOArticle GetRewards(int index) {
          return result.GetRewards(index);
        }
        /// <summary>
        /// Replaces an existing element; an index outside the current list throws from the list
        /// itself.
        /// </summary>
        public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.rewards_[index] = value;
          return this;
        }
        /// <summary>
        /// Builds the nested builder at call time; later changes to that builder do not reach this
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
        /// Appends every item of values in enumeration order to the private list.
        /// </summary>
        public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
          PrepareBuilder();
          result.rewards_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties only this builder's private copy; a message already built keeps its own frozen
        /// list.
        /// </summary>
        public Builder ClearRewards() {
          PrepareBuilder();
          result.rewards_.Clear();
          return this;
        }
      }
    }
}
