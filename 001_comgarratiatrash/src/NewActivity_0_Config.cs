/*
 * Defines a configuration message that holds a repeated list of NewActivity_0_Item messages,
 * attached as field 101 of TONewActivityConfig. The list is field 1 and uses wire tag 10: field 1
 * shifted left three bits is 8, plus wire type 2 for length-delimited. Its Builder keeps a
 * copy-on-write result, so reads use the shared instance and every change first calls
 * PrepareBuilder. BuildPartial freezes the list through MakeReadOnly. Merging and parsing both
 * append to the list rather than replace it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_0_Config : pb::GeneratedMessageLite<NewActivity_0_Config, NewActivity_0_Config.Builder> {
    public const int ConfigFieldNumber = 101;
    /// <summary>
    /// Extension handle that attaches this message to TONewActivityConfig under ConfigFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_0_Config> Config;
    public const int ItemsFieldNumber = 1;
    private static readonly NewActivity_0_Config defaultInstance = new NewActivity_0_Config().MakeReadOnly();
    /// <summary>
    /// Parallel with _newActivity0ConfigFieldTags, so name i maps to tag i. The names must stay in
    /// ordinal sorted order for the binary search in MergeFrom.
    /// </summary>
    private static readonly string[] _newActivity0ConfigFieldNames = new string[] { "items" };
    private static readonly uint[] _newActivity0ConfigFieldTags = new uint[] { 10 };
    /// <summary>
    /// Mutable only while a Builder owns the message. MakeReadOnly freezes it when the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_0_Item> items_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_0_Item>();
    private int memoizedSerializedSize = -1;
    
    private NewActivity_0_Config() {
    }
    
    public static NewActivity_0_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_0_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_0_Config ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself, not a copy. On a built message, this list has already been frozen
    /// by MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.garratia.trash.NewActivity_0_Item> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.garratia.trash.NewActivity_0_Item GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// Valid only when every item is initialized. An empty list is valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.NewActivity_0_Item element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity0ConfigFieldNames;
      // An empty list writes nothing, so an empty list and an absent field serialize identically.
      if (items_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], items_);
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
    /// Each item costs its tag, a length prefix and its own body. For example, an item with a
    /// 3-byte body adds 1 + 1 + 3 = 5, so two such items give 10. The total is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.NewActivity_0_Item element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the item hashes ignores order, unlike Equals. Two equal items cancel each other out,
    /// leaving just the type hash. Lists that are equal still always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_0_Item i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_0_Config other = obj as NewActivity_0_Config;
      if (other == null) return false;
      // Lists must match in length and then element by element, in order.
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("items", items_, writer);
    }
    
    /// <summary>
    /// Freezes the list so the built message cannot be changed through ItemsList.
    /// </summary>
    private NewActivity_0_Config MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_0_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_0_Config, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// Either the shared default or prototype message, or this builder's private copy, as
      /// resultIsReadOnly records.
      /// </summary>
      private NewActivity_0_Config result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_0_Config.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_0_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. Before any change, this replaces a shared read-only result with a fresh
      /// instance and copies the old items in. This keeps DefaultInstance and prototypes untouched.
      /// </summary>
      private NewActivity_0_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_0_Config original = result;
          result = new NewActivity_0_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_0_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_0_Config.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared with the clone. A mutable one has its items copied into a new
      /// builder so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_0_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_0_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, further changes to the builder go through PrepareBuilder onto a new copy. The
      /// returned message keeps its frozen list.
      /// </summary>
      public override NewActivity_0_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_0_Config) {
          return MergeFrom((NewActivity_0_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's items after the current ones, so merging [a] into [b] gives
      /// [b, a]. The default instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(NewActivity_0_Config other) {
        if (other == global::com.garratia.trash.NewActivity_0_Config.DefaultInstance) return this;
        PrepareBuilder();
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
        // Loops until ReadTag reports the end of input. A named field with tag 0 is looked up in
        // the sorted name array and turned into its tag. An unknown name is skipped as an unknown
        // field.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity0ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity0ConfigFieldTags[field_ordinal];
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
              // On an end-group tag, parsing stops and the rest of the stream is left to the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1, length-delimited. Each item is parsed against the item default
            // instance and appended, so repeated occurrences accumulate instead of replacing each
            // other.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.NewActivity_0_Item.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder before returning the list, so callers can edit it directly without
      /// touching a shared instance.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_0_Item> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      /// <summary>
      /// Reads the current result without copying, since nothing is changed.
      /// </summary>
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.garratia.trash.NewActivity_0_Item GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces the item at index, which must lie from 0 to ItemsCount - 1. A null value is
      /// rejected before the builder copies anything.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.NewActivity_0_Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build() at index. A null builder is
      /// rejected first.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.NewActivity_0_Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.NewActivity_0_Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.NewActivity_0_Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the existing items.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.NewActivity_0_Item> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on the builder's own copy, so the shared default instance is never
      /// cleared.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes that type's static initialization run before this
    /// type is first used.
    /// </summary>
    static NewActivity_0_Config() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
