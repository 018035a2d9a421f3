/*
 * Holds a message with two optional fields, a TOStores value and an int, and converts it to and
 * from the protocol buffer wire format. It is carried inside TOMessage as extension field 360.
 * Reading goes through Builder.MergeFrom(ICodedInputStream), which fills each field together with
 * its has-flag. Writing goes through WriteTo and SerializedSize, which emit only fields whose
 * has-flag is set. A Builder points at a read-only message until its first change, when
 * PrepareBuilder swaps in a private copy; BuildPartial hands that copy out and marks it read-only
 * again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyItemReq : pb::GeneratedMessageLite<TOBuyItemReq, TOBuyItemReq.Builder> {
    /// <summary>
    /// Number under which this message travels as an extension of TOMessage; Msg below carries the
    /// matching TOMessage-to-TOBuyItemReq typing.
    /// </summary>
    public const int MsgFieldNumber = 360;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyItemReq> Msg;
    public const int StoreFieldNumber = 1;
    public const int ItemFieldNumber = 2;
    private static readonly TOBuyItemReq defaultInstance = new TOBuyItemReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search it, and aligned index by index
    /// with _tOBuyItemReqFieldTags, so "item" maps to tag 16 and "store" to tag 8.
    /// </summary>
    private static readonly string[] _tOBuyItemReqFieldNames = new string[] { "item", "store" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): store is
    /// (1&lt;&lt;3)|0 = 8 and item is (2&lt;&lt;3)|0 = 16.
    /// </summary>
    private static readonly uint[] _tOBuyItemReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Has-flags are tracked apart from values, so a store explicitly set to MYSTICAL_STORE still
    /// serializes and compares unequal to a store that was never set.
    /// </summary>
    private bool hasStore;
    private global::com.garratia.trash.TOStores store_ = global::com.garratia.trash.TOStores.MYSTICAL_STORE;
    private bool hasItem;
    private int item_;
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores its result here and returns it on later
    /// calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyItemReq() {
    }
    
    public static TOBuyItemReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyItemReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyItemReq ThisMessage {
      get { return this; }
    }
    
    public bool HasStore {
      get { return hasStore; }
    }
    public global::com.garratia.trash.TOStores Store {
      get { return store_; }
    }
    
    public bool HasItem {
      get { return hasItem; }
    }
    public int Item {
      get { return item_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyItemReqFieldNames;
      // field_names follows the sorted name order, which is why store uses index 1 and item uses
      // index 0.
      if (hasStore) {
        output.WriteEnum(1, field_names[1], (int) Store, Store);
      }
      if (hasItem) {
        output.WriteInt32(2, field_names[0], Item);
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
    /// Adds up only the fields whose has-flag is set. With only item set to 300, the tag takes one
    /// byte and the varint takes two, giving 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStore) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Store);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields, so messages that Equals treats
    /// as equal also hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStore) hash ^= store_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBuyItemReq other = obj as TOBuyItemReq;
      if (other == null) return false;
      // A field matches only if both sides agree on its has-flag and, when it is set, also on its
      // value.
      if (hasStore != other.hasStore || (hasStore && !store_.Equals(other.store_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("store", hasStore, store_, writer);
      PrintField("item", hasItem, item_, writer);
    }
    
    private TOBuyItemReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyItemReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds result plus resultIsReadOnly; while the flag is true, result may be shared (the
    /// default instance or a prototype) and is never written to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyItemReq, Builder> {
      private bool resultIsReadOnly;
      private TOBuyItemReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyItemReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyItemReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called before every mutation. The flag is cleared before MergeFrom(original) because
      /// MergeFrom calls PrepareBuilder itself and would otherwise recurse without end.
      /// </summary>
      private TOBuyItemReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyItemReq original = result;
          result = new TOBuyItemReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyItemReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyItemReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is merged into a new
      /// builder so later edits on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyItemReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyItemReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so a later setter on this builder copies first
      /// instead of changing the returned message.
      /// </summary>
      public override TOBuyItemReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyItemReq) {
          return MergeFrom((TOBuyItemReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyItemReq other) {
        // The reference check skips the default instance, which has no set fields. Otherwise only
        // fields set in other overwrite this builder's values.
        if (other == global::com.garratia.trash.TOBuyItemReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStore) {
          Store = other.Store;
        }
        if (other.HasItem) {
          Item = other.Item;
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
        // ReadTag returns false at end of input. A zero tag that comes with a field name is turned
        // into its numeric tag by binary search, and unknown names go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyItemReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyItemReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify a field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so control returns to the caller's
              // parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasStore is set only when ReadEnum reports a recognized value; otherwise store_
              // and hasStore keep their previous state.
              if(input.ReadEnum(ref result.store_, out unknown)) {
                result.hasStore = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The success result of ReadInt32 becomes the has-flag directly.
              result.hasItem = input.ReadInt32(ref result.item_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStore {
        get { return result.hasStore; }
      }
      public global::com.garratia.trash.TOStores Store {
        get { return result.Store; }
        set { SetStore(value); }
      }
      public Builder SetStore(global::com.garratia.trash.TOStores value) {
        PrepareBuilder();
        result.hasStore = true;
        result.store_ = value;
        return this;
      }
      public Builder ClearStore() {
        PrepareBuilder();
        result.hasStore = false;
        // Resets to the same value as the field initializer, so Store reads as on a fresh message.
        result.store_ = global::com.garratia.trash.TOStores.MYSTICAL_STORE;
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
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization before any member of
    /// this class is used; the comparison result is discarded.
    /// </summary>
    static TOBuyItemReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
