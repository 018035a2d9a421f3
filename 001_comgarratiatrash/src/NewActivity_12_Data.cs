/*
 * Defines an immutable protocol-buffers-lite message that holds an optional 32-bit progress value
 * and a repeated list of 64-bit mask values, along with a nested Builder that creates and edits
 * it. Callers get instances through Builder. The builder copies the shared read-only state on its
 * first change and freezes its result when BuildPartial is called. Parsing runs through MergeFrom
 * on a coded input stream and writing through WriteTo. The encoded size is computed once and kept
 * in memoizedSerializedSize. The static constructor makes PBNewActivity initialize before this
 * type is used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_12_Data : pb::GeneratedMessageLite<NewActivity_12_Data, NewActivity_12_Data.Builder> {
    public const int DataFieldNumber = 113;
    /// <summary>
    /// Extension that places this message under DataFieldNumber inside TONewActivityData; nothing
    /// in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_12_Data> Data;
    public const int ProgressFieldNumber = 1;
    public const int MaskFieldNumber = 2;
    private static readonly NewActivity_12_Data defaultInstance = new NewActivity_12_Data().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it. Each name's wire tag sits
    /// at the same index of the tags array, so mask maps to 16 and progress maps to 8.
    /// </summary>
    private static readonly string[] _newActivity12DataFieldNames = new string[] { "mask", "progress" };
    private static readonly uint[] _newActivity12DataFieldTags = new uint[] { 16, 8 };
    private bool hasProgress;
    private int progress_;
    /// <summary>
    /// Frozen by MakeReadOnly once the message is built, so only a builder's private, unfrozen copy
    /// can change it.
    /// </summary>
    private pbc::PopsicleList<long> mask_ = new pbc::PopsicleList<long>();
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is reused as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_12_Data() {
    }
    
    public static NewActivity_12_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_12_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_12_Data ThisMessage {
      get { return this; }
    }
    
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    public scg::IList<long> MaskList {
      get { return pbc::Lists.AsReadOnly(mask_); }
    }
    public int MaskCount {
      get { return mask_.Count; }
    }
    public long GetMask(int index) {
      return mask_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _newActivity12DataFieldNames;
      if (hasProgress) {
        // Index 1 is "progress" because the names array is sorted alphabetically.
        output.WriteInt32(1, field_names[1], Progress);
      }
      if (mask_.Count > 0) {
        // An empty list writes nothing. The size calculation assumes each element carries its own
        // one-byte tag.
        output.WriteInt64Array(2, field_names[0], mask_);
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
    /// Adds the tagged progress varint to each mask element's untagged varint, adds one tag byte
    /// per mask element, then caches the total. Example: progress 5 gives 1+1 = 2 bytes, and mask
    /// [1, 300] gives 1+2 data bytes plus 2 tag bytes = 5, for a total of 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasProgress) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Progress);
      }
      {
        int dataSize = 0;
        foreach (long element in MaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Field 2 with the varint wire type has tag 16, which fits in one byte, so each element
        // adds exactly 1.
        size += 1 * mask_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Combining with XOR makes the hash independent of mask order, and two equal mask elements
      // cancel each other out. Equal messages still get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      foreach(long i in mask_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_12_Data other = obj as NewActivity_12_Data;
      if (other == null) return false;
      // Presence must match, and the progress values are compared only when both messages have
      // one.
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      if(mask_.Count != other.mask_.Count) return false;
      // Mask lists must match element by element in the same order, unlike GetHashCode, which
      // ignores order.
      for (int ix=0; ix < mask_.Count; ix++)
        if(!mask_[ix].Equals(other.mask_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("mask", mask_, writer);
    }
    
    /// <summary>
    /// Freezes the mask list so the instance can be shared; the default instance is frozen this way
    /// when the class loads.
    /// </summary>
    private NewActivity_12_Data MakeReadOnly() {
      mask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_12_Data prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_12_Data, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_12_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_12_Data.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_12_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared read-only result for a fresh private copy before the first change. The flag
      /// is cleared before MergeFrom(original) because that MergeFrom calls PrepareBuilder again,
      /// and with the flag still set it would recurse without end.
      /// </summary>
      private NewActivity_12_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_12_Data original = result;
          result = new NewActivity_12_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_12_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_12_Data.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, because either builder copies it before changing it. A
      /// mutable one is merged into a new builder so the two never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_12_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_12_Data.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes its list, so a later edit through this builder
      /// works on a new copy and leaves the returned message unchanged.
      /// </summary>
      public override NewActivity_12_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_12_Data) {
          return MergeFrom((NewActivity_12_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_12_Data other) {
        // Reference comparison: merging the shared default adds nothing, so the method returns
        // before forcing a copy.
        if (other == global::com.garratia.trash.NewActivity_12_Data.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        // Mask values are appended, not replaced: a builder holding [1] merged with [2, 3] ends
        // with [1, 2, 3]. A set progress overwrites the current one.
        if (other.mask_.Count != 0) {
          result.mask_.Add(other.mask_);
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
          // Tag 0 with a field name comes from inputs that identify fields by name. The name is
          // mapped to its wire tag, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity12DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity12DataFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is being read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills progress_, and its return value records whether the field was
              // present.
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            // Tag 18 is field 2 length-delimited (packed) and 16 is field 2 as a single varint;
            // both append to mask_.
            case 18:
            case 16: {
              input.ReadInt64Array(tag, field_name, result.mask_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasProgress {
        get { return result.hasProgress; }
      }
      public int Progress {
        get { return result.Progress; }
        set { SetProgress(value); }
      }
      public Builder SetProgress(int value) {
        PrepareBuilder();
        result.hasProgress = true;
        result.progress_ = value;
        return this;
      }
      public Builder ClearProgress() {
        PrepareBuilder();
        result.hasProgress = false;
        result.progress_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<long> MaskList {
        // Returns the live list of the private copy, so edits through it change the message being
        // built directly.
        get { return PrepareBuilder().mask_; }
      }
      public int MaskCount {
        // Reads result without copying, since a shared read-only result is fine for reading.
        get { return result.MaskCount; }
      }
      public long GetMask(int index) {
        return result.GetMask(index);
      }
      /// <summary>
      /// index must already exist in the list.
      /// </summary>
      public Builder SetMask(int index, long value) {
        PrepareBuilder();
        result.mask_[index] = value;
        return this;
      }
      public Builder AddMask(long value) {
        PrepareBuilder();
        result.mask_.Add(value);
        return this;
      }
      public Builder AddRangeMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.mask_.Add(values);
        return this;
      }
      public Builder ClearMask() {
        PrepareBuilder();
        result.mask_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes sure that class is initialized before this one is
    /// used; the comparison result is ignored.
    /// </summary>
    static NewActivity_12_Data() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
