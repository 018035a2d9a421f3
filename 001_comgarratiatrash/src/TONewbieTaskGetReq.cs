/*
 * Defines an immutable message with a single int32 field, id, and a mutable Builder that produces
 * it. A builder starts by pointing at a shared read-only instance and allocates its own copy only
 * on the first change, so creating, cloning, clearing and building are cheap. Bytes, streams or
 * coded input go through the static ParseFrom overloads into Builder.MergeFrom, which maps wire
 * tag 8 to id and hands every other field to ParseUnknownField. Output goes through WriteTo and
 * SerializedSize, which share a size cached on the instance.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;

namespace com.garratia.trash
{
    [System.Diagnostics.DebuggerNonUserCode]
    public sealed class TONewbieTaskGetReq : GeneratedMessageLite<TONewbieTaskGetReq, TONewbieTaskGetReq.Builder>
    {
        /// <summary>
        /// Field number under which this message travels as an extension of TOMessage, through the
        /// Msg extension object declared below.
        /// </summary>
        public const int MsgFieldNumber = 446;
        /// <summary>
        /// Field number of id; combined with varint wire type 0 it gives the tag (1 &lt;&lt; 3) | 0
        /// = 8, used in the tag table and in MergeFrom.
        /// </summary>
        public const int IdFieldNumber = 1;

        /// <summary>
        /// Shared empty instance; builders start from it, and merges compare against it by
        /// reference to skip work.
        /// </summary>
        private static readonly TONewbieTaskGetReq defaultInstance;
        /// <summary>
        /// Parallel to the tag array: MergeFrom binary-searches these names ordinally, so any added
        /// name must keep the array sorted and keep its tag at the same index.
        /// </summary>
        private static readonly string[] _tONewbieTaskGetReqFieldNames;
        private static readonly uint[] _tONewbieTaskGetReqFieldTags;

        public static GeneratedExtensionLite<TOMessage, TONewbieTaskGetReq> Msg;

        private bool hasId;
        private int id_;
        /// <summary>
        /// Cached encoded size, where -1 marks it as not yet computed.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private TONewbieTaskGetReq()
        {
        }

        static TONewbieTaskGetReq()
        {
            defaultInstance = new TONewbieTaskGetReq().MakeReadOnly();
            _tONewbieTaskGetReqFieldNames = new string[] { "id" };
            _tONewbieTaskGetReqFieldTags = new uint[] { 8 };
            // Reads PBMessage.Descriptor and discards the comparison, so the only effect is
            // evaluating that property when this type is first used.
            object.ReferenceEquals(PBMessage.Descriptor, null);
        }

        public static TONewbieTaskGetReq DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override TONewbieTaskGetReq DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override TONewbieTaskGetReq ThisMessage
        {
            get { return this; }
        }

        public bool HasId
        {
            get { return hasId; }
        }

        public int Id
        {
            get { return id_; }
        }

        public override bool IsInitialized
        {
            get
            {
                // id counts as required: the message is initialized only once field 1 has been set
                // by SetId, the Id setter, a merge or parsing, and an explicitly set 0 still
                // counts.
                if (!hasId) return false;
                return true;
            }
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            // Fills the size cache before writing, so a later SerializedSize read returns the
            // cached value.
            CalcSerializedSize();
            string[] fieldNames = _tONewbieTaskGetReqFieldNames;
            if (hasId)
            {
                // Written only when present, so an unset id produces an empty encoding rather than
                // an explicit zero.
                output.WriteInt32(1, fieldNames[0], Id);
            }
        }

        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                return CalcSerializedSize();
            }
        }

        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasId)
            {
                // Tag byte plus the varint of the value: id 5 gives 1 + 1 = 2 bytes, while a
                // negative id is sign-extended to a 10-byte varint, giving 11.
                size += CodedOutputStream.ComputeInt32Size(1, Id);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override int GetHashCode()
        {
            // An int hashes to itself, so id 7 yields the type hash XOR 7; an unset id leaves just
            // the type hash.
            int hash = GetType().GetHashCode();
            if (hasId) hash ^= id_.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            TONewbieTaskGetReq other = obj as TONewbieTaskGetReq;
            if (other == null) return false;
            // Presence must match, and values are compared only when both have id, so two messages
            // without id are equal whatever id_ holds.
            if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
            return true;
        }

        public override void PrintTo(TextWriter writer)
        {
            PrintField("id", hasId, id_, writer);
        }

        public static TONewbieTaskGetReq ParseFrom(ByteString data)
        {
            // Each ParseFrom overload starts a fresh builder, merges the input and finishes with
            // BuildParsed, returning a new message instead of changing an existing one.
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseFrom(Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseDelimitedFrom(Stream input)
        {
            // The delimited form reads a length prefix first, so several messages can follow one
            // another in a single stream.
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static TONewbieTaskGetReq ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        private TONewbieTaskGetReq MakeReadOnly()
        {
            // Returns the same instance; whether it may still change is tracked by the builder's
            // resultIsReadOnly flag, not by the message.
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public override Builder ToBuilder()
        {
            // The new builder shares this instance until its first change, which copies it.
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(TONewbieTaskGetReq prototype)
        {
            return new Builder(prototype);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilderLite<TONewbieTaskGetReq, Builder>
        {
            /// <summary>
            /// True while result may be shared (the default instance, a prototype or an already
            /// built message) and therefore must not be written to.
            /// </summary>
            private bool resultIsReadOnly;
            private TONewbieTaskGetReq result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            public Builder()
            {
                result = TONewbieTaskGetReq.DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(TONewbieTaskGetReq cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            private TONewbieTaskGetReq PrepareBuilder()
            {
                // Copy-on-write step that every mutator runs first. The flag is cleared before
                // MergeFrom, so the PrepareBuilder call inside that merge does not copy a second
                // time.
                if (resultIsReadOnly)
                {
                    TONewbieTaskGetReq original = result;
                    result = new TONewbieTaskGetReq();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override TONewbieTaskGetReq MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Goes back to the shared default without allocating; the next change allocates a new
            /// instance.
            /// </summary>
            public override Builder Clear()
            {
                result = TONewbieTaskGetReq.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone()
            {
                // A shared result can be handed to the clone as is, because either builder copies
                // before writing; a private one is copied so the two builders stay independent.
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                return new Builder().MergeFrom(result);
            }

            public override TONewbieTaskGetReq DefaultInstanceForType
            {
                get { return TONewbieTaskGetReq.DefaultInstance; }
            }

            public override TONewbieTaskGetReq BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                // Marks result as shared again, so later calls on this builder copy first and
                // leave the returned message unchanged.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(IMessageLite other)
            {
                if (other is TONewbieTaskGetReq)
                {
                    return MergeFrom((TONewbieTaskGetReq) other);
                }
                base.MergeFrom(other);
                return this;
            }

            public override Builder MergeFrom(TONewbieTaskGetReq other)
            {
                // Merging the default instance adds nothing, so it is skipped by reference without
                // forcing a copy.
                if (other == TONewbieTaskGetReq.DefaultInstance) return this;
                PrepareBuilder();
                // Only a present id overwrites, so merging a message without id keeps this
                // builder's id.
                if (other.HasId)
                {
                    Id = other.Id;
                }
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                // Makes result private first, since the cases below write straight into its
                // fields.
                PrepareBuilder();
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // Tag 0 with a field name comes from readers that identify fields by name; the
                    // name is looked up to recover the numeric tag, so "id" gives 8, and an
                    // unknown name is passed on as an unknown field.
                    if (tag == 0 && fieldName != null)
                    {
                        int fieldOrdinal = Array.BinarySearch(_tONewbieTaskGetReqFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldOrdinal >= 0)
                        {
                            tag = _tONewbieTaskGetReqFieldTags[fieldOrdinal];
                        }
                        else
                        {
                            ParseUnknownField(input, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        case 0:
                            // A numeric tag of 0 is never valid in the protobuf wire format.
                            throw InvalidProtocolBufferException.InvalidTag();
                        default:
                            // An end-group tag ends this message's data and leaves the rest of the
                            // stream to the caller.
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, fieldName);
                            break;
                        case 8:
                            // Presence follows the bool that ReadInt32 returns, and the value is
                            // written straight into result's field.
                            result.hasId = input.ReadInt32(ref result.id_);
                            break;
                    }
                }
                return this;
            }

            public bool HasId
            {
                get { return result.hasId; }
            }

            public int Id
            {
                get { return result.Id; }
                set { SetId(value); }
            }

            public Builder SetId(int value)
            {
                PrepareBuilder();
                result.hasId = true;
                result.id_ = value;
                return this;
            }

            public Builder ClearId()
            {
                PrepareBuilder();
                // Resets both presence and value, so the message is uninitialized again and Equals
                // treats it like one that never had id.
                result.hasId = false;
                result.id_ = 0;
                return this;
            }
        }
    }
}
