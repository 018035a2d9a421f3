/*
 * Holds a message with one required 32-bit progress value (field 1) and a repeated list of 64-bit
 * mask values (field 2), on the Google.ProtocolBuffers lite runtime, under extension number 111 of
 * TONewActivityData. A built instance cannot change. There are two ways to get one: the static
 * ParseFrom and ParseDelimitedFrom methods fill a new Builder from input and build it, or a caller
 * edits a Builder and calls BuildPartial. The Builder shares a read-only message until its first
 * change, then works on its own copy, so edits never reach a message already handed out.
 * Serialization writes progress under varint tag 8 and each mask value under its own varint tag
 * 16, and it caches the computed size.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_10_Data : pb::GeneratedMessageLite<NewActivity_10_Data, NewActivity_10_Data.Builder> {
    /// <summary>
    /// Shared empty instance with its mask list frozen at once; builders start from it, and
    /// MergeFrom compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly NewActivity_10_Data defaultInstance = new NewActivity_10_Data().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order because the parser binary-searches them, and the tag array beside
    /// it is parallel: "mask" maps to 16 (field 2, varint) and "progress" to 8 (field 1, varint).
    /// Reordering one array without the other sends name-based input to the wrong field.
    /// </summary>
    private static readonly string[] _newActivity10DataFieldNames = new string[] { "mask", "progress" };
    private static readonly uint[] _newActivity10DataFieldTags = new uint[] { 16, 8 };
    
    /// <summary>Field number for the "data" extension.</summary>
    public const int DataFieldNumber = 111;
    /// <summary>
    /// Extension handle that attaches this message to a TONewActivityData under field 111; it is
    /// not assigned in this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_10_Data> Data;
    
    public const int ProgressFieldNumber = 1;
    /// <summary>
    /// hasProgress tells an explicit 0 apart from an absent value; IsInitialized, WriteTo, Equals
    /// and merging all go by it, not by progress_.
    /// </summary>
    private bool hasProgress;
    private int progress_;
    private pbc::PopsicleList<long> mask_ = new pbc::PopsicleList<long>();
    /// <summary>Field number for the "mask" field.</summary>
    public const int MaskFieldNumber = 2;
    /// <summary>
    /// -1 marks the size as not yet computed; once CalcSerializedSize stores a value, every later
    /// call returns it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_10_Data() {}
    
    public static NewActivity_10_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_10_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_10_Data ThisMessage {
      get { return this; }
    }
    
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    /// <summary>
    /// Wraps the list read-only, so a built message's masks cannot be changed through this
    /// property.
    /// </summary>
    public scg::IList<long> MaskList {
      get { return pbc::Lists.AsReadOnly(mask_); }
    }
    public int MaskCount {
      get { return mask_.Count; }
    }
    public long GetMask(int index) {
      return mask_[index];
    }
    
    /// <summary>
    /// Only progress is required; an empty mask list still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasProgress) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Progress is written only when present, and mask values go out through WriteInt64Array under
    /// field 2; an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity10DataFieldNames;
      if (hasProgress) {
        output.WriteInt32(1, field_names[1], Progress);
      }
      if (mask_.Count > 0) {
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
    /// The size is the tagged progress varint plus, for the masks, each value's varint length plus
    /// one byte per element for tag 16. Example: progress 5 costs a tag byte and a data byte (2),
    /// and masks [1, 300] cost 1 + 2 data bytes plus 2 tag bytes (5), which gives 7.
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
        size += 1 * mask_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the type hash, the progress (if present) and each mask, so mask order does not affect
    /// the hash: [1, 2] and [2, 1] hash alike, while Equals tells them apart by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      foreach(long i in mask_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_10_Data other = obj as NewActivity_10_Data;
      if (other == null) return false;
      // progress_ values are compared only when both sides have one, so two messages without
      // progress are equal whatever progress_ holds.
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      // Masks must match in count and at every position.
      if(mask_.Count != other.mask_.Count) return false;
      for(int ix=0; ix < mask_.Count; ix++)
      if (!mask_[ix].Equals(other.mask_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("mask", mask_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a new Builder from the input and returns what BuildParsed
    /// gives; the overloads that take a registry pass it through to MergeFrom.
    /// </summary>
    public static NewActivity_10_Data ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_10_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_10_Data ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_10_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_10_Data ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_10_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_10_Data ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_10_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_10_Data ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_10_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the mask list so the instance can be shared, and returns this so it can be chained
    /// in the static initializer and in BuildPartial.
    /// </summary>
    private NewActivity_10_Data MakeReadOnly() {
      mask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_10_Data prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes that class's static initialization run before this
    /// type is first used; the result of the comparison is discarded.
    /// </summary>
    static NewActivity_10_Data() {
      object.ReferenceEquals(com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    /// <summary>
    /// Builds messages by copy-on-write. result starts as a shared read-only message (the default
    /// or a prototype), and PrepareBuilder swaps it for a private copy before the first change.
    /// BuildPartial freezes result and hands it out, after which the next change copies again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_10_Data, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_10_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_10_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before merging because MergeFrom calls PrepareBuilder itself,
      /// which would otherwise copy again and recurse. If original is the default instance,
      /// MergeFrom returns at once and the new copy stays empty.
      /// </summary>
      private NewActivity_10_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_10_Data original = result;
          result = new NewActivity_10_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_10_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default without copying; the next edit makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing; a
      /// private result is copied into the new builder by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override NewActivity_10_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_10_Data.DefaultInstance; }
      }
      
      /// <summary>
      /// IsInitialized is not checked here, so a message without progress can come out of this
      /// method.
      /// </summary>
      public override NewActivity_10_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_10_Data) {
          return MergeFrom((NewActivity_10_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present progress overwrites ours; masks are appended, so merging [2, 3] into [1] gives
      /// [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(NewActivity_10_Data other) {
        if (other == global::com.garratia.trash.NewActivity_10_Data.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        if (other.mask_.Count != 0) {
          result.mask_.Add(other.mask_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A tag of 0 with a field name
      /// comes from name-based input and is mapped through the sorted name table; an unknown name
      /// goes to ParseUnknownField. A 0 tag without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity10DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity10DataFieldTags[field_ordinal];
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
              // hasProgress takes the value that ReadInt32 returns.
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            // Both the packed form (tag 18, length-delimited) and the one-value-per-tag form (16)
            // are accepted, and values are appended to mask_.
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
      /// <summary>
      /// Sets progress to 0 and marks it absent, which makes IsInitialized false until it is set
      /// again.
      /// </summary>
      public Builder ClearProgress() {
        PrepareBuilder();
        result.hasProgress = false;
        result.progress_ = 0;
        return this;
      }
      
      /// <summary>
      /// Unlike the message's read-only view, this returns the builder's own list after copying, so
      /// edits made to it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<long> MaskList {
        get { return PrepareBuilder().mask_; }
      }
      public int MaskCount {
        get { return result.MaskCount; }
      }
      public long GetMask(int index) {
        return result.GetMask(index);
      }
      /// <summary>
      /// index must lie within the current list; PrepareBuilder runs first so a shared list is
      /// never written.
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
  }
  #endregion
  
}

#endregion Designer generated code
