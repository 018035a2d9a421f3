/*
 * Defines an immutable protocol buffers lite message holding an optional nested TOShelf (field 1)
 * and an optional int32 refresh count (field 2), each with its own presence flag. The nested
 * Builder copies the shared instance into a private one before its first change, then writes
 * fields directly into it; BuildPartial hands the result out and marks it shared again. Parsing
 * maps each wire tag, or a field name looked up in a sorted table, to a field, merges repeated
 * Shelf occurrences and skips unknown tags. Size, equality, hashing and printing all consider only
 * fields whose presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStore : pb::GeneratedMessageLite<TOStore, TOStore.Builder> {
    /// <summary>
    /// Field numbers combine with wire types into the tags the parser matches: 1 &lt;&lt; 3 | 2
    /// (length-delimited) = 10 for shelf, and 2 &lt;&lt; 3 | 0 (varint) = 16 for refreshTimes.
    /// </summary>
    public const int ShelfFieldNumber = 1;
    public const int RefreshTimesFieldNumber = 2;
    private static readonly TOStore defaultInstance = new TOStore().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order ("refreshTimes" before "shelf") for the binary search in
    /// MergeFrom, and the tags array is parallel to it: index 0 maps to 16, index 1 to 10.
    /// </summary>
    private static readonly string[] _tOStoreFieldNames = new string[] { "refreshTimes", "shelf" };
    private static readonly uint[] _tOStoreFieldTags = new uint[] { 16, 10 };
    /// <summary>
    /// Presence is tracked apart from the value, so a RefreshTimes set to 0 still counts as present
    /// and is serialized.
    /// </summary>
    private bool hasShelf;
    private global::com.garratia.trash.TOShelf shelf_;
    private bool hasRefreshTimes;
    private int refreshTimes_;
    private int memoizedSerializedSize = -1;
    
    private TOStore() {
    }
    
    public static TOStore DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOStore DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOStore ThisMessage {
      get { return this; }
    }
    
    public bool HasShelf {
      get { return hasShelf; }
    }
    public global::com.garratia.trash.TOShelf Shelf {
      // When shelf_ is null (never set, or cleared) the getter returns TOShelf.DefaultInstance
      // instead of null.
      get { return shelf_ ?? global::com.garratia.trash.TOShelf.DefaultInstance; }
    }
    
    public bool HasRefreshTimes {
      get { return hasRefreshTimes; }
    }
    public int RefreshTimes {
      get { return refreshTimes_; }
    }
    
    /// <summary>
    /// Only the nested shelf can be incomplete; an int32 field needs no check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasShelf) {
          if (!Shelf.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOStoreFieldNames;
      // Fields are written in field-number order; the name indices are swapped because the names
      // array is sorted alphabetically.
      if (hasShelf) {
        output.WriteMessage(1, field_names[1], Shelf);
      }
      if (hasRefreshTimes) {
        output.WriteInt32(2, field_names[0], RefreshTimes);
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
      
      // Each present field adds its tag plus encoded value; the message field also includes its
      // length prefix. The total is cached so later calls return at once.
      size = 0;
      if (hasShelf) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Shelf);
      }
      if (hasRefreshTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RefreshTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR of the type hash with each present field's hash, which keeps equal messages hashing
      // equally under Equals.
      if (hasShelf) hash ^= shelf_.GetHashCode();
      if (hasRefreshTimes) hash ^= refreshTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOStore other = obj as TOStore;
      if (other == null) return false;
      // Both presence flags must match, and when a field is present the values must be equal as
      // well.
      if (hasShelf != other.hasShelf || (hasShelf && !shelf_.Equals(other.shelf_))) return false;
      if (hasRefreshTimes != other.hasRefreshTimes || (hasRefreshTimes && !refreshTimes_.Equals(other.refreshTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shelf", hasShelf, shelf_, writer);
      PrintField("refreshTimes", hasRefreshTimes, refreshTimes_, writer);
    }
    
    private TOStore MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStore prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStore, Builder> {
      private bool resultIsReadOnly;
      private TOStore result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOStore.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOStore cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOStore PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStore original = result;
          result = new TOStore();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOStore MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOStore.DefaultInstance;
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
      
      public override TOStore DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStore.DefaultInstance; }
      }
      
      public override TOStore BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStore) {
          return MergeFrom((TOStore) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Shelf is merged field by field into any shelf already present, while RefreshTimes from
      /// other simply replaces the current value.
      /// </summary>
      public override Builder MergeFrom(TOStore other) {
        if (other == global::com.garratia.trash.TOStore.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShelf) {
          MergeShelf(other.Shelf);
        }
        if (other.HasRefreshTimes) {
          RefreshTimes = other.RefreshTimes;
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
            int field_ordinal = global::System.Array.BinarySearch(_tOStoreFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStoreFieldTags[field_ordinal];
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
            // If a shelf is already present, it is loaded into the sub-builder first so a repeated
            // field 1 is merged into it rather than replacing it.
            case 10: {
              global::com.garratia.trash.TOShelf.Builder subBuilder = global::com.garratia.trash.TOShelf.CreateBuilder();
              if (result.hasShelf) {
                subBuilder.MergeFrom(Shelf);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Shelf = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 writes straight into the result's field and its return value becomes the
              // presence flag.
              result.hasRefreshTimes = input.ReadInt32(ref result.refreshTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasShelf {
        get { return result.hasShelf; }
      }
      public global::com.garratia.trash.TOShelf Shelf {
        get { return result.Shelf; }
        set { SetShelf(value); }
      }
      /// <summary>
      /// Null is rejected before the copy, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetShelf(global::com.garratia.trash.TOShelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasShelf = true;
        result.shelf_ = value;
        return this;
      }
      public Builder SetShelf(global::com.garratia.trash.TOShelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasShelf = true;
        result.shelf_ = builderForValue.Build();
        return this;
      }
      public Builder MergeShelf(global::com.garratia.trash.TOShelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging into an absent or default shelf would just yield value, so value is stored
        // directly; otherwise the two are combined through a TOShelf builder.
        if (result.hasShelf &&
            result.shelf_ != global::com.garratia.trash.TOShelf.DefaultInstance) {
            result.shelf_ = global::com.garratia.trash.TOShelf.CreateBuilder(result.shelf_).MergeFrom(value).BuildPartial();
        } else {
          result.shelf_ = value;
        }
        result.hasShelf = true;
        return this;
      }
      /// <summary>
      /// Setting shelf_ to null makes the Shelf getter fall back to TOShelf.DefaultInstance.
      /// </summary>
      public Builder ClearShelf() {
        PrepareBuilder();
        result.hasShelf = false;
        result.shelf_ = null;
        return this;
      }
      
      public bool HasRefreshTimes {
        get { return result.hasRefreshTimes; }
      }
      public int RefreshTimes {
        get { return result.RefreshTimes; }
        set { SetRefreshTimes(value); }
      }
      public Builder SetRefreshTimes(int value) {
        PrepareBuilder();
        result.hasRefreshTimes = true;
        result.refreshTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resetting to 0 keeps the getter returning the same value a fresh message would.
      /// </summary>
      public Builder ClearRefreshTimes() {
        PrepareBuilder();
        result.hasRefreshTimes = false;
        result.refreshTimes_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBStore.Descriptor makes that class's static initialization run before this type is
    /// first used.
    /// </summary>
    static TOStore() {
      object.ReferenceEquals(global::com.garratia.trash.PBStore.Descriptor, null);
    }
  }
  
}
