/*
 * Defines a protocol-buffers lite message that holds one repeated field, a list of TOArticle
 * rewards, along with the Builder used to construct it. Every ParseFrom overload follows the same
 * path: it creates a Builder, merges the input into it, and calls BuildParsed. The Builder shares
 * a read-only message, such as the default instance or a prototype, until its first write. At that
 * point PrepareBuilder copies the message into a private mutable one. Building freezes the rewards
 * list with MakeReadOnly and marks the builder read-only again, so the next edit makes a fresh
 * copy. The message also declares an extension slot on TOMessage numbered 323.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetChallengeRewardRes : pb::GeneratedMessageLite<TOGetChallengeRewardRes, TOGetChallengeRewardRes.Builder> {
    private TOGetChallengeRewardRes() { }
    /// <summary>
    /// The frozen default instance is what a new Builder starts from and shares until its first
    /// write.
    /// </summary>
    private static readonly TOGetChallengeRewardRes defaultInstance = new TOGetChallengeRewardRes().MakeReadOnly();
    /// <summary>
    /// Field names must stay sorted ordinally because MergeFrom looks them up with
    /// Array.BinarySearch. Each name lines up by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _tOGetChallengeRewardResFieldNames = new string[] { "rewards" };
    /// <summary>
    /// Tag 10 is field 1 shifted left by three, ORed with wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOGetChallengeRewardResFieldTags = new uint[] { 10 };
    
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetChallengeRewardRes> Msg;
    public const int MsgFieldNumber = 323;
    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Becomes read-only once MakeReadOnly runs, which happens for the default instance and for
    /// every built message.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public static TOGetChallengeRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetChallengeRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetChallengeRewardRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The comparison's result is discarded. Its only effect is evaluating PBMessage.Descriptor,
    /// which runs that class's static initialization before this type is used.
    /// </summary>
    static TOGetChallengeRewardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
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
    /// An empty rewards list counts as initialized. Otherwise each article must itself be
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing. The returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _tOGetChallengeRewardResFieldNames;
      // An empty list writes nothing, so a message with no rewards serializes to zero bytes.
      if (rewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], rewards_);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once set, it is never reset.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        return CalcSerializedSize();
      }
    }

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        // ComputeMessageSize counts the tag, the length prefix and the body. For example, one
        // article whose body is 5 bytes adds 1 + 1 + 5 = 7.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR ignores order, so lists holding the same articles in a different order hash the same,
      // even though Equals treats them as different.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_) hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGetChallengeRewardRes other = obj as TOGetChallengeRewardRes;
      if (other == null) return false;
      // Equality needs the same count and pairwise equal articles in the same order.
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++) if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    
    public static TOGetChallengeRewardRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGetChallengeRewardRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance, which lets the static initializer
    /// and BuildPartial use it inline.
    /// </summary>
    private TOGetChallengeRewardRes MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetChallengeRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetChallengeRewardRes, Builder> {
      /// <summary>
      /// When true, result may be shared with other builders or messages and must be copied by
      /// PrepareBuilder before any mutation.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGetChallengeRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOGetChallengeRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original), so the nested
      /// PrepareBuilder call inside MergeFrom does not copy again. When original is the default
      /// instance, MergeFrom returns at once and leaves an empty list.
      /// </summary>
      private TOGetChallengeRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetChallengeRewardRes original = result;
          result = new TOGetChallengeRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetChallengeRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back at the shared default. No copy is made until the next
      /// write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is merged into a fresh
      /// builder so the two never share one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetChallengeRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetChallengeRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After freezing, the returned message keeps its list even if this builder is edited again,
      /// because the next write triggers a new copy.
      /// </summary>
      public override TOGetChallengeRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetChallengeRewardRes) {
          return MergeFrom((TOGetChallengeRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetChallengeRewardRes other) {
        // This is a reference check, so merging the default instance skips PrepareBuilder and
        // leaves the builder untouched.
        if (other == global::com.garratia.trash.TOGetChallengeRewardRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rewards_.Count != 0) {
          // Repeated fields concatenate. Merging two messages of 2 and 3 rewards gives 5, and
          // existing entries are kept.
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
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name means the input identified the field by name. The name is
          // mapped to its numeric tag, and unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetChallengeRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetChallengeRewardResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag for a real field, so reaching this case fails the whole
              // parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields and returns control to the reader of
              // the enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each length-delimited element read under tag 10 is parsed as a TOArticle and
              // appended, so repeated occurrences accumulate.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder, so the caller gets this builder's private mutable list. Edits
      /// through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        // Reads result directly without copying, which is enough for read-only access.
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        // A null article is rejected with an exception before the builder is touched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist in the list; this replaces an entry and does not append.
        result.rewards_[index] = value;
        return this;
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build() takes a snapshot, so later changes to builderForValue do not reach this message.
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
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        // There is no null check on values here, unlike the single-item adders.
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        // Empties only this builder's private copy. Messages built earlier keep their frozen
        // lists.
        result.rewards_.Clear();
        return this;
      }
    }
  }
  
}
