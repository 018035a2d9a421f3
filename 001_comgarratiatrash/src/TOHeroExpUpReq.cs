/*
 * Holds a request message with an optional int32 id and an ordered list of TOIntPair items,
 * carried inside a TOMessage as extension field 164. The nested Builder collects the id and items
 * with copy-on-write, and BuildPartial freezes the items list so the built message stays
 * unchanged. Serialization writes the id if set, then one length-delimited entry per item, and the
 * size is computed once and cached. Parsing reads tag 8 into the id and appends each tag-18 entry
 * as a TOIntPair. Merging from another instance overwrites the id but appends items rather than
 * replacing them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroExpUpReq : pb::GeneratedMessageLite<TOHeroExpUpReq, TOHeroExpUpReq.Builder> {
    public const int MsgFieldNumber = 164;
    /// <summary>
    /// Extension handle for TOMessage field MsgFieldNumber; nothing in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroExpUpReq> Msg;
    public const int IdFieldNumber = 1;
    public const int ItemsFieldNumber = 2;
    private static readonly TOHeroExpUpReq defaultInstance = new TOHeroExpUpReq().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for the binary search in MergeFrom; positions line up with
    /// _tOHeroExpUpReqFieldTags.
    /// </summary>
    private static readonly string[] _tOHeroExpUpReqFieldNames = new string[] { "id", "items" };
    /// <summary>
    /// 8 is field 1 as a varint; 18 is field 2 with wire type 2 (length-delimited), since each item
    /// is an embedded message.
    /// </summary>
    private static readonly uint[] _tOHeroExpUpReqFieldTags = new uint[] { 8, 18 };
    private bool hasId;
    private int id_;
    /// <summary>
    /// Never null; an empty list means no items, and MakeReadOnly freezes it when the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> items_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    private int memoizedSerializedSize = -1;
    
    private TOHeroExpUpReq() {
    }
    
    public static TOHeroExpUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroExpUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroExpUpReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Returns the message's own list, not a copy.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOIntPair> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// Only the items can make the message incomplete: it is initialized exactly when every item
    /// reports IsInitialized, and an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIntPair element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHeroExpUpReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      // Items are written in list order, each as its own field-2 entry; an empty list writes
      // nothing.
      if (items_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], items_);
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
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      // Example: Id = 1 and two items of 4 bytes each give 2 + (1 tag + 1 length + 4) * 2 = 14.
      foreach (global::com.garratia.trash.TOIntPair element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      // XOR over the items ignores their order while Equals checks order, but equal messages still
      // get equal hashes, which is all hashing requires.
      foreach(global::com.garratia.trash.TOIntPair i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOHeroExpUpReq other = obj as TOHeroExpUpReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // The lists must have the same length and equal items at every position.
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("items", items_, writer);
    }
    
    /// <summary>
    /// Freezing items_ here keeps a built message's list from being changed through ItemsList.
    /// </summary>
    private TOHeroExpUpReq MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroExpUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroExpUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOHeroExpUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroExpUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroExpUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing resultIsReadOnly before MergeFrom(original) stops MergeFrom from copying again;
      /// the merge then adds the original's items into the new, empty items_ list.
      /// </summary>
      private TOHeroExpUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroExpUpReq original = result;
          result = new TOHeroExpUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroExpUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroExpUpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied into a new builder, so the clone's items list is separate from
      /// this one's.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHeroExpUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroExpUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result, including items_, and hands it out; the next change on this builder copies
      /// it first.
      /// </summary>
      public override TOHeroExpUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroExpUpReq) {
          return MergeFrom((TOHeroExpUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The id is overwritten only if other has it set, and items are appended. Example: a builder
      /// holding 2 items, merged with a message holding 3, ends up with 5 in that order.
      /// </summary>
      public override Builder MergeFrom(TOHeroExpUpReq other) {
        if (other == global::com.garratia.trash.TOHeroExpUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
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
      /// Stops at stream end or at an end-group tag; fields may arrive in any order, and repeated
      /// tag-18 entries keep appending to items_.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroExpUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroExpUpReqFieldTags[field_ordinal];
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // Each item is parsed against TOIntPair.DefaultInstance as its template, using the
              // same extension registry.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the returned list is this builder's private one and edits
      /// to it change the message being built until BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      /// <summary>
      /// Reads result directly without copying, so counting and indexing don't force a copy of a
      /// shared result.
      /// </summary>
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.garratia.trash.TOIntPair GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces the item at index, which must lie within 0 to ItemsCount - 1; a null value is
      /// rejected before any copy is made.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at this call.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in enumeration order after the existing items.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's private list; the id is left as it was.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes PBMessage's static initialization run before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static TOHeroExpUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
