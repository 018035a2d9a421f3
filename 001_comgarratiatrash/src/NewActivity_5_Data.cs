/*
 * Defines a protocol buffer message with two required int32 fields, a repeated TOArticle field and
 * a repeated int64 field, plus a nested Builder that assembles and parses it. The Builder holds
 * one message instance and copies it before the first change whenever that instance is shared or
 * frozen, so built messages never change afterwards. Parsing reads tags or field names from a
 * coded stream into the builder's instance. Serialization first computes and caches the byte size,
 * then writes the set fields in field-number order.
 */
namespace com.garratia.trash {
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using scg = global::System.Collections.Generic;

    /// <summary>
    /// Instances are built only through Builder, because the constructor is private. Once built,
    /// both repeated lists are frozen, and the has-flags record which of the two int32 fields were
    /// explicitly set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class NewActivity_5_Data : pb::GeneratedMessageLite<NewActivity_5_Data, NewActivity_5_Data.Builder> {
        #region Nested types
        /// <summary>
        /// Mutable builder using copy-on-write. It may share a frozen message, either the default
        /// instance or one passed from ToBuilder, until a setter or merge forces a private copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_5_Data, Builder> {
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// True while result is shared or frozen. Any mutation must go through PrepareBuilder,
            /// which copies result first and clears this flag.
            /// </summary>
            private bool resultIsReadOnly;
            private NewActivity_5_Data result;
            
            /// <summary>
            /// Starts by sharing the frozen default instance, so creating a builder allocates no
            /// new message until the first change.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares cloneFrom without copying it. The read-only flag keeps the first mutation
            /// from touching cloneFrom itself.
            /// </summary>
            internal Builder(NewActivity_5_Data cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// Copies on first write. It swaps in a fresh empty message, clears the flag, then
            /// merges the old contents in. The flag must be cleared before MergeFrom runs, because
            /// MergeFrom calls PrepareBuilder again and would otherwise recurse.
            /// </summary>
            private NewActivity_5_Data PrepareBuilder() {
                if (resultIsReadOnly) {
                    NewActivity_5_Data original = result;
                    result = new NewActivity_5_Data();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            /// <summary>
            /// Checks the current result without copying it, so it reflects exactly what
            /// BuildPartial would return now.
            /// </summary>
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Goes through PrepareBuilder, so base-class code that touches the message being built
            /// always gets a writable copy.
            /// </summary>
            protected override NewActivity_5_Data MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Drops the current contents by sharing the default instance again, rather than
            /// emptying the lists in place.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A shared or frozen result can be handed to the clone as is. A writable one is merged
            /// into a fresh builder, so the two builders never share a mutable message.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override NewActivity_5_Data DefaultInstanceForType {
                get { return global::com.garratia.trash.NewActivity_5_Data.DefaultInstance; }
            }
            
            /// <summary>
            /// Freezes result and hands out that same instance. Setting the flag means the next
            /// change on this builder copies first, leaving the returned message untouched.
            /// Repeated calls with no changes in between return the same object.
            /// </summary>
            public override NewActivity_5_Data BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Other message types fall through to the base merge. Instances of this type take the
            /// field-by-field path below.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is NewActivity_5_Data) {
                    return MergeFrom((NewActivity_5_Data) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(NewActivity_5_Data other) {
                // A reference check against the default instance skips work when merging an empty
                // prototype, and avoids a needless copy of a shared result.
                if (other == global::com.garratia.trash.NewActivity_5_Data.DefaultInstance) return this;
                PrepareBuilder();
                // Singular fields are overwritten only when the source has them set, so an unset
                // field in other keeps this builder's value.
                if (other.HasTimes) {
                    Times = other.Times;
                }
                // Repeated fields are appended, not replaced. Merging rewards [a] into [b] gives
                // [b, a].
                if (other.rewards_.Count != 0) {
                    result.rewards_.Add(other.rewards_);
                }
                if (other.HasScore) {
                    Score = other.Score;
                }
                if (other.mask_.Count != 0) {
                    result.mask_.Add(other.mask_);
                }
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads fields until the stream ends or an end-group tag appears, merging them into a
            /// writable copy of result. Fields seen more than once follow protobuf rules: the last
            /// int32 value wins and repeated values accumulate.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // Some inputs identify fields by name and report tag 0. The name is looked up
                    // in the sorted name table, and its index picks the matching wire tag from the
                    // parallel tag table.
                    if (tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_newActivity5DataFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if (field_ordinal >= 0) {
                            tag = _newActivity5DataFieldTags[field_ordinal];
                        } else {
                            // Names that are not in the table go to the unknown-field handler and
                            // skip the switch.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // Tag 0 with no field name is not a valid protobuf tag, so parsing
                            // aborts.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // Reaching an end-group tag means this message was nested as a group,
                            // and the enclosing parser continues from here.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // Tag 8 is field 1 with varint wire type. ReadInt32 writes into times_ and
                        // returns whether a value was read, which becomes the has-flag.
                        case 8: {
                            result.hasTimes = input.ReadInt32(ref result.times_);
                            break;
                        }
                        // Tag 18 is field 2, length-delimited. Each nested TOArticle is parsed
                        // with TOArticle's default instance as its prototype and appended.
                        case 18: {
                            input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 24: {
                            result.hasScore = input.ReadInt32(ref result.score_);
                            break;
                        }
                        // Field 4 is accepted both unpacked (tag 32, one varint per tag) and
                        // packed (tag 34, one length-delimited block of varints). Both forms
                        // append to mask_.
                        case 34:
                        case 32: {
                            input.ReadInt64Array(tag, field_name, result.mask_);
                            break;
                        }
                    }
                }
                return this;
            }
            
            #region Properties
            /// <summary>
            /// 完成次数
            /// </summary>
            public bool HasTimes {
                // Reading a has-flag or value uses result directly without PrepareBuilder, so
                // inspection never forces a copy.
                get { return result.hasTimes; }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Times {
                get { return result.Times; }
                set { SetTimes(value); }
            }
            
            /// <summary>
            /// 奖励
            /// </summary>
            public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
                // Returns the live mutable list, so it copies first. Even a read through this
                // property makes the builder own a private message.
                get { return PrepareBuilder().rewards_; }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RewardsCount {
                // Counts without copying, unlike RewardsList.
                get { return result.RewardsCount; }
            }
            
            /// <summary>
            /// 积分
            /// </summary>
            public bool HasScore {
                get { return result.hasScore; }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Score {
                get { return result.Score; }
                set { SetScore(value); }
            }
            
            /// <summary>
            /// 合成了哪些 PBMIX 编号
            /// </summary>
            public pbc::IPopsicleList<global::System.Int64> MaskList {
                get { return PrepareBuilder().mask_; }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaskCount {
                get { return result.MaskCount; }
            }
            #endregion
            #region Methods
            /// <summary>
            /// Sets both the value and the has-flag, so even 0 counts as set and is serialized.
            /// </summary>
            public NewActivity_5_Data.Builder SetTimes(int value) {
                PrepareBuilder();
                result.hasTimes = true;
                result.times_ = value;
                return this;
            }
            /// <summary>
            /// Resets to the unset state. IsInitialized then returns false until Times is set
            /// again.
            /// </summary>
            public NewActivity_5_Data.Builder ClearTimes() {
                PrepareBuilder();
                result.hasTimes = false;
                result.times_ = 0;
                return this;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::com.garratia.trash.TOArticle GetRewards(int index) {
                return result.GetRewards(index);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
                // Null elements are rejected before copying, so a failed call leaves a shared
                // result unshared.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.rewards_[index] = value;
                return this;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                // The nested builder is built at this moment. Later changes to builderForValue do
                // not reach the stored element.
                result.rewards_[index] = builderForValue.Build();
                return this;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder AddRewards(global::com.garratia.trash.TOArticle value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.rewards_.Add(value);
                return this;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder AddRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.rewards_.Add(builderForValue.Build());
                return this;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
                // Appends every element of values. Unlike AddRewards, this call does no null check
                // of its own.
                PrepareBuilder();
                result.rewards_.Add(values);
                return this;
            }
            public Builder ClearRewards() {
                PrepareBuilder();
                // Empties the list on the builder's private copy. Any frozen message the builder
                // shared before keeps its elements.
                result.rewards_.Clear();
                return this;
            }
            
            public NewActivity_5_Data.Builder SetScore(int value) {
                PrepareBuilder();
                result.hasScore = true;
                result.score_ = value;
                return this;
            }
            public NewActivity_5_Data.Builder ClearScore() {
                PrepareBuilder();
                result.hasScore = false;
                result.score_ = 0;
                return this;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long GetMask(int index) {
                return result.GetMask(index);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder SetMask(int index, long value) {
                PrepareBuilder();
                result.mask_[index] = value;
                return this;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder AddMask(long value) {
                PrepareBuilder();
                result.mask_.Add(value);
                return this;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Builder AddRangeMask(scg::IEnumerable<long> values) {
                PrepareBuilder();
                result.mask_.Add(values);
                return this;
            }
            public Builder ClearMask() {
                PrepareBuilder();
                result.mask_.Clear();
                return this;
            }
            #endregion
        }
        #endregion
        #region Extensions
        /// <summary>
        /// Field number under which this message is carried as an extension.
        /// </summary>
        public const int DataFieldNumber = 106;
        /// <summary>
        /// Typed as an extension that holds a NewActivity_5_Data inside a TONewActivityData
        /// message.
        /// </summary>
        public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_5_Data> Data;
        #endregion
        #region Static variables
        /// <summary>
        /// Frozen empty message: both has-flags are false and both lists are empty. Builders start
        /// from it, and merges compare against it by reference.
        /// </summary>
        private static readonly NewActivity_5_Data defaultInstance;
        /// <summary>
        /// Must stay sorted in ordinal order, because parsing looks names up with
        /// Array.BinarySearch. WriteTo also picks names by index: 0 mask, 1 rewards, 2 score, 3
        /// times.
        /// </summary>
        private static readonly string[] _newActivity5DataFieldNames = new string[] { "mask", "rewards", "score", "times" };
        /// <summary>
        /// Parallel to the name array. Entry i is the wire tag for name i, e.g. "rewards" at index
        /// 1 maps to 18.
        /// </summary>
        private static readonly uint[] _newActivity5DataFieldTags = new uint[] { 32, 18, 24, 8 };
        #endregion
        
        #region Fields
        /// <summary>
        /// Readonly reference that is mutated in place by the builder, then frozen by MakeReadOnly.
        /// </summary>
        private readonly pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
        /// <summary>
        /// 完成次数
        /// </summary>
        public const int TimesFieldNumber = 1;
        
        /// <summary>
        /// Kept apart from times_ so an explicit 0 can be told from an absent field in Equals,
        /// WriteTo and IsInitialized.
        /// </summary>
        private bool hasTimes;
        private int times_;
        
        /// <summary>
        /// 奖励
        /// </summary>
        public const int RewardsFieldNumber = 2;
        
        /// <summary>
        /// 积分
        /// </summary>
        public const int ScoreFieldNumber = 3;
        
        /// <summary>
        /// Same has-flag scheme as hasTimes, applied to score_.
        /// </summary>
        private bool hasScore;
        private int score_;
        
        /// <summary>
        /// 合成了哪些 PBMIX 编号
        /// </summary>
        public const int MaskFieldNumber = 4;
        /// <summary>
        /// Values are serialized unpacked, one tag per element, although packed input is also
        /// accepted when parsing.
        /// </summary>
        private readonly pbc::PopsicleList<long> mask_ = new pbc::PopsicleList<long>();
        #endregion
        
        #region Constructors
        /// <summary>
        /// Private, so outside code obtains instances only through DefaultInstance, the Builder or
        /// ParseFrom.
        /// </summary>
        private NewActivity_5_Data() { }
        #endregion
        
        
        public static NewActivity_5_Data DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override NewActivity_5_Data DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override NewActivity_5_Data ThisMessage {
            get { return this; }
        }
        
        #region Lite runtime methods
        /// <summary>
        /// Combines the type hash with set fields and every list element by XOR. Order inside a
        /// list does not matter, and two equal elements cancel, so mask [5, 5] hashes like an empty
        /// mask. Equals still separates such cases.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasTimes) hash ^= times_.GetHashCode();
            foreach (global::com.garratia.trash.TOArticle element in RewardsList)
                hash ^= element.GetHashCode();
            if (hasScore) hash ^= score_.GetHashCode();
            foreach (long element in MaskList)
                hash ^= element.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Compares has-flags first, then compares values only where set, so two messages that both
        /// lack times are equal whatever times_ holds. Lists must match in length and element by
        /// element in order.
        /// </summary>
        public override bool Equals(object obj) {
            NewActivity_5_Data other = obj as NewActivity_5_Data;
            if (other == null) return false;
            if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
            if (rewards_.Count != other.rewards_.Count) return false;
            for (int i = 0; i < rewards_.Count; i++)
                if (!rewards_[i].Equals(other.rewards_[i])) return false;
            if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
            if (mask_.Count != other.mask_.Count) return false;
            for (int i = 0; i < mask_.Count; i++)
                if (!mask_[i].Equals(other.mask_[i])) return false;
            return true;
        }
        
        /// <summary>
        /// 完成次数
        /// </summary>
        public bool HasTimes {
            get { return hasTimes; }
        }
        public int Times {
            get { return times_; }
        }
        
        /// <summary>
        /// 奖励
        /// </summary>
        public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
            get { return rewards_; }
        }
        public int RewardsCount {
            get { return rewards_.Count; }
        }
        public global::com.garratia.trash.TOArticle GetRewards(int index) {
            return rewards_[index];
        }
        
        /// <summary>
        /// 积分
        /// </summary>
        public bool HasScore {
            get { return hasScore; }
        }
        public int Score {
            get { return score_; }
        }
        
        /// <summary>
        /// 合成了哪些 PBMIX 编号
        /// </summary>
        public scg::IList<long> MaskList {
            // Wraps mask_ in a read-only view, while RewardsList returns the list itself.
            get { return pbc::Lists.AsReadOnly(mask_); }
        }
        public int MaskCount {
            get { return mask_.Count; }
        }
        public long GetMask(int index) {
            return mask_[index];
        }
        
        /// <summary>
        /// Requires times and score to be set and every reward to be initialized itself. Mask
        /// values impose no condition, so an empty mask is fine.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasTimes) return false;
                if (!hasScore) return false;
                foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Writes fields in number order 1 to 4 and skips unset singular fields and empty lists.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            // Computes and caches the size before anything is written, so the sizes needed during
            // writing are already stored.
            CalcSerializedSize();
            string[] field_names = _newActivity5DataFieldNames;
            if (hasTimes) {
                // Index 3 of the sorted name array is "times". Each write passes the name that
                // belongs to its field number.
                output.WriteInt32(1, field_names[3], Times);
            }
            if (rewards_.Count > 0) {
                output.WriteMessageArray(2, field_names[1], rewards_);
            }
            if (hasScore) {
                output.WriteInt32(3, field_names[2], Score);
            }
            if (mask_.Count > 0) {
                output.WriteInt64Array(4, field_names[0], mask_);
            }
        }
        
        /// <summary>
        /// -1 means not yet computed. A real size is never negative, so the sentinel cannot collide
        /// with a value.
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
        /// Sums tag plus value bytes per field and caches the total. For example, times = 5 costs
        /// ComputeInt32Size(1, 5) = 2 bytes, one for tag 8 and one for the varint. A negative int32
        /// takes a 10-byte varint.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasTimes) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Times);
            }
            foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, element);
            }
            if (hasScore) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, Score);
            }
            {
                int dataSize = 0;
                // Mask elements are unpacked, so each costs its varint bytes plus one tag byte
                // (tag 32 fits in one byte). For mask [1, 300]: dataSize = 1 + 2 = 3, plus 2 tag
                // bytes, 5 in total.
                foreach (long element in MaskList) {
                  dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                size += dataSize;
                size += mask_.Count;
            }
            memoizedSerializedSize = size;
            return size;
        }
        #endregion
        /// <summary>
        /// Prints set singular fields and every list element under their field names.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("times", hasTimes, times_, writer);
            PrintField<global::com.garratia.trash.TOArticle>("rewards", rewards_, writer);
            PrintField("score", hasScore, score_, writer);
            PrintField<long>("mask", mask_, writer);
        }
        #region MergeFrom
        /// <summary>
        /// Each ParseFrom overload follows one pattern: a fresh builder merges the input, then
        /// BuildParsed returns the result.
        /// </summary>
        public static NewActivity_5_Data ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static NewActivity_5_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static NewActivity_5_Data ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static NewActivity_5_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static NewActivity_5_Data ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static NewActivity_5_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first, so several messages can follow one another on a single
        /// stream.
        /// </summary>
        public static NewActivity_5_Data ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static NewActivity_5_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static NewActivity_5_Data ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static NewActivity_5_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        #endregion
        
        /// <summary>
        /// Freezes both lists in place and returns this so construction can chain the call. The
        /// int32 fields need no freezing, since only the builder writes them.
        /// </summary>
        private NewActivity_5_Data MakeReadOnly() {
            rewards_.MakeReadOnly();
            mask_.MakeReadOnly();
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until the first change, so calling ToBuilder alone
        /// copies nothing.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(NewActivity_5_Data prototype) {
            return new Builder(prototype);
        }
        
        /// <summary>
        /// Builds the frozen default instance once per type.
        /// </summary>
        static NewActivity_5_Data() {
            defaultInstance = new NewActivity_5_Data().MakeReadOnly();
            // Reading PBNewActivity.Descriptor runs that class's static initialization. The
            // comparison result is discarded, because only the side effect is wanted.
            object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
        }
    }
    
}
