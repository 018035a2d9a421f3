/*
 * Defines a message with no fields and its Builder, using the same copy-on-write builder pattern
 * as TONewbieTaskGetReq. Every instance encodes to zero bytes, always counts as initialized and
 * equals any other instance of the type. Parsing runs through the static ParseFrom overloads into
 * Builder.MergeFrom, which knows no tags, so each field read from the input goes to
 * ParseUnknownField until the input or an enclosing group ends.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;

namespace com.garratia.trash
{
    [System.Diagnostics.DebuggerNonUserCode]
    public sealed class TOStoryTaskGetRes : GeneratedMessageLite<TOStoryTaskGetRes, TOStoryTaskGetRes.Builder>
    {
        /// <summary>
        /// Differs from TONewbieTaskGetReq's 446, so the two extensions occupy separate field
        /// numbers on TOMessage.
        /// </summary>
        public const int MsgFieldNumber = 445;

        /// <summary>
        /// Shared empty instance that every new or cleared builder points at until its first
        /// change.
        /// </summary>
        private static readonly TOStoryTaskGetRes defaultInstance;
        /// <summary>
        /// Both tables are empty, so MergeFrom's name lookup can never find a field.
        /// </summary>
        private static readonly string[] _tOStoryTaskGetResFieldNames;
        private static readonly uint[] _tOStoryTaskGetResFieldTags;

        public static GeneratedExtensionLite<TOMessage, TOStoryTaskGetRes> Msg;

        /// <summary>
        /// -1 means not computed; for this type the computed value is always 0.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private TOStoryTaskGetRes()
        {
        }

        static TOStoryTaskGetRes()
        {
            defaultInstance = new TOStoryTaskGetRes().MakeReadOnly();
            _tOStoryTaskGetResFieldNames = new string[0];
            _tOStoryTaskGetResFieldTags = new uint[0];
            // Evaluates PBMessage.Descriptor when this type is first initialized; the comparison
            // result is unused.
            object.ReferenceEquals(PBMessage.Descriptor, null);
        }

        public static TOStoryTaskGetRes DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override TOStoryTaskGetRes DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override TOStoryTaskGetRes ThisMessage
        {
            get { return this; }
        }

        public override bool IsInitialized
        {
            // With no required fields there is nothing to check, so every instance is complete.
            get { return true; }
        }

        /// <summary>
        /// Writes nothing: the size calculation only fills the cache, and there is no field to
        /// emit.
        /// </summary>
        public override void WriteTo(ICodedOutputStream output)
        {
            CalcSerializedSize();
            string[] fieldNames = _tOStoryTaskGetResFieldNames;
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

            // Stays 0 because no field adds bytes; it is stored so later calls return early.
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }

        public override int GetHashCode()
        {
            // Depends on the type alone, which matches Equals treating all instances as equal.
            int hash = GetType().GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            TOStoryTaskGetRes other = obj as TOStoryTaskGetRes;
            if (other == null) return false;
            // No fields to compare, so any non-null instance of this type equals any other.
            return true;
        }

        /// <summary>
        /// Prints nothing because there are no fields.
        /// </summary>
        public override void PrintTo(TextWriter writer)
        {
        }

        /// <summary>
        /// Builds a fresh message from the input; whatever fields the input holds are read as
        /// unknown, and the result compares equal to DefaultInstance.
        /// </summary>
        public static TOStoryTaskGetRes ParseFrom(ByteString data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseFrom(Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Reads the length prefix and then that many bytes, leaving the stream at the start of the
        /// next message.
        /// </summary>
        public static TOStoryTaskGetRes ParseDelimitedFrom(Stream input)
        {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static TOStoryTaskGetRes ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        private TOStoryTaskGetRes MakeReadOnly()
        {
            // Nothing to freeze; read-only state lives in the builder's flag.
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(TOStoryTaskGetRes prototype)
        {
            return new Builder(prototype);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilderLite<TOStoryTaskGetRes, Builder>
        {
            /// <summary>
            /// Set while result is shared and must be copied before any change.
            /// </summary>
            private bool resultIsReadOnly;
            private TOStoryTaskGetRes result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            public Builder()
            {
                result = TOStoryTaskGetRes.DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(TOStoryTaskGetRes cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            private TOStoryTaskGetRes PrepareBuilder()
            {
                // Replaces a shared result with a fresh instance; with no fields, the merge that
                // follows copies nothing.
                if (resultIsReadOnly)
                {
                    TOStoryTaskGetRes original = result;
                    result = new TOStoryTaskGetRes();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override TOStoryTaskGetRes MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            public override Builder Clear()
            {
                // Reverts to the shared default without allocating.
                result = TOStoryTaskGetRes.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone()
            {
                // A shared result is passed on as is; a private one is copied into the new
                // builder.
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                return new Builder().MergeFrom(result);
            }

            public override TOStoryTaskGetRes DefaultInstanceForType
            {
                get { return TOStoryTaskGetRes.DefaultInstance; }
            }

            public override TOStoryTaskGetRes BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                // Marks result as shared so later changes on this builder never reach the returned
                // message.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(IMessageLite other)
            {
                if (other is TOStoryTaskGetRes)
                {
                    return MergeFrom((TOStoryTaskGetRes) other);
                }
                base.MergeFrom(other);
                return this;
            }

            public override Builder MergeFrom(TOStoryTaskGetRes other)
            {
                // The default instance is skipped by reference; any other instance still makes
                // result private but contributes no values.
                if (other == TOStoryTaskGetRes.DefaultInstance) return this;
                PrepareBuilder();
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                // Makes result private before reading, as in TONewbieTaskGetReq, although no case
                // below writes to it.
                PrepareBuilder();
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    if (tag == 0 && fieldName != null)
                    {
                        // Searching the empty name table returns a negative index for every name,
                        // so named fields always go to ParseUnknownField.
                        int fieldOrdinal = Array.BinarySearch(_tOStoryTaskGetResFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldOrdinal >= 0)
                        {
                            tag = _tOStoryTaskGetResFieldTags[fieldOrdinal];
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
                            // A numeric tag of 0 is invalid on the wire and stops parsing with an
                            // exception.
                            throw InvalidProtocolBufferException.InvalidTag();
                        default:
                            // An end-group tag returns control to the caller reading the enclosing
                            // group; every other tag is unknown here and goes to
                            // ParseUnknownField.
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, fieldName);
                            break;
                    }
                }
                // Reached once ReadTag reports that the input has no more tags.
                return this;
            }
        }
    }
}
