/*
 * Defines an immutable protocol-buffer message that holds one repeated field, a list of
 * NewActivity_4_Rewards messages (field 1), along with its builder. The builder shares the
 * read-only default instance until its first change. PrepareBuilder then makes a private instance
 * whose list the Add, Set and Clear methods and the parser change in place. MakeReadOnly freezes
 * that list when BuildPartial hands the message out, so a message already built cannot gain
 * elements later. A message counts as initialized only when every reward element does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_4_Task : pb::GeneratedMessageLite<NewActivity_4_Task, NewActivity_4_Task.Builder> {
    public const int RewardsFieldNumber = 1;
    private static readonly NewActivity_4_Task defaultInstance = new NewActivity_4_Task().MakeReadOnly();
    /// <summary>
    /// Single name entry, with tag 10 at the same index. 10 is field 1 shifted left by three with
    /// length-delimited wire type 2.
    /// </summary>
    private static readonly string[] _newActivity4TaskFieldNames = new string[] { "rewards" };
    private static readonly uint[] _newActivity4TaskFieldTags = new uint[] { 10 };
    /// <summary>
    /// Elements are kept in insertion order. MakeReadOnly freezes the list, and later changes go
    /// through the builder's fresh copy.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_4_Rewards> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_4_Rewards>();
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_4_Task() {
    }
    
    public static NewActivity_4_Task DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_4_Task DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_4_Task ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.NewActivity_4_Rewards> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.NewActivity_4_Rewards GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// Checks each element in order and returns false at the first element that is not initialized;
    /// an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.NewActivity_4_Rewards element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// An empty list writes nothing; otherwise each element goes out as its own length-delimited
    /// field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity4TaskFieldNames;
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
    /// Each element adds its tag size, a varint length and its own encoded size. For example, two
    /// elements of 3 and 200 bytes give 1+1+3 plus 1+2+200, so 208 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.NewActivity_4_Rewards element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR over the elements ignores their order, and two identical elements cancel each other out.
    /// Equals still compares in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_4_Rewards i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must have the same length and pairwise equal elements at each index, so the same
    /// rewards in another order are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_4_Task other = obj as NewActivity_4_Task;
      if (other == null) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    
    /// <summary>
    /// Freezes the rewards list so that a message handed out by BuildPartial keeps its elements.
    /// </summary>
    private NewActivity_4_Task MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_4_Task prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_4_Task, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_4_Task result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_4_Task.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_4_Task cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a new instance with an empty list receives the old instance's elements
      /// through MergeFrom. The flag is cleared first so the nested PrepareBuilder does not copy
      /// again.
      /// </summary>
      private NewActivity_4_Task PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_4_Task original = result;
          result = new NewActivity_4_Task();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_4_Task MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_4_Task.DefaultInstance;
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
      
      public override NewActivity_4_Task DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_4_Task.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list through MakeReadOnly and marks the builder read-only; a later change
      /// copies into a new instance.
      /// </summary>
      public override NewActivity_4_Task BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_4_Task) {
          return MergeFrom((NewActivity_4_Task) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's rewards after the ones already in the builder instead of replacing them.
      /// An empty list or the shared default instance adds nothing.
      /// </summary>
      public override Builder MergeFrom(NewActivity_4_Task other) {
        if (other == global::com.garratia.trash.NewActivity_4_Task.DefaultInstance) return this;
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
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity4TaskFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity4TaskFieldTags[field_ordinal];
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
            // Field 1: reads reward messages, using the default instance as the prototype for each
            // one, and appends them to the builder's list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.NewActivity_4_Rewards.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so the list it returns is the builder's own writable copy and
      /// not the shared or already-built one.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_4_Rewards> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.NewActivity_4_Rewards GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// Replaces the element at an existing index; a null value throws before anything changes,
      /// and an index outside 0..Count-1 throws from the list.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.NewActivity_4_Rewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder and stores the result, so later changes to that builder do not
      /// reach this list.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.NewActivity_4_Rewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.NewActivity_4_Rewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.NewActivity_4_Rewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all given elements in order after the existing ones.
      /// </summary>
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.NewActivity_4_Rewards> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list; messages already built keep their frozen lists.
      /// </summary>
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes that type's static initializer run before this class
    /// is used.
    /// </summary>
    static NewActivity_4_Task() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
