/*
 * Defines two protocol-buffers lite message types and a nested Builder for each; every message has
 * two required fields, an int32 and a nested TOArticle. Parsing goes through a fresh Builder:
 * MergeFrom reads tags from a coded stream into the builder's private result, and BuildParsed
 * hands out that instance. Each message keeps a has-flag beside every field, so presence is
 * tracked apart from value, and caches its encoded size once computed. A Builder shares a
 * read-only message until its first change and then copies it, so a message already returned by
 * BuildPartial is not changed by later setter calls on that builder.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_5_RareReward : pb::GeneratedMessageLite<NewActivity_5_RareReward, NewActivity_5_RareReward.Builder> {
    /// <summary>
    /// Shared empty message with every field unset. Builders start from it, and MergeFrom checks
    /// the reference against it to skip empty merges.
    /// </summary>
    private static readonly NewActivity_5_RareReward defaultInstance = new NewActivity_5_RareReward().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order ("count" before "reward") because the parse loop looks names up with
    /// Array.BinarySearch; index i here pairs with tag i in the next array.
    /// </summary>
    private static readonly string[] _newActivity5RareRewardFieldNames = new string[] { "count", "reward" };
    /// <summary>
    /// A wire tag is (field number &lt;&lt; 3) | wire type: count is field 2 as a varint,
    /// 2&lt;&lt;3|0 = 16; reward is field 1 length-delimited, 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly uint[] _newActivity5RareRewardFieldTags = new uint[] { 16, 10 };

    public const int RewardFieldNumber = 1;
    /// <summary>
    /// Presence flag kept apart from reward_, so an unset field reads as the default instance
    /// rather than null.
    /// </summary>
    private bool hasReward;
    private global::com.garratia.trash.TOArticle reward_;

    public const int CountFieldNumber = 2;
    /// <summary>
    /// Tracks presence apart from the value, so Equals and serialization can tell an explicit 0
    /// from an unset count.
    /// </summary>
    private bool hasCount;
    private int count_;

    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the first result here and returns it on
    /// later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private NewActivity_5_RareReward() { }
    
    public static NewActivity_5_RareReward DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_5_RareReward DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_5_RareReward ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PBNewActivity.Descriptor makes the runtime run that class's static initializer
    /// before this type is used; the comparison result is thrown away.
    /// </summary>
    static NewActivity_5_RareReward() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    public bool HasReward {
      get { return hasReward; }
    }
    public global::com.garratia.trash.TOArticle Reward {
      // Never returns null: an unset or cleared reward yields TOArticle.DefaultInstance, so
      // callers must check HasReward to tell absence apart.
      get { return reward_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    /// <summary>
    /// Both fields are required: false if either is unset or if the nested reward reports itself
    /// incomplete. hasReward is checked first, so the getter below returns the stored value.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasReward) return false;
        if (!hasCount) return false;
        if (!Reward.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size first; the return value is not used here. Fields go out in
      // field-number order, reward (1) then count (2), and unset fields are left out.
      CalcSerializedSize();
      string[] field_names = _newActivity5RareRewardFieldNames;
      if (hasReward) {
        // field_names is sorted by name, so reward sits at index 1 and count at index 0, not in
        // field-number order.
        output.WriteMessage(1, field_names[1], Reward);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[0], Count);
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
    /// Sums the encoded size of each present field. For Count = 5 that is 1 tag byte plus 1 value
    /// byte = 2; Count = 300 needs 2 value bytes, total 3; a negative int32 takes a 10-byte varint,
    /// total 11. The message size adds tag, length prefix and the nested message's own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Reward);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present field; unset fields add
      // nothing, matching Equals, which ignores the values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasReward) hash ^= reward_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_5_RareReward other = obj as NewActivity_5_RareReward;
      if (other == null) return false;
      // Presence must match before values are compared, so a set count of 0 does not equal an
      // unset count.
      if (hasReward != other.hasReward || (hasReward && !reward_.Equals(other.reward_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reward", hasReward, reward_, writer);
      PrintField("count", hasCount, count_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a new Builder, merges the input into it and finishes with
    /// BuildParsed from the base builder class; they differ only in input source and whether an
    /// extension registry is passed.
    /// </summary>
    public static NewActivity_5_RareReward ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first through MergeDelimitedFrom, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static NewActivity_5_RareReward ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_5_RareReward ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private NewActivity_5_RareReward MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_5_RareReward prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Mutable front for the message: it holds one result instance plus a flag telling whether that
    /// instance may still be shared with callers or be the default instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_5_RareReward, Builder> {
      /// <summary>
      /// True while result may be seen outside this builder: the default instance, a prototype
      /// passed in, or a message already returned by BuildPartial. Any write must go through
      /// PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_5_RareReward result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = NewActivity_5_RareReward.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_5_RareReward cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: when result is shared, swaps in a fresh private instance and merges
      /// the old one into it, leaving the shared message as it was. The flag is cleared before
      /// MergeFrom because MergeFrom calls PrepareBuilder itself and would otherwise recurse. If
      /// the original is the default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private NewActivity_5_RareReward PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_5_RareReward original = result;
          result = new NewActivity_5_RareReward();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so reading it leaves the builder holding a private copy.
      /// </summary>
      protected override NewActivity_5_RareReward MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance; no copy is made until the next change.
      /// </summary>
      public override Builder Clear() {
        result = NewActivity_5_RareReward.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone; a private one is merged into a new
      /// builder so the two don't write into the same instance. The nested reward message is still
      /// shared by reference.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_5_RareReward DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_5_RareReward.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next setter on this builder copies instead of
      /// changing the returned message. No completeness check happens here.
      /// </summary>
      public override NewActivity_5_RareReward BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field merge below; any other IMessageLite
      /// goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_5_RareReward) {
          return MergeFrom((NewActivity_5_RareReward) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_5_RareReward other) {
        // Merging the default instance is a no-op and makes no copy.
        if (other == global::com.garratia.trash.NewActivity_5_RareReward.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasReward) {
          // Reward is merged into any existing reward, while Count simply overwrites: merging
          // Count 3 into a builder holding 7 leaves 3.
          MergeReward(other.Reward);
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the stream reports none left or an end-group tag appears, so the
      /// same loop serves a whole buffer and a nested group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identifies fields by name; the name is mapped to its
          // wire tag, e.g. "count" is found at index 0 and becomes 16. Unknown names go to
          // ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity5RareRewardFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity5RareRewardFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 is never valid in the wire format, so it is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group and ends this merge early, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) { 
                return this;
              }
              // Any other unrecognised tag is handed to ParseUnknownField and the loop continues.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Repeated occurrences of the reward field merge: the existing reward seeds the
              // sub-builder and the new bytes are read on top. The assignment goes through
              // SetReward, which marks the field present.
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasReward) {
                subBuilder.MergeFrom(Reward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Reward = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 writes straight into count_ and its boolean result becomes the presence
              // flag; a later count tag overwrites an earlier one.
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasReward {
        get { return result.hasReward; }
      }
      public global::com.garratia.trash.TOArticle Reward {
        get { return result.Reward; }
        set { SetReward(value); }
      }
      public Builder SetReward(global::com.garratia.trash.TOArticle value) {
        // Null is rejected, so a present field holds a real message, which GetHashCode and Equals
        // rely on.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReward = true;
        result.reward_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message produced by the given builder's Build; the builder itself is not kept.
      /// </summary>
      public Builder SetReward(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReward = true;
        result.reward_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default reward is already present, the two are merged field by field into a new
      /// TOArticle. For an unset or default reward, value is stored directly without a merge.
      /// </summary>
      public Builder MergeReward(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReward &&
            result.reward_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.reward_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.reward_).MergeFrom(value).BuildPartial();
        } else {
          result.reward_ = value;
        }
        result.hasReward = true;
        return this;
      }
      public Builder ClearReward() {
        PrepareBuilder();
        result.hasReward = false;
        // Back to null, so the Reward getter falls back to TOArticle.DefaultInstance.
        result.reward_ = null;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negatives; setting marks the field present even for
      /// 0, so it is then serialized.
      /// </summary>
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        // Resets both flag and value, so the cleared field matches an unset count in Equals and
        // GetHashCode.
        result.count_ = 0;
        return this;
      }
    }
  }

  /// <summary>
  /// Same layout and builder rules as the reward message above, with the field roles swapped: field
  /// 1 is the int32 id and field 2 the nested TOArticle price.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_6_Price : pb::GeneratedMessageLite<NewActivity_6_Price, NewActivity_6_Price.Builder> {
    private static readonly NewActivity_6_Price defaultInstance = new NewActivity_6_Price().MakeReadOnly();
    /// <summary>
    /// Ordinal order here matches field order: "id" is index 0 and "price" index 1.
    /// </summary>
    private static readonly string[] _newActivity6PriceFieldNames = new string[] { "id", "price" };
    /// <summary>
    /// id is field 1 as a varint, 1&lt;&lt;3|0 = 8; price is field 2 length-delimited, 2&lt;&lt;3|2
    /// = 18.
    /// </summary>
    private static readonly uint[] _newActivity6PriceFieldTags = new uint[] { 8, 18 };

    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;

    public const int PriceFieldNumber = 2;
    /// <summary>
    /// When false, price_ may be null; the Price getter covers that with the default instance.
    /// </summary>
    private bool hasPrice;
    private global::com.garratia.trash.TOArticle price_;

    private int memoizedSerializedSize = -1;

    private NewActivity_6_Price() { }
    
    public static NewActivity_6_Price DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_6_Price DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_6_Price ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Forces PBNewActivity's static initialization before this type is used, as in the reward
    /// message.
    /// </summary>
    static NewActivity_6_Price() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);      
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasPrice {
      get { return hasPrice; }
    }
    public global::com.garratia.trash.TOArticle Price {
      get { return price_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    /// <summary>
    /// Requires both id and a complete price; an id of 0 counts as set once hasId is true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasPrice) return false;
        if (!Price.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Written in field-number order, id then price; here that is also name order, so the
    /// field_names indexes follow the field numbers.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity6PriceFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasPrice) {
        output.WriteMessage(2, field_names[1], Price);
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
    /// For Id = 1 the id field costs 2 bytes (tag 8, value 1); the price adds its tag, length
    /// prefix and nested size. The total is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Price);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_6_Price other = obj as NewActivity_6_Price;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // Price is compared with TOArticle's own Equals, and only when both sides have it.
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("price", hasPrice, price_, writer);
    }
    
    /// <summary>
    /// These overloads take the same builder, merge, BuildParsed path as the reward message.
    /// </summary>
    public static NewActivity_6_Price ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_6_Price ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Price ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_6_Price ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Price ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_6_Price ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Price ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_6_Price ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Price ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_6_Price ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private NewActivity_6_Price MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_6_Price prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Builder with the same copy-on-write rule: result is shared while resultIsReadOnly is true
    /// and copied by PrepareBuilder before the first write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_6_Price, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_6_Price result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = NewActivity_6_Price.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_6_Price cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Clears the flag before merging so the PrepareBuilder call inside MergeFrom sees a private
      /// result and doesn't recurse.
      /// </summary>
      private NewActivity_6_Price PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_6_Price original = result;
          result = new NewActivity_6_Price();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_6_Price MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = NewActivity_6_Price.DefaultInstance;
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
      
      public override NewActivity_6_Price DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_6_Price.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the returned message is shared; a later SetId or SetPrice first copies it.
      /// </summary>
      public override NewActivity_6_Price BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_6_Price) {
          return MergeFrom((NewActivity_6_Price) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_6_Price other) {
        // Id overwrites, while Price merges into any existing price through MergePrice.
        if (other == global::com.garratia.trash.NewActivity_6_Price.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasPrice) {
          MergePrice(other.Price);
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
          // Name-keyed input: "price" maps to tag 18 and "id" to 8; other names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity6PriceFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity6PriceFieldTags[field_ordinal];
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
            case 8: {
              // The last id tag in the stream wins, as ReadInt32 overwrites id_ each time.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // A prior price, if any, seeds the sub-builder so repeated price fields combine
              // rather than replace.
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
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Setting 0 still marks id present, so it is written and counts for IsInitialized.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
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
      /// Merges into an existing non-default price; otherwise stores value as is, sharing the
      /// reference.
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
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        // Back to null; the Price getter then returns TOArticle.DefaultInstance and IsInitialized
        // reports false.
        result.price_ = null;
        return this;
      }
    }
  }

}
