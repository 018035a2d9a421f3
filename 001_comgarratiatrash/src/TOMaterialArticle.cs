/*
 * Defines two protocol buffer lite message types, TOMaterialArticle and TOItemArticle. Each holds
 * one required nested message in field 1, a TOIdCountPair or a TOItem, and each declares an
 * extension on TOArticle through which it can be carried. Reading goes through the static
 * ParseFrom helpers: each creates a Builder, merges the input into it and finishes with
 * BuildParsed. Writing goes through WriteTo and a memoized size. Each Builder holds one result
 * instance and a read-only flag, and it copies that instance before its first change, so returned
 * messages and the shared default are not written to. Both parse loops map numeric tags, or field
 * names, to field 1 through two parallel static tables.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
    /// <summary>
    /// Message with a single required field 1 holding a TOIdCountPair; it counts as initialized
    /// only once that field is set and the nested message is itself initialized.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOMaterialArticle : global::Google.ProtocolBuffers.GeneratedMessageLite<TOMaterialArticle, TOMaterialArticle.Builder> {
        /// <summary>
        /// New instances come only from the static constructor and from Builder.PrepareBuilder,
        /// which fills them in place.
        /// </summary>
        private TOMaterialArticle() { }
        /// <summary>
        /// The shared empty message, set once in the static constructor; every new or cleared
        /// Builder starts from it.
        /// </summary>
        private static readonly TOMaterialArticle defaultInstance;
        public static TOMaterialArticle DefaultInstance {
            get { return defaultInstance; }
        }

        public override TOMaterialArticle DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override TOMaterialArticle ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Field number under which Atc attaches this message to a TOArticle; it is unrelated to
        /// field 1 inside this message.
        /// </summary>
        public const int AtcFieldNumber = 107;
        /// <summary>
        /// Presence is tracked apart from material_, so an unset field can be told from one set to
        /// an empty value in IsInitialized, Equals and serialization.
        /// </summary>
        private bool hasMaterial;
        public const int MaterialFieldNumber = 1;
        private TOIdCountPair material_;
        public bool HasMaterial {
            get { return hasMaterial; }
        }
        public TOIdCountPair Material {
            // Falls back to TOIdCountPair's default instance when the field is unset or cleared,
            // so callers never get null; use HasMaterial to tell the two apart.
            get { return material_ ?? global::com.garratia.trash.TOIdCountPair.DefaultInstance; }
        }
        /// <summary>
        /// With material unset this is false; with it set, the result is the nested message's own
        /// IsInitialized.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasMaterial) return false;
                if (!Material.IsInitialized) return false;
                return true;
            }
        }

        public override void WriteTo(global::Google.ProtocolBuffers.ICodedOutputStream output) {
            // Fills the size cache before writing; the cache holds -1 until it is first computed.
            CalcSerializedSize();
            string[] field_names = _tOMaterialArticleFieldNames;
            if (hasMaterial) {
                // Field 1 is written only when present, so a message without material serializes
                // to zero bytes.
                output.WriteMessage(1, field_names[0], Material);
            }
        }

        /// <summary>
        /// -1 means not yet computed; any other value, including 0 for a message without material,
        /// is returned as is.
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
        /// The size is one tag byte for field 1, plus the varint length prefix, plus the nested
        /// size. For example, a nested size of 4 gives 1 + 1 + 4 = 6, which is stored in
        /// memoizedSerializedSize and returned.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasMaterial) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, Material);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// XORs the type's hash with the material's hash when present; equal messages get equal
        /// hashes because Equals checks the same flag and value.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasMaterial) hash ^= Material.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj) {
            TOMaterialArticle other = obj as TOMaterialArticle;
            if (other == null) return false;
            // Two messages are equal when both lack material, or both have it and the nested
            // messages are equal; differing presence alone makes them unequal.
            if (hasMaterial != other.hasMaterial || (hasMaterial && !Material.Equals(other.Material))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            // Passes the raw material_ with the presence flag, so the printer decides whether the
            // field is emitted.
            PrintField("material", hasMaterial, material_, writer);
        }
        #region MessageLiteExtensionMethodStub
        /// <summary>
        /// Every parse overload takes the same path: a fresh Builder, a merge of the input, then
        /// BuildParsed. The overloads differ only in input source and extension registry.
        /// </summary>
        public static TOMaterialArticle ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOMaterialArticle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOMaterialArticle ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOMaterialArticle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOMaterialArticle ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOMaterialArticle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// MergeDelimitedFrom reads a length prefix first, so several messages can follow one
        /// another on one stream.
        /// </summary>
        public static TOMaterialArticle ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static TOMaterialArticle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOMaterialArticle ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOMaterialArticle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        #endregion
        /// <summary>
        /// Returns the instance unchanged; the Builder's resultIsReadOnly flag is what stops
        /// further writes to an instance once it has been returned.
        /// </summary>
        private TOMaterialArticle MakeReadOnly() {
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance; a copy is made only on that builder's first
        /// change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TOMaterialArticle prototype) {
            return new Builder(prototype);
        }

        static TOMaterialArticle() {
            defaultInstance = new TOMaterialArticle().MakeReadOnly();
            // Reads PBArticle.Descriptor only so that type's static initialization runs first; the
            // comparison result is discarded.
            object.ReferenceEquals(PBArticle.Descriptor, null);
        }
        /// <summary>
        /// Extension descriptor typed to attach a TOMaterialArticle to a TOArticle under
        /// AtcFieldNumber.
        /// </summary>
        public static global::Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOMaterialArticle> Atc;

        /// <summary>
        /// While resultIsReadOnly is true, result may be the shared default, a prototype passed in,
        /// or a message already returned by BuildPartial, and it must not be written to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<TOMaterialArticle, Builder> {
            private bool resultIsReadOnly;
            private TOMaterialArticle result;

            protected override Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>
            /// Starts from the shared default without allocating; the first setter or merge
            /// triggers the copy.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares cloneFrom instead of copying it, so ToBuilder costs nothing until a change is
            /// made.
            /// </summary>
            internal Builder(TOMaterialArticle cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Replaces a shared result with a fresh instance and merges the old one in. The flag
            /// is cleared before MergeFrom because MergeFrom calls PrepareBuilder again, and with
            /// the flag still true that call would start another copy and recurse without end.
            /// </summary>
            private TOMaterialArticle PrepareBuilder() {
                if (resultIsReadOnly) {
                    TOMaterialArticle original = result;
                    result = new TOMaterialArticle();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            /// <summary>
            /// Checks the current result without forcing a copy.
            /// </summary>
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// The base class reaches the message through this property, which forces the copy so
            /// its writes land on a private instance.
            /// </summary>
            protected override TOMaterialArticle MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Switches back to the shared default; a message built earlier keeps its contents.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared by the clone. A writable one is copied through a
            /// merge, so later edits on either builder do not reach the other.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override TOMaterialArticle DefaultInstanceForType {
                get { return global::com.garratia.trash.TOMaterialArticle.DefaultInstance; }
            }

            /// <summary>
            /// Returns the result without checking required fields and marks it read-only. The next
            /// change on this builder then copies it, so the returned message is not altered, and
            /// two calls with no change between them return the same instance.
            /// </summary>
            public override TOMaterialArticle BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Only a TOMaterialArticle is merged field by field here; other message types go to
            /// the base class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is TOMaterialArticle) {
                    return MergeFrom((TOMaterialArticle) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Merging the shared default adds nothing, so the method returns before any copy is
            /// made; a present material is merged, not replaced.
            /// </summary>
            public override Builder MergeFrom(TOMaterialArticle other) {
                if (other == global::com.garratia.trash.TOMaterialArticle.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasMaterial) {
                    MergeMaterial(other.Material);
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                string[] _fieldNames = _tOMaterialArticleFieldNames;
                uint tag;
                string field_name;
                // Reads tags until the stream ends or an end-group tag ends this message.
                while (input.ReadTag(out tag, out field_name)) {
                    // A tag of 0 with a field name comes from a reader that names fields. An
                    // ordinal binary search in the names table finds the index, and the same index
                    // in the tags table gives the numeric tag; an unknown name goes to
                    // ParseUnknownField and the loop moves on.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_fieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _tOMaterialArticleFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A tag of 0 still left after the name lookup is not a valid field and
                            // aborts parsing.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // When this message is read as a group inside another, the end-group
                            // tag returns control to the caller at that point.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            // Any other tag is an unknown field; ParseUnknownField consumes it so
                            // parsing can go on with the next tag.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10.
                        case 10: {
                            global::com.garratia.trash.TOIdCountPair.Builder subBuilder = global::com.garratia.trash.TOIdCountPair.CreateBuilder();
                            // Seeding the sub-builder with the current material makes a repeated
                            // field 1 merge with what was read before instead of overwriting it,
                            // as the protobuf format requires for singular message fields.
                            if (result.hasMaterial) {
                                subBuilder.MergeFrom(Material);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            // BuildPartial skips the required-field check, which is left to
                            // whoever builds the outer message; the setter then stores the result
                            // through SetMaterial.
                            Material = subBuilder.BuildPartial();
                            break;
                        }
                    }
                }
                return this;

            }

            /// <summary>
            /// Reads through result without forcing a copy.
            /// </summary>
            public bool HasMaterial {
                get { return result.hasMaterial; }
            }
            public TOIdCountPair Material {
                get { return result.Material; }
                // Forwards to SetMaterial, so a null value is rejected the same way.
                set { SetMaterial(value); }
            }
            /// <summary>
            /// Replaces any existing material outright, unlike MergeMaterial.
            /// </summary>
            public Builder SetMaterial(TOIdCountPair value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasMaterial = true;
                result.material_ = value;
                return this;
            }
            /// <summary>
            /// Builds builderForValue when this is called and stores the resulting message.
            /// </summary>
            public Builder SetMaterial(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasMaterial = true;
                result.material_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges value into an existing material, or stores value as is when none is set or
            /// the current one is the shared default. In a merge, fields set in value overwrite,
            /// and fields set only in the current material stay.
            /// </summary>
            public Builder MergeMaterial(TOIdCountPair value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasMaterial &&
                        result.material_ != global::com.garratia.trash.TOIdCountPair.DefaultInstance) {
                    result.material_ = global::com.garratia.trash.TOIdCountPair.CreateBuilder(result.material_).MergeFrom(value).BuildPartial();
                } else {
                    result.material_ = value;
                }
                result.hasMaterial = true;
                return this;
            }
            /// <summary>
            /// Also nulls material_, so Material falls back to the default instance and field 1 is
            /// no longer written.
            /// </summary>
            public Builder ClearMaterial() {
                PrepareBuilder();
                result.hasMaterial = false;
                result.material_ = null;
                return this;
            }
        }
        /// <summary>
        /// Parallel to _tOMaterialArticleFieldTags: index i in one matches index i in the other.
        /// The names must stay in ordinal sort order for the binary search in MergeFrom.
        /// </summary>
        private static readonly string[] _tOMaterialArticleFieldNames = new string[] { "material" };
        /// <summary>
        /// 10 is field 1 with wire type 2, matching case 10 in MergeFrom.
        /// </summary>
        private static readonly uint[] _tOMaterialArticleFieldTags = new uint[] { 10 };
    }

    /// <summary>
    /// Message with a single required field 1 holding a TOItem; it behaves like TOMaterialArticle
    /// field for field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOItemArticle : global::Google.ProtocolBuffers.GeneratedMessageLite<TOItemArticle, TOItemArticle.Builder> {
        private TOItemArticle() { }
        private static readonly TOItemArticle defaultInstance;
        public static TOItemArticle DefaultInstance {
            get { return defaultInstance; }
        }

        public override TOItemArticle DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override TOItemArticle ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Field number for Atc, one above TOMaterialArticle's 107; field 1 inside the message is
        /// unrelated.
        /// </summary>
        public const int AtcFieldNumber = 108;
        /// <summary>
        /// Presence flag kept apart from item_, so an unset item differs from an empty one.
        /// </summary>
        private bool hasItem;
        public const int ItemFieldNumber = 1;
        private TOItem item_;
        public bool HasItem {
            get { return hasItem; }
        }
        public TOItem Item {
            // Falls back to TOItem's default instance when unset or cleared, so callers never see
            // null.
            get { return item_ ?? global::com.garratia.trash.TOItem.DefaultInstance; }
        }
        /// <summary>
        /// False while item is unset; otherwise defers to the nested TOItem's own check.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasItem) return false;
                if (!Item.IsInitialized) return false;
                return true;
            }
        }

        public override void WriteTo(global::Google.ProtocolBuffers.ICodedOutputStream output) {
            // Fills the size cache before writing; an absent item writes nothing.
            CalcSerializedSize();
            string[] field_names = _tOItemArticleFieldNames;
            if (hasItem) {
                output.WriteMessage(1, field_names[0], Item);
            }
        }

        /// <summary>
        /// -1 marks the size as not yet computed.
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
        /// One tag byte, plus the length prefix, plus the nested size. For a 200-byte TOItem the
        /// prefix takes two bytes because 200 is at least 128, giving 1 + 2 + 200 = 203.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasItem) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// XOR of the type hash with the item hash when present, consistent with Equals.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasItem) hash ^= Item.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj) {
            TOItemArticle other = obj as TOItemArticle;
            if (other == null) return false;
            // Differing presence makes two messages unequal; with both present, the nested items
            // decide.
            if (hasItem != other.hasItem || (hasItem && !Item.Equals(other.Item))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            // The printer gets the presence flag along with the raw, possibly null, item_.
            PrintField("item", hasItem, item_, writer);
        }
        #region MessageLiteExtensionMethodStub
        /// <summary>
        /// All overloads share one path: a fresh Builder, a merge of the input, and BuildParsed.
        /// </summary>
        public static TOItemArticle ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOItemArticle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOItemArticle ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOItemArticle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOItemArticle ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOItemArticle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOItemArticle ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static TOItemArticle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOItemArticle ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOItemArticle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        #endregion
        /// <summary>
        /// Returns the instance itself; write protection comes from the Builder's flag.
        /// </summary>
        private TOItemArticle MakeReadOnly() {
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TOItemArticle prototype) {
            return new Builder(prototype);
        }

        static TOItemArticle() {
            // The default instance is created once here and shared by every Builder that starts or
            // is cleared.
            defaultInstance = new TOItemArticle().MakeReadOnly();
            // Touches PBArticle.Descriptor only to run that type's static initialization; the
            // result is unused.
            object.ReferenceEquals(PBArticle.Descriptor, null);
        }
        /// <summary>
        /// Extension descriptor typed to attach a TOItemArticle to a TOArticle under field 108.
        /// </summary>
        public static global::Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOItemArticle> Atc;

        /// <summary>
        /// Copy-on-write builder: the result is copied before its first change whenever
        /// resultIsReadOnly is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<TOItemArticle, Builder> {
            private bool resultIsReadOnly;
            private TOItemArticle result;

            protected override Builder ThisBuilder {
                get { return this; }
            }

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(TOItemArticle cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// The flag is cleared before merging the old result back in, which keeps the nested
            /// PrepareBuilder call in MergeFrom from copying again.
            /// </summary>
            private TOItemArticle PrepareBuilder() {
                if (resultIsReadOnly) {
                    TOItemArticle original = result;
                    result = new TOItemArticle();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            protected override TOItemArticle MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Switches back to the shared default without touching messages already built.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result is shared; a writable one is copied so the two builders stay
            /// independent.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override TOItemArticle DefaultInstanceForType {
                get { return global::com.garratia.trash.TOItemArticle.DefaultInstance; }
            }

            /// <summary>
            /// Marks the result read-only so later changes copy it instead of altering the message
            /// returned here; required fields are not checked.
            /// </summary>
            public override TOItemArticle BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is TOItemArticle) {
                    return MergeFrom((TOItemArticle) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(TOItemArticle other) {
                // Merging the default adds nothing, so the method returns before any copy; a
                // present item is merged, not replaced.
                if (other == global::com.garratia.trash.TOItemArticle.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasItem) {
                    MergeItem(other.Item);
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                string[] _fieldNames = _tOItemArticleFieldNames;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // Name-keyed input: the name's index in _tOItemArticleFieldNames selects the
                    // numeric tag; unknown names are skipped through ParseUnknownField.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_fieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _tOItemArticleFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A tag of 0 is not a valid field, so parsing stops with an error.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // The end-group tag hands control back to the message that holds this
                            // one as a group.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // Field 1 with wire type 2 gives tag 10.
                        case 10: {
                            global::com.garratia.trash.TOItem.Builder subBuilder = global::com.garratia.trash.TOItem.CreateBuilder();
                            // Seeding with the current item makes a repeated field 1 merge instead
                            // of overwrite.
                            if (result.hasItem) {
                                subBuilder.MergeFrom(Item);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Item = subBuilder.BuildPartial();
                            break;
                        }
                    }
                }
                return this;

            }

            public bool HasItem {
                get { return result.hasItem; }
            }
            public TOItem Item {
                get { return result.Item; }
                set { SetItem(value); }
            }
            /// <summary>
            /// Replaces any existing item; a null value is rejected before the result is copied.
            /// </summary>
            public Builder SetItem(TOItem value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasItem = true;
                result.item_ = value;
                return this;
            }
            /// <summary>
            /// Stores the message built from builderForValue at call time.
            /// </summary>
            public Builder SetItem(global::com.garratia.trash.TOItem.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasItem = true;
                result.item_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into an existing non-default item; otherwise value is stored as is. Presence
            /// is set in both cases.
            /// </summary>
            public Builder MergeItem(TOItem value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasItem &&
                        result.item_ != global::com.garratia.trash.TOItem.DefaultInstance) {
                    result.item_ = global::com.garratia.trash.TOItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
                } else {
                    result.item_ = value;
                }
                result.hasItem = true;
                return this;
            }
            /// <summary>
            /// Nulls item_ as well, so Item returns the default instance and field 1 is no longer
            /// written.
            /// </summary>
            public Builder ClearItem() {
                PrepareBuilder();
                result.hasItem = false;
                result.item_ = null;
                return this;
            }
        }
        /// <summary>
        /// Parallel to _tOItemArticleFieldTags and kept in ordinal order for the binary search.
        /// </summary>
        private static readonly string[] _tOItemArticleFieldNames = new string[] { "item" };
        /// <summary>
        /// Tag 10, field 1 with wire type 2, matches case 10 in MergeFrom.
        /// </summary>
        private static readonly uint[] _tOItemArticleFieldTags = new uint[] { 10 };
    }

}
