/*
 * Defines an immutable protocol-buffer message with two optional int32 fields, Task (field 1) and
 * Progress (field 2), and its builder. The message is used as extension 109 of TONewActivityMsg.
 * Each field has a has-flag, so "set to 0" and "not set" are kept apart in encoding, equality,
 * hashing and merging. The builder holds a shared read-only instance until the first setter, merge
 * or parse. At that point PrepareBuilder copies it into a private instance that the setters and
 * the parser write into directly. BuildPartial returns that instance and makes the builder
 * read-only again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_4_Req : pb::GeneratedMessageLite<NewActivity_4_Req, NewActivity_4_Req.Builder> {
    /// <summary>
    /// Field number under which this message appears as an extension of TONewActivityMsg.
    /// </summary>
    public const int MsgFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_4_Req> Msg;
    public const int TaskFieldNumber = 1;
    public const int ProgressFieldNumber = 2;
    private static readonly NewActivity_4_Req defaultInstance = new NewActivity_4_Req().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order so Array.BinarySearch can find them, and each tag sits at the
    /// same index as its name: "progress" maps to 16 and "task" to 8. Each tag is the field number
    /// shifted left by three with varint wire type 0, so 1 gives 8 and 2 gives 16.
    /// </summary>
    private static readonly string[] _newActivity4ReqFieldNames = new string[] { "progress", "task" };
    private static readonly uint[] _newActivity4ReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Presence flags: a field is written, compared, hashed and merged only when its flag is true,
    /// whatever the stored value.
    /// </summary>
    private bool hasTask;
    private int task_;
    private bool hasProgress;
    private int progress_;
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the real size here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_4_Req() {
    }
    
    public static NewActivity_4_Req DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_4_Req DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_4_Req ThisMessage {
      get { return this; }
    }
    
    public bool HasTask {
      get { return hasTask; }
    }
    public int Task {
      get { return task_; }
    }
    
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The name array is sorted, not in field order, so task uses field_names[1] and progress uses
    /// field_names[0]. Fields that are not set are left out of the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity4ReqFieldNames;
      if (hasTask) {
        output.WriteInt32(1, field_names[1], Task);
      }
      if (hasProgress) {
        output.WriteInt32(2, field_names[0], Progress);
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
    /// Adds the tag size plus the varint size for each field that is set. For example, Task = 5 and
    /// Progress = 300 give 1+1 and 1+2, so 5 bytes in all. Under protobuf encoding, a negative
    /// int32 takes ten bytes for its value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTask) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Task);
      }
      if (hasProgress) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Progress);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The type's hash is combined by XOR with the hash of each field that is set, so fields that
    /// are not set leave the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTask) hash ^= task_.GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_4_Req other = obj as NewActivity_4_Req;
      if (other == null) return false;
      // Presence must match before values are compared: a message with Task set to 0 does not
      // equal one where Task is not set.
      if (hasTask != other.hasTask || (hasTask && !task_.Equals(other.task_))) return false;
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("task", hasTask, task_, writer);
      PrintField("progress", hasProgress, progress_, writer);
    }
    
    private NewActivity_4_Req MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_4_Req prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_4_Req, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_4_Req result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_4_Req.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_4_Req cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a fresh instance replaces the shared one. The flag is cleared before
      /// MergeFrom(original), so the nested PrepareBuilder call does not copy again.
      /// </summary>
      private NewActivity_4_Req PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_4_Req original = result;
          result = new NewActivity_4_Req();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_4_Req MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_4_Req.DefaultInstance;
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
      
      public override NewActivity_4_Req DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_4_Req.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the instance being built and marks the builder read-only, so a later setter copies
      /// it first and the returned message stays unchanged.
      /// </summary>
      public override NewActivity_4_Req BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_4_Req) {
          return MergeFrom((NewActivity_4_Req) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are set in other and overwrites those already in the builder.
      /// Fields that other lacks keep their current values; merging the shared default instance
      /// does nothing.
      /// </summary>
      public override Builder MergeFrom(NewActivity_4_Req other) {
        if (other == global::com.garratia.trash.NewActivity_4_Req.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTask) {
          Task = other.Task;
        }
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag into the builder's own instance until ReadTag returns false or an
      /// end-group tag appears. A repeated field number overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field given by name and not by number (tag 0 with a name) is converted to its
          // numeric tag. Names not in the table are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity4ReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity4ReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never a valid field tag, so the input is rejected with InvalidTag.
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
            // Field 1 as a varint: the read writes straight into task_, and its return value
            // becomes the presence flag.
            case 8: {
              result.hasTask = input.ReadInt32(ref result.task_);
              break;
            }
            // Field 2 as a varint, stored in progress_ the same way.
            case 16: {
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTask {
        get { return result.hasTask; }
      }
      public int Task {
        get { return result.Task; }
        set { SetTask(value); }
      }
      /// <summary>
      /// Sets the value and its presence flag together, so even 0 counts as present.
      /// </summary>
      public Builder SetTask(int value) {
        PrepareBuilder();
        result.hasTask = true;
        result.task_ = value;
        return this;
      }
      /// <summary>
      /// Resets the field to "not set" and zeroes the value, so it is dropped from output and
      /// equality.
      /// </summary>
      public Builder ClearTask() {
        PrepareBuilder();
        result.hasTask = false;
        result.task_ = 0;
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
      
    }
    /// <summary>
    /// Accessing PBNewActivity.Descriptor forces that type's static initializer to run first; the
    /// comparison result is unused.
    /// </summary>
    static NewActivity_4_Req() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
