/*
 * Defines an immutable protocol buffer lite message with four fields and its copy-on-write
 * Builder: an optional int32 id (field 1), repeated TOArticle rewards (field 2), an optional int32
 * gold (field 3) and an optional int64 events (field 4). The static Msg also exposes the message
 * as extension 114 of TONewActivityMsg. A Builder fills a private instance from setters, from
 * other messages or from a stream, and BuildPartial freezes the rewards list and hands out the
 * instance. WriteTo emits the fields in field-number order, skipping unset scalars and an empty
 * list, and SerializedSize caches the byte count.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_6_Res : pb::GeneratedMessageLite<NewActivity_6_Res, NewActivity_6_Res.Builder> {
    public const int MsgFieldNumber = 114;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_6_Res> Msg;
    public const int IdFieldNumber = 1;
    public const int RewardsFieldNumber = 2;
    public const int GoldFieldNumber = 3;
    public const int EventsFieldNumber = 4;
    private static readonly NewActivity_6_Res defaultInstance = new NewActivity_6_Res().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order for the BinarySearch in MergeFrom, so they do not follow
    /// field numbers. Adding a field means inserting its name in sorted position and its tag at the
    /// same index.
    /// </summary>
    private static readonly string[] _newActivity6ResFieldNames = new string[] { "events", "gold", "id", "rewards" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type. Example: events = 4*8 + 0 = 32, and rewards
    /// = 2*8 + 2 = 18 (length-delimited).
    /// </summary>
    private static readonly uint[] _newActivity6ResFieldTags = new uint[] { 32, 24, 8, 18 };
    /// <summary>
    /// Each optional scalar has a presence flag so that a stored 0 can be told apart from an absent
    /// field.
    /// </summary>
    private bool hasId;
    private int id_;
    /// <summary>
    /// Never null. An empty list means the field is absent.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    private bool hasGold;
    private int gold_;
    private bool hasEvents;
    private long events_;
    /// <summary>
    /// The value -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_6_Res() {
    }
    
    public static NewActivity_6_Res DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_6_Res DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_6_Res ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Returned without a wrapper. Once MakeReadOnly has run, the list rejects changes itself.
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
    
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public bool HasEvents {
      get { return hasEvents; }
    }
    public long Events {
      get { return events_; }
    }
    
    /// <summary>
    /// Only the nested articles can be uninitialized, so the check walks rewards. An empty list
    /// passes.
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
      string[] field_names = _newActivity6ResFieldNames;
      // Because the names array is sorted, field_names[2] is "id", [3] is "rewards", [1] is "gold"
      // and [0] is "events".
      if (hasId) {
        output.WriteInt32(1, field_names[2], Id);
      }
      if (rewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], rewards_);
      }
      if (hasGold) {
        output.WriteInt32(3, field_names[1], Gold);
      }
      if (hasEvents) {
        output.WriteInt64(4, field_names[0], Events);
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
    /// Example: id 7, one article with a 10-byte body, gold 300 and events unset give 2 + (1 + 1 +
    /// 10) + 3 = 17 bytes, counting tag byte, length prefix and body for the article.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Gold);
      }
      if (hasEvents) {
        // int64 values use the same varint sizing. A large or negative events value takes up to
        // ten data bytes plus one tag byte.
        size += pb::CodedOutputStream.ComputeInt64Size(4, Events);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Scalars are mixed in only when present. Articles are XORed, so their order does not affect
      // the hash.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasEvents) hash ^= events_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_6_Res other = obj as NewActivity_6_Res;
      if (other == null) return false;
      // Each scalar must agree on presence, and on value when present. Rewards must match in count
      // and element by element in order.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasEvents != other.hasEvents || (hasEvents && !events_.Equals(other.events_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("events", hasEvents, events_, writer);
    }
    
    /// <summary>
    /// Only rewards needs freezing. The scalars are changed only through a builder's private copy.
    /// </summary>
    private NewActivity_6_Res MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_6_Res prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_6_Res, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_6_Res result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_6_Res.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_6_Res cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original), so the PrepareBuilder call nested inside
      /// MergeFrom returns the fresh instance instead of copying again.
      /// </summary>
      private NewActivity_6_Res PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_6_Res original = result;
          result = new NewActivity_6_Res();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_6_Res MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_6_Res.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Shares a read-only result. A mutable result is copied into a new builder, so later edits
        // do not cross between the two.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_6_Res DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_6_Res.DefaultInstance; }
      }
      
      public override NewActivity_6_Res BuildPartial() {
        // The first call freezes rewards and marks the result read-only. A later mutation makes a
        // new copy, leaving the returned message unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_6_Res) {
          return MergeFrom((NewActivity_6_Res) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_6_Res other) {
        // Merging the default instance by reference changes nothing and skips the copy.
        if (other == global::com.garratia.trash.NewActivity_6_Res.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite this builder's values, and rewards are appended.
        // Example: a builder with gold 5 and one article, merged with gold 9 and two articles,
        // ends with gold 9 and three articles.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasEvents) {
          Events = other.Events;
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
          // Named readers give tag 0 plus a name, which the sorted table turns into a wire tag.
          // Unknown names are skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity6ResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity6ResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that no name resolved is invalid and stops parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each has flag takes the success result of its read call, and the value is read
              // directly into the field.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // Each article is parsed from TOArticle.DefaultInstance with the caller's registry
              // and appended, so repeated tag 18 entries accumulate in stream order.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 32: {
              result.hasEvents = input.ReadInt64(ref result.events_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        // Marks id present even for 0, so SetId(0) is still written.
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      /// <summary>
      /// PrepareBuilder runs first, so the returned list belongs to this builder and edits made
      /// through it shape the next built message.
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
      /// Rejects null before copying. The index must already exist, because this replaces an
      /// element.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// The supplied builder is built now, so later changes to it do not reach this list.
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
      /// Appends all values in enumeration order after the current ones.
      /// </summary>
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
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        // Presence is set even for 0, so a zero gold is still written.
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      public bool HasEvents {
        get { return result.hasEvents; }
      }
      public long Events {
        get { return result.Events; }
        set { SetEvents(value); }
      }
      public Builder SetEvents(long value) {
        PrepareBuilder();
        // Presence is recorded for any value, including 0L.
        result.hasEvents = true;
        result.events_ = value;
        return this;
      }
      public Builder ClearEvents() {
        PrepareBuilder();
        result.hasEvents = false;
        result.events_ = 0L;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBNewActivity.Descriptor forces that class's static initialization before this type
    /// is first used. The comparison result is discarded.
    /// </summary>
    static NewActivity_6_Res() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
