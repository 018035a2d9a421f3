/*
 * Defines an immutable protobuf-lite message with one required int32 field, "box", and its
 * Builder, which is the only way to set that field. The message can be carried as extension number
 * 904 of TOMessage. Builders start by sharing a read-only message (the default instance or a
 * prototype) and copy it into a private instance on the first write. Parsing fills a builder from
 * wire or named-field input and then calls BuildParsed. Serialization computes the field size
 * once, stores it, and writes the field only when it has been set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public sealed class TOGardenCollectReq : Google.ProtocolBuffers.GeneratedMessageLite<TOGardenCollectReq, TOGardenCollectReq.Builder> {
        /// <summary>
        /// The one shared empty message: both Builder constructors and Clear start from it, and
        /// MergeFrom treats it by reference as having nothing to merge.
        /// </summary>
        private static readonly TOGardenCollectReq defaultInstance = new TOGardenCollectReq().MakeReadOnly();
        /// <summary>
        /// Field names are kept sorted, as the ordinal BinarySearch in Builder.MergeFrom requires;
        /// each entry lines up by index with its tag in the next array.
        /// </summary>
        private static readonly string[] _tOGardenCollectReqFieldNames = new string[] { "box" };
        /// <summary>
        /// Tag 8 is field number 1 shifted left three bits with varint wire type 0, i.e. (1
        /// &lt;&lt; 3) | 0.
        /// </summary>
        private static readonly uint[] _tOGardenCollectReqFieldTags = new uint[] { 8 };
        
        public const int MsgFieldNumber = 904;
        /// <summary>
        /// Extension handle for carrying this message inside TOMessage under MsgFieldNumber.
        /// </summary>
        public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenCollectReq> Msg;
        
        public const int BoxFieldNumber = 1;
        /// <summary>
        /// Tracks presence separately from box_, so an explicit 0 can be told apart from a field
        /// that was never set.
        /// </summary>
        private bool hasBox;
        private int box_;
        
        private TOGardenCollectReq() { }
        public static TOGardenCollectReq DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override TOGardenCollectReq DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override TOGardenCollectReq ThisMessage {
            get { return this; }
        }
        
        /// <summary>
        /// Reading PBMessage.Descriptor makes that type's static initializer run before this class
        /// is first used; the comparison result itself is discarded.
        /// </summary>
        static TOGardenCollectReq() {
            object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
        }
        
        public bool HasBox {
            get { return hasBox; }
        }
        public int Box {
            get { return box_; }
        }
        
        /// <summary>
        /// Box is a required field, so a message without it fails this check, and a build that
        /// checks initialization would reject it.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasBox) return false;
                return true;
            }
        }
        
        /// <summary>
        /// Calling CalcSerializedSize first stores the size before any bytes are written; a missing
        /// box writes nothing at all.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            CalcSerializedSize();
            string[] field_names = _tOGardenCollectReqFieldNames;
            if (hasBox) {
                output.WriteInt32(1, field_names[0], Box);
            }
        }
        
        /// <summary>
        /// Set to -1 until the size is first computed; later calls reuse it, because a built
        /// message is not changed again (builders copy before writing).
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
        /// Example: box = 5 costs one tag byte plus one varint byte, giving 2; a negative box is
        /// sign-extended to a 10-byte varint, giving 11. An unset box gives 0.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasBox) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Box);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override int GetHashCode() {
            // Starts from the type's hash so the result depends on the class, then XORs in box_
            // only when it is present, matching what Equals compares.
            int hash = GetType().GetHashCode ();
            if (hasBox) hash ^= box_.GetHashCode();
            return hash;
        }
        
        public override bool Equals(object obj) {
            TOGardenCollectReq other = obj as TOGardenCollectReq;
            if (other == null) return false;
            // Two messages are equal when both lack box, or when both have it with the same value;
            // box_ is ignored when hasBox is false.
            if (hasBox != other.hasBox || (hasBox && !box_.Equals(other.box_))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("box", hasBox, box_, writer);
        }

        /// <summary>
        /// All ParseFrom and ParseDelimitedFrom overloads follow one pattern: a fresh builder, a
        /// merge from the given source, then BuildParsed to finish.
        /// </summary>
        public static TOGardenCollectReq ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOGardenCollectReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOGardenCollectReq ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOGardenCollectReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOGardenCollectReq ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOGardenCollectReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOGardenCollectReq ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static TOGardenCollectReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOGardenCollectReq ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOGardenCollectReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged; BuildPartial uses it when it hands the builder's
        /// result to the caller.
        /// </summary>
        private TOGardenCollectReq MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TOGardenCollectReq prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<TOGardenCollectReq, Builder> {
            /// <summary>
            /// When true, result may be shared with other code, so PrepareBuilder must copy it
            /// before any write.
            /// </summary>
            private bool resultIsReadOnly;
            private TOGardenCollectReq result;
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(TOGardenCollectReq cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// This is the copy-on-write step. It swaps in a new private message, clears the flag,
            /// and then merges the old values into it. The flag must be cleared before MergeFrom
            /// runs, or the merge would call PrepareBuilder and copy again.
            /// </summary>
            private TOGardenCollectReq PrepareBuilder() {
                if (resultIsReadOnly) {
                    TOGardenCollectReq original = result;
                    result = new TOGardenCollectReq();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override TOGardenCollectReq MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            /// <summary>
            /// A read-only result can be shared by the clone. A result that is still being edited
            /// is copied into a new builder, so the two builders never change the same instance.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override TOGardenCollectReq DefaultInstanceForType {
                get { return global::com.garratia.trash.TOGardenCollectReq.DefaultInstance; }
            }
            
            /// <summary>
            /// Marks the result read-only and returns it, so any later setter on this builder works
            /// on a fresh copy instead of the message already handed out.
            /// </summary>
            public override TOGardenCollectReq BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Messages of another type are passed to the base implementation.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
                if (other is TOGardenCollectReq) {
                    return MergeFrom((TOGardenCollectReq) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(TOGardenCollectReq other) {
                // Merging the default instance changes nothing, so it returns before
                // PrepareBuilder can make a needless copy.
                if (other == global::com.garratia.trash.TOGardenCollectReq.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasBox) {
                    Box = other.Box;
                }
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads tags until the input ends, or returns early at an end-group tag when this
            /// message is nested as a group.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A tag of 0 with a field name means the input names fields instead of
                    // numbering them. The name is mapped to its tag, and unknown names are skipped
                    // as unknown fields.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_tOGardenCollectReqFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _tOGardenCollectReqFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A tag that is still 0 here had no name to resolve, and protobuf
                            // treats it as invalid.
                            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // ReadInt32 writes into box_ directly, and its result becomes the
                            // presence flag.
                            result.hasBox = input.ReadInt32(ref result.box_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            public bool HasBox {
                get { return result.hasBox; }
            }
            public int Box {
                get { return result.Box; }
                set { SetBox(value); }
            }
            /// <summary>
            /// PrepareBuilder must run first so the value is never written into a shared read-only
            /// message such as the default instance.
            /// </summary>
            public Builder SetBox(int value) {
                PrepareBuilder();
                result.hasBox = true;
                result.box_ = value;
                return this;
            }
            /// <summary>
            /// Resets both presence and value to the unset state, which makes the result fail
            /// IsInitialized again until a box is set.
            /// </summary>
            public Builder ClearBox() {
                PrepareBuilder();
                result.hasBox = false;
                result.box_ = 0;
                return this;
            }
        }

    }

}
