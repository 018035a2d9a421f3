/*
 * Defines two protocol buffer messages: a request with two int32 fields, hero and position, and a
 * response with one int32 field, exp. Each is also exposed as an extension of TOMessage under its
 * own number, 576 for the request and 577 for the response. Messages are immutable from outside
 * and are produced through their nested Builder. A Builder either merges another message field by
 * field or reads tagged values from a coded input stream. Every static ParseFrom and
 * ParseDelimitedFrom creates a fresh builder, merges the input into it and finishes with
 * BuildParsed. A builder shares its result object until the first mutation and copies it then, so
 * later setter calls do not change a message already built.
 */
using System;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOGuildTrainStartReq : GeneratedMessageLite<TOGuildTrainStartReq, TOGuildTrainStartReq.Builder> {
        /// <summary>
        /// Number under which this request is carried as an extension of TOMessage; it pairs with
        /// Msg below and sits one below the response's 577.
        /// </summary>
        public const int MsgFieldNumber = 576;
        /// <summary>
        /// Typed extension handle for reading or setting this request inside a TOMessage.
        /// </summary>
        public static GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTrainStartReq> Msg;

        /// <summary>
        /// With the varint wire type, a tag is the field number shifted left by 3, so field 1 gives
        /// tag 8 and field 2 gives tag 16, the values in the tag table and the parser's switch
        /// cases.
        /// </summary>
        public const int HeroFieldNumber = 1;
        public const int PositionFieldNumber = 2;
        /// <summary>
        /// Shared empty instance with neither field set; builders start from it, and MergeFrom
        /// treats a reference to it as nothing to merge.
        /// </summary>
        private static readonly TOGuildTrainStartReq defaultInstance = new TOGuildTrainStartReq().MakeReadOnly();

        /// <summary>
        /// Must stay in ordinal sort order and index-aligned with the tag array: the parser
        /// binary-searches a field name here and uses the found index into the tag table, so "hero"
        /// at index 0 maps to 8 and "position" at index 1 maps to 16.
        /// </summary>
        private static readonly string[] _tOGuildTrainStartReqFieldNames = new string[] { "hero", "position" };
        private static readonly uint[] _tOGuildTrainStartReqFieldTags = new uint[] { 8, 16 };

        /// <summary>
        /// Each value has a presence flag, so a field set to 0 is told apart from one never set,
        /// and only set fields are written, hashed and compared.
        /// </summary>
        private bool hasHero;
        private int hero_;
        private bool hasPosition;
        private int position_;

        /// <summary>
        /// Private, so instances come only from the default instance or from a Builder.
        /// </summary>
        private TOGuildTrainStartReq() { }

        public static TOGuildTrainStartReq DefaultInstance {
            get { return defaultInstance; }
        }

        public override TOGuildTrainStartReq DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override TOGuildTrainStartReq ThisMessage {
            get { return this; }
        }

        public bool HasHero {
            get { return hasHero; }
        }
        public int Hero {
            get { return hero_; }
        }

        public bool HasPosition {
            get { return hasPosition; }
        }
        public int Position {
            get { return position_; }
        }
        public override bool IsInitialized {
            get {
                if (!hasHero) return false;
                if (!hasPosition) return false;
                return true;
            }
        }

        /// <summary>
        /// Writes only the fields whose flag is set, in field-number order, passing each field's
        /// name with its number to the output stream.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _tOGuildTrainStartReqFieldNames;
            if (hasHero) {
                output.WriteInt32(1, field_names[0], Hero);
            }
            if (hasPosition) {
                output.WriteInt32(2, field_names[1], Position);
            }
        }

        public override int SerializedSize {
            get {
                return CalcSerializedSize();
            }
        }
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// -1 means not yet computed; the first call sums the present fields' sizes and caches the
        /// total, and later calls return the cached value unchanged.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasHero) {
                // Each present field costs one tag byte plus its varint: hero 1 and position 300
                // give (1+1)+(1+2) = 5 bytes, and a negative int32 is sign-extended to a 10-byte
                // varint, so hero -1 alone costs 11.
                size += pb::CodedOutputStream.ComputeInt32Size(1, Hero);
            }
            if (hasPosition) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Position);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each present value; because an int hashes to
        /// itself, hero 5 with position 5 cancels and hashes like an empty request, which Equals
        /// still tells apart.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasHero) hash ^= hero_.GetHashCode();
            if (hasPosition) hash ^= position_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Equal only when each field has the same presence on both sides and, where present, the
        /// same value; an unset field never matches a field explicitly set to 0.
        /// </summary>
        public override bool Equals(object obj) {
            TOGuildTrainStartReq other = obj as TOGuildTrainStartReq;
            if (other == null) return false;
            if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
            if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("hero", hasHero, hero_, writer);
            PrintField("position", hasPosition, position_, writer);
        }

        /// <summary>
        /// Every parse overload takes the same path: a new Builder merges the input, then
        /// BuildParsed finishes it; the ICodedInputStream overload without a registry passes
        /// ExtensionRegistry.Empty.
        /// </summary>
        public static TOGuildTrainStartReq ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited variants read a length prefix before the message, which lets several
        /// messages follow one another in a single stream.
        /// </summary>
        public static TOGuildTrainStartReq ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOGuildTrainStartReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns this instance as it is; read-only behaviour comes from the Builder's
        /// resultIsReadOnly flag.
        /// </summary>
        private TOGuildTrainStartReq MakeReadOnly() {
            return this;
        }

        /// <summary>
        /// CreateBuilder() starts from the default instance, while ToBuilder and
        /// CreateBuilder(prototype) start from an existing message and share it until the first
        /// change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TOGuildTrainStartReq prototype) {
            return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : GeneratedBuilderLite<TOGuildTrainStartReq, Builder> {
            /// <summary>
            /// True while result may be shared with the default instance, a prototype or an already
            /// built message; any write must go through PrepareBuilder first.
            /// </summary>
            private bool resultIsReadOnly;
            private TOGuildTrainStartReq result;

            protected override Builder ThisBuilder {
                get { return this; }
            }

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(TOGuildTrainStartReq cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write: a shared result is replaced by a fresh instance and the old fields
            /// are merged in. The flag is cleared before MergeFrom(original) because that merge
            /// calls PrepareBuilder and the setters, which would otherwise start another copy and
            /// recurse. When original is the default instance the merge returns at once.
            /// </summary>
            private TOGuildTrainStartReq PrepareBuilder() {
                if (resultIsReadOnly) {
                    TOGuildTrainStartReq original = result;
                    result = new TOGuildTrainStartReq();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Reading the message being built counts as a mutation point, so it always yields a
            /// private, unshared instance.
            /// </summary>
            protected override TOGuildTrainStartReq MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Points back at the shared default instance instead of clearing fields in place, so a
            /// message already built from the old result keeps its values.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared by the clone; a private one is copied into a new
            /// builder so the two builders stay independent.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override TOGuildTrainStartReq DefaultInstanceForType {
                get { return global::com.garratia.trash.TOGuildTrainStartReq.DefaultInstance; }
            }

            /// <summary>
            /// Returns the current result without checking IsInitialized and marks it shared, so a
            /// later setter on this builder copies first and leaves the returned message as it was.
            /// </summary>
            public override TOGuildTrainStartReq BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is TOGuildTrainStartReq) {
                    return MergeFrom((TOGuildTrainStartReq) other);
                } else {
                    // Messages of any other type are left to the base class merge.
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(TOGuildTrainStartReq other) {
                // Merging the default instance returns without even the copy step.
                if (other == global::com.garratia.trash.TOGuildTrainStartReq.DefaultInstance) return this;
                PrepareBuilder();
                // Only fields present in other overwrite; merging {position 4} into {hero 2,
                // position 9} gives {hero 2, position 4}.
                if (other.HasHero) {
                    Hero = other.Hero;
                }
                if (other.HasPosition) {
                    Position = other.Position;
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
                // Reads until ReadTag returns false at the end of input; a zero tag with a field
                // name identifies the field by name, which is mapped to its numeric tag, and an
                // unknown name is handed to ParseUnknownField and skipped.
                while (input.ReadTag(out tag, out field_name)) {
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_tOGuildTrainStartReqFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _tOGuildTrainStartReqFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag with no name is not a valid field and aborts the parse
                            // with an exception.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message and returns control to the
                            // enclosing reader; any other unknown tag is passed to
                            // ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // The flag takes ReadInt32's return value while the value is written
                            // into the field by reference; a repeated tag overwrites the earlier
                            // value.
                            result.hasHero = input.ReadInt32(ref result.hero_);
                            break;
                        }
                        case 16: {
                            result.hasPosition = input.ReadInt32(ref result.position_);
                            break;
                        }
                    }
                }

                return this;
            }


            /// <summary>
            /// Reads come straight from result without PrepareBuilder, since they change nothing.
            /// </summary>
            public bool HasHero {
                get { return result.hasHero; }
            }
            public int Hero {
                get { return result.Hero; }
                set { SetHero(value); }
            }
            /// <summary>
            /// Copies a shared result before writing, sets the value and its flag, and returns the
            /// builder for chaining.
            /// </summary>
            public Builder SetHero(int value) {
                PrepareBuilder();
                result.hasHero = true;
                result.hero_ = value;
                return this;
            }
            /// <summary>
            /// Resets the flag and the value to 0, so the field is left out of output and compares
            /// as unset.
            /// </summary>
            public Builder ClearHero() {
                PrepareBuilder();
                result.hasHero = false;
                result.hero_ = 0;
                return this;
            }

            public bool HasPosition {
                get { return result.hasPosition; }
            }
            public int Position {
                get { return result.Position; }
                set { SetPosition(value); }
            }
            public Builder SetPosition(int value) {
                PrepareBuilder();
                result.hasPosition = true;
                result.position_ = value;
                return this;
            }
            public Builder ClearPosition() {
                PrepareBuilder();
                result.hasPosition = false;
                result.position_ = 0;
                return this;
            }
        }
        static TOGuildTrainStartReq() {
            // Reading PBMessage.Descriptor makes PBMessage's static initialization run before this
            // class is first used; the comparison's result is discarded.
            object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOGuildTrainStartRes : GeneratedMessageLite<TOGuildTrainStartRes, TOGuildTrainStartRes.Builder> {
        public const int MsgFieldNumber = 577;
        public static GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTrainStartRes> Msg;

        public const int ExpFieldNumber = 1;
        private static readonly TOGuildTrainStartRes defaultInstance = new TOGuildTrainStartRes().MakeReadOnly();

        /// <summary>
        /// One-entry name table; the binary search finds "exp" at index 0 and maps it to tag 8,
        /// field 1 as a varint.
        /// </summary>
        private static readonly string[] _tOGuildTrainStartResFieldNames = new string[] { "exp" };
        private static readonly uint[] _tOGuildTrainStartResFieldTags = new uint[] { 8 };

        private bool hasExp;
        private int exp_;

        private TOGuildTrainStartRes() { }

        public static TOGuildTrainStartRes DefaultInstance {
            get { return defaultInstance; }
        }

        public override TOGuildTrainStartRes DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override TOGuildTrainStartRes ThisMessage {
            get { return this; }
        }

        public bool HasExp {
            get { return hasExp; }
        }
        public int Exp {
            get { return exp_; }
        }
        /// <summary>
        /// Always true, so an empty response parses and builds.
        /// </summary>
        public override bool IsInitialized {
            get {
                return true;
            }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _tOGuildTrainStartResFieldNames;
            // With exp unset nothing is written, so an empty response serializes to zero bytes.
            if (hasExp) {
                output.WriteInt32(1, field_names[0], Exp);
            }
        }

        public override int SerializedSize {
            get {
                return CalcSerializedSize();
            }
        }
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Same -1 sentinel caching as the request; exp 150 costs 1 tag byte plus 2 varint bytes, 3
        /// in total.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasExp) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Exp);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// With exp unset the hash is the type's hash alone.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasExp) hash ^= exp_.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj) {
            TOGuildTrainStartRes other = obj as TOGuildTrainStartRes;
            if (other == null) return false;
            if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("exp", hasExp, exp_, writer);
        }

        /// <summary>
        /// Same parse path as the request: fresh builder, merge, BuildParsed.
        /// </summary>
        public static TOGuildTrainStartRes ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOGuildTrainStartRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        private TOGuildTrainStartRes MakeReadOnly() {
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TOGuildTrainStartRes prototype) {
            return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : GeneratedBuilderLite<TOGuildTrainStartRes, Builder> {
            private bool resultIsReadOnly;
            private TOGuildTrainStartRes result;

            protected override Builder ThisBuilder {
                get { return this; }
            }

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(TOGuildTrainStartRes cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Same copy-on-write as the request builder; the flag is cleared before the merge so
            /// that MergeFrom's own PrepareBuilder call does not copy again.
            /// </summary>
            private TOGuildTrainStartRes PrepareBuilder() {
                if (resultIsReadOnly) {
                    TOGuildTrainStartRes original = result;
                    result = new TOGuildTrainStartRes();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            protected override TOGuildTrainStartRes MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Reverts to the shared default instance, so messages built earlier keep their exp.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override TOGuildTrainStartRes DefaultInstanceForType {
                get { return global::com.garratia.trash.TOGuildTrainStartRes.DefaultInstance; }
            }

            /// <summary>
            /// Marks the result shared, so a later SetExp copies before writing and leaves the
            /// returned message untouched.
            /// </summary>
            public override TOGuildTrainStartRes BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is TOGuildTrainStartRes) {
                    return MergeFrom((TOGuildTrainStartRes) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(TOGuildTrainStartRes other) {
                // Merging the default instance is a no-op; otherwise only a present exp
                // overwrites.
                if (other == global::com.garratia.trash.TOGuildTrainStartRes.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasExp) {
                    Exp = other.Exp;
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
                // Same loop as the request's, but only tag 8 is known here, so a tag 16 arriving
                // in this stream goes to ParseUnknownField.
                while (input.ReadTag(out tag, out field_name)) {
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_tOGuildTrainStartResFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _tOGuildTrainStartResFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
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
                        case 8: {
                            // The presence flag comes from ReadInt32's result; a repeated exp tag
                            // keeps the last value read.
                            result.hasExp = input.ReadInt32(ref result.exp_);
                            break;
                        }
                    }
                }

                return this;
            }


            public bool HasExp {
                get { return result.hasExp; }
            }
            public int Exp {
                get { return result.Exp; }
                set { SetExp(value); }
            }
            /// <summary>
            /// Copies a shared result before writing, so a built response never changes.
            /// </summary>
            public Builder SetExp(int value) {
                PrepareBuilder();
                result.hasExp = true;
                result.exp_ = value;
                return this;
            }
            /// <summary>
            /// Clears the flag and zeroes the value, so exp is no longer written or compared.
            /// </summary>
            public Builder ClearExp() {
                PrepareBuilder();
                result.hasExp = false;
                result.exp_ = 0;
                return this;
            }
        }
        static TOGuildTrainStartRes() {
            // Reading PBMessage.Descriptor runs PBMessage's static initialization before this
            // class is first used.
            object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
        }
    }
}
