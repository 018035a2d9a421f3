/*
 * Defines an immutable protocol buffer message with three required integers (vip, times, peoples),
 * a list of TOArticle rewards and two required TOArticle messages (oriPrice, price), along with
 * the Builder that creates it. Data comes in through the static ParseFrom methods or through the
 * Builder setters. Both routes fill a private instance held by a Builder, which BuildPartial then
 * freezes and hands out. The Builder shares a read-only instance until its first change, when
 * PrepareBuilder copies it, so a finished message is not altered afterwards. Serialization walks
 * the fields in field-number order and caches the computed size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Each singular field keeps a has flag beside its value. A field set to 0, or to an empty
  /// message, therefore still counts as present and is written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_0_Item : pb::GeneratedMessageLite<NewActivity_0_Item, NewActivity_0_Item.Builder> {
    private NewActivity_0_Item() { }
    /// <summary>
    /// Shared empty instance used by the default Builder and by Clear. Its rewards list is frozen
    /// here so that no builder can add to it in place.
    /// </summary>
    private static readonly NewActivity_0_Item defaultInstance = new NewActivity_0_Item().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order because the parser binary-searches them, and each entry
    /// matches the tag at the same index in the next array. WriteTo also indexes names by this
    /// alphabetical position, so vip is field_names[5].
    /// </summary>
    private static readonly string[] _newActivity0ItemFieldNames = new string[] { "oriPrice", "peoples", "price", "rewards", "times", "vip" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type, which is varint
    /// type 0 for integers and length-delimited type 2 for messages. For example, vip is
    /// 1&lt;&lt;3|0 = 8 and oriPrice is 5&lt;&lt;3|2 = 42.
    /// </summary>
    private static readonly uint[] _newActivity0ItemFieldTags = new uint[] { 42, 24, 50, 34, 16, 8 };
    
    public const int VipFieldNumber = 1;
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public const int TimesFieldNumber = 2;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public const int PeoplesFieldNumber = 3;
    private bool hasPeoples;
    private int peoples_;
    public bool HasPeoples {
      get { return hasPeoples; }
    }
    public int Peoples {
      get { return peoples_; }
    }
    
    public const int RewardsFieldNumber = 4;
    /// <summary>
    /// Starts as an empty mutable list, and MakeReadOnly freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      return rewards_[index];
    }
    
    public const int OriPriceFieldNumber = 5;
    private bool hasOriPrice;
    private global::com.garratia.trash.TOArticle oriPrice_;
    public bool HasOriPrice {
      get { return hasOriPrice; }
    }
    public global::com.garratia.trash.TOArticle OriPrice {
      // Unset or cleared message fields hold null, so the getter falls back to the TOArticle
      // default instance instead of returning null.
      get { return oriPrice_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public const int PriceFieldNumber = 6;
    private bool hasPrice;
    private global::com.garratia.trash.TOArticle price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public global::com.garratia.trash.TOArticle Price {
      get { return price_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public static NewActivity_0_Item DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_0_Item DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_0_Item ThisMessage {
      get { return this; }
    }
    
    static NewActivity_0_Item() {
      // Reading the descriptor forces the static initialization of PBNewActivity to run before
      // this message type is used. The comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    /// <summary>
    /// Requires all five singular fields to be present and each nested TOArticle, including every
    /// reward, to be initialized in turn. An empty rewards list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasVip) return false;
        if (!hasTimes) return false;
        if (!hasPeoples) return false;
        if (!hasOriPrice) return false;
        if (!hasPrice) return false;
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        if (!OriPrice.IsInitialized) return false;
        if (!Price.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only when present, and rewards only when the
    /// list is non-empty. Reading SerializedSize first computes and caches the total size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity0ItemFieldNames;
      if (hasVip) {
        output.WriteInt32(1, field_names[5], Vip);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[4], Times);
      }
      if (hasPeoples) {
        output.WriteInt32(3, field_names[1], Peoples);
      }
      if (rewards_.Count > 0) {
        output.WriteMessageArray(4, field_names[3], rewards_);
      }
      if (hasOriPrice) {
        output.WriteMessage(5, field_names[0], OriPrice);
      }
      if (hasPrice) {
        output.WriteMessage(6, field_names[2], Price);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Any real size is zero or more, so a cached value is
    /// reused once it has been set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag-plus-value size of each present field, so an instance with nothing set and no
    /// rewards sizes to 0. For example, vip = 1 alone gives 2 bytes: one for tag 8 and one for the
    /// varint 1.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Vip);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      if (hasPeoples) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Peoples);
      }
      // Each reward is sized as its own tagged, length-prefixed entry, one per element of the
      // list.
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasOriPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, OriPrice);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, Price);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR-combines the type hash with each present field, so the order of rewards does not change
    /// the hash. Unset fields add nothing, which agrees with Equals ignoring the values of absent
    /// fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      if (hasPeoples) hash ^= peoples_.GetHashCode();
      foreach(TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      if (hasOriPrice) hash ^= oriPrice_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Null or another type gives false. Otherwise two messages are equal only when their has flags
    /// match, their values are equal where set, and their rewards are equal element by element in
    /// the same order.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_0_Item other = obj as NewActivity_0_Item;
      if (other == null) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      if (hasPeoples != other.hasPeoples || (hasPeoples && !peoples_.Equals(other.peoples_))) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for(int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      if (hasOriPrice != other.hasOriPrice || (hasOriPrice && !oriPrice_.Equals(other.oriPrice_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order under their proto names, passing each has flag together
    /// with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("vip", hasVip, vip_, writer);
      PrintField("times", hasTimes, times_, writer);
      PrintField("peoples", hasPeoples, peoples_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("oriPrice", hasOriPrice, oriPrice_, writer);
      PrintField("price", hasPrice, price_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges its input into a fresh builder and finishes with
    /// BuildParsed. The overloads differ only in the input source and in whether an extension
    /// registry is passed.
    /// </summary>
    public static NewActivity_0_Item ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_0_Item ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_0_Item ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_0_Item ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_0_Item ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_0_Item ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static NewActivity_0_Item ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_0_Item ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_0_Item ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_0_Item ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the rewards list in place and returns the same instance. The other fields are
    /// written only through a builder that still owns this instance.
    /// </summary>
    private NewActivity_0_Item MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given instance instead of copying it. The
    /// copy is made only when the builder is first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_0_Item prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_0_Item, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_0_Item result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = NewActivity_0_Item.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_0_Item cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: replaces the shared instance with a new one and merges the old values into
      /// it. resultIsReadOnly is cleared before MergeFrom because MergeFrom, and the setters it
      /// calls, invoke PrepareBuilder again. If the flag were still set, they would keep creating
      /// new instances and recurse without end. When the original is the default instance,
      /// MergeFrom returns at once and an empty instance remains.
      /// </summary>
      private NewActivity_0_Item PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_0_Item original = result;
          result = new NewActivity_0_Item();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_0_Item MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance instead of clearing fields one by one, so a
      /// message built earlier from this builder is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = NewActivity_0_Item.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can safely be shared by both builders. A mutable one is copied through
      /// MergeFrom so that later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_0_Item DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_0_Item.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current instance without checking IsInitialized, so required
      /// fields may be missing. The builder then treats it as shared, and the next change copies it
      /// instead of altering the returned message. Calling it twice in a row returns the same
      /// instance.
      /// </summary>
      public override NewActivity_0_Item BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other IMessageLite type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_0_Item) {
          return MergeFrom((NewActivity_0_Item) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars in other overwrite this builder's values, and rewards are appended after
      /// the existing ones. The two message fields are merged through MergeOriPrice and MergePrice.
      /// The default-instance check compares references, and on a match the method returns before
      /// PrepareBuilder, leaving a shared result uncopied.
      /// </summary>
      public override Builder MergeFrom(NewActivity_0_Item other) {
        if (other == global::com.garratia.trash.NewActivity_0_Item.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        if (other.HasPeoples) {
          Peoples = other.Peoples;
        }
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        if (other.HasOriPrice) {
          MergeOriPrice(other.OriPrice);
        }
        if (other.HasPrice) {
          MergePrice(other.Price);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. An input that identifies fields by name reports tag 0
      /// together with the name. The name is looked up in the sorted names array and mapped to its
      /// tag, so "price", at index 2, becomes tag 50. Unknown names and unknown tags both go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity0ItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity0ItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that has no matching field name cannot be mapped to any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // control to the caller that opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value through the ref argument, and its bool result becomes
              // the has flag, so a field read as 0 is still marked present.
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 16: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
            case 24: {
              result.hasPeoples = input.ReadInt32(ref result.peoples_);
              break;
            }
            case 34: {
              // Each occurrence of tag 34 appends to rewards, so repeated entries accumulate in
              // the order they arrive.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              // If oriPrice was already read, a later occurrence is merged into the earlier value
              // instead of replacing it. The result is assigned through the OriPrice setter, which
              // also sets hasOriPrice. BuildPartial skips the required-field check on the nested
              // message.
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasOriPrice) {
                subBuilder.MergeFrom(OriPrice);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OriPrice = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              // Price uses the same merge-on-repeat handling as oriPrice.
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasPrice) {
                subBuilder.MergeFrom(Price);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Price = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasVip {
        get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so a message already returned by BuildPartial, or
      /// shared with another builder, is never changed.
      /// </summary>
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to 0 as well as clearing the flag, so the getter reads 0
      /// afterwards.
      /// </summary>
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
      public bool HasPeoples {
        get { return result.hasPeoples; }
      }
      public int Peoples {
        get { return result.Peoples; }
        set { SetPeoples(value); }
      }
      public Builder SetPeoples(int value) {
        PrepareBuilder();
        result.hasPeoples = true;
        result.peoples_ = value;
        return this;
      }
      public Builder ClearPeoples() {
        PrepareBuilder();
        result.hasPeoples = false;
        result.peoples_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the private list after copy-on-write, so callers may edit it directly. A reference
      /// kept past BuildPartial points at the list that has since been made read-only.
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
      /// Replaces the element at index, which must already exist, from 0 to RewardsCount - 1. A
      /// null value is rejected before anything is copied.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() produces at the time of this call.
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
      /// Appends each element of values after the existing rewards, in enumeration order.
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
      
      public bool HasOriPrice {
        get { return result.hasOriPrice; }
      }
      public global::com.garratia.trash.TOArticle OriPrice {
        get { return result.OriPrice; }
        set { SetOriPrice(value); }
      }
      public Builder SetOriPrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOriPrice = true;
        result.oriPrice_ = value;
        return this;
      }
      public Builder SetOriPrice(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOriPrice = true;
        result.oriPrice_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default oriPrice is already set, the fields of value are merged onto it through
      /// a TOArticle builder created from the current value. Otherwise value simply becomes the
      /// field. In both cases the field is then marked present.
      /// </summary>
      public Builder MergeOriPrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOriPrice &&
            result.oriPrice_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.oriPrice_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.oriPrice_).MergeFrom(value).BuildPartial();
        } else {
          result.oriPrice_ = value;
        }
        result.hasOriPrice = true;
        return this;
      }
      /// <summary>
      /// Storing null makes the getter return the TOArticle default instance.
      /// </summary>
      public Builder ClearOriPrice() {
        PrepareBuilder();
        result.hasOriPrice = false;
        result.oriPrice_ = null;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      public global::com.garratia.trash.TOArticle Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      public Builder SetPrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder SetPrice(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the same way as MergeOriPrice, but for price: an existing non-default value absorbs
      /// the fields of value, otherwise value replaces it.
      /// </summary>
      public Builder MergePrice(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPrice &&
            result.price_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.price_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.price_).MergeFrom(value).BuildPartial();
        } else {
          result.price_ = value;
        }
        result.hasPrice = true;
        return this;
      }
      /// <summary>
      /// Like ClearOriPrice, this stores null, so Price then reads as the TOArticle default
      /// instance.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
