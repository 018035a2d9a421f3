/*
 * Defines a protocol-buffers lite message holding a list of TORanking entries (top), two repeated
 * int lists (myRanking, myV1) and one optional int (myV2), together with its nested Builder. Built
 * messages are frozen. The Builder edits a private copy made by PrepareBuilder and freezes it in
 * BuildPartial, after which any further change copies again. Parsing runs from the static
 * ParseFrom overloads into Builder.MergeFrom, which maps wire tags, or field names for inputs that
 * supply them, onto the four fields. WriteTo and CalcSerializedSize go the other way, with the
 * size cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash
{
    /// <summary>
    /// Holds the four fields; edits to them go through the nested Builder, which works on its own
    /// copy until it builds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOGetRankingListRes : Google.ProtocolBuffers.GeneratedMessageLite<TOGetRankingListRes, TOGetRankingListRes.Builder>
    {
        public const int MsgFieldNumber = 701;
        /// <summary>
        /// Shared empty, frozen instance created in the static constructor; builders start from it,
        /// and MergeFrom treats a reference to it as nothing to merge.
        /// </summary>
        private static readonly TOGetRankingListRes defaultInstance;
        /// <summary>
        /// Field names in ordinal sort order, paired by index with the tags in the next array;
        /// MergeFrom binary-searches this array, so a new entry must keep the order and put its tag
        /// at the same index.
        /// </summary>
        static readonly string[] _tOGetRankingListResFieldNames = new string[] { "myRanking", "myV1", "myV2", "top" };
        /// <summary>
        /// Each tag is field number times 8 plus wire type: top is field 1 length-delimited
        /// (1*8+2=10), myV1 field 2 varint (16), myV2 field 3 varint (24), myRanking field 4 varint
        /// (32).
        /// </summary>
        static readonly uint[] _tOGetRankingListResFieldTags = new uint[] { 32, 16, 24, 10 };
        private TOGetRankingListRes()
        {
        }
        public static TOGetRankingListRes DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override TOGetRankingListRes DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override TOGetRankingListRes ThisMessage
        {
            get { return this; }
        }

        /// <summary>
        /// Static extension typed for attaching this response to a TOMessage.
        /// </summary>
        public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetRankingListRes> Msg;

        public const int TopFieldNumber = 1;
        /// <summary>
        /// TopList returns this list itself, not a wrapper, so changes through it are possible only
        /// until MakeReadOnly has frozen it.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TORanking> top_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TORanking>();
        public System.Collections.Generic.IList<global::com.garratia.trash.TORanking> TopList
        {
            get { return top_; }
        }
        public int TopCount
        {
            get { return top_.Count; }
        }
        public global::com.garratia.trash.TORanking GetTop(int index)
        {
            return top_[index];
        }

        public const int MyRankingFieldNumber = 4;
        private Google.ProtocolBuffers.Collections.PopsicleList<int> myRanking_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
        public System.Collections.Generic.IList<int> MyRankingList
        {
            // Wraps the list read-only, unlike TopList, so callers can't change myRanking through
            // this view.
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(myRanking_); }
        }
        public int MyRankingCount
        {
            get { return myRanking_.Count; }
        }
        public int GetMyRanking(int index)
        {
            return myRanking_[index];
        }

        public const int MyV1FieldNumber = 2;
        private Google.ProtocolBuffers.Collections.PopsicleList<int> myV1_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
        public System.Collections.Generic.IList<int> MyV1List
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(myV1_); }
        }
        public int MyV1Count
        {
            get { return myV1_.Count; }
        }
        public int GetMyV1(int index)
        {
            return myV1_[index];
        }

        public const int MyV2FieldNumber = 3;
        /// <summary>
        /// myV2 is optional: hasMyV2 records presence separately, so a stored 0 and an absent value
        /// are told apart by HasMyV2 even though MyV2 returns 0 in both cases.
        /// </summary>
        private bool hasMyV2;
        private int myV2_;
        public bool HasMyV2
        {
            get { return hasMyV2; }
        }
        public int MyV2
        {
            get { return myV2_; }
        }

        /// <summary>
        /// Only the nested TORanking entries can be uninitialized; the int fields add no condition,
        /// so a message with an empty top list is always initialized.
        /// </summary>
        public override bool IsInitialized
        {
            get
            {
                foreach (global::com.garratia.trash.TORanking element in TopList)
                {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }

        public override void WriteTo(pb::ICodedOutputStream output)
        {
            // Computes and caches the total size before any bytes are written.
            CalcSerializedSize();
            string[] field_names = _tOGetRankingListResFieldNames;
            // Fields go out in field-number order 1 to 4, each repeated one only when non-empty
            // and myV2 only when set; field_names follows the sorted name array, so [3] is top,
            // [1] myV1, [2] myV2, [0] myRanking.
            if (top_.Count > 0) {
                output.WriteMessageArray(1, field_names[3], top_);
            }
            if (myV1_.Count > 0) {
                output.WriteInt32Array(2, field_names[1], myV1_);
            }
            if (hasMyV2) {
                output.WriteInt32(3, field_names[2], MyV2);
            }
            if (myRanking_.Count > 0) {
                output.WriteInt32Array(4, field_names[0], myRanking_);
            }
        }

        /// <summary>
        /// -1 means not yet computed, since any real size is 0 or more; once set, it is reused by
        /// later SerializedSize and WriteTo calls.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;

                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Sums the encoded size of every field in bytes and stores it in memoizedSerializedSize,
        /// returning a cached value straight away if one exists.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            foreach (global::com.garratia.trash.TORanking element in TopList)
            {
                // Each entry costs its tag, a length prefix and its own encoded body, all counted
                // by ComputeMessageSize.
                size += pb::CodedOutputStream.ComputeMessageSize(1, element);
            }
            {
                int dataSize = 0;
                foreach (int element in MyRankingList) {
                    // Each int is counted without its tag: 5 takes 1 byte, 300 takes 2, and a
                    // negative value takes 10.
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                // Adds one tag byte per element, because WriteTo gives each value its own tag 32
                // instead of one packed block; myRanking {5, 300} therefore sizes to 3 + 2 = 5
                // bytes.
                size += myRanking_.Count;
            }
            {
                int dataSize = 0;
                foreach (int element in MyV1List) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                // Same per-element tag byte for myV1, whose tag 16 also fits in one byte.
                size += myV1_.Count;
            }
            if (hasMyV2) {
                // ComputeInt32Size includes the tag, so a set myV2 of 0 still costs 2 bytes.
                size += pb::CodedOutputStream.ComputeInt32Size(3, MyV2);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// XOR-combines the type's hash with each element, so element order does not change the
        /// result and two equal elements cancel: myV1 {7, 7} hashes like an empty myV1. myV2
        /// contributes only when set.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            foreach (global::com.garratia.trash.TORanking i in top_)
                hash ^= i.GetHashCode();
            foreach (int i in myRanking_)
                hash ^= i.GetHashCode();
            foreach (int i in myV1_)
                hash ^= i.GetHashCode();
            if (hasMyV2) hash ^= myV2_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Null or another type gives false; then each list is compared by count and element by
        /// element in order, so {1, 2} and {2, 1} differ; myV2 must agree on presence, and its
        /// value is compared only when both have it.
        /// </summary>
        public override bool Equals(object obj) {
            global::com.garratia.trash.TOGetRankingListRes other = obj as global::com.garratia.trash.TOGetRankingListRes;
            if (other == null) return false;
            if (top_.Count != other.top_.Count) return false;
            for (int ix = 0; ix < top_.Count; ix++)
                if (!top_[ix].Equals(other.top_[ix])) return false;
            if (myRanking_.Count != other.myRanking_.Count) return false;
            for (int ix = 0; ix < myRanking_.Count; ix++)
                if (!myRanking_[ix].Equals(other.myRanking_[ix])) return false;
            if (myV1_.Count != other.myV1_.Count) return false;
            for (int ix = 0; ix < myV1_.Count; ix++)
                if (!myV1_[ix].Equals(other.myV1_[ix])) return false;
            if (hasMyV2 != other.hasMyV2 || (hasMyV2 && !myV2_.Equals(other.myV2_))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            // Prints in field-number order, matching WriteTo; myV2 is passed with its presence
            // flag.
            PrintField("top", top_, writer);
            PrintField("myV1", myV1_, writer);
            PrintField("myV2", hasMyV2, myV2_, writer);
            PrintField("myRanking", myRanking_, writer);
        }

        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(pb::ByteString data)
        {
            // Every ParseFrom overload follows the same path: a fresh builder, a merge from the
            // input, then BuildParsed to produce the message.
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(byte[] data)
        {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(global::System.IO.Stream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Delimited variants read a length prefix first and take only that many bytes, so several
        /// messages can sit back to back in one stream.
        /// </summary>
        public static global::com.garratia.trash.TOGetRankingListRes ParseDelimitedFrom(global::System.IO.Stream input)
        {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(pb::ICodedInputStream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static global::com.garratia.trash.TOGetRankingListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Freezes the three lists so later edits through them are refused; myV2 has no list to
        /// freeze.
        /// </summary>
        private TOGetRankingListRes MakeReadOnly()
        {
            top_.MakeReadOnly();
            myRanking_.MakeReadOnly();
            myV1_.MakeReadOnly();
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(global::com.garratia.trash.TOGetRankingListRes prototype) {
            return new Builder(prototype);
        }

        static TOGetRankingListRes()
        {
            // Frozen at once, so no builder can change the shared empty message.
            defaultInstance = new TOGetRankingListRes().MakeReadOnly();
            // The comparison's result is discarded; its only effect is evaluating
            // PBMessage.Descriptor, which makes sure that type's static initialization has run.
            object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<TOGetRankingListRes, Builder>
        {
            /// <summary>
            /// True while result may be shared (the default instance, a prototype, or an already
            /// built message); any change must then copy it first.
            /// </summary>
            private bool resultIsReadOnly;
            private TOGetRankingListRes result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            /// <summary>
            /// Starts from the shared default without copying; the first change triggers the copy.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Shares cloneFrom instead of copying; marking it read-only makes the first edit copy
            /// it, so the prototype itself is never changed.
            /// </summary>
            internal Builder(TOGetRankingListRes cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step called by every mutator: when result is shared, it is replaced by
            /// a fresh message and the old contents are merged in.
            /// </summary>
            private TOGetRankingListRes PrepareBuilder() {
                if (resultIsReadOnly) {
                    TOGetRankingListRes original = result;
                    result = new TOGetRankingListRes();
                    // The flag is cleared before merging because MergeFrom calls PrepareBuilder
                    // again; with the flag still set, it would copy once more and recurse without
                    // end.
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Goes through PrepareBuilder, so a shared result is copied before it is handed out.
            /// </summary>
            protected override TOGetRankingListRes MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Resets by pointing back at the shared default; nothing is allocated until the next
            /// change.
            /// </summary>
            public override Builder Clear()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result is shared again; a private one is copied by merging, so the two
            /// builders never edit the same message.
            /// </summary>
            public override Builder Clone()
            {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override global::com.garratia.trash.TOGetRankingListRes DefaultInstanceForType
            {
                get { return global::com.garratia.trash.TOGetRankingListRes.DefaultInstance; }
            }

            /// <summary>
            /// Freezes and returns the current message and marks it shared, so a later change on
            /// this builder copies first and the returned message stays as it was; two calls with
            /// no change between them return the same instance.
            /// </summary>
            public override global::com.garratia.trash.TOGetRankingListRes BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Routes messages of this type to the typed merge; anything else goes to the base
            /// class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is global::com.garratia.trash.TOGetRankingListRes) {
                    return MergeFrom((global::com.garratia.trash.TOGetRankingListRes) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(global::com.garratia.trash.TOGetRankingListRes other) {
                // Reference check: merging the default adds nothing, so even the copy in
                // PrepareBuilder is skipped.
                if (other == global::com.garratia.trash.TOGetRankingListRes.DefaultInstance) return this;
                PrepareBuilder();
                // Repeated fields append rather than replace: myV1 {1, 2} merged with {3} becomes
                // {1, 2, 3}.
                if (other.top_.Count != 0) {
                    result.top_.Add(other.top_);
                }
                if (other.myRanking_.Count != 0) {
                    result.myRanking_.Add(other.myRanking_);
                }
                if (other.myV1_.Count != 0) {
                    result.myV1_.Add(other.myV1_);
                }
                // myV2 is overwritten only when the other message has it set, and through the
                // setter, so the presence flag is set too.
                if (other.HasMyV2) {
                    MyV2 = other.MyV2;
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
            {
                // Copies a shared result first, since the loop writes straight into result's
                // fields.
                PrepareBuilder();
                uint tag;
                string field_name;
                // Reads until the input reports no more tags; each pass handles one field
                // occurrence.
                while (input.ReadTag(out tag, out field_name)) {
                    // Inputs that give a field name with tag 0 are mapped to the real tag through
                    // the sorted names array; an unknown name goes to ParseUnknownField and the
                    // loop moves on.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_tOGetRankingListResFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _tOGetRankingListResFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // Tag 0 without a known name is not a valid field, so parsing stops
                            // with an exception.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is nested as a group; any
                            // other unrecognised tag is passed to ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 10: {
                            // Each top entry is parsed starting from TORanking.DefaultInstance and
                            // appended.
                            input.ReadMessageArray(tag, field_name, result.top_, global::com.garratia.trash.TORanking.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 16:
                        // Tag 16 is one unpacked value and 18 a packed block (field 2, wire type
                        // 2); both append to myV1.
                        case 18: {
                            input.ReadInt32Array(tag, field_name, result.myV1_);
                            break;
                        }
                        case 24: {
                            // ReadInt32 reports whether a value was read, which becomes the
                            // presence flag; if myV2 appears more than once, the last value wins.
                            result.hasMyV2 = input.ReadInt32(ref result.myV2_);
                            break;
                        }
                        case 32:
                        // As for myV1: 32 is unpacked, 34 packed, both appending to myRanking.
                        case 34: {
                            input.ReadInt32Array(tag, field_name, result.myRanking_);
                            break;
                        }
                    }
                }

                return this;
            }

            /// <summary>
            /// Returns the live list after PrepareBuilder, so edits through it change this
            /// builder's message directly.
            /// </summary>
            public pbc::IPopsicleList<global::com.garratia.trash.TORanking> TopList
            {
                get { return PrepareBuilder().top_; }
            }
            /// <summary>
            /// Count and Get read result without copying, since they change nothing.
            /// </summary>
            public int TopCount
            {
                get { return result.TopCount; }
            }
            public global::com.garratia.trash.TORanking GetTop(int index)
            {
                return result.GetTop(index);
            }
            /// <summary>
            /// Replaces an existing entry; the index must already be in range, as this does not
            /// append. A null value is rejected before any copy is made.
            /// </summary>
            public Builder SetTop(int index, global::com.garratia.trash.TORanking value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.top_[index] = value;
                return this;
            }
            /// <summary>
            /// Build() runs now, and its result is what gets stored.
            /// </summary>
            public Builder SetTop(int index, global::com.garratia.trash.TORanking.Builder builderForValue)
            {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.top_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddTop(global::com.garratia.trash.TORanking value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.top_.Add(value);
                return this;
            }
            public Builder AddTop(global::com.garratia.trash.TORanking.Builder builderForValue)
            {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.top_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends every value in order after the current entries instead of replacing them.
            /// </summary>
            public Builder AddRangeTop(scg::IEnumerable<global::com.garratia.trash.TORanking> values)
            {
                PrepareBuilder();
                result.top_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties top on this builder's copy; messages already built keep their entries.
            /// </summary>
            public Builder ClearTop()
            {
                PrepareBuilder();
                result.top_.Clear();
                return this;
            }

            public pbc::IPopsicleList<int> MyRankingList
            {
                get { return PrepareBuilder().myRanking_; }
            }
            public int MyRankingCount
            {
                get { return result.MyRankingCount; }
            }
            public int GetMyRanking(int index)
            {
                return result.GetMyRanking(index);
            }
            /// <summary>
            /// Overwrites the value at an existing index of myRanking.
            /// </summary>
            public Builder SetMyRanking(int index, int value)
            {
                PrepareBuilder();
                result.myRanking_[index] = value;
                return this;
            }
            public Builder AddMyRanking(int value)
            {
                PrepareBuilder();
                result.myRanking_.Add(value);
                return this;
            }
            /// <summary>
            /// Appends after existing values; call ClearMyRanking first to replace the list.
            /// </summary>
            public Builder AddRangeMyRanking(scg::IEnumerable<int> values)
            {
                PrepareBuilder();
                result.myRanking_.Add(values);
                return this;
            }
            public Builder ClearMyRanking()
            {
                PrepareBuilder();
                result.myRanking_.Clear();
                return this;
            }

            public pbc::IPopsicleList<int> MyV1List
            {
                get { return PrepareBuilder().myV1_; }
            }
            public int MyV1Count
            {
                get { return result.MyV1Count; }
            }
            public int GetMyV1(int index)
            {
                return result.GetMyV1(index);
            }
            public Builder SetMyV1(int index, int value)
            {
                PrepareBuilder();
                result.myV1_[index] = value;
                return this;
            }
            public Builder AddMyV1(int value)
            {
                PrepareBuilder();
                result.myV1_.Add(value);
                return this;
            }
            /// <summary>
            /// Same append behaviour as AddRangeMyRanking, for myV1.
            /// </summary>
            public Builder AddRangeMyV1(scg::IEnumerable<int> values)
            {
                PrepareBuilder();
                result.myV1_.Add(values);
                return this;
            }
            public Builder ClearMyV1()
            {
                PrepareBuilder();
                result.myV1_.Clear();
                return this;
            }

            public bool HasMyV2
            {
                get { return result.hasMyV2; }
            }
            /// <summary>
            /// The setter goes through SetMyV2, so assigning even 0 marks myV2 present and it will
            /// be written.
            /// </summary>
            public int MyV2
            {
                get { return result.MyV2; }
                set { SetMyV2(value); }
            }
            public Builder SetMyV2(int value)
            {
                PrepareBuilder();
                result.hasMyV2 = true;
                result.myV2_ = value;
                return this;
            }
            /// <summary>
            /// Clears presence and resets the value to 0, so HasMyV2 becomes false and MyV2 reads
            /// 0, as in a fresh message.
            /// </summary>
            public Builder ClearMyV2()
            {
                PrepareBuilder();
                result.hasMyV2 = false;
                result.myV2_ = 0;
                return this;
            }
        }
    }
}
