/*
 * Holds one message with an optional integer `type` and a repeated integer list `msk`, plus the
 * builder that creates, copies and parses it. A built message is never changed again. The builder
 * works on a private copy and hands that copy out read-only from BuildPartial, so later edits copy
 * it again first. Parsing reads tags from a coded stream into the builder's copy. Merging
 * overwrites `type` and appends `msk`. Serializing writes each set field in field order, and the
 * size is computed once and cached per instance. The static constructor touches
 * `PBActivity.Descriptor` before the type is first used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOPopcornMachineData : pb::GeneratedMessageLite<TOPopcornMachineData, TOPopcornMachineData.Builder> {
    public const int TypeFieldNumber = 1;
    public const int MskFieldNumber = 2;
    private static readonly TOPopcornMachineData defaultInstance = new TOPopcornMachineData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order, not field order, because the parser looks them up with
    /// `BinarySearch`. `_tOPopcornMachineDataFieldTags` is parallel to this array, so "msk" at
    /// index 0 maps to tag 16. Adding a field means inserting into both arrays at the same sorted
    /// position.
    /// </summary>
    private static readonly string[] _tOPopcornMachineDataFieldNames = new string[] { "msk", "type" };
    /// <summary>
    /// A tag is the field number shifted left by three, OR'd with the wire type. Field 1 as a
    /// varint gives 1&lt;&lt;3|0 = 8, and field 2 gives 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _tOPopcornMachineDataFieldTags = new uint[] { 16, 8 };
    private bool hasType;
    private int type_;
    private pbc::PopsicleList<int> msk_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Caching it holds because a built
    /// instance is never edited: builders copy it in PrepareBuilder before any change.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOPopcornMachineData() {
    }
    
    public static TOPopcornMachineData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOPopcornMachineData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOPopcornMachineData ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public scg::IList<int> MskList {
      get { return pbc::Lists.AsReadOnly(msk_); }
    }
    public int MskCount {
      get { return msk_.Count; }
    }
    public int GetMsk(int index) {
      return msk_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOPopcornMachineDataFieldNames;
      if (hasType) {
        // Index 1 is "type" because the names array is sorted, so the index here is not the field
        // number.
        output.WriteInt32(1, field_names[1], Type);
      }
      if (msk_.Count > 0) {
        // Each element is written with its own tag rather than as one packed block.
        // CalcSerializedSize counts the bytes on that basis.
        output.WriteInt32Array(2, field_names[0], msk_);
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      {
        // Sums the varint length of every element without its tag. For example, [1, 300] gives 1 +
        // 2 = 3. A negative int32 takes ten bytes.
        int dataSize = 0;
        foreach (int element in MskList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one byte per element for the repeated tag 16, which fits in a single byte. With
        // type = 5 and msk = [1, 300], the total is 2 + 3 + 2 = 7.
        size += 1 * msk_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      // XOR ignores element order, and equal pairs cancel: msk [3, 3] hashes the same as an empty
      // list. Equals compares in order, so equal messages still get equal hashes.
      foreach(int i in msk_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOPopcornMachineData other = obj as TOPopcornMachineData;
      if (other == null) return false;
      // `type_` is compared only when both messages have it set. A message with type explicitly 0
      // is therefore not equal to one with type unset.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if(msk_.Count != other.msk_.Count) return false;
      for (int ix=0; ix < msk_.Count; ix++)
        if(!msk_[ix].Equals(other.msk_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("msk", msk_, writer);
    }
    
    private TOPopcornMachineData MakeReadOnly() {
      // Freezes the list so the shared default instance and built messages reject further changes.
      msk_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOPopcornMachineData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOPopcornMachineData, Builder> {
      /// <summary>
      /// When true, `result` may be shared with other code (the default instance, a prototype or an
      /// already built message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOPopcornMachineData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOPopcornMachineData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOPopcornMachineData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: replaces a shared `result` with a fresh instance and merges the old
      /// contents into it. The flag must be cleared before MergeFrom, because MergeFrom and the
      /// setters it reaches call PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private TOPopcornMachineData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOPopcornMachineData original = result;
          result = new TOPopcornMachineData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOPopcornMachineData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOPopcornMachineData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// writable one is merged into a new builder so the two do not share the `msk` list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOPopcornMachineData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOPopcornMachineData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes it, so calling BuildPartial twice returns the same
      /// instance. The next edit on this builder works on a fresh copy.
      /// </summary>
      public override TOPopcornMachineData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOPopcornMachineData) {
          return MergeFrom((TOPopcornMachineData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOPopcornMachineData other) {
        // Merging the default instance changes nothing, so it returns before forcing a copy.
        if (other == global::com.garratia.trash.TOPopcornMachineData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.msk_.Count != 0) {
          // Repeated values are appended, not replaced. A builder with [1] merged with [2, 3] ends
          // with [1, 2, 3], while `type` from `other` overwrites.
          result.msk_.Add(other.msk_);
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
          // Tag 0 with a name means the field is identified by name. The name is mapped to its
          // binary tag through the sorted name array, and unknown names go to unknown-field
          // handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOPopcornMachineDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOPopcornMachineDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag is never 0, so this is rejected as malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a nested group being read by an enclosing parser, so control
              // returns to it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The field counts as present only according to what ReadInt32 returns.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            // Tag 18 is field 2 with wire type 2 (packed). Both forms are appended into the same
            // list, so repeated occurrences accumulate.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.msk_);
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
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> MskList {
        // Copies first, because callers receive the builder's own mutable list and may change it
        // directly.
        get { return PrepareBuilder().msk_; }
      }
      public int MskCount {
        // Read-only access needs no copy, so it goes to `result` directly.
        get { return result.MskCount; }
      }
      public int GetMsk(int index) {
        return result.GetMsk(index);
      }
      /// <summary>
      /// `index` must lie within 0..MskCount-1 of the current list.
      /// </summary>
      public Builder SetMsk(int index, int value) {
        PrepareBuilder();
        result.msk_[index] = value;
        return this;
      }
      public Builder AddMsk(int value) {
        PrepareBuilder();
        result.msk_.Add(value);
        return this;
      }
      public Builder AddRangeMsk(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.msk_.Add(values);
        return this;
      }
      public Builder ClearMsk() {
        PrepareBuilder();
        result.msk_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading the property forces `PBActivity`'s type initializer to run before this type is used.
    /// The comparison result is discarded.
    /// </summary>
    static TOPopcornMachineData() {
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
