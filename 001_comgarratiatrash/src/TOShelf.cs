/*
 * Holds a shelf message, made of an optional TOStores type and an ordered list of TOOnceStoreItem
 * messages, with a Builder that creates and changes it. Builders share a read-only instance until
 * the first change, when PrepareBuilder copies it, and BuildPartial freezes the result, item list
 * included, before returning it. Serialization writes type as field 1 and the items as repeated
 * field 2, and caches the computed size in memoizedSerializedSize. Parsing reads either numeric
 * tags or field names, mapping names through two parallel tables, and appends parsed items to any
 * items already present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOShelf : pb::GeneratedMessageLite<TOShelf, TOShelf.Builder> {
    public const int TypeFieldNumber = 1;
    public const int ItemsFieldNumber = 2;
    private static readonly TOShelf defaultInstance = new TOShelf().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order for Array.BinarySearch, and each tag sits at the same
    /// index: "items" maps to 18 (field 2, length-delimited, 2*8+2) and "type" maps to 8 (field 1,
    /// varint, 1*8+0).
    /// </summary>
    private static readonly string[] _tOShelfFieldNames = new string[] { "items", "type" };
    private static readonly uint[] _tOShelfFieldTags = new uint[] { 18, 8 };
    /// <summary>
    /// hasType records presence apart from type_, so a type explicitly set to MYSTICAL_STORE is
    /// still written, while an unset one reads as MYSTICAL_STORE but is skipped.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TOStores type_ = global::com.garratia.trash.TOStores.MYSTICAL_STORE;
    private pbc::PopsicleList<global::com.garratia.trash.TOOnceStoreItem> items_ = new pbc::PopsicleList<global::com.garratia.trash.TOOnceStoreItem>();
    private int memoizedSerializedSize = -1;
    
    private TOShelf() {
    }
    
    public static TOShelf DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOShelf DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOShelf ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOStores Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Exposes the list itself rather than a copy; once MakeReadOnly has run on this instance, the
    /// list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOOnceStoreItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.garratia.trash.TOOnceStoreItem GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized; otherwise every item must report itself initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOOnceStoreItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOShelfFieldNames;
      if (hasType) {
        // field_names[1] is "type" because the name table is sorted, so the index does not follow
        // the field number.
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], items_);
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
    /// Example: a type whose enum value is 3 and two items of 4 and 5 bytes give 2 (tag plus
    /// varint) + (1+1+4) + (1+1+5) = 15, because each item costs its tag, its length prefix and its
    /// body.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      foreach (global::com.garratia.trash.TOOnceStoreItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash independent of item order and cancels out pairs of equal items, so lists
    /// that differ only in order hash alike even though Equals compares them position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(global::com.garratia.trash.TOOnceStoreItem i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOShelf other = obj as TOShelf;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("items", items_, writer);
    }
    
    /// <summary>
    /// Freezing the list here is what makes a built message immutable; the other fields have no
    /// public setters on the message.
    /// </summary>
    private TOShelf MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOShelf prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOShelf, Builder> {
      private bool resultIsReadOnly;
      private TOShelf result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOShelf.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOShelf cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// If result is still shared, it is replaced by a new instance and the old one is merged in.
      /// resultIsReadOnly is set to false first, so the PrepareBuilder call made inside MergeFrom
      /// sees a writable result and does not loop.
      /// </summary>
      private TOShelf PrepareBuilder() {
        if (resultIsReadOnly) {
          TOShelf original = result;
          result = new TOShelf();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOShelf MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOShelf.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each copies it before changing
      /// it; a writable one is copied by merging, so the builders never share a mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOShelf DefaultInstanceForType {
        get { return global::com.garratia.trash.TOShelf.DefaultInstance; }
      }
      
      public override TOShelf BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOShelf) {
          return MergeFrom((TOShelf) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Type is overwritten only when other has one, while items are appended, so a builder with 2
      /// items that merges a shelf with 3 ends up with 5.
      /// </summary>
      public override Builder MergeFrom(TOShelf other) {
        if (other == global::com.garratia.trash.TOShelf.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOShelfFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOShelfFieldTags[field_ordinal];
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
              object unknown;
              // Only a value that ReadEnum accepts marks the field as present.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Appends the parsed items to result.items_, using TOOnceStoreItem.DefaultInstance
              // as the prototype for each element.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.TOOnceStoreItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOStores Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOStores value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets type_ to MYSTICAL_STORE, the value it starts with, so a cleared builder matches a
      /// fresh one.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOStores.MYSTICAL_STORE;
        return this;
      }
      
      /// <summary>
      /// Returns the live list after PrepareBuilder, so edits made through it change the message
      /// being built directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOOnceStoreItem> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.garratia.trash.TOOnceStoreItem GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.garratia.trash.TOOnceStoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// The supplied builder is built at once, so later changes to it do not reach this list.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.TOOnceStoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOOnceStoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOOnceStoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values, in order, after the existing items.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.TOOnceStoreItem> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reads PBStore.Descriptor only to make PBStore's static initialization run first; the result
    /// of the comparison is unused.
    /// </summary>
    static TOShelf() {
      object.ReferenceEquals(global::com.garratia.trash.PBStore.Descriptor, null);
    }
  }
  
}
