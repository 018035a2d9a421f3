/*
 * Holds an immutable message with an optional int32 "type" (field 1) and a repeated list of
 * TOActivityItem messages (field 2); a Builder is the only way to set them. The builder keeps a
 * reference to a read-only instance and copies it into a fresh one on its first change, so built
 * messages and the shared default never change afterwards. Parsing reads tags from a coded stream
 * into the builder's own instance. Writing and size calculation emit the type first and then each
 * item, and the size is cached on first request.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivity : pb::GeneratedMessageLite<TOActivity, TOActivity.Builder> {
    public const int TypeFieldNumber = 1;
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// The shared empty instance; MakeReadOnly freezes its item list, so builders that start from
    /// it must copy before writing.
    /// </summary>
    private static readonly TOActivity defaultInstance = new TOActivity().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order ("items" before "type") because MergeFrom finds names with a binary
    /// search; each entry lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _tOActivityFieldNames = new string[] { "items", "type" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: "items" is
    /// 2&lt;&lt;3|2 = 18 (length-delimited) and "type" is 1&lt;&lt;3|0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _tOActivityFieldTags = new uint[] { 18, 8 };
    /// <summary>
    /// Separate presence flag: Type reads 0 both when unset and when set to 0, so only hasType
    /// tells them apart for writing, hashing and equality.
    /// </summary>
    private bool hasType;
    private int type_;
    private pbc::PopsicleList<global::com.garratia.trash.TOActivityItem> items_ = new pbc::PopsicleList<global::com.garratia.trash.TOActivityItem>();
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOActivity() {
    }
    
    public static TOActivity DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivity DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivity ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Returns the backing list itself; once the message is built, that list has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOActivityItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.garratia.trash.TOActivityItem GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// Has no required fields of its own, so it is initialized exactly when every item is; an empty
    /// list yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOActivityItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, type then items; an empty list writes nothing for field
    /// 2 and an unset type writes nothing for field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before writing.
      int size = SerializedSize;
      string[] field_names = _tOActivityFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[1], Type);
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
    /// Adds the tag-plus-value size of the type when present, and the tag, length and body size of
    /// each item; an empty message gives 0. The result is stored so later calls return it directly.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      foreach (global::com.garratia.trash.TOActivityItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the item hashes does not depend on their order, which stays consistent with Equals
    /// even though Equals compares items position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(global::com.garratia.trash.TOActivityItem i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivity other = obj as TOActivity;
      if (other == null) return false;
      // Unset on both sides counts as equal whatever type_ holds; set on only one side is unequal.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // Lists with different counts can't be equal, and this check also keeps the indexed loop
      // below in range for both lists.
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("items", items_, writer);
    }
    
    private TOActivity MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivity prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivity, Builder> {
      /// <summary>
      /// True while result is shared (the default, a prototype or an already built message) and
      /// must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivity result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivity.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivity cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write, swaps the shared instance for a new one and merges the old values into
      /// it; later calls return the same private instance. Every mutating method calls this first.
      /// </summary>
      private TOActivity PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivity original = result;
          result = new TOActivity();
          resultIsReadOnly = false;
          // resultIsReadOnly is already false here, so the PrepareBuilder call inside MergeFrom
          // does nothing and there is no recursion.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivity MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivity.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before writing; a
      /// private one is copied through MergeFrom so the two builders don't share a mutable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivity DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivity.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared, so a later change on this builder copies it instead of
      /// altering the message just returned.
      /// </summary>
      public override TOActivity BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivity) {
          return MergeFrom((TOActivity) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Type is overwritten when other has one, and items are appended: merging [b, c] into a
      /// builder holding [a] gives [a, b, c]. Merging the default instance returns at once without
      /// copying.
      /// </summary>
      public override Builder MergeFrom(TOActivity other) {
        if (other == global::com.garratia.trash.TOActivity.DefaultInstance) return this;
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
      
      /// <summary>
      /// Reads until ReadTag reports no more input; known fields overwrite or append, and
      /// everything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped back to its tag, so "type" is found at index 1 and becomes tag 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a usable name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another, so
              // parsing returns there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes into type_, and its return value becomes the presence flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              // Parses each item from the stream, starting from the item default instance, and
              // appends it to the list.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.TOActivityItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, so a cleared type reads the same as one never
      /// set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's private list, so changes made through it land in the message being
      /// built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOActivityItem> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      /// <summary>
      /// Index must be in 0 to ItemsCount-1.
      /// </summary>
      public global::com.garratia.trash.TOActivityItem GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.garratia.trash.TOActivityItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.garratia.trash.TOActivityItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build is called once here and only its result is stored in the list.
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOActivityItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOActivityItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.TOActivityItem> values) {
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
    /// Reading PBActivity.Descriptor makes that class finish its static setup before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOActivity() {
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
