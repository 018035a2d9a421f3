/*
 * Pairs an article with a price, where the price is itself an article message, as an immutable
 * protocol-buffer message plus a mutable Builder. Both fields are nested messages and both are
 * required: IsInitialized needs each present and each nested article initialized. The Builder
 * points at a shared result until its first change, then copies it. Parsing feeds tags from a
 * coded input stream into that copy before building. TOOnceStoreItem embeds this message as its
 * item field, so its IsInitialized check and its merging depend on the rules here.
 */
using pb = global::Google.ProtocolBuffers;

namespace com {
  namespace garratia {
    namespace trash {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOStoreItem : Google.ProtocolBuffers.GeneratedMessageLite<TOStoreItem, TOStoreItem.Builder> {
      public const int ItemFieldNumber = 1;
      public const int PriceFieldNumber = 2;
      private static readonly TOStoreItem defaultInstance = new TOStoreItem().MakeReadOnly();
      /// <summary>
      /// Sorted by ordinal comparison for the Builder's binary search, and each index matches the
      /// same index in the tags array. Here the sorted order happens to equal field-number order.
      /// </summary>
      private static readonly string[] _tOStoreItemFieldNames = new string[] { "item", "price" };
      /// <summary>
      /// 10 is field 1 and 18 is field 2, both with the length-delimited wire type used for nested
      /// messages, (n &lt;&lt; 3) | 2.
      /// </summary>
      private static readonly uint[] _tOStoreItemFieldTags = new uint[] { 10, 18 };

      private bool hasItem;
      private global::com.garratia.trash.TOArticle item_;
      private bool hasPrice;
      private global::com.garratia.trash.TOArticle price_;
      /// <summary>
      /// -1 marks the length as not computed; once computed, it is kept for the life of the
      /// instance.
      /// </summary>
      private int memoizedSerializedSize = -1;

      private TOStoreItem() { }
      
      public static TOStoreItem DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override TOStoreItem DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      protected override TOStoreItem ThisMessage {
        get { return this; }
      }
      
      public bool HasItem {
        get { return hasItem; }
      }
      public global::com.garratia.trash.TOArticle Item {
        // Unset fields read as TOArticle.DefaultInstance, never null.
        get { return item_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
      }
      
      public bool HasPrice {
        get { return hasPrice; }
      }
      public global::com.garratia.trash.TOArticle Price {
        get { return price_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
      }
      
      /// <summary>
      /// All four checks must pass; a price article that is present but incomplete makes the whole
      /// message uninitialized.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasItem) return false;
          if (!hasPrice) return false;
          if (!Item.IsInitialized) return false;
          if (!Price.IsInitialized) return false;
          return true;
        }
      }
      
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Caches the total length before writing any field.
        CalcSerializedSize();
        string[] field_names = _tOStoreItemFieldNames;
        if (hasItem) {
          // Each present article is written as a length-prefixed nested message under its field
          // number.
          output.WriteMessage(1, field_names[0], Item);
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
      /// Each present article costs its tag byte, a varint length and the article's own size. For
      /// example, a 5-byte article under field 1 adds 1 + 1 + 5 = 7.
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
        memoizedSerializedSize = size;
        return size;
      }
      
      /// <summary>
      /// Only present fields contribute, mirroring Equals, so equal messages hash alike.
      /// </summary>
      public override int GetHashCode() {
        int hash = GetType().GetHashCode();
        if (hasItem) hash ^= item_.GetHashCode();
        if (hasPrice) hash ^= price_.GetHashCode();
        return hash;
      }
      
      public override bool Equals(object obj) {
        TOStoreItem other = obj as TOStoreItem;
        if (other == null) return false;
        // Presence must match first; nested articles are then compared with their own Equals.
        if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
        if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
        return true;
      }
      
      public override void PrintTo(global::System.IO.TextWriter writer) {
        PrintField("item", hasItem, item_, writer);
        PrintField("price", hasPrice, price_, writer);
      }
      

      /// <summary>
      /// All parse overloads start from an empty Builder and end in BuildParsed; they differ only
      /// in source type and in the optional extension registry.
      /// </summary>
      public static TOStoreItem ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static TOStoreItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static TOStoreItem ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static TOStoreItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static TOStoreItem ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static TOStoreItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      public static TOStoreItem ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static TOStoreItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static TOStoreItem ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static TOStoreItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Makes no state change; read-only status is tracked by the Builder's flag.
      /// </summary>
      private TOStoreItem MakeReadOnly() {
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(TOStoreItem prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilderLite<TOStoreItem, Builder> {
        /// <summary>
        /// Set while result may be referenced elsewhere and so must not be written.
        /// </summary>
        private bool resultIsReadOnly;
        private TOStoreItem result;
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// Begins on the shared default instance; a copy is made only when something is set.
        /// </summary>
        public Builder() {
          result = TOStoreItem.DefaultInstance;
          resultIsReadOnly = true;
        }
        
        internal Builder(TOStoreItem cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// Replaces a shared result with a private copy on the first write. resultIsReadOnly is
        /// cleared before MergeFrom, so MergeFrom's call back into this method returns at once.
        /// </summary>
        private TOStoreItem PrepareBuilder() {
          if (resultIsReadOnly) {
            TOStoreItem original = result;
            result = new TOStoreItem();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        protected override TOStoreItem MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Resets to the default instance without allocating.
        /// </summary>
        public override Builder Clear() {
          result = TOStoreItem.DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// Shares a read-only result; a mutable one is copied, so the two builders edit separate
        /// messages.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }

        
        public override TOStoreItem DefaultInstanceForType {
          get { return global::com.garratia.trash.TOStoreItem.DefaultInstance; }
        }
        
        /// <summary>
        /// Hands out the current result without checking required fields and marks it shared. A
        /// later setter on this builder therefore copies first rather than changing the returned
        /// message.
        /// </summary>
        public override TOStoreItem BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is TOStoreItem) {
            return MergeFrom((TOStoreItem) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        
        public override Builder MergeFrom(TOStoreItem other) {
          // There is nothing to merge from the default instance, so no copy is forced.
          if (other == global::com.garratia.trash.TOStoreItem.DefaultInstance) return this;
          PrepareBuilder();
          // Both present fields are merged into any articles already held rather than replacing
          // them.
          if (other.HasItem) {
            MergeItem(other.Item);
          }
          if (other.HasPrice) {
            MergePrice(other.Price);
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
          // Loops until ReadTag reports no more input. A zero tag that comes with a name is
          // resolved to a numeric tag through the sorted names array.
          while (input.ReadTag(out tag, out field_name)) {
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_tOStoreItemFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _tOStoreItemFieldTags[field_ordinal];
              else {
                // Unknown names are kept as unknown fields, and parsing continues.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // Zero is not a legal field tag.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag closes the enclosing group, so parsing of this message stops
                // here.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                // Unrecognized tags are handed to ParseUnknownField instead of failing.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              // A repeated item field is folded into the item already read. The existing article
              // is merged into a new sub-builder, the input's bytes are merged on top, and the
              // partial result is stored, so required checks wait for the final build.
              case 10: {
                global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
                if (result.hasItem) {
                  subBuilder.MergeFrom(Item);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                Item = subBuilder.BuildPartial();
                break;
              }
              // Applies the same merging as the item case, to the price article.
              case 18: {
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
        
        
        public bool HasItem {
          get { return result.hasItem; }
        }
        public global::com.garratia.trash.TOArticle Item {
          get { return result.Item; }
          set { SetItem(value); }
        }
        public Builder SetItem(global::com.garratia.trash.TOArticle value) {
          // Null is rejected, which keeps the rule that hasItem implies a non-null item_, as
          // Equals and GetHashCode expect.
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
          result.item_ = builderForValue.Build();
          return this;
        }
        public Builder MergeItem(global::com.garratia.trash.TOArticle value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // If an item is already present and isn't the default instance, the new one is merged
          // into a copy of it. For example, an existing article with one field set plus a value
          // with another field set gives an article with both. Otherwise the value is stored by
          // reference.
          if (result.hasItem &&
              result.item_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.item_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
          } else {
            result.item_ = value;
          }
          result.hasItem = true;
          return this;
        }
        public Builder ClearItem() {
          PrepareBuilder();
          result.hasItem = false;
          // The Item getter reads this null back as TOArticle.DefaultInstance.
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
          // Applies the same null rule as SetItem, for the price field.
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
        public Builder MergePrice(global::com.garratia.trash.TOArticle value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Applies the same merge-or-replace rule as MergeItem.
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
          // After clearing, Price reads as TOArticle.DefaultInstance and HasPrice is false.
          result.price_ = null;
          return this;
        }
      }
      /// <summary>
      /// Evaluates PBStore.Descriptor only for its side effect, so PBStore's static setup runs
      /// before this type is used.
      /// </summary>
      static TOStoreItem() {
        object.ReferenceEquals(global::com.garratia.trash.PBStore.Descriptor, null);
      }
    }
    
    }
  }
}
