/*
 * Defines a message holding a repeated list of TONumberNRewards entries as field 1, paired with
 * extension number 113 on TONewActivityConfig, along with its builder. A built message is
 * read-only. The builder holds the shared default or a read-only instance and copies it, with its
 * rewards, into a fresh object right before the first change; BuildPartial freezes the list again.
 * Stream parsing appends each field-1 element, and writing sends the same elements back out as
 * field 1. The size is cached once computed, equality compares the lists in order, and the hash
 * combines every element.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_12_Config : pb::GeneratedMessageLite<NewActivity_12_Config, NewActivity_12_Config.Builder> {
    public const int ConfigFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_12_Config> Config;
    /// <summary>
    /// Field 1 on the wire. With length-delimited wire type 2 its tag is 1*8+2 = 10, as used in the
    /// tags array and the parse switch.
    /// </summary>
    public const int RewardsFieldNumber = 1;
    private static readonly NewActivity_12_Config defaultInstance = new NewActivity_12_Config().MakeReadOnly();
    /// <summary>
    /// Parallel arrays: the index a binary search finds for a name selects the tag at the same
    /// index, so the names must stay in ordinal order.
    /// </summary>
    private static readonly string[] _newActivity12ConfigFieldNames = new string[] { "rewards" };
    private static readonly uint[] _newActivity12ConfigFieldTags = new uint[] { 10 };
    /// <summary>
    /// Mutable until MakeReadOnly freezes it; the builder edits this list directly on its private
    /// copy.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_12_Config() {
    }
    
    public static NewActivity_12_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_12_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_12_Config ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list object itself rather than a copy; on a built message it is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TONumberNRewards> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized, and any uninitialized reward makes the message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TONumberNRewards element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity12ConfigFieldNames;
      // Nothing is written for an empty list, so a message without rewards serializes to zero
      // bytes.
      if (rewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], rewards_);
      }
    }
    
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
      // Each element costs a tag byte, a length varint and its own bytes; for example, a 5-byte
      // reward adds 1 + 1 + 5 = 7.
      foreach (global::com.garratia.trash.TONumberNRewards element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      // Cached so that later calls return at once without walking the list.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order, and two identical rewards cancel to the hash of an empty list; Equals
      // still separates such messages.
      foreach(global::com.garratia.trash.TONumberNRewards i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_12_Config other = obj as NewActivity_12_Config;
      if (other == null) return false;
      // A length check first keeps the index loop within both lists.
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    
    private NewActivity_12_Config MakeReadOnly() {
      // Freezing the list keeps a built message from changing after its size has been cached.
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_12_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_12_Config, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_12_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Starts from the shared default marked read-only, so no list is allocated until the first
        // change.
        result = NewActivity_12_Config.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_12_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change, so changes always hit a private instance and
      /// never a shared or already built one.
      /// </summary>
      private NewActivity_12_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_12_Config original = result;
          result = new NewActivity_12_Config();
          resultIsReadOnly = false;
          // Appends the original's rewards into the new empty list. The flag is cleared beforehand
          // because MergeFrom calls PrepareBuilder, which would otherwise copy again.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_12_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_12_Config.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared since either builder copies before changing it. A
        // mutable one is merged into a fresh builder so the lists stay apart.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_12_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_12_Config.DefaultInstance; }
      }
      
      public override NewActivity_12_Config BuildPartial() {
        // An already read-only result comes back without copying, so repeated calls return one
        // object.
        if (resultIsReadOnly) {
          return result;
        }
        // Marking read-only here makes the next change copy first instead of altering the message
        // just returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_12_Config) {
          return MergeFrom((NewActivity_12_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_12_Config other) {
        // Merging the default is a no-op and leaves the builder as it is, even when read-only.
        if (other == global::com.garratia.trash.NewActivity_12_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rewards_.Count != 0) {
          // Appends rather than replaces: merging 2 rewards into a builder holding 3 leaves 5, the
          // builder's own first.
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
          // Tag 0 with a name comes from name-keyed input. The name is searched in the sorted
          // names array, and an unmatched name goes to the unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity12ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity12ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 without a name is invalid input and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags other than 10 go to the unknown-field handler instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses elements starting from TONumberNRewards.DefaultInstance and appends them,
              // so repeated field-1 entries add up.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> RewardsList {
        // Returns the builder's own mutable list after making a private copy, so edits never reach
        // a read-only message.
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        // Reads through result without PrepareBuilder, so counting never triggers a copy.
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TONumberNRewards GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// Replaces the element at index, which must be below RewardsCount. Null is rejected before
      /// any copy happens.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at the time of the call, and the resulting message is
        // stored.
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values in enumeration order after the existing rewards.
      /// </summary>
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        // Clears only this builder's private copy, so messages built earlier keep their rewards.
        result.rewards_.Clear();
        return this;
      }
      
    }
    static NewActivity_12_Config() {
      // Reading PBNewActivity.Descriptor makes the runtime run that class's static initialization
      // before this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
