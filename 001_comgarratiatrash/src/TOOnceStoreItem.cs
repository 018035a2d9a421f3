/*
 * Holds a store item together with a flag for whether it was bought, as an immutable
 * protocol-buffer message plus a mutable Builder. Callers create a Builder, either empty or from
 * an existing message, then set or merge fields and build. Parsing follows the same path: the
 * Builder's stream MergeFrom reads tags and fills a private result instance. The Builder keeps
 * that result shared and read-only until the first change, then copies it, so DefaultInstance and
 * built messages are never altered. Both fields are required: IsInitialized fails unless each is
 * present and the nested item is itself initialized.
 */
using pb = global::Google.ProtocolBuffers;

namespace com {
  namespace garratia {
    namespace trash {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOOnceStoreItem : Google.ProtocolBuffers.GeneratedMessageLite<TOOnceStoreItem, TOOnceStoreItem.Builder> {
      public const int ItemFieldNumber = 1;
      public const int BoughtFieldNumber = 2;
      private static readonly TOOnceStoreItem defaultInstance = new TOOnceStoreItem().MakeReadOnly();
      /// <summary>
      /// Field names in ordinal sorted order, so "bought" comes before "item". The Builder
      /// binary-searches this array and uses the found index in the tags array, so both arrays must
      /// keep the same order.
      /// </summary>
      private static readonly string[] _tOOnceStoreItemFieldNames = new string[] { "bought", "item" };
      /// <summary>
      /// Wire tags matching the names above. 16 is field 2 with the varint wire type, (2 &lt;&lt;
      /// 3) | 0. 10 is field 1 with the length-delimited wire type, (1 &lt;&lt; 3) | 2.
      /// </summary>
      private static readonly uint[] _tOOnceStoreItemFieldTags = new uint[] { 16, 10 };

      private bool hasItem;
      private global::com.garratia.trash.TOStoreItem item_;
      private bool hasBought;
      private bool bought_;
      /// <summary>
      /// Cached encoded length, where -1 means not yet computed. The cache is never reset, so it is
      /// only correct once the instance stops changing.
      /// </summary>
      private int memoizedSerializedSize = -1;

      private TOOnceStoreItem() { }
      
      public static TOOnceStoreItem DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override TOOnceStoreItem DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      protected override TOOnceStoreItem ThisMessage {
        get { return this; }
      }
      
      public bool HasItem {
        get { return hasItem; }
      }
      public global::com.garratia.trash.TOStoreItem Item {
        // A missing item reads as TOStoreItem.DefaultInstance rather than null; use HasItem to
        // tell absence from an empty item.
        get { return item_ ?? global::com.garratia.trash.TOStoreItem.DefaultInstance; }
      }
      
      public bool HasBought {
        get { return hasBought; }
      }
      public bool Bought {
        get { return bought_; }
      }
      
      /// <summary>
      /// Both fields must have been set, and the nested item must pass its own required-field
      /// check.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasItem) return false;
          if (!hasBought) return false;
          if (!Item.IsInitialized) return false;
          return true;
        }
      }
      
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Computes and caches the encoded length before any field is written; the returned value
        // is not used here.
        CalcSerializedSize();
        string[] field_names = _tOOnceStoreItemFieldNames;
        if (hasItem) {
          // Index 1 is "item" because the names array is sorted by name, not ordered by field
          // number.
          output.WriteMessage(1, field_names[1], Item);
        }
        // Unset fields are skipped entirely, so a message missing either field still writes but
        // fails IsInitialized.
        if (hasBought) {
          output.WriteBool(2, field_names[0], Bought);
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
      /// Sums the encoded size of each present field, including its tag, and stores the total. For
      /// example, a bought flag alone costs 2 bytes: 1 for tag 16 and 1 for the bool.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
        }
        if (hasBought) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, Bought);
        }
        memoizedSerializedSize = size;
        return size;
      }
      
      /// <summary>
      /// Starts from the type's hash and XORs in only the fields that are present, so two messages
      /// that Equals treats as equal hash alike.
      /// </summary>
      public override int GetHashCode() {
        int hash = GetType().GetHashCode();
        if (hasItem) hash ^= item_.GetHashCode();
        if (hasBought) hash ^= bought_.GetHashCode();
        return hash;
      }
      
      public override bool Equals(object obj) {
        TOOnceStoreItem other = obj as TOOnceStoreItem;
        if (other == null) return false;
        // A field counts as different if its presence differs or, when both have it, the values
        // differ; an unset field's value is never compared.
        if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
        if (hasBought != other.hasBought || (hasBought && !bought_.Equals(other.bought_))) return false;
        return true;
      }
      
      public override void PrintTo(global::System.IO.TextWriter writer) {
        PrintField("item", hasItem, item_, writer);
        PrintField("bought", hasBought, bought_, writer);
      }
      

      public static TOOnceStoreItem ParseFrom(pb::ByteString data) {
        // Every ParseFrom overload builds through a fresh Builder and finishes with BuildParsed.
        // The overloads differ only in input source and in whether an extension registry is given.
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static TOOnceStoreItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static TOOnceStoreItem ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static TOOnceStoreItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static TOOnceStoreItem ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static TOOnceStoreItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      public static TOOnceStoreItem ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static TOOnceStoreItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static TOOnceStoreItem ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static TOOnceStoreItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Returns the same instance without changing it. Immutability comes from the Builder setting
      /// resultIsReadOnly, which forces a copy before any later change.
      /// </summary>
      private TOOnceStoreItem MakeReadOnly() {
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(TOOnceStoreItem prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilderLite<TOOnceStoreItem, Builder> {
        /// <summary>
        /// True while result is shared and must be copied before any write. Result is shared when
        /// it is the default instance, a prototype, or a message already handed out by
        /// BuildPartial.
        /// </summary>
        private bool resultIsReadOnly;
        private TOOnceStoreItem result;
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// Starts out pointing at the shared default instance; nothing is allocated until the first
        /// change.
        /// </summary>
        public Builder() {
          result = TOOnceStoreItem.DefaultInstance;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// Shares the prototype instead of copying it, which is why the result is marked read-only.
        /// </summary>
        internal Builder(TOOnceStoreItem cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// Copy-on-write step called by every mutating member: it swaps a read-only result for a
        /// new empty message and merges the old fields in. The flag is cleared before MergeFrom
        /// runs, because MergeFrom calls back into this method and would otherwise recurse.
        /// </summary>
        private TOOnceStoreItem PrepareBuilder() {
          if (resultIsReadOnly) {
            TOOnceStoreItem original = result;
            result = new TOOnceStoreItem();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        protected override TOOnceStoreItem MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Drops all fields by pointing back at the shared default instance; no copy is made.
        /// </summary>
        public override Builder Clear() {
          result = TOOnceStoreItem.DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A read-only result can be shared by both builders. A mutable one is copied through
        /// MergeFrom so that later edits to either builder don't show in the other.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }

        
        public override TOOnceStoreItem DefaultInstanceForType {
          get { return global::com.garratia.trash.TOOnceStoreItem.DefaultInstance; }
        }
        
        /// <summary>
        /// Skips the required-field check, so the returned message may be missing fields.
        /// Afterwards the builder treats the returned instance as shared, so further edits go to a
        /// fresh copy.
        /// </summary>
        public override TOOnceStoreItem BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Messages of this exact type take the typed path below; anything else goes to the base
        /// class.
        /// </summary>
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is TOOnceStoreItem) {
            return MergeFrom((TOOnceStoreItem) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        
        public override Builder MergeFrom(TOOnceStoreItem other) {
          // Merging the default instance would change nothing, so this returns early without
          // forcing a copy.
          if (other == global::com.garratia.trash.TOOnceStoreItem.DefaultInstance) return this;
          PrepareBuilder();
          // Present fields are merged, not replaced wholesale: the item is combined field by field
          // with any item already held, while the bought flag is simply overwritten.
          if (other.HasItem) {
            MergeItem(other.Item);
          }
          if (other.HasBought) {
            Bought = other.Bought;
          }
          return this;
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          uint tag;
          string field_name;
          // Reads tag by tag until the input is exhausted. A tag of 0 with a field name means the
          // input named the field instead of numbering it, so the name is mapped to its tag
          // through the sorted names array.
          while (input.ReadTag(out tag, out field_name)) {
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_tOOnceStoreItemFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _tOOnceStoreItemFieldTags[field_ordinal];
              else {
                // Names not found in the array are passed on as unknown fields, and the loop moves
                // to the next tag.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // A numeric tag of 0 is never valid on the wire.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag means this message was read as a group and ends here, so
                // control returns to the caller that started the group.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              // An item seen again is merged into the one already read rather than substituted,
              // which is how repeated occurrences of a message field combine.
              case 10: {
                global::com.garratia.trash.TOStoreItem.Builder subBuilder = global::com.garratia.trash.TOStoreItem.CreateBuilder();
                if (result.hasItem) {
                  subBuilder.MergeFrom(Item);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                Item = subBuilder.BuildPartial();
                break;
              }
              case 16: {
                // ReadBool writes straight into the field, and its return value becomes the
                // presence flag.
                result.hasBought = input.ReadBool(ref result.bought_);
                break;
              }
            }
          }
          
          
          return this;
        }
        
        
        public bool HasItem {
          get { return result.hasItem; }
        }
        public global::com.garratia.trash.TOStoreItem Item {
          get { return result.Item; }
          set { SetItem(value); }
        }
        public Builder SetItem(global::com.garratia.trash.TOStoreItem value) {
          // Rejects null, so a present item always has a non-null reference; GetHashCode and
          // Equals rely on this.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasItem = true;
          result.item_ = value;
          return this;
        }
        public Builder SetItem(global::com.garratia.trash.TOStoreItem.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasItem = true;
          result.item_ = builderForValue.Build();
          return this;
        }
        public Builder MergeItem(global::com.garratia.trash.TOStoreItem value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // If an existing item is present and isn't the default instance, the two are merged into
          // a new item. For example, an item holding only an article merged with one holding only
          // a price yields one with both. Otherwise the given value is stored as is.
          if (result.hasItem &&
              result.item_ != global::com.garratia.trash.TOStoreItem.DefaultInstance) {
            result.item_ = global::com.garratia.trash.TOStoreItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
          } else {
            result.item_ = value;
          }
          result.hasItem = true;
          return this;
        }
        public Builder ClearItem() {
          PrepareBuilder();
          result.hasItem = false;
          // Clearing sets the reference to null; the Item getter then returns
          // TOStoreItem.DefaultInstance.
          result.item_ = null;
          return this;
        }
        
        public bool HasBought {
          get { return result.hasBought; }
        }
        public bool Bought {
          get { return result.Bought; }
          set { SetBought(value); }
        }
        public Builder SetBought(bool value) {
          PrepareBuilder();
          result.hasBought = true;
          result.bought_ = value;
          return this;
        }
        public Builder ClearBought() {
          PrepareBuilder();
          result.hasBought = false;
          // Also resets the value, so Bought reads false after clearing.
          result.bought_ = false;
          return this;
        }
      }
      /// <summary>
      /// Reads PBStore.Descriptor and discards the result, so that PBStore's static initialization
      /// has run before this type is first used.
      /// </summary>
      static TOOnceStoreItem() {
        object.ReferenceEquals(global::com.garratia.trash.PBStore.Descriptor, null);
      }
    }
    
    }
  }
}
