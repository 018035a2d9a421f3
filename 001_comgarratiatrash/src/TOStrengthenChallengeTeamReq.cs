/*
 * Holds a request with a required flag toNext, a required int date, a list of ints indexs and a
 * list of TOIntPair items, and converts it to and from the protocol buffer wire format. A message
 * is frozen once built. Callers fill the nested Builder, which copies the frozen instance on its
 * first edit and freezes its result again in BuildPartial. The static ParseFrom overloads feed
 * input through Builder.MergeFrom and out through BuildParsed. WriteTo and CalcSerializedSize walk
 * the fields in field-number order, and the computed size is cached.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStrengthenChallengeTeamReq : pb::GeneratedMessageLite<TOStrengthenChallengeTeamReq, TOStrengthenChallengeTeamReq.Builder> {
    /// <summary>Field number for the "msg" extension.</summary>
    public const int MsgFieldNumber = 324;
    /// <summary>
    /// Extension handle that lets a TOMessage carry this request at field number 324.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOStrengthenChallengeTeamReq> Msg;
    
    /// <summary>
    /// Shared empty instance, frozen at once; every fresh or cleared Builder starts from it and
    /// copies it before the first write.
    /// </summary>
    private static readonly TOStrengthenChallengeTeamReq defaultInstance = new TOStrengthenChallengeTeamReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can binary-search a field name; each entry pairs with the
    /// tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _tOStrengthenChallengeTeamReqFieldNames = new string[] { "date", "indexs", "items", "toNext" };
    /// <summary>
    /// Wire tags are field number times eight plus wire type, so toNext gets 1*8+0=8, indexs
    /// 2*8+0=16, items 3*8+2=26 and date 4*8+0=32.
    /// </summary>
    private static readonly uint[] _tOStrengthenChallengeTeamReqFieldTags = new uint[] { 32, 16, 26, 8 };
    
    static TOStrengthenChallengeTeamReq() {
      // The result is discarded; reading a static member of PBMessage runs that class's static
      // initialization before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Private so outside code gets instances only through DefaultInstance, a Builder or ParseFrom.
    /// </summary>
    private TOStrengthenChallengeTeamReq() { }
    
    public static TOStrengthenChallengeTeamReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOStrengthenChallengeTeamReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOStrengthenChallengeTeamReq ThisMessage {
      get { return this; }
    }
    
    public const int ToNextFieldNumber = 1;
    private bool hasToNext;
    private bool toNext_;
    public bool HasToNext {
      get { return hasToNext; }
    }
    public bool ToNext {
      get { return toNext_; }
    }
    
    public const int IndexsFieldNumber = 2;
    /// <summary>
    /// Starts empty; MakeReadOnly freezes it when the owning message is built.
    /// </summary>
    private pbc::PopsicleList<int> indexs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> IndexsList {
      // Callers get a read-only view, so a built message's indexes cannot change through this
      // property.
      get { return pbc::Lists.AsReadOnly(indexs_); }
    }
    public int IndexsCount {
      get { return indexs_.Count; }
    }
    public int GetIndexs(int index) {
      return indexs_[index];
    }
    
    public const int ItemsFieldNumber = 3;
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> items_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    public scg::IList<global::com.garratia.trash.TOIntPair> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetItems(int index) {
      return items_[index];
    }
    
    public const int DateFieldNumber = 4;
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    /// <summary>
    /// toNext and date must both be set, and every item must be initialized in turn; indexs carries
    /// no requirement, so an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasToNext) return false;
        if (!hasDate) return false;
        foreach (global::com.garratia.trash.TOIntPair element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here stores the size in memoizedSerializedSize before any field is
      // written.
      int size = SerializedSize;
      string[] field_names = _tOStrengthenChallengeTeamReqFieldNames;
      if (hasToNext) {
        // The name arrays are sorted alphabetically, so index 3 is "toNext", 1 is "indexs", 2 is
        // "items" and 0 is "date".
        output.WriteBool(1, field_names[3], ToNext);
      }
      if (indexs_.Count > 0) {
        // Each element is written with its own tag 16 rather than packed, which matches the
        // one-byte-per-element tag cost counted in CalcSerializedSize.
        output.WriteInt32Array(2, field_names[1], indexs_);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], items_);
      }
      if (hasDate) {
        output.WriteInt32(4, field_names[0], Date);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      // A bool takes one tag byte plus one value byte, so a set toNext adds 2.
      if (hasToNext) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, ToNext);
      }
      {
        // Sums only the varint bodies of the indexes; for [5, 300], 5 takes one byte and 300 takes
        // two, giving 3, and a negative int takes ten.
        int dataSize = 0;
        foreach (int element in IndexsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element, so [5, 300] totals 3 + 2 = 5 bytes.
        size += 1 * indexs_.Count;
      }
      foreach (global::com.garratia.trash.TOIntPair element in ItemsList) {
        // Each item costs its tag, a length prefix and the item's own encoded size.
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR makes list order irrelevant, and repeated values cancel: indexs [7, 7] hashes the same
      // as an empty list. Equal messages still give equal hashes.
      int hash = GetType().GetHashCode();
      if (hasToNext) hash ^= toNext_.GetHashCode();
      foreach(int i in indexs_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIntPair i in items_)
        hash ^= i.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOStrengthenChallengeTeamReq other = obj as TOStrengthenChallengeTeamReq;
      if (other == null) return false;
      // Values count only when the presence flag is set, so an unset toNext equals an unset toNext
      // whatever the stored field holds.
      if (hasToNext != other.hasToNext || (hasToNext && !toNext_.Equals(other.toNext_))) return false;
      if (indexs_.Count != other.indexs_.Count) return false;
      // Lists must match element by element in order, unlike GetHashCode, which ignores order.
      for (int ix=0; ix < indexs_.Count; ix++) {
        if(!indexs_[ix].Equals(other.indexs_[ix])) return false;
      }
      if (items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++) {
        if(!items_[ix].Equals(other.items_[ix])) return false;
      }
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("toNext", hasToNext, toNext_, writer);
      PrintField("indexs", indexs_, writer);
      PrintField("items", items_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    
    public static TOStrengthenChallengeTeamReq ParseFrom(pb::ByteString data) {
      // BuildParsed finishes the parse and checks the message against IsInitialized, so input
      // lacking toNext or date does not yield a message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and then only that many bytes, so several messages can
      // follow one another on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOStrengthenChallengeTeamReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes both lists in place and returns the same object, which lets the constructor chain it
    /// and lets BuildPartial return it.
    /// </summary>
    private TOStrengthenChallengeTeamReq MakeReadOnly() {
      indexs_.MakeReadOnly();
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first edit, so this message is never changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStrengthenChallengeTeamReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStrengthenChallengeTeamReq, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or an already built
      /// message; any edit must first copy it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOStrengthenChallengeTeamReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TOStrengthenChallengeTeamReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOStrengthenChallengeTeamReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps in a new mutable instance and
      /// merges the old fields into it. Skipping it would write into the shared default instance or
      /// into a message a caller already holds.
      /// </summary>
      private TOStrengthenChallengeTeamReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStrengthenChallengeTeamReq original = result;
          result = new TOStrengthenChallengeTeamReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOStrengthenChallengeTeamReq MessageBeingBuilt {
      	get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.garratia.trash.TOStrengthenChallengeTeamReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders, since each copies it before its own
          // first edit.
          return new Builder(result);
        } else {
          // A mutable result belongs to this builder alone, so the clone gets a separate copy of
          // its fields.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOStrengthenChallengeTeamReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStrengthenChallengeTeamReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Calling this again without edits returns the same object; an edit after it goes through
      /// PrepareBuilder and leaves the returned message as it was.
      /// </summary>
      public override TOStrengthenChallengeTeamReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStrengthenChallengeTeamReq) {
          return MergeFrom((TOStrengthenChallengeTeamReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOStrengthenChallengeTeamReq other) {
        // Merging the empty default instance would change nothing, so it returns early without
        // copying result.
        if (other == global::com.garratia.trash.TOStrengthenChallengeTeamReq.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars set in other overwrite this builder's values, while lists append: merging indexs
        // [2, 3] into [1] gives [1, 2, 3].
        if (other.HasToNext) {
          ToNext = other.ToNext;
        }
        if (other.indexs_.Count != 0) {
          result.indexs_.Add(other.indexs_);
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasDate) {
          Date = other.Date;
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
        // Loops until input runs out or an end-group tag is met; a tag of 0 that comes with a
        // field name means fields are named rather than numbered.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // An ordinal binary search maps the name to its tag through the paired arrays; a name
            // that is not found is handed to ParseUnknownField and skipped.
            int field_ordinal = global::System.Array.BinarySearch(_tOStrengthenChallengeTeamReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStrengthenChallengeTeamReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name cannot name any field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                // Stops at an end-group tag so a caller reading this message as a group can go on
                // with its own fields.
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the return value of ReadBool, so it is set only when a value
              // was read.
              result.hasToNext = input.ReadBool(ref result.toNext_);
              break;
            }
            case 16:
            // Tag 18 is wire type 2, the packed form of indexs with one length prefix; tag 16 is a
            // single unpacked value. Both append to the same list.
            case 18: {
              input.ReadInt32Array(tag, field_name, result.indexs_);
              break;
            }
            case 26: {
              // Each item is read against TOIntPair.DefaultInstance and appended in arrival order.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasToNext {
        get { return result.hasToNext; }
      }
      public bool ToNext {
        get { return result.ToNext; }
        set { SetToNext(value); }
      }
      
      public Builder SetToNext(bool value) {
        PrepareBuilder();
        result.hasToNext = true;
        result.toNext_ = value;
        return this;
      }
      
      public Builder ClearToNext() {
        PrepareBuilder();
        result.hasToNext = false;
        // Resets the value as well as the flag, so the field matches a fresh message.
        result.toNext_ = false;
        return this;
      }
      
      public pbc::IPopsicleList<int> IndexsList {
        // Goes through PrepareBuilder so the list handed out is this builder's own mutable copy,
        // not the frozen one.
        get { return PrepareBuilder().indexs_; }
      }
      public int IndexsCount {
        // Reads result directly; a count needs no copy, so no PrepareBuilder call is made.
        get { return result.IndexsCount; }
      }
      public int GetIndexs(int index) {
        return result.GetIndexs(index);
      }
      public Builder SetIndexs(int index, int value) {
        PrepareBuilder();
        result.indexs_[index] = value;
        return this;
      }
      public Builder AddIndexs(int value) {
        PrepareBuilder();
        result.indexs_.Add(value);
        return this;
      }
      public Builder AddRangeIndexs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends every value in order after any indexes already present.
        result.indexs_.Add(values);
        return this;
      }
      public Builder ClearIndexs() {
        PrepareBuilder();
        result.indexs_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.garratia.trash.TOIntPair GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the given builder at this moment, so later edits to that builder do not reach the
        // stored item.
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
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        // Zeroing date_ along with the flag leaves the builder in the same state as one where date
        // was never set.
        result.date_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
