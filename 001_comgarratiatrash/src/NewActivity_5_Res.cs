/*
 * Defines an immutable protocol buffer lite message with two repeated fields and its copy-on-write
 * Builder: plain integers under field 1 (rewards) and TOArticle messages under field 2
 * (newRewards). The static Msg also ties the message to TONewActivityMsg as extension number 112.
 * A Builder appends to PopsicleList instances owned by its private copy, and BuildPartial freezes
 * both lists through MakeReadOnly so the built message stays fixed. Builder.MergeFrom accepts tags
 * 8, 10 and 18 from a stream. WriteTo emits every integer with its own tag and every article as a
 * length-delimited message, and SerializedSize caches the byte count this produces.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_5_Res : pb::GeneratedMessageLite<NewActivity_5_Res, NewActivity_5_Res.Builder> {
    public const int MsgFieldNumber = 112;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_5_Res> Msg;
    public const int RewardsFieldNumber = 1;
    public const int NewRewardsFieldNumber = 2;
    private static readonly NewActivity_5_Res defaultInstance = new NewActivity_5_Res().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order, with "newRewards" before "rewards", as BinarySearch
    /// requires. Each entry in the tags array belongs to the name at the same index.
    /// </summary>
    private static readonly string[] _newActivity5ResFieldNames = new string[] { "newRewards", "rewards" };
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited). Tag 8 is field 1 with wire type 0
    /// (varint).
    /// </summary>
    private static readonly uint[] _newActivity5ResFieldTags = new uint[] { 18, 8 };
    /// <summary>
    /// Never null. An empty list stands for an absent field, so no presence flag is kept for
    /// repeated fields.
    /// </summary>
    private pbc::PopsicleList<int> rewards_ = new pbc::PopsicleList<int>();
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> newRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    private int memoizedSerializedSize = -1;
    
    private NewActivity_5_Res() {
    }
    
    public static NewActivity_5_Res DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_5_Res DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_5_Res ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Wrapped read-only, so readers of a message cannot add integers to it.
    /// </summary>
    public scg::IList<int> RewardsList {
      get { return pbc::Lists.AsReadOnly(rewards_); }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public int GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// Returned without a wrapper. After MakeReadOnly, the list itself rejects changes.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOArticle> NewRewardsList {
      get { return newRewards_; }
    }
    public int NewRewardsCount {
      get { return newRewards_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetNewRewards(int index) {
      return newRewards_[index];
    }
    
    /// <summary>
    /// Every nested TOArticle must report itself initialized, and a single failing element makes
    /// the whole message uninitialized. An empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in NewRewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity5ResFieldNames;
      // Empty lists write nothing. The field_names indexes follow the sorted names array, which is
      // why rewards uses index 1 and newRewards uses index 0.
      if (rewards_.Count > 0) {
        output.WriteInt32Array(1, field_names[1], rewards_);
      }
      if (newRewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], newRewards_);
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
      {
        // Field 1 carries one tag per element, so the size is each value's varint length plus one
        // tag byte per value. Example: rewards [5, 300] take 1 + 2 = 3 data bytes plus 2 tag
        // bytes, 5 in total. A negative int32 takes ten data bytes.
        int dataSize = 0;
        foreach (int element in RewardsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * rewards_.Count;
      }
      // Each article adds its tag, its length prefix and the size of its body.
      foreach (global::com.garratia.trash.TOArticle element in NewRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR over the elements ignores their order, so reordered lists can hash alike. Equals still
      // compares position by position.
      foreach(int i in rewards_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in newRewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_5_Res other = obj as NewActivity_5_Res;
      if (other == null) return false;
      // The lists must match in length and then element by element in the same order.
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      if(newRewards_.Count != other.newRewards_.Count) return false;
      for (int ix=0; ix < newRewards_.Count; ix++)
        if(!newRewards_[ix].Equals(other.newRewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
      PrintField("newRewards", newRewards_, writer);
    }
    
    /// <summary>
    /// Freezes both lists so that a built message rejects later edits. A builder holding it copies
    /// before mutating.
    /// </summary>
    private NewActivity_5_Res MakeReadOnly() {
      rewards_.MakeReadOnly();
      newRewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_5_Res prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_5_Res, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_5_Res result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_5_Res.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_5_Res cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Builds a new instance with fresh empty lists and appends the original's elements through
      /// MergeFrom. resultIsReadOnly is cleared first, so the PrepareBuilder call nested inside
      /// MergeFrom returns the new instance instead of copying again.
      /// </summary>
      private NewActivity_5_Res PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_5_Res original = result;
          result = new NewActivity_5_Res();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_5_Res MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_5_Res.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result is shared by the clone. A mutable one is copied element by element
        // into a new builder, so later edits in one builder do not reach the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_5_Res DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_5_Res.DefaultInstance; }
      }
      
      public override NewActivity_5_Res BuildPartial() {
        // The first call freezes the lists and marks the result read-only. Repeated calls return
        // the same instance until a mutation forces a copy.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_5_Res) {
          return MergeFrom((NewActivity_5_Res) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_5_Res other) {
        if (other == global::com.garratia.trash.NewActivity_5_Res.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields are appended, never replaced. Merging [1, 2] into a builder that holds
        // [3] leaves [3, 1, 2].
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        if (other.newRewards_.Count != 0) {
          result.newRewards_.Add(other.newRewards_);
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
          // Named readers report tag 0 plus a name, which is translated to the wire tag through
          // the sorted names table. An unknown name is skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity5ResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity5ResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that no name resolved is invalid and ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 as length-delimited (packed) data, and tag 8 is a single varint.
            // Both go to ReadInt32Array with the tag, which appends to the list.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.rewards_);
              break;
            }
            case 18: {
              // Each nested article is parsed from TOArticle.DefaultInstance with the same
              // extension registry and appended in stream order.
              input.ReadMessageArray(tag, field_name, result.newRewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so that the returned list is the builder's own copy, and edits made
      /// through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      /// <summary>
      /// Reads result without copying, since counting changes nothing.
      /// </summary>
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public int GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// The index must already exist in the list, because this replaces an element rather than
      /// inserting one.
      /// </summary>
      public Builder SetRewards(int index, int value) {
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      public Builder AddRewards(int value) {
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRangeRewards(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> NewRewardsList {
        get { return PrepareBuilder().newRewards_; }
      }
      public int NewRewardsCount {
        get { return result.NewRewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetNewRewards(int index) {
        return result.GetNewRewards(index);
      }
      /// <summary>
      /// A null value is rejected before any copy is made, leaving the builder unchanged.
      /// </summary>
      public Builder SetNewRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.newRewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at this moment, so later changes to that builder are not seen
      /// here.
      /// </summary>
      public Builder SetNewRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.newRewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddNewRewards(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.newRewards_.Add(value);
        return this;
      }
      public Builder AddNewRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.newRewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing elements.
      /// </summary>
      public Builder AddRangeNewRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.newRewards_.Add(values);
        return this;
      }
      public Builder ClearNewRewards() {
        PrepareBuilder();
        result.newRewards_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Referencing PBNewActivity.Descriptor makes that class run its static initialization before
    /// this type is used. The comparison result is thrown away.
    /// </summary>
    static NewActivity_5_Res() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
