/*
 * Holds an immutable protocol buffer message describing a boss by id and hp, a repeated list of
 * NewActivity_7_ShopItem entries, and a scene number, together with a nested Builder. Scalar
 * fields carry presence flags, while the item list is stored in a PopsicleList that MakeReadOnly
 * freezes when a message is finished. The builder shares a read-only message until its first
 * change, then PrepareBuilder copies it, creating a fresh list that is filled from the original.
 * Merging or parsing appends items and overwrites scalars. The message counts as initialized only
 * when every item is initialized. SerializedSize sums field sizes, including each item's nested
 * size, and caches the total.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_Shop : pb::GeneratedMessageLite<NewActivity_7_Shop, NewActivity_7_Shop.Builder> {
    public const int BossIdFieldNumber = 1;
    public const int BossHpFieldNumber = 2;
    public const int ItemsFieldNumber = 3;
    public const int SceneFieldNumber = 4;
    private static readonly NewActivity_7_Shop defaultInstance = new NewActivity_7_Shop().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the binary search in MergeFrom, so their order (bossHp,
    /// bossId, items, scene) differs from field order, and the tag array follows the names. bossHp
    /// is 2*8+0 = 16, bossId is 1*8+0 = 8, items is 3*8+2 = 26 (length-delimited), and scene is
    /// 4*8+0 = 32.
    /// </summary>
    private static readonly string[] _newActivity7ShopFieldNames = new string[] { "bossHp", "bossId", "items", "scene" };
    private static readonly uint[] _newActivity7ShopFieldTags = new uint[] { 16, 8, 26, 32 };
    private bool hasBossId;
    private int bossId_;
    private bool hasBossHp;
    private int bossHp_;
    /// <summary>
    /// Has no presence flag: an empty list means no items, and each item is written as its own
    /// field-3 entry.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_ShopItem> items_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_ShopItem>();
    private bool hasScene;
    private int scene_;
    /// <summary>
    /// -1 means not yet computed; any other value is the cached size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_7_Shop() {
    }
    
    public static NewActivity_7_Shop DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_7_Shop DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_Shop ThisMessage {
      get { return this; }
    }
    
    public bool HasBossId {
      get { return hasBossId; }
    }
    public int BossId {
      get { return bossId_; }
    }
    
    public bool HasBossHp {
      get { return hasBossHp; }
    }
    public int BossHp {
      get { return bossHp_; }
    }
    
    public scg::IList<global::com.garratia.trash.NewActivity_7_ShopItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.garratia.trash.NewActivity_7_ShopItem GetItems(int index) {
      return items_[index];
    }
    
    public bool HasScene {
      get { return hasScene; }
    }
    public int Scene {
      get { return scene_; }
    }
    
    /// <summary>
    /// Depends only on the items, since this message's scalar fields are all optional; one
    /// uninitialized item makes the whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.NewActivity_7_ShopItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity7ShopFieldNames;
      if (hasBossId) {
        // The name index follows the sorted name array, not field order: bossId is at 1 and bossHp
        // at 0.
        output.WriteInt32(1, field_names[1], BossId);
      }
      if (hasBossHp) {
        output.WriteInt32(2, field_names[0], BossHp);
      }
      // An empty list writes nothing. Otherwise each element goes out as its own field-3 entry.
      if (items_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], items_);
      }
      if (hasScene) {
        output.WriteInt32(4, field_names[3], Scene);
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
    /// Each item adds tag, length prefix and body. For example, an item whose own size is 4 adds 1
    /// + 1 + 4 = 6. Together with bossId = 3 (2 bytes) and no other fields, that gives 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BossId);
      }
      if (hasBossHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BossHp);
      }
      foreach (global::com.garratia.trash.NewActivity_7_ShopItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasScene) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Scene);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      if (hasBossHp) hash ^= bossHp_.GetHashCode();
      // XOR does not depend on item order, while Equals does, so lists that differ only in order
      // hash alike but compare unequal.
      foreach(global::com.garratia.trash.NewActivity_7_ShopItem i in items_)
        hash ^= i.GetHashCode();
      if (hasScene) hash ^= scene_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_Shop other = obj as NewActivity_7_Shop;
      if (other == null) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      if (hasBossHp != other.hasBossHp || (hasBossHp && !bossHp_.Equals(other.bossHp_))) return false;
      // Lists must have the same length and pairwise-equal items in the same order.
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      if (hasScene != other.hasScene || (hasScene && !scene_.Equals(other.scene_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("bossId", hasBossId, bossId_, writer);
      PrintField("bossHp", hasBossHp, bossHp_, writer);
      PrintField("items", items_, writer);
      PrintField("scene", hasScene, scene_, writer);
    }
    
    /// <summary>
    /// Freezes the item list as the message is finished, so the built message's list cannot be
    /// changed through ItemsList.
    /// </summary>
    private NewActivity_7_Shop MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_Shop prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_Shop, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_7_Shop result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared default, whose frozen list is never written to, because
      /// PrepareBuilder replaces the whole message first.
      /// </summary>
      public Builder() {
        result = NewActivity_7_Shop.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Shop cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the new message brings its own empty list, and MergeFrom copies the
      /// original's scalars and appends its items into it. The flag is cleared before the merge so
      /// its inner PrepareBuilder call returns at once.
      /// </summary>
      private NewActivity_7_Shop PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Shop original = result;
          result = new NewActivity_7_Shop();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_Shop MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_7_Shop.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared, since either builder copies before writing. A writable one
      /// is merged into a new builder so the two lists stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_Shop DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Shop.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and flags the result read-only, so further builder changes go to a new
      /// copy.
      /// </summary>
      public override NewActivity_7_Shop BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Shop) {
          return MergeFrom((NewActivity_7_Shop) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other replace this builder's values. Items are appended after the
      /// existing ones, so merging a message with 2 items into a builder holding 3 leaves 5.
      /// </summary>
      public override Builder MergeFrom(NewActivity_7_Shop other) {
        if (other == global::com.garratia.trash.NewActivity_7_Shop.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        if (other.HasBossHp) {
          BossHp = other.BossHp;
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasScene) {
          Scene = other.Scene;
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
          // Name-keyed input reports tag 0 with a field name. The name is looked up in the sorted
          // array and replaced by its tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7ShopFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7ShopFieldTags[field_ordinal];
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
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
            case 16: {
              result.hasBossHp = input.ReadInt32(ref result.bossHp_);
              break;
            }
            case 26: {
              // Each field-3 entry is parsed as a NewActivity_7_ShopItem, with the default
              // instance as the template, and appended to the builder's list.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.NewActivity_7_ShopItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              result.hasScene = input.ReadInt32(ref result.scene_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasBossId {
        get { return result.hasBossId; }
      }
      public int BossId {
        get { return result.BossId; }
        set { SetBossId(value); }
      }
      public Builder SetBossId(int value) {
        PrepareBuilder();
        result.hasBossId = true;
        result.bossId_ = value;
        return this;
      }
      public Builder ClearBossId() {
        PrepareBuilder();
        result.hasBossId = false;
        result.bossId_ = 0;
        return this;
      }
      
      public bool HasBossHp {
        get { return result.hasBossHp; }
      }
      public int BossHp {
        get { return result.BossHp; }
        set { SetBossHp(value); }
      }
      public Builder SetBossHp(int value) {
        PrepareBuilder();
        result.hasBossHp = true;
        result.bossHp_ = value;
        return this;
      }
      public Builder ClearBossHp() {
        PrepareBuilder();
        result.hasBossHp = false;
        result.bossHp_ = 0;
        return this;
      }
      
      /// <summary>
      /// Reading this list makes the builder's private copy first, so changes made through the
      /// returned list land in this builder, not in a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_7_ShopItem> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        // Reads from result without copying, so counting items never forces a copy.
        get { return result.ItemsCount; }
      }
      public global::com.garratia.trash.NewActivity_7_ShopItem GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an existing entry; the index must already be within the list.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.NewActivity_7_ShopItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.garratia.trash.NewActivity_7_ShopItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The item builder is built at the time of the call, so later changes to that builder do
        // not reach this list.
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.NewActivity_7_ShopItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      /// <summary>
      /// As with SetItems, the item is built immediately and the finished message is what gets
      /// stored.
      /// </summary>
      public Builder AddItems(global::com.garratia.trash.NewActivity_7_ShopItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.NewActivity_7_ShopItem> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy; messages already built keep their frozen lists.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      public bool HasScene {
        get { return result.hasScene; }
      }
      public int Scene {
        get { return result.Scene; }
        set { SetScene(value); }
      }
      public Builder SetScene(int value) {
        PrepareBuilder();
        result.hasScene = true;
        result.scene_ = value;
        return this;
      }
      /// <summary>
      /// Marks scene absent and resets it to 0, so it is no longer written, hashed or compared.
      /// </summary>
      public Builder ClearScene() {
        PrepareBuilder();
        result.hasScene = false;
        result.scene_ = 0;
        return this;
      }
      
    }
    static NewActivity_7_Shop() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
