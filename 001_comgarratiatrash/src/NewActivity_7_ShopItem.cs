/*
 * A protocol buffers lite message pairs two TOArticle submessages, item and price, with an int32
 * count, times, and keeps a presence flag for each. Built messages are shared as read-only values.
 * The nested Builder holds a single result instance and copies it on first write through
 * PrepareBuilder, then marks it read-only again when building. Every static ParseFrom overload
 * creates a fresh Builder, merges the input through the tag loop in MergeFrom, and returns
 * BuildParsed. Writing first computes and caches the serialized size, then emits the present
 * fields in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_ShopItem : pb::GeneratedMessageLite<NewActivity_7_ShopItem, NewActivity_7_ShopItem.Builder> {
    private NewActivity_7_ShopItem() { }
    /// <summary>
    /// The default instance has no fields set. Every Builder() and Clear() starts from it as a
    /// shared read-only result, so nothing may ever write into it.
    /// </summary>
    private static readonly NewActivity_7_ShopItem defaultInstance = new NewActivity_7_ShopItem().MakeReadOnly();
    public static NewActivity_7_ShopItem DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override NewActivity_7_ShopItem DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }

    protected override NewActivity_7_ShopItem ThisMessage {
      get {
        return this;
      }
    }

    /// <summary>
    /// The tag is the field number shifted left by three, OR'd with the wire type. For field 1 that
    /// is 1&lt;&lt;3|2 = 10, for field 2 it is 2&lt;&lt;3|2 = 18, and for the varint field 3 it is
    /// 3&lt;&lt;3|0 = 24. These values must match the parser's case labels and
    /// _newActivity7ShopItemFieldTags.
    /// </summary>
    public const int ItemFieldNumber = 1;
    private bool hasItem;
    private global::com.garratia.trash.TOArticle item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.garratia.trash.TOArticle Item {
      // This getter never returns null: when the field is unset or cleared it yields
      // TOArticle.DefaultInstance. Callers must check HasItem to tell an unset item from a default
      // one.
      get { return item_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public const int PriceFieldNumber = 2;
    private bool hasPrice;
    private global::com.garratia.trash.TOArticle price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public global::com.garratia.trash.TOArticle Price {
      get { return price_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public const int TimesFieldNumber = 3;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    /// <summary>
    /// Reads 0 when unset, so HasTimes is the only way to tell an absent count from an explicit
    /// zero.
    /// </summary>
    public int Times {
      get { return times_; }
    }
    
    /// <summary>
    /// A message counts as complete only when all three presence flags are set and both submessages
    /// are themselves complete. The nested checks run only once both are known to be present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasItem) return false;
        if (!hasPrice) return false;
        if (!hasTimes) return false;
        if (!Item.IsInitialized) return false;
        if (!Price.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written.
      CalcSerializedSize();
      // Index 0, 1 and 2 correspond to field numbers 1, 2 and 3. The names are handed to the
      // output stream together with each tag.
      string[] field_names = _newActivity7ShopItemFieldNames;
      if (hasItem) {
        output.WriteMessage(1, field_names[0], Item);
      }
      if (hasPrice) {
        output.WriteMessage(2, field_names[1], Price);
      }
      if (hasTimes) {
        output.WriteInt32(3, field_names[2], Times);
      }
    }
    
    /// <summary>
    /// The value -1 means not yet computed. The first computed size is kept and reused afterwards.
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
    /// Sums the tag and payload size of each present field; absent fields add nothing, so a message
    /// with no fields set costs 0 bytes. For example, times = 5 alone costs 1 tag byte plus 1
    /// varint byte, giving 2. A negative times costs 11 bytes, because int32 negatives are
    /// sign-extended to a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Price);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the hashes of present fields only, matching Equals, which also
    /// ignores unset fields. The setters reject null, so item_ and price_ are non-null whenever
    /// their flags are set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when the same fields are present and each present value is
    /// equal. An unset times and a set times of 0 therefore compare as different.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_7_ShopItem other = obj as NewActivity_7_ShopItem;
      if (other == null) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field's presence flag is passed along with its value and name.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    #region MessageLite Methods
    public static NewActivity_7_ShopItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_7_ShopItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it. Immutability rests on the Builder setting
    /// resultIsReadOnly, so it never writes into this instance again.
    /// </summary>
    private NewActivity_7_ShopItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_ShopItem prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Reading PBNewActivity.Descriptor forces that type's static initialization before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static NewActivity_7_ShopItem() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    /// <summary>
    /// The names must stay in ordinal sorted order, because the parser finds them with
    /// BinarySearch. Each tag sits at the same index as its name, so a new field must be inserted
    /// into both arrays at the matching position.
    /// </summary>
    static readonly string[] _newActivity7ShopItemFieldNames = new string[] { "item", "price", "times" };
    static readonly uint[] _newActivity7ShopItemFieldTags = new uint[] { 10, 18, 24 };
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_ShopItem, Builder> {
      /// <summary>
      /// When this is true, result may be shared, as the default instance, a prototype or an
      /// already built message, and it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_7_ShopItem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_ShopItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first write, a new instance is swapped in and the set fields of the shared one are
      /// copied into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself; leaving it true would recurse.
      /// </summary>
      private NewActivity_7_ShopItem PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_ShopItem original = result;
          result = new NewActivity_7_ShopItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_ShopItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private mutable result is copied into a new
      /// builder so the two builders never write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override NewActivity_7_ShopItem DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_ShopItem.DefaultInstance; }
      }
      
      /// <summary>
      /// No completeness check happens here. Marking the result read-only means a later setter on
      /// this builder copies first instead of changing the message already returned.
      /// </summary>
      public override NewActivity_7_ShopItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      /// <summary>
      /// Messages of any other type fall back to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_ShopItem) {
          return MergeFrom((NewActivity_7_ShopItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_7_ShopItem other) {
        // Merging the shared default instance changes nothing, so the copy in PrepareBuilder is
        // skipped. The comparison is by reference.
        if (other == global::com.garratia.trash.NewActivity_7_ShopItem.DefaultInstance) return this;
        PrepareBuilder();
        // Submessages are merged field by field through MergeItem and MergePrice, while times from
        // other simply overwrites the current value.
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasPrice) {
          MergePrice(other.Price);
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
      /// Reads tags until the input ends or an end-group tag closes this message when it is nested
      /// inside a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped through the sorted names to its wire tag, and unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7ShopItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7ShopItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag that is still 0 at this point is neither a valid wire tag nor a known name.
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
            // A repeated field 1 is merged into the existing item rather than replacing it. The
            // sub-builder is seeded from the current Item, and the incoming bytes are read on top
            // of it.
            case 10: {
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasPrice) {
                subBuilder.MergeFrom(Price);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Price = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              // The value is read straight into result.times_, and the flag comes from ReadInt32's
              // return. If field 3 occurs more than once, the last occurrence wins.
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.garratia.trash.TOArticle Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.garratia.trash.TOArticle value) {
        // Rejecting null keeps item_ non-null whenever hasItem is true, which GetHashCode and
        // Equals rely on.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        // The passed builder is built immediately and its result is stored.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The new value is merged into the existing one only when an item is set and is not the
        // shared default. Otherwise the passed value is stored by reference.
        if (result.hasItem &&
            result.item_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.item_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      /// <summary>
      /// Resetting to null makes the getter fall back to TOArticle.DefaultInstance.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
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
      /// Works like MergeItem: it merges into an existing non-default price and otherwise stores
      /// the value itself.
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
      /// Clearing the flag drops the price from size, output, equality and hashing.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = null;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      /// <summary>
      /// Accepts any int, but negative values take the 10-byte varint encoding when written.
      /// </summary>
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored value, so Times reads 0 again.
      /// </summary>
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612, 3021
