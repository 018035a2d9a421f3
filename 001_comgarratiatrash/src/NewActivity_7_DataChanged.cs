/*
 * Holds an immutable protocol buffer message with one optional int32 field, shop, and a nested
 * Builder that stages changes before handing out a finished message. A builder starts by sharing a
 * read-only message and copies it on its first change, so a message already returned never changes
 * afterwards. Parsing runs through the Builder's stream MergeFrom, which fills the builder's
 * private copy. Writing runs through WriteTo, and SerializedSize computes the output length once
 * and caches it. The static constructor reads PBNewActivity.Descriptor so that type's static setup
 * runs before this one is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_DataChanged : pb::GeneratedMessageLite<NewActivity_7_DataChanged, NewActivity_7_DataChanged.Builder> {
    public const int CgdFieldNumber = 102;
    /// <summary>
    /// Extension slot registered under field number 102, which lets a TONewActivityDataChanged
    /// message carry one of these messages.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityDataChanged, global::com.garratia.trash.NewActivity_7_DataChanged> Cgd;
    public const int ShopFieldNumber = 1;
    /// <summary>
    /// Shared empty message behind DefaultInstance; new builders start from it, and MergeFrom skips
    /// it by reference.
    /// </summary>
    private static readonly NewActivity_7_DataChanged defaultInstance = new NewActivity_7_DataChanged().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below and sorted ordinally, as the binary search in MergeFrom
    /// needs. A tag is the field number shifted left three bits plus the wire type, so shop (field
    /// 1, varint type 0) gives 8.
    /// </summary>
    private static readonly string[] _newActivity7DataChangedFieldNames = new string[] { "shop" };
    private static readonly uint[] _newActivity7DataChangedFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag, so an explicit 0 differs from an absent shop in Equals, hashing, printing and
    /// output.
    /// </summary>
    private bool hasShop;
    private int shop_;
    /// <summary>
    /// -1 means not yet computed; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_7_DataChanged() {
    }
    
    public static NewActivity_7_DataChanged DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_7_DataChanged DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_DataChanged ThisMessage {
      get { return this; }
    }
    
    public bool HasShop {
      get { return hasShop; }
    }
    public int Shop {
      get { return shop_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity7DataChangedFieldNames;
      // An absent shop writes nothing, so the default message serializes to zero bytes.
      if (hasShop) {
        output.WriteInt32(1, field_names[0], Shop);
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
    /// Example: with shop = 5 the size is 2, one tag byte and one varint byte. A negative shop
    /// takes 11, because a negative int32 is sign-extended to a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShop) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shop);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An absent shop leaves only the type's hash, so every empty instance hashes alike.
      if (hasShop) hash ^= shop_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_DataChanged other = obj as NewActivity_7_DataChanged;
      if (other == null) return false;
      // Equal only when both have the same presence state and, if set, the same value.
      if (hasShop != other.hasShop || (hasShop && !shop_.Equals(other.shop_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shop", hasShop, shop_, writer);
    }
    
    private NewActivity_7_DataChanged MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_DataChanged prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_DataChanged, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_7_DataChanged result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Shares the read-only default until PrepareBuilder makes a private copy on the first write.
      /// </summary>
      public Builder() {
        result = NewActivity_7_DataChanged.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_DataChanged cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator and parse calls first. The flag is cleared before
      /// MergeFrom, so the merge's own PrepareBuilder call sees a writable result and does not copy
      /// again.
      /// </summary>
      private NewActivity_7_DataChanged PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_DataChanged original = result;
          result = new NewActivity_7_DataChanged();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_DataChanged MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_7_DataChanged.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, because either builder copies before writing. A writable
      /// one is copied through a new builder so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_DataChanged DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_DataChanged.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag again, so a later change on this builder copies first instead of altering
      /// the message just returned.
      /// </summary>
      public override NewActivity_7_DataChanged BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_DataChanged) {
          return MergeFrom((NewActivity_7_DataChanged) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_7_DataChanged other) {
        // Merging the empty default changes nothing, so it returns early without forcing a copy.
        if (other == global::com.garratia.trash.NewActivity_7_DataChanged.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShop) {
          Shop = other.Shop;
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
          // A zero tag with a name comes from input that names fields instead of numbering them.
          // The name is mapped to its numeric tag, and an unknown name is passed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7DataChangedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7DataChangedFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a nested group. Any other
              // unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into shop_ and returns whether a value was read, which becomes
              // the presence flag.
              result.hasShop = input.ReadInt32(ref result.shop_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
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
      /// Returns shop to the absent state with the default 0.
      /// </summary>
      public Builder ClearShop() {
        PrepareBuilder();
        result.hasShop = false;
        result.shop_ = 0;
        return this;
      }
      
    }
    static NewActivity_7_DataChanged() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
