/*
 * Defines an immutable reply with one optional int32, taskId (field 1), carried inside TOMessage
 * as extension field 575. A nested Builder collects the value and copies any shared instance
 * before its first change. Because of that, a message returned by BuildPartial is never altered
 * later and its byte size can be cached in memoizedSerializedSize. WriteTo and CalcSerializedSize
 * include taskId only when hasTaskId is set, and Builder.MergeFrom sets that flag from what it
 * reads.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFieldWorkRewardRes : pb::GeneratedMessageLite<TOGuildFieldWorkRewardRes, TOGuildFieldWorkRewardRes.Builder> {
    public const int MsgFieldNumber = 575;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFieldWorkRewardRes> Msg;
    public const int TaskIdFieldNumber = 1;
    private static readonly TOGuildFieldWorkRewardRes defaultInstance = new TOGuildFieldWorkRewardRes().MakeReadOnly();
    private static readonly string[] _tOGuildFieldWorkRewardResFieldNames = new string[] { "taskId" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint): 1&lt;&lt;3|0. It sits at the same index as
    /// "taskId" in the names array.
    /// </summary>
    private static readonly uint[] _tOGuildFieldWorkRewardResFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence comes from hasTaskId, not from the value. A TaskId explicitly set to 0 is written,
    /// while an unset 0 is not.
    /// </summary>
    private bool hasTaskId;
    private int taskId_;
    /// <summary>
    /// -1 marks a size not yet computed; once set, the cached value is reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildFieldWorkRewardRes() {
    }
    
    public static TOGuildFieldWorkRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFieldWorkRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFieldWorkRewardRes ThisMessage {
      get { return this; }
    }
    
    public bool HasTaskId {
      get { return hasTaskId; }
    }
    public int TaskId {
      get { return taskId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildFieldWorkRewardResFieldNames;
      if (hasTaskId) {
        output.WriteInt32(1, field_names[0], TaskId);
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
    /// The field costs one tag byte plus the varint of TaskId. For example, TaskId 300 takes 1 + 2
    /// = 3 bytes, while a negative value is sign-extended to a 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTaskId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TaskId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is XORed into the type hash only when present. This matches Equals, which needs
      // equal flags and, when the flag is set, equal values.
      if (hasTaskId) hash ^= taskId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildFieldWorkRewardRes other = obj as TOGuildFieldWorkRewardRes;
      if (other == null) return false;
      if (hasTaskId != other.hasTaskId || (hasTaskId && !taskId_.Equals(other.taskId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("taskId", hasTaskId, taskId_, writer);
    }
    
    private TOGuildFieldWorkRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFieldWorkRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFieldWorkRewardRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFieldWorkRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFieldWorkRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFieldWorkRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// A shared result is swapped for a fresh instance and its value is merged in. The flag is
      /// cleared first so that the nested MergeFrom call does not copy a second time.
      /// </summary>
      private TOGuildFieldWorkRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFieldWorkRewardRes original = result;
          result = new TOGuildFieldWorkRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFieldWorkRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance; the next setter makes a private copy.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildFieldWorkRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is handed to the clone as is, and a private one is copied, so two builders
      /// never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildFieldWorkRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFieldWorkRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the returned result shared, so later setters copy it instead of changing it.
      /// </summary>
      public override TOGuildFieldWorkRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFieldWorkRewardRes) {
          return MergeFrom((TOGuildFieldWorkRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildFieldWorkRewardRes other) {
        if (other == global::com.garratia.trash.TOGuildFieldWorkRewardRes.DefaultInstance) return this;
        PrepareBuilder();
        // Copied only when other has it, so an unset TaskId in other never overwrites this
        // builder's value with 0.
        if (other.HasTaskId) {
          TaskId = other.TaskId;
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
          // A zero tag with a name is resolved to its numeric tag by binary search over the sorted
          // names array. Unknown names go to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFieldWorkRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFieldWorkRewardResFieldTags[field_ordinal];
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
              // ReadInt32 fills taskId_ by reference, and its return value becomes hasTaskId.
              result.hasTaskId = input.ReadInt32(ref result.taskId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTaskId {
        get { return result.hasTaskId; }
      }
      public int TaskId {
        get { return result.TaskId; }
        set { SetTaskId(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negatives; setting the value always sets the flag.
      /// </summary>
      public Builder SetTaskId(int value) {
        PrepareBuilder();
        result.hasTaskId = true;
        result.taskId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and drops the flag, so the field is left out when written.
      /// </summary>
      public Builder ClearTaskId() {
        PrepareBuilder();
        result.hasTaskId = false;
        result.taskId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// first used.
    /// </summary>
    static TOGuildFieldWorkRewardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
