/*
 * Carries a request with an optional int32 hero and a repeated list of TOIdCountPair items,
 * attached to TOMessage under extension number 760 through the static Msg extension. The message
 * is read-only once built. Its Builder shares that instance until the first change, then edits a
 * private copy created by PrepareBuilder. BuildPartial freezes the copy, including the item list,
 * through MakeReadOnly. Writing, sizing, hashing, equality and merging treat hero by its presence
 * flag and items by count and position. A message counts as initialized only when every item is.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHollywoodExpUpReq : pb::GeneratedMessageLite<TOHollywoodExpUpReq, TOHollywoodExpUpReq.Builder> {
    public const int MsgFieldNumber = 760;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHollywoodExpUpReq> Msg;
    public const int HeroFieldNumber = 1;
    public const int ItemsFieldNumber = 2;
    private static readonly TOHollywoodExpUpReq defaultInstance = new TOHollywoodExpUpReq().MakeReadOnly();
    private static readonly string[] _tOHollywoodExpUpReqFieldNames = new string[] { "hero", "items" };
    /// <summary>
    /// The tags are index-aligned with the names, which must stay ordinally sorted for
    /// BinarySearch. hero is field 1 as a varint (1 &lt;&lt; 3 = 8), and items is field 2,
    /// length-delimited (2 &lt;&lt; 3 | 2 = 18).
    /// </summary>
    private static readonly uint[] _tOHollywoodExpUpReqFieldTags = new uint[] { 8, 18 };
    private bool hasHero;
    private int hero_;
    /// <summary>
    /// Starts as an empty list and is never null; an empty list means no items, and it is frozen by
    /// MakeReadOnly when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> items_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    private int memoizedSerializedSize = -1;
    
    private TOHollywoodExpUpReq() {
    }
    
    public static TOHollywoodExpUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHollywoodExpUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHollywoodExpUpReq ThisMessage {
      get { return this; }
    }
    
    public bool HasHero {
      get { return hasHero; }
    }
    public int Hero {
      get { return hero_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOIdCountPair> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.garratia.trash.TOIdCountPair GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// Returns false as soon as any item reports that it is not initialized; with no items the
    /// message is always initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIdCountPair element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Sizes are computed before anything is written so each item's length prefix is known. hero is
    /// written only if it is set, and then every item is written as field 2 in list order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHollywoodExpUpReqFieldNames;
      if (hasHero) {
        output.WriteInt32(1, field_names[0], Hero);
      }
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
    
    /// <summary>
    /// Adds the hero tag and varint if hero is set. For each item it adds one tag byte, the item's
    /// length prefix and the item's own size; an item of 4 bytes adds 1 + 1 + 4 = 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Hero);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs in hero (if set) and each item's hash. Item order does not change the hash, although
    /// Equals does compare order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when hero presence and value match and both lists hold equal items at the same
    /// positions; [a, b] and [b, a] are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TOHollywoodExpUpReq other = obj as TOHollywoodExpUpReq;
      if (other == null) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("hero", hasHero, hero_, writer);
      PrintField("items", items_, writer);
    }
    
    /// <summary>
    /// Freezes items_ so the list returned by ItemsList on a built message cannot be changed
    /// through it.
    /// </summary>
    private TOHollywoodExpUpReq MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHollywoodExpUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHollywoodExpUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOHollywoodExpUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHollywoodExpUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHollywoodExpUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: the new instance starts with its own empty list, and merging the old
      /// instance appends that instance's items, so edits do not reach the shared message. The flag
      /// is cleared first so that MergeFrom does not re-enter this copy step.
      /// </summary>
      private TOHollywoodExpUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHollywoodExpUpReq original = result;
          result = new TOHollywoodExpUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHollywoodExpUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHollywoodExpUpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by the clone; a result still being edited is copied, list
      /// included, through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHollywoodExpUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHollywoodExpUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result, including its list, and marks the builder read-only so the next edit works
      /// on a new copy.
      /// </summary>
      public override TOHollywoodExpUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHollywoodExpUpReq) {
          return MergeFrom((TOHollywoodExpUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// hero is overwritten only when it is set in other, but items are appended, not replaced: a
      /// builder with 2 items that merges a message with 3 ends up with 5.
      /// </summary>
      public override Builder MergeFrom(TOHollywoodExpUpReq other) {
        if (other == global::com.garratia.trash.TOHollywoodExpUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHero) {
          Hero = other.Hero;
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
      /// Each tag 18 appends to the end of the list, so items spread across the stream keep their
      /// arrival order; a hero that appears twice keeps the later value. Tag 0 without a name
      /// throws, and an end-group tag returns to the caller.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHollywoodExpUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHollywoodExpUpReqFieldTags[field_ordinal];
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
              result.hasHero = input.ReadInt32(ref result.hero_);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasHero {
        get { return result.hasHero; }
      }
      public int Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      public Builder SetHero(int value) {
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        result.hero_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first so the caller gets the builder's private list rather than the
      /// shared list of a built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.garratia.trash.TOIdCountPair GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces the item at index, which must already exist (0 to ItemsCount - 1). A null value
      /// is rejected before the copy step.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of the call.
      /// </summary>
      public Builder SetItems(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in the order they are enumerated.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the list; hero keeps its presence and value.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that type's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOHollywoodExpUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
