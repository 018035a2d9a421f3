/*
 * Defines two protocol buffer lite messages: a purchase record with three int fields, and a boss
 * stats record with an int, a second int and a string. Each immutable message class has a nested
 * mutable Builder. Every static ParseFrom overload creates a Builder, reads wire data through its
 * MergeFrom(ICodedInputStream) loop, and returns the result of BuildParsed. A Builder shares its
 * result object with a message until the first write, when PrepareBuilder copies it. BuildPartial
 * hands that object out and marks it read-only again, so later edits go to a fresh copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_Purchase : pb::GeneratedMessageLite<NewActivity_7_Purchase, NewActivity_7_Purchase.Builder> {
    private NewActivity_7_Purchase() { }
    /// <summary>
    /// Shared empty instance with every has-flag false; new Builders start from it, and MergeFrom
    /// returns early when handed it.
    /// </summary>
    private static readonly NewActivity_7_Purchase defaultInstance = new NewActivity_7_Purchase().MakeReadOnly();
    /// <summary>
    /// Names sorted in ordinal order, not by field number, because the parse loop binary-searches
    /// this array; the tag array below must stay parallel to it.
    /// </summary>
    private static readonly string[] _newActivity7PurchaseFieldNames = new string[] { "item", "shop", "times" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type, so shop is 1&lt;&lt;3|0 = 8, item is
    /// 2&lt;&lt;3|0 = 16 and times is 3&lt;&lt;3|0 = 24, where wire type 0 means varint.
    /// </summary>
    private static readonly uint[] _newActivity7PurchaseFieldTags = new uint[] { 16, 8, 24 };
    
    /// <summary>
    /// Reading PBNewActivity.Descriptor forces that class's static initializer to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static NewActivity_7_Purchase() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    public static NewActivity_7_Purchase DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_7_Purchase DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_Purchase ThisMessage {
      get { return this; }
    }
    
    public const int ShopFieldNumber = 1;
    private bool hasShop;
    private int shop_;
    public bool HasShop {
      get { return hasShop; }
    }
    public int Shop {
      get { return shop_; }
    }
    
    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private int item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public int Item {
      get { return item_; }
    }
    
    public const int TimesFieldNumber = 3;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    /// <summary>
    /// Returns false as soon as any of the three has-flags is clear, so a message with only shop
    /// and item set is not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShop) return false;
        if (!hasItem) return false;
        if (!hasTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and skips unset ones; the name index follows the sorted
    /// array, so shop uses index 1, item 0 and times 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity7PurchaseFieldNames;
      if (hasShop) {
        output.WriteInt32(1, field_names[1], Shop);
      }
      if (hasItem) {
        output.WriteInt32(2, field_names[0], Item);
      }
      if (hasTimes) {
        output.WriteInt32(3, field_names[2], Times);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more, so the sentinel cannot collide
    /// with a cached value.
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
    /// Adds tag-plus-varint sizes for set fields only. For example Shop=5 costs 1 tag byte plus 1
    /// value byte, 2 in all. A negative int32 is encoded as a 10-byte varint, so Shop=-1 costs 11
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      

      size = 0;
      if (hasShop) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shop);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Item);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields. Because XOR cancels equal
    /// values, shop=3 and item=3 together hash the same as neither being set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
        if (hasShop) hash ^= shop_.GetHashCode();
        if (hasItem) hash ^= item_.GetHashCode();
        if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches and, for each set field, the values
    /// match; values of unset fields are never compared.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_7_Purchase other = obj as NewActivity_7_Purchase;
      if (other == null) return false;
      if (hasShop != other.hasShop || (hasShop && !shop_.Equals(other.shop_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shop", hasShop, shop_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload starts from an empty Builder, merges the input into it, and returns
    /// BuildParsed; the overloads differ only in input source and extension registry.
    /// </summary>
    public static NewActivity_7_Purchase ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first, so several messages can follow
    /// each other on one stream.
    /// </summary>
    public static NewActivity_7_Purchase ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Purchase ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Performs no work because the message has no mutable collections to freeze; read-only status
    /// lives in the Builder's resultIsReadOnly flag.
    /// </summary>
    private NewActivity_7_Purchase MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_Purchase prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder using copy-on-write. It holds either a shared message it must not change or
    /// a private one it may write to directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_Purchase, Builder> {
      /// <summary>
      /// True when result may be shared with a built message or the default instance, so it must be
      /// copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_7_Purchase result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts by sharing the default instance, so creating a Builder allocates no message until
      /// the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Purchase cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy-on-write step that every mutating member calls first. It swaps in a fresh message
      /// and copies the set fields of the old one into it.
      /// </summary>
      private NewActivity_7_Purchase PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Purchase original = result;
          result = new NewActivity_7_Purchase();
          // Cleared before the merge because MergeFrom and the setters call PrepareBuilder again;
          // with the flag still true each call would copy once more and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override NewActivity_7_Purchase MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance instead of clearing fields one by one, so any
      /// earlier built message is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom, so edits in one builder never show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_Purchase DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Purchase.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks result read-only and returns it, so the next setter
      /// call copies instead of changing the returned message.
      /// </summary>
      public override NewActivity_7_Purchase BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Purchase) {
          return MergeFrom((NewActivity_7_Purchase) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set. For example, this builder holding Shop=1 and
      /// Item=2 merged with an other holding only Times=3 ends with 1, 2 and 3.
      /// </summary>
      public override Builder MergeFrom(NewActivity_7_Purchase other) {
        // A reference check against the shared empty instance skips both the merge and the copy in
        // PrepareBuilder.
        if (other == global::com.garratia.trash.NewActivity_7_Purchase.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShop) {
          Shop = other.Shop;
        }
        if (other.HasItem) {
          Item = other.Item;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends and writes straight into result's fields by ref, which is
      /// why PrepareBuilder runs first. A later value for the same field overwrites an earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the reader reports a field by name instead of by number, the sorted name array
          // maps it to its tag; an unknown name is handed to ParseUnknownField and the loop moves
          // on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7PurchaseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7PurchaseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is never a valid field, so the data is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the merge early, which is what lets this message be read as
              // a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadInt32 returns whether a value was read, and that becomes the has-flag, so a
            // failed read leaves the field marked unset.
            case 8: {
              result.hasShop = input.ReadInt32(ref result.shop_);
              break;
            }
            case 16: {
              result.hasItem = input.ReadInt32(ref result.item_);
              break;
            }
            case 24: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, since reading never needs a private copy.
      /// </summary>
      public bool HasShop {
        get { return result.hasShop; }
      }
      public int Shop {
        get { return result.Shop; }
        set { SetShop(value); }
      }
      public Builder SetShop(int value) {
        PrepareBuilder();
        result.hasShop = true;
        result.shop_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so after clearing, the field behaves exactly like
      /// one that was never set.
      /// </summary>
      public Builder ClearShop() {
        PrepareBuilder();
        result.hasShop = false;
        result.shop_ = 0;
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public int Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(int value) {
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = 0;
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
    }
  }
  
  /// <summary>
  /// Immutable boss stats message in which only hp is needed by IsInitialized; guildId and guild
  /// are optional, and guild defaults to an empty string when unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_BossStats : pb::GeneratedMessageLite<NewActivity_7_BossStats, NewActivity_7_BossStats.Builder> {
    private NewActivity_7_BossStats() { }
    private static readonly NewActivity_7_BossStats defaultInstance = new NewActivity_7_BossStats().MakeReadOnly();
    /// <summary>
    /// Ordinal order puts "guild" before "guildId" because a prefix sorts first, and "hp" last;
    /// this order is what the binary search in the parse loop relies on.
    /// </summary>
    private static readonly string[] _newActivity7BossStatsFieldNames = new string[] { "guild", "guildId", "hp" };
    /// <summary>
    /// Parallel to the names: guild is 3&lt;&lt;3|2 = 26, where wire type 2 means length-delimited;
    /// guildId is 2&lt;&lt;3|0 = 16; hp is 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _newActivity7BossStatsFieldTags = new uint[] { 26, 16, 8 };
    
    static NewActivity_7_BossStats() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    public static NewActivity_7_BossStats DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_7_BossStats DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_BossStats ThisMessage {
      get { return this; }
    }
    
    public const int HpFieldNumber = 1;
    private bool hasHp;
    private int hp_;
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    public const int GuildIdFieldNumber = 2;
    private bool hasGuildId;
    private int guildId_;
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }
    
    public const int GuildFieldNumber = 3;
    private bool hasGuild;
    private string guild_ = "";
    public bool HasGuild {
      get { return hasGuild; }
    }
    public string Guild {
      get { return guild_; }
    }
    
    /// <summary>
    /// Only a missing hp makes the message uninitialized; a message with hp set and no guild data
    /// passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHp) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity7BossStatsFieldNames;
      if (hasHp) {
        // Index 2 is "hp" in the sorted name array, index 1 is "guildId" and index 0 is "guild".
        output.WriteInt32(1, field_names[2], Hp);
      }
      if (hasGuildId) {
        output.WriteInt32(2, field_names[1], GuildId);
      }
      if (hasGuild) {
        output.WriteString(3, field_names[0], Guild);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The string field costs a tag byte, a varint length and its UTF-8 bytes. For example
    /// Guild="abc" adds 1+1+3 = 5, and together with Hp=5 at 2 bytes the total is 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      

      size = 0;
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Hp);
      }
      if (hasGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GuildId);
      }
      if (hasGuild) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Guild);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The string's own hash is mixed in only when guild is set, so an unset guild and an empty set
    /// guild hash differently only through that extra XOR.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
        if (hasHp) hash ^= hp_.GetHashCode();
        if (hasGuildId) hash ^= guildId_.GetHashCode();
        if (hasGuild) hash ^= guild_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_BossStats other = obj as NewActivity_7_BossStats;
      if (other == null) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasGuild != other.hasGuild || (hasGuild && !guild_.Equals(other.guild_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("hp", hasHp, hp_, writer);
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("guild", hasGuild, guild_, writer);
    }
    #region Static Methods
    public static NewActivity_7_BossStats ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_BossStats ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    private NewActivity_7_BossStats MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_BossStats prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Same copy-on-write builder as the purchase Builder. The only difference is that the string
    /// setter checks for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_BossStats, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_7_BossStats result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_BossStats cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private NewActivity_7_BossStats PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_BossStats original = result;
          result = new NewActivity_7_BossStats();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override NewActivity_7_BossStats MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override NewActivity_7_BossStats DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_BossStats.DefaultInstance; }
      }
      
      public override NewActivity_7_BossStats BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_BossStats) {
          return MergeFrom((NewActivity_7_BossStats) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_7_BossStats other) {
        // Handing in the default instance changes nothing and allocates nothing.
        if (other == global::com.garratia.trash.NewActivity_7_BossStats.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        if (other.HasGuild) {
          Guild = other.Guild;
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
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7BossStatsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7BossStatsFieldTags[field_ordinal];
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
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            case 16: {
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
            // Tag 26 is field 3 with a length prefix; ReadString fills guild_ and its return value
            // sets the has-flag.
            case 26: {
              result.hasGuild = input.ReadString(ref result.guild_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        result.guildId_ = 0;
        return this;
      }
      
      public bool HasGuild {
        get { return result.hasGuild; }
      }
      public string Guild {
        get { return result.Guild; }
        set { SetGuild(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder runs, so a failed call leaves the builder's result
      /// exactly as it was.
      /// </summary>
      public Builder SetGuild(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuild = true;
        result.guild_ = value;
        return this;
      }
      public Builder ClearGuild() {
        PrepareBuilder();
        result.hasGuild = false;
        // Restores the empty-string default instead of null, so the Guild getter never returns
        // null.
        result.guild_ = "";
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
