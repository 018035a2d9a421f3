/*
 * Immutable message with two optional fields: Id, a TOItems enum value in field 1, and Count, an
 * int in field 2. Each field has its own has-flag, so a field that was never set can be told apart
 * from one set to its default. New values are made through the nested Builder. It starts from the
 * shared read-only default, makes a private copy on the first write, and hands the result back
 * through BuildPartial. WriteTo, CalcSerializedSize, Equals and GetHashCode all skip fields whose
 * flag is false, so a TOItem with nothing set encodes to zero bytes and equals any other empty
 * TOItem.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOItem : pb::GeneratedMessageLite<TOItem, TOItem.Builder> {
    public const int IdFieldNumber = 1;
    public const int CountFieldNumber = 2;
    /// <summary>
    /// Shared empty instance. MergeFrom compares against it by reference and returns early, and
    /// builders copy it before changing anything, so it never holds field values.
    /// </summary>
    private static readonly TOItem defaultInstance = new TOItem().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order because the parser binary-searches them. Each tag
    /// in _tOItemFieldTags sits at the same index as its name: "count" maps to 16 (field 2 shifted
    /// left by 3, varint wire type 0) and "id" maps to 8 (field 1, varint).
    /// </summary>
    private static readonly string[] _tOItemFieldNames = new string[] { "count", "id" };
    private static readonly uint[] _tOItemFieldTags = new uint[] { 16, 8 };
    private bool hasId;
    /// <summary>
    /// An unset id reads as GOLD_ITEM. Only hasId tells whether the field was actually supplied.
    /// </summary>
    private global::com.garratia.trash.TOItems id_ = global::com.garratia.trash.TOItems.GOLD_ITEM;
    private bool hasCount;
    private int count_;
    /// <summary>
    /// Cached encoded size, where -1 means not yet computed. Fields are written through the
    /// builder, which copies a message before changing it once it has been handed out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOItem() {
    }
    
    public static TOItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOItem ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public global::com.garratia.trash.TOItems Id {
      get { return id_; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache. Fields go out in field-number order.
    /// field_names follows the sorted array, so id's name is at index 1 and count's at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOItemFieldNames;
      if (hasId) {
        // The enum is passed both as its int wire value and as the enum itself.
        output.WriteEnum(1, field_names[1], (int) Id, Id);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[0], Count);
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
    /// Sums the tag-plus-value size of each present field. For example, with only count set to 300,
    /// the size is 1 tag byte plus 2 varint bytes, 3 in all, and that total is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Id);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are present. This matches
    /// Equals, which also ignores the stored values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOItem other = obj as TOItem;
      if (other == null) return false;
      // Two messages match on a field only when their has-flags agree and, if the field is set,
      // the values agree. Two unset ids are equal whatever value each one stores.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("count", hasCount, count_, writer);
    }
    
    /// <summary>
    /// There is nothing to freeze, because both fields are value types. Returning this lets
    /// BuildPartial finish without copying.
    /// </summary>
    private TOItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOItem prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result begins as a read-only message, either the default or a
    /// prototype, and PrepareBuilder swaps in a fresh private copy before the first change, so a
    /// message already handed out is never modified.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOItem, Builder> {
      private bool resultIsReadOnly;
      private TOItem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder itself. In the other order that inner call would see the flag still set and
      /// copy again without end.
      /// </summary>
      private TOItem PrepareBuilder() {
        if (resultIsReadOnly) {
          TOItem original = result;
          result = new TOItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so the next write starts
      /// from a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = TOItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A private one is merged into a new
      /// builder, so the two builders never share a message that can still change.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOItem DefaultInstanceForType {
        get { return global::com.garratia.trash.TOItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only, so the next setter call copies it first and the returned message
      /// stays as built. Calling this again with no change in between returns the same instance.
      /// </summary>
      public override TOItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOItem) {
          return MergeFrom((TOItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOItem other) {
        // Merging the default changes nothing, so no copy is made. Fields present in other
        // overwrite this builder's values, and absent ones leave them as they are.
        if (other == global::com.garratia.trash.TOItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until the stream ends or an end-group tag closes an enclosing
      /// group. When ReadTag gives tag 0 together with a field name, the name is looked up in the
      /// sorted name array and replaced by its tag. Names that are not found go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a known name is not a field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1 as a varint. hasId is set only when ReadEnum returns true.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.id_, out unknown)) {
                result.hasId = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The flag takes the value ReadInt32 returns, so it follows whether this read
              // succeeded.
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public global::com.garratia.trash.TOItems Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(global::com.garratia.trash.TOItems value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores the default value, so serialization and Equals treat the
      /// field as absent.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = global::com.garratia.trash.TOItems.GOLD_ITEM;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      /// <summary>
      /// As with ClearId: with hasCount false, count is left out of the size, the output and the
      /// hash.
      /// </summary>
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBag.Descriptor runs that type's static setup before TOItem is first used. The
    /// comparison result itself is thrown away.
    /// </summary>
    static TOItem() {
      object.ReferenceEquals(global::com.garratia.trash.PBBag.Descriptor, null);
    }
  }
  
}
