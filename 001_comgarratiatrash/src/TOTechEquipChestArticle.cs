/*
 * Wraps one optional TOIdCountPair item as field 1 in a message declared as an extension of
 * TOArticle under number 112, with a builder that fills it from code or from a protobuf stream. An
 * absent item reads back as TOIdCountPair's default instance rather than null, and a has-flag
 * records whether it was set. The builder shares a read-only message until the first change, then
 * works on a private copy. Setting the item replaces it. Merging, whether from another message or
 * from a repeated field in the stream, combines its fields with the item already present. The
 * serialized size is computed on first request and cached.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipChestArticle : pb::GeneratedMessageLite<TOTechEquipChestArticle, TOTechEquipChestArticle.Builder> {
    /// <summary>
    /// Number under which this message attaches to TOArticle as an extension. It is separate from
    /// field 1 inside the message.
    /// </summary>
    public const int AtcFieldNumber = 112;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOTechEquipChestArticle> Atc;
    public const int ItemFieldNumber = 1;
    private static readonly TOTechEquipChestArticle defaultInstance = new TOTechEquipChestArticle().MakeReadOnly();
    private static readonly string[] _tOTechEquipChestArticleFieldNames = new string[] { "item" };
    /// <summary>
    /// Single entry: the name "item" maps to tag 10, which is field 1 with wire type 2 (1*8+2).
    /// </summary>
    private static readonly uint[] _tOTechEquipChestArticleFieldTags = new uint[] { 10 };
    private bool hasItem;
    /// <summary>
    /// Stays null until set. The Item getter substitutes the default instance, so callers never see
    /// null.
    /// </summary>
    private global::com.garratia.trash.TOIdCountPair item_;
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipChestArticle() {
    }
    
    public static TOTechEquipChestArticle DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipChestArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipChestArticle ThisMessage {
      get { return this; }
    }
    
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.garratia.trash.TOIdCountPair Item {
      get { return item_ ?? global::com.garratia.trash.TOIdCountPair.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // An unset item does not block completeness, but a set one must itself be initialized.
        if (HasItem) {
          if (!Item.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipChestArticleFieldNames;
      if (hasItem) {
        output.WriteMessage(1, field_names[0], Item);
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
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // item_ is dereferenced only when hasItem is set. Every path here that sets hasItem to true
      // also stores a non-null item.
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechEquipChestArticle other = obj as TOTechEquipChestArticle;
      if (other == null) return false;
      // Presence must match, and when the item is set, the two items must be equal.
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
    }
    
    /// <summary>
    /// Nothing to freeze: the only field is a message reference, and no collection is held.
    /// </summary>
    private TOTechEquipChestArticle MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipChestArticle prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipChestArticle, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipChestArticle result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipChestArticle.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipChestArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Flags result writable before merging the original in, so MergeFrom's own PrepareBuilder
      /// call does not loop. On the fresh copy hasItem is false, so MergeItem just stores the
      /// original's item reference.
      /// </summary>
      private TOTechEquipChestArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipChestArticle original = result;
          result = new TOTechEquipChestArticle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipChestArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipChestArticle.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom, so the two builders change separate messages.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipChestArticle DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipChestArticle.DefaultInstance; }
      }
      
      public override TOTechEquipChestArticle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipChestArticle) {
          return MergeFrom((TOTechEquipChestArticle) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechEquipChestArticle other) {
        if (other == global::com.garratia.trash.TOTechEquipChestArticle.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set item is merged. An unset item in other leaves this builder's item as it is.
        if (other.HasItem) {
          MergeItem(other.Item);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipChestArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipChestArticleFieldTags[field_ordinal];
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
            case 10: {
              // The sub-builder starts from the current item when one is set, so a second
              // occurrence of field 1 in the stream merges into the first instead of replacing it.
              global::com.garratia.trash.TOIdCountPair.Builder subBuilder = global::com.garratia.trash.TOIdCountPair.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetItem, which sets hasItem. BuildPartial is used, so no completeness
              // check happens at this point.
              Item = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      /// <summary>
      /// Returns the default instance, not null, when no item is set.
      /// </summary>
      public global::com.garratia.trash.TOIdCountPair Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        // Stores builderForValue.Build(), so the sub-builder's state at this call is what gets
        // kept.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a real item is already present. If none is set, or the
        // stored item is the default instance by reference, value is stored as is; merging into an
        // unset item simply stores value.
        if (result.hasItem &&
            result.item_ != global::com.garratia.trash.TOIdCountPair.DefaultInstance) {
            result.item_ = global::com.garratia.trash.TOIdCountPair.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // Puts the reference back to null, and the Item getter then returns the default instance
        // again.
        result.item_ = null;
        return this;
      }
      
    }
    static TOTechEquipChestArticle() {
      // Reading PBArticle.Descriptor triggers PBArticle's static initialization before this type
      // is first used.
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
}
