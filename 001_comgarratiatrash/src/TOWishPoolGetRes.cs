/*
 * A protocol buffers lite message that holds a repeated list of TOArticle entries as field 1. It
 * also declares a static extension field typed for TOMessage under field number 665. Built
 * messages are frozen. The static ParseFrom and ParseDelimitedFrom methods create a Builder, merge
 * the input into it and finish with BuildParsed. The Builder shares a read-only message until its
 * first change, then copies it into a fresh writable instance through PrepareBuilder, and freezes
 * it again in BuildPartial. The serialized size is computed once and cached, and WriteTo fills
 * that cache before it writes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOWishPoolGetRes : pb::GeneratedMessageLite<TOWishPoolGetRes, TOWishPoolGetRes.Builder>  {
        
        public const int MsgFieldNumber = 665;
        public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOWishPoolGetRes> Msg;
        
        private TOWishPoolGetRes() {
        }
        
        /// <summary>
        /// The shared empty instance is frozen at creation. Builder() and Clear point at it, and
        /// MergeFrom checks it by reference to skip merging.
        /// </summary>
        private static readonly TOWishPoolGetRes defaultInstance = new TOWishPoolGetRes().MakeReadOnly();
        /// <summary>
        /// These two arrays are parallel, so entry i of the names goes with entry i of the tags.
        /// The names must stay sorted because MergeFrom finds them with an ordinal BinarySearch.
        /// </summary>
        private static readonly string[] _tOWishPoolGetResFieldNames = new string[] { "rewards" };
        /// <summary>
        /// Tag 10 is field number 1 shifted left by three, OR-ed with wire type 2 for
        /// length-delimited data: (1 &lt;&lt; 3) | 2 = 10.
        /// </summary>
        private static readonly uint[] _tOWishPoolGetResFieldTags = new uint[] { 10 };
        public static TOWishPoolGetRes DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override TOWishPoolGetRes DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override TOWishPoolGetRes ThisMessage {
          get { return this; }
        }
        
        public const int RewardsFieldNumber = 1;
        /// <summary>
        /// The builder appends to this list only while the message is writable. MakeReadOnly
        /// freezes it once the message is built.
        /// </summary>
        private pb::Collections.PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pb::Collections.PopsicleList<global::com.garratia.trash.TOArticle>();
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
        /// The message counts as initialized only when every contained article is initialized, so
        /// an empty list yields true.
        /// </summary>
        public override bool IsInitialized {
          get {
            foreach (TOArticle element in RewardsList) {
              if (!element.IsInitialized) return false;
            }
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Computing the size first caches it before any bytes are written. An empty list writes
          // nothing at all, because repeated fields with no entries are omitted.
          CalcSerializedSize();
          string[] field_names = _tOWishPoolGetResFieldNames;
          if (rewards_.Count > 0) {
            output.WriteMessageArray(1, field_names[0], rewards_);
          }
        }
        /// <summary>
        /// A value of -1 means the size has not been computed yet. The cached value stays valid
        /// because a built message no longer changes.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
            // Each entry costs a tag, a length prefix and the article body. For example, a 5-byte
            // article adds 1 + 1 + 5 = 7 bytes.
            size += pb::CodedOutputStream.ComputeMessageSize(1, element);
          }
          memoizedSerializedSize = size;
          return size;
        }
        public override int GetHashCode() {
          // Entries are combined with XOR, so the hash ignores their order. That still keeps equal
          // messages hashing alike.
          int hash = GetType().GetHashCode();
          foreach(TOArticle i in rewards_)
            hash ^= i.GetHashCode();
          return hash;
        }
        
        public override bool Equals(object obj) {
          TOWishPoolGetRes other = obj as TOWishPoolGetRes;
          if (other == null) return false;
          // Equality needs the same count and pairwise-equal articles in the same order.
          if(rewards_.Count != other.rewards_.Count) return false;
          for(int ix=0; ix < rewards_.Count; ix++)
            if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("rewards", rewards_, writer);
        }
        
        /// <summary>
        /// Every parse overload follows the same route: a new builder, a merge of the input, then
        /// BuildParsed from the base builder.
        /// </summary>
        public static TOWishPoolGetRes ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOWishPoolGetRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOWishPoolGetRes ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static TOWishPoolGetRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TOWishPoolGetRes ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOWishPoolGetRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited forms read a length prefix first, so several messages can follow one
        /// another on the same stream.
        /// </summary>
        public static TOWishPoolGetRes ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static TOWishPoolGetRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TOWishPoolGetRes ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static TOWishPoolGetRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        
        /// <summary>
        /// Returning this lets the static initializer and BuildPartial freeze a message and hand it
        /// back in one expression.
        /// </summary>
        private TOWishPoolGetRes MakeReadOnly() {
          rewards_.MakeReadOnly();
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TOWishPoolGetRes prototype) {
          return new Builder(prototype);
        }
        
        static TOWishPoolGetRes() {
          // The comparison result is discarded. The line only forces PBMessage's static
          // initialization to run before this type is used.
          object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<TOWishPoolGetRes, Builder> {
          /// <summary>
          /// While this flag is true, result may be shared with built messages or the default
          /// instance, and it must be copied before any write.
          /// </summary>
          private bool resultIsReadOnly;
          private TOWishPoolGetRes result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }

          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// No copy is made here. The prototype is only copied when the first change goes through
          /// PrepareBuilder.
          /// </summary>
          internal Builder(TOWishPoolGetRes cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// This is copy-on-write. The flag is cleared before MergeFrom runs, because MergeFrom
          /// calls PrepareBuilder again and would otherwise recurse forever.
          /// </summary>
          private TOWishPoolGetRes PrepareBuilder() {
            if (resultIsReadOnly) {
              TOWishPoolGetRes original = result;
              result = new TOWishPoolGetRes();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override TOWishPoolGetRes MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Clearing just points back at the frozen default instance, so nothing is allocated
          /// until the next change.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A frozen result can be shared by both builders. A writable one is merged into a new
          /// builder so the two never change the same list.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override TOWishPoolGetRes DefaultInstanceForType {
            get { return global::com.garratia.trash.TOWishPoolGetRes.DefaultInstance; }
          }
          
          /// <summary>
          /// Freezing here means a later change through this builder triggers a fresh copy, so the
          /// returned message never changes.
          /// </summary>
          public override TOWishPoolGetRes BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Messages of any other type are handed to the base class merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is TOWishPoolGetRes) {
              return MergeFrom((TOWishPoolGetRes) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(TOWishPoolGetRes other) {
            // Merging appends rather than replaces. For example, a builder holding 2 rewards
            // merged with a message of 3 ends up with 5.
            if (other == global::com.garratia.trash.TOWishPoolGetRes.DefaultInstance) return this;
            PrepareBuilder();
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
            // ReadTag returns false at the end of input, which ends the loop normally.
            while (input.ReadTag(out tag, out field_name)) {
              
              // Some input formats give a field name with tag 0. The name is mapped to its tag,
              // and names not found are passed to ParseUnknownField and skipped.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_tOWishPoolGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _tOWishPoolGetResFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag that could not be resolved from a name is invalid input.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is read as a nested group, and
                  // leaves the tag for the caller.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 10: {
                  // Parsed articles are appended, so the field can appear several times in the
                  // input and still collect every entry.
                  input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
                  break;
                }
              }
            }
            
            return this;
          }
          
          
          /// <summary>
          /// Getting the list makes the builder writable so the caller can change it. RewardsCount
          /// and GetRewards read result without copying.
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
          /// The index must fall within 0 to RewardsCount - 1. The list indexer rejects any other
          /// value.
          /// </summary>
          public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.rewards_[index] = value;
            return this;
          }
          /// <summary>
          /// The given builder is built at call time, so later changes to it do not reach this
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
          /// Unlike the single-item adders, this method does not check values for null before
          /// passing it to the list.
          /// </summary>
          public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
            PrepareBuilder();
            result.rewards_.Add(values);
            return this;
          }
          /// <summary>
          /// Only the rewards list is emptied, and the builder stays writable.
          /// </summary>
          public Builder ClearRewards() {
            PrepareBuilder();
            result.rewards_.Clear();
            return this;
          }
        }
      }
    #endregion
}
