/*
 * Holds a message with one required 32-bit progress value (field 1) and a repeated list of 64-bit
 * mask values (field 2), on the Google.ProtocolBuffers lite runtime, under extension number 112 of
 * TONewActivityData. The static ParseFrom and ParseDelimitedFrom methods load input into a new
 * Builder and build it, and a caller can also edit a Builder directly and call BuildPartial. The
 * Builder keeps the read-only message it started from until the first change, then copies it, so a
 * message that has been handed out never changes. When written, progress goes under varint tag 8
 * and each mask value under its own varint tag 16, and the computed size is cached.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_11_Data : pb::GeneratedMessageLite<NewActivity_11_Data, NewActivity_11_Data.Builder> {
    /// <summary>
    /// Shared empty instance, frozen as soon as it is made; new builders start from it, and
    /// MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly NewActivity_11_Data defaultInstance = new NewActivity_11_Data().MakeReadOnly();
    /// <summary>
    /// These names must stay in ordinal order for the BinarySearch in MergeFrom, and the tag array
    /// is read by the same index: "mask" gives 16 (field 2, varint) and "progress" gives 8 (field
    /// 1, varint).
    /// </summary>
    private static readonly string[] _newActivity11DataFieldNames = new string[] { "mask", "progress" };
    private static readonly uint[] _newActivity11DataFieldTags = new uint[] { 16, 8 };
    
    /// <summary>Field number for the "data" extension.</summary>
    public const int DataFieldNumber = 112;
    /// <summary>
    /// Extension handle that links this message into TONewActivityData at field 112; it is not
    /// assigned in this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_11_Data> Data;
    
    public const int ProgressFieldNumber = 1;
    /// <summary>
    /// Presence flag for progress, so a stored 0 and a missing value differ; IsInitialized,
    /// WriteTo, Equals and merging all check it.
    /// </summary>
    private bool hasProgress;
    private int progress_;
    private pbc::PopsicleList<long> mask_ = new pbc::PopsicleList<long>();
    /// <summary>Field number for the "mask" field.</summary>
    public const int MaskFieldNumber = 2;
    /// <summary>
    /// Stays -1 until the first size computation, and afterwards holds the result that every later
    /// call returns.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_11_Data() {}
    
    public static NewActivity_11_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_11_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_11_Data ThisMessage {
      get { return this; }
    }
    
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    /// <summary>
    /// A read-only wrapper, so callers of a built message cannot change its masks.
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
    /// The message is complete as soon as progress is present, whatever the mask count.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasProgress) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing for an absent progress or an empty mask list; the field_names indexes follow
    /// the sorted name array (0 is "mask", 1 is "progress").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity11DataFieldNames;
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
    /// Adds the tagged progress varint, then every mask's varint length, then one tag byte per mask
    /// for tag 16. Example: no progress and masks [0, 128, 70000] give 1 + 2 + 3 data bytes plus 3
    /// tag bytes, 9 in total.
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
    /// XOR makes the hash ignore mask order and lets equal pairs cancel: masks [7, 7] hash the same
    /// as an empty list when progress matches. Equals still separates such cases.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      foreach(long i in mask_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_11_Data other = obj as NewActivity_11_Data;
      if (other == null) return false;
      // Progress counts only when both sides have it, and an absent value on one side alone makes
      // them differ.
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      // Lists are equal only with the same count and the same value at each index.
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
    /// Each overload loads the input into a fresh Builder through MergeFrom and returns
    /// BuildParsed's message; the registry overloads pass it through to MergeFrom.
    /// </summary>
    public static NewActivity_11_Data ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_11_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_11_Data ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_11_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_11_Data ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_11_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_11_Data ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_11_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_11_Data ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_11_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes mask_ in place and returns the same instance, which the default instance and
    /// BuildPartial rely on.
    /// </summary>
    private NewActivity_11_Data MakeReadOnly() {
      mask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_11_Data prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Touching PBNewActivity.Descriptor runs that class's static initialization ahead of any use
    /// of this type; the comparison itself is thrown away.
    /// </summary>
    static NewActivity_11_Data() {
      object.ReferenceEquals(com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    /// <summary>
    /// Copy-on-write builder: result points at a read-only message until PrepareBuilder makes a
    /// private copy for the first edit. After BuildPartial hands result out, result is read-only
    /// again, so the next edit starts a new copy instead of changing the returned message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_11_Data, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_11_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_11_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom runs, because MergeFrom calls back into this method
      /// and would copy again without end. Copying from the default instance returns early and
      /// leaves an empty copy.
      /// </summary>
      private NewActivity_11_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_11_Data original = result;
          result = new NewActivity_11_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_11_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; copying is left to the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Two builders may share a read-only result because each copies before writing; a private
      /// result is merged into a fresh builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override NewActivity_11_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_11_Data.DefaultInstance; }
      }
      
      /// <summary>
      /// No IsInitialized check is made here, so the returned message may lack progress.
      /// </summary>
      public override NewActivity_11_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_11_Data) {
          return MergeFrom((NewActivity_11_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Progress from other replaces ours only when other has it; masks are concatenated, so [5]
      /// merged with [6, 7] gives [5, 6, 7].
      /// </summary>
      public override Builder MergeFrom(NewActivity_11_Data other) {
        if (other == global::com.garratia.trash.NewActivity_11_Data.DefaultInstance) return this;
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
      /// Loops over tags until input runs out or an end-group tag ends the message. A name with tag
      /// 0 is looked up in the sorted name table and its tag substituted, and an unmatched name is
      /// handed to ParseUnknownField. Tag 0 with no name raises InvalidTag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity11DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity11DataFieldTags[field_ordinal];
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
              // ReadInt32's return value becomes the presence flag.
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            // Accepts mask values both packed under length-delimited tag 18 and one per tag 16,
            // appending either way.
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
      /// Zeroes progress and clears its flag, so the result is no longer initialized until progress
      /// is set again.
      /// </summary>
      public Builder ClearProgress() {
        PrepareBuilder();
        result.hasProgress = false;
        result.progress_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list after copying, unlike the message's read-only
      /// MaskList, so changes to it go straight into the message being built.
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
      /// index must lie within the list; PrepareBuilder runs first so a shared list is never
      /// written.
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
