/*
 * Defines an immutable protocol buffer message pairing an optional 32-bit number with a repeated
 * list of TOArticle messages, plus a copy-on-write Builder. The Builder sets number and appends
 * rewards on a private instance, and BuildPartial freezes the rewards list and publishes the
 * message. The hasNumber flag, not the value, decides whether number is written, hashed, compared
 * or merged. IsInitialized delegates to each reward, and the static constructor forces
 * PBNewActivity to be initialized before this type is used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONumberNRewards : pb::GeneratedMessageLite<TONumberNRewards, TONumberNRewards.Builder> {
    public const int NumberFieldNumber = 1;
    public const int RewardsFieldNumber = 2;
    private static readonly TONumberNRewards defaultInstance = new TONumberNRewards().MakeReadOnly();
    /// <summary>
    /// Names in ordinal order for Array.BinarySearch, matched index for index with the tag table.
    /// </summary>
    private static readonly string[] _tONumberNRewardsFieldNames = new string[] { "number", "rewards" };
    /// <summary>
    /// Tag 8 is field 1 as a varint ((1 &lt;&lt; 3) | 0); tag 18 is field 2 length-delimited ((2
    /// &lt;&lt; 3) | 2), the form used for embedded messages.
    /// </summary>
    private static readonly uint[] _tONumberNRewardsFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// Presence flag for number; a number of 0 set explicitly is kept apart from an absent one.
    /// </summary>
    private bool hasNumber;
    private int number_;
    /// <summary>
    /// Rewards in insertion order, duplicates allowed; MakeReadOnly freezes it once the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    private int memoizedSerializedSize = -1;
    
    private TONumberNRewards() {
    }
    
    public static TONumberNRewards DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONumberNRewards DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONumberNRewards ThisMessage {
      get { return this; }
    }
    
    public bool HasNumber {
      get { return hasNumber; }
    }
    public int Number {
      get { return number_; }
    }
    
    /// <summary>
    /// Returns the list itself, not a wrapper; after BuildPartial it is frozen by MakeReadOnly.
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
    /// The message counts as initialized only when every reward does; number is optional and never
    /// checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order: number only when set, then each reward as a
    /// length-prefixed message.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONumberNRewardsFieldNames;
      if (hasNumber) {
        output.WriteInt32(1, field_names[0], Number);
      }
      if (rewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], rewards_);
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
    /// Example: number = 5 and one reward whose own size is 3 give ComputeInt32Size(1, 5) = 1 tag +
    /// 1 value = 2, plus ComputeMessageSize = 1 tag + 1 length + 3 = 5, so 7 in total. A negative
    /// number takes 10 value bytes, making that part 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasNumber) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Number);
      }
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// number only contributes when present; the rewards are combined by XOR, so their order does
    /// not affect the hash and two equal rewards cancel.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasNumber) hash ^= number_.GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONumberNRewards other = obj as TONumberNRewards;
      if (other == null) return false;
      // Presence must match, and values are compared only when both are set; rewards must then
      // match in count and in order.
      if (hasNumber != other.hasNumber || (hasNumber && !number_.Equals(other.number_))) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("number", hasNumber, number_, writer);
      PrintField("rewards", rewards_, writer);
    }
    
    /// <summary>
    /// Only the rewards list needs freezing; number is a value field with no setter on the message.
    /// </summary>
    private TONumberNRewards MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONumberNRewards prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONumberNRewards, Builder> {
      private bool resultIsReadOnly;
      private TONumberNRewards result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONumberNRewards.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONumberNRewards cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the frozen message into a new one before the first change; the flag is cleared
      /// before MergeFrom, which calls back into PrepareBuilder.
      /// </summary>
      private TONumberNRewards PrepareBuilder() {
        if (resultIsReadOnly) {
          TONumberNRewards original = result;
          result = new TONumberNRewards();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONumberNRewards MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONumberNRewards.DefaultInstance;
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
      
      public override TONumberNRewards DefaultInstanceForType {
        get { return global::com.garratia.trash.TONumberNRewards.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the rewards list and marks the result shared, so later builder calls copy instead
      /// of changing the returned message.
      /// </summary>
      public override TONumberNRewards BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONumberNRewards) {
          return MergeFrom((TONumberNRewards) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set number in other overwrites this builder's number, an unset one leaves it alone;
      /// rewards are appended. Merging {number 7, rewards [b]} into {number 3, rewards [a]} gives
      /// {number 7, rewards [a, b]}.
      /// </summary>
      public override Builder MergeFrom(TONumberNRewards other) {
        if (other == global::com.garratia.trash.TONumberNRewards.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNumber) {
          Number = other.Number;
        }
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag closes an enclosing group. Named fields
      /// with tag 0 are mapped to 8 or 18 through the tables; an unnamed tag 0 throws; other tags
      /// are skipped through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONumberNRewardsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONumberNRewardsFieldTags[field_ordinal];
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
            // ReadInt32 fills number_ and its return value sets the presence flag; if the field
            // appears more than once, the last value stays.
            case 8: {
              result.hasNumber = input.ReadInt32(ref result.number_);
              break;
            }
            // Parses embedded TOArticle messages with DefaultInstance as the prototype and appends
            // them, so repeated occurrences add to the list.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasNumber {
        get { return result.hasNumber; }
      }
      public int Number {
        get { return result.Number; }
        set { SetNumber(value); }
      }
      /// <summary>
      /// Sets the flag together with the value so even 0 is written and compared.
      /// </summary>
      public Builder SetNumber(int value) {
        PrepareBuilder();
        result.hasNumber = true;
        result.number_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so write, hash and equality treat number as absent.
      /// </summary>
      public Builder ClearNumber() {
        PrepareBuilder();
        result.hasNumber = false;
        result.number_ = 0;
        return this;
      }
      
      /// <summary>
      /// Forces a private copy and returns the live list, so edits through it land in the message
      /// being built.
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
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder
      /// untouched; index must lie within the current count.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of the call, not the builder
      /// itself.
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
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor triggers that class's static initializer before this type
    /// is used; the comparison value is thrown away.
    /// </summary>
    static TONumberNRewards() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
