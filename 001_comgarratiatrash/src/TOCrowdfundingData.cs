/*
 * Defines TOCrowdfundingData, a protocol buffers lite message holding an optional int32 id (field
 * 1) and a repeated int64 masks list (field 2). The message itself only reads: it exposes
 * accessors, computes and caches its encoded size, writes id then each mask, and compares field by
 * field. All changes go through the nested Builder, which copies the shared instance on first
 * write, lets callers set, append or clear values, and freezes the masks list when BuildPartial
 * returns the result.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCrowdfundingData : pb::GeneratedMessageLite<TOCrowdfundingData, TOCrowdfundingData.Builder> {
    public const int IdFieldNumber = 1;
    public const int MasksFieldNumber = 2;
    private static readonly TOCrowdfundingData defaultInstance = new TOCrowdfundingData().MakeReadOnly();
    private static readonly string[] _tOCrowdfundingDataFieldNames = new string[] { "id", "masks" };
    /// <summary>
    /// Tags parallel the names: field number shifted left three bits plus wire type 0, so id is
    /// (1&lt;&lt;3)|0 = 8 and masks is (2&lt;&lt;3)|0 = 16. The names must stay in ordinal order
    /// for the binary search during parsing.
    /// </summary>
    private static readonly uint[] _tOCrowdfundingDataFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Separates an id explicitly set to 0 from an absent one; only a present id is written, hashed
    /// or compared.
    /// </summary>
    private bool hasId;
    private int id_;
    /// <summary>
    /// Stays editable until MakeReadOnly freezes it; the message exposes it only as a read-only
    /// view or element by element.
    /// </summary>
    private pbc::PopsicleList<long> masks_ = new pbc::PopsicleList<long>();
    private int memoizedSerializedSize = -1;
    
    private TOCrowdfundingData() {
    }
    
    public static TOCrowdfundingData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOCrowdfundingData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOCrowdfundingData ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public scg::IList<long> MasksList {
      get { return pbc::Lists.AsReadOnly(masks_); }
    }
    public int MasksCount {
      get { return masks_.Count; }
    }
    public long GetMasks(int index) {
      return masks_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOCrowdfundingDataFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (masks_.Count > 0) {
        output.WriteInt64Array(2, field_names[1], masks_);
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
      // Example: id 300 with masks [1, 200] gives 1 tag byte + 2 varint bytes for the id, then 1 +
      // 2 data bytes plus 2 tag bytes for the masks, 8 bytes in all. A negative id or mask takes
      // 10 varint bytes.
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      {
        int dataSize = 0;
        foreach (long element in MasksList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Field 2's tag fits in one byte, so each element adds exactly one tag byte and no length
        // prefix is counted.
        size += 1 * masks_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      // XOR ignores order and equal pairs cancel, so masks [3, 3] hash like an empty list; Equals
      // still separates them because it compares element by element in order.
      foreach(long i in masks_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOCrowdfundingData other = obj as TOCrowdfundingData;
      if (other == null) return false;
      // Ids are compared only when both messages have one; masks must then match in count and in
      // order.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if(masks_.Count != other.masks_.Count) return false;
      for (int ix=0; ix < masks_.Count; ix++)
        if(!masks_[ix].Equals(other.masks_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("masks", masks_, writer);
    }
    
    /// <summary>
    /// Freezes masks_ so the list of a built message stays fixed; later builder edits work on a
    /// fresh copy made by PrepareBuilder.
    /// </summary>
    private TOCrowdfundingData MakeReadOnly() {
      masks_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCrowdfundingData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCrowdfundingData, Builder> {
      private bool resultIsReadOnly;
      private TOCrowdfundingData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOCrowdfundingData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOCrowdfundingData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: swaps a shared result for a fresh instance and merges the old id and
      /// masks into it. The flag is cleared first because MergeFrom calls PrepareBuilder again and
      /// would otherwise recurse without end.
      /// </summary>
      private TOCrowdfundingData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCrowdfundingData original = result;
          result = new TOCrowdfundingData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOCrowdfundingData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOCrowdfundingData.DefaultInstance;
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
      
      public override TOCrowdfundingData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCrowdfundingData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the unchanged shared instance when nothing was edited; otherwise freezes the
      /// private copy and marks it shared, so the builder copies again before its next edit.
      /// </summary>
      public override TOCrowdfundingData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCrowdfundingData) {
          return MergeFrom((TOCrowdfundingData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set id in other overwrites this one and an absent id leaves it alone, while masks are
      /// appended: merging [1, 2] into a builder holding [3] gives [3, 1, 2].
      /// </summary>
      public override Builder MergeFrom(TOCrowdfundingData other) {
        if (other == global::com.garratia.trash.TOCrowdfundingData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.masks_.Count != 0) {
          result.masks_.Add(other.masks_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group; named
      /// fields arrive as tag 0 plus a name and are mapped through the sorted name array, unknown
      /// ones being skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCrowdfundingDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCrowdfundingDataFieldTags[field_ordinal];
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
              // ReadInt32 reports whether a value was read, and that result becomes hasId.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            // Accepts both encodings of field 2: tag 16 for a single value and tag 18, (2<<3)|2
            // length-delimited, for a packed run; ReadInt64Array receives the tag so it can tell
            // which applies.
            case 18:
            case 16: {
              input.ReadInt64Array(tag, field_name, result.masks_);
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
      /// Hands out the builder's own list after making it private, so edits through it change the
      /// message being built directly.
      /// </summary>
      public pbc::IPopsicleList<long> MasksList {
        get { return PrepareBuilder().masks_; }
      }
      public int MasksCount {
        get { return result.MasksCount; }
      }
      public long GetMasks(int index) {
        return result.GetMasks(index);
      }
      /// <summary>
      /// index must lie in 0..MasksCount-1; the value replaces that element rather than inserting
      /// one.
      /// </summary>
      public Builder SetMasks(int index, long value) {
        PrepareBuilder();
        result.masks_[index] = value;
        return this;
      }
      public Builder AddMasks(long value) {
        PrepareBuilder();
        result.masks_.Add(value);
        return this;
      }
      public Builder AddRangeMasks(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.masks_.Add(values);
        return this;
      }
      public Builder ClearMasks() {
        PrepareBuilder();
        result.masks_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBActivity.Descriptor forces that class's static initialization before any static
    /// member here is first used; the value is discarded.
    /// </summary>
    static TOCrowdfundingData() {
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
