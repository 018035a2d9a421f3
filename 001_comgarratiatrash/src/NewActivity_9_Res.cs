/*
 * Defines an immutable protocol buffers lite message holding a repeated list of TOArticle rewards
 * (field 1), and a copy-on-write builder for it. The builder shares the default or a prototype
 * until its first change. It then copies it into a fresh instance whose PopsicleList can be
 * edited, and BuildPartial freezes that list and marks the builder read-only again. Serializing
 * writes each reward as its own field-1 entry, and parsing appends every field-1 entry it meets.
 * The static constructor reads PBNewActivity.Descriptor so that class's static initializer runs
 * first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_9_Res : pb::GeneratedMessageLite<NewActivity_9_Res, NewActivity_9_Res.Builder> {
    /// <summary>
    /// Field number under which this message is carried by TONewActivityMsg through the Msg
    /// extension.
    /// </summary>
    public const int MsgFieldNumber = 118;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_9_Res> Msg;
    public const int RewardsFieldNumber = 1;
    private static readonly NewActivity_9_Res defaultInstance = new NewActivity_9_Res().MakeReadOnly();
    private static readonly string[] _newActivity9ResFieldNames = new string[] { "rewards" };
    /// <summary>
    /// Tag 10 is field 1 shifted left by three with wire type 2 (length-delimited): 1 &lt;&lt; 3 |
    /// 2 = 10.
    /// </summary>
    private static readonly uint[] _newActivity9ResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Each instance owns its list. MakeReadOnly freezes it, after which only a builder's fresh
    /// copy is edited.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    private int memoizedSerializedSize = -1;
    
    private NewActivity_9_Res() {
    }
    
    public static NewActivity_9_Res DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_9_Res DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_9_Res ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself, not a copy; on a built message that list is frozen.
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
    /// The message is valid only if every reward is valid; an empty list counts as valid.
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
      int size = SerializedSize;
      string[] field_names = _newActivity9ResFieldNames;
      // An empty list writes nothing. Otherwise every element goes out as a separate tag-10 entry.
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
    
    /// <summary>
    /// For each reward this adds the tag byte, the length prefix and the reward's own size. For
    /// example, two rewards of 3 bytes each give 2 × (1 + 1 + 3) = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash independent of order. It still agrees with the order-sensitive Equals,
    /// since equal lists give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_9_Res other = obj as NewActivity_9_Res;
      if (other == null) return false;
      // The lists must have the same length and equal elements at each index, so order matters.
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    
    /// <summary>
    /// Freezing the list keeps a built message from being changed through RewardsList.
    /// </summary>
    private NewActivity_9_Res MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_9_Res prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_9_Res, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_9_Res result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_9_Res.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_9_Res cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies on first write. The flag is cleared before MergeFrom(original) because that
      /// MergeFrom calls back into PrepareBuilder and would otherwise recurse. The fresh instance
      /// starts with an empty list, which MergeFrom fills with the original's rewards.
      /// </summary>
      private NewActivity_9_Res PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_9_Res original = result;
          result = new NewActivity_9_Res();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_9_Res MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_9_Res.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared because either builder copies before writing. A mutable
      /// one is merged into a new builder so the two lists stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_9_Res DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_9_Res.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and flags the builder read-only, so a later edit copies first instead of
      /// touching the returned message.
      /// </summary>
      public override NewActivity_9_Res BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_9_Res) {
          return MergeFrom((NewActivity_9_Res) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_9_Res other) {
        if (other == global::com.garratia.trash.NewActivity_9_Res.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces. A builder holding 2 rewards merged with a message holding
        // 3 ends with 5.
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports the end of input. Repeated tag-10 entries accumulate, so
      /// duplicates are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names fields. The name is mapped to its
          // tag, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity9ResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity9ResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A true zero tag is not valid wire data, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadMessageArray adds the parsed rewards to the list, each starting from
              // TOArticle's default and using the same extension registry.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Goes through PrepareBuilder, so callers get the builder's own editable list and never the
      /// frozen list of a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      /// <summary>
      /// Reads without copying, so counting does not trigger PrepareBuilder.
      /// </summary>
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// index must lie in 0..RewardsCount-1. Null is rejected before any copy is made.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build(), not the builder itself.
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
      /// Appends all values after any rewards already present.
      /// </summary>
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy. A shared message's list is untouched because
      /// PrepareBuilder copies first.
      /// </summary>
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      
    }
    static NewActivity_9_Res() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
