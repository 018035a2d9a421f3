/*
 * Holds a response whose only content is a repeated list of TOActivityItem entries under field 1,
 * carried on the wire with tag 10. The list is a PopsicleList that is frozen when the message is
 * built, so a built instance cannot change. The nested Builder copies the message on its first
 * edit and exposes the live list for changes. Serialization writes every item as a
 * length-delimited sub-message and caches the size, while parsing appends each tag-10 entry. The
 * message is also reachable as extension 441 of TOMessage through Msg.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODailyTaskPullRes : pb::GeneratedMessageLite<TODailyTaskPullRes, TODailyTaskPullRes.Builder> {
    public const int MsgFieldNumber = 441;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TODailyTaskPullRes> Msg;
    public const int TasksFieldNumber = 1;
    private static readonly TODailyTaskPullRes defaultInstance = new TODailyTaskPullRes().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order for the BinarySearch in MergeFrom and must line up with the
    /// tag table. "tasks" maps to 10, which is field 1 shifted left by 3 with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _tODailyTaskPullResFieldNames = new string[] { "tasks" };
    private static readonly uint[] _tODailyTaskPullResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Never null and empty by default; MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOActivityItem> tasks_ = new pbc::PopsicleList<global::com.garratia.trash.TOActivityItem>();
    private int memoizedSerializedSize = -1;
    
    private TODailyTaskPullRes() {
    }
    
    public static TODailyTaskPullRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TODailyTaskPullRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TODailyTaskPullRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the stored list itself; on a built message it is frozen, so edits must go through
    /// the Builder.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOActivityItem> TasksList {
      get { return tasks_; }
    }
    public int TasksCount {
      get { return tasks_.Count; }
    }
    public global::com.garratia.trash.TOActivityItem GetTasks(int index) {
      return tasks_[index];
    }
    
    /// <summary>
    /// A response is initialized only when every task is; one uninitialized item makes the whole
    /// message uninitialized, and an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOActivityItem element in TasksList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tODailyTaskPullResFieldNames;
      // An empty list writes nothing, so an empty response encodes to zero bytes.
      if (tasks_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], tasks_);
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
      // Each item costs one tag byte, a length varint and its own bytes: an item of 3 bytes adds 1
      // + 1 + 3 = 5.
      foreach (global::com.garratia.trash.TOActivityItem element in TasksList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR ignores order, while Equals compares position by position. Messages that are equal still
    /// get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOActivityItem i in tasks_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TODailyTaskPullRes other = obj as TODailyTaskPullRes;
      if (other == null) return false;
      // The lists must match in length and element by element in the same order.
      if(tasks_.Count != other.tasks_.Count) return false;
      for (int ix=0; ix < tasks_.Count; ix++)
        if(!tasks_[ix].Equals(other.tasks_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("tasks", tasks_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what makes the built message immutable.
    /// </summary>
    private TODailyTaskPullRes MakeReadOnly() {
      tasks_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TODailyTaskPullRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TODailyTaskPullRes, Builder> {
      private bool resultIsReadOnly;
      private TODailyTaskPullRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TODailyTaskPullRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODailyTaskPullRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the builder points at a shared or built instance until a change is
      /// requested. Then a new instance takes its place and the old items are merged into it. The
      /// flag is cleared first, so the MergeFrom here finds the builder already writable instead of
      /// recursing.
      /// </summary>
      private TODailyTaskPullRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TODailyTaskPullRes original = result;
          result = new TODailyTaskPullRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TODailyTaskPullRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TODailyTaskPullRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because either one copies it before
      /// changing it. A writable result is merged into a new builder so the two do not edit the
      /// same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TODailyTaskPullRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TODailyTaskPullRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks result read-only, so any later AddTasks or SetTasks works on a
      /// new copy and the returned message stays as it is.
      /// </summary>
      public override TODailyTaskPullRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODailyTaskPullRes) {
          return MergeFrom((TODailyTaskPullRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TODailyTaskPullRes other) {
        if (other == global::com.garratia.trash.TODailyTaskPullRes.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields append rather than replace: merging [b, c] into a builder holding [a]
        // leaves [a, b, c].
        if (other.tasks_.Count != 0) {
          result.tasks_.Add(other.tasks_);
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tODailyTaskPullResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODailyTaskPullResFieldTags[field_ordinal];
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
            case 10: {
              // Each occurrence of tag 10 appends to the list, so items spread across the stream
              // accumulate in the order they arrive.
              input.ReadMessageArray(tag, field_name, result.tasks_, global::com.garratia.trash.TOActivityItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list belongs to this builder and is writable. Edits
      /// to it change the message being built directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOActivityItem> TasksList {
        get { return PrepareBuilder().tasks_; }
      }
      /// <summary>
      /// Reads without PrepareBuilder, so counting or indexing never triggers a copy.
      /// </summary>
      public int TasksCount {
        get { return result.TasksCount; }
      }
      public global::com.garratia.trash.TOActivityItem GetTasks(int index) {
        return result.GetTasks(index);
      }
      /// <summary>
      /// index must already exist in the list. A null value is rejected before the copy-on-write
      /// step, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetTasks(int index, global::com.garratia.trash.TOActivityItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_[index] = value;
        return this;
      }
      public Builder SetTasks(int index, global::com.garratia.trash.TOActivityItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tasks_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTasks(global::com.garratia.trash.TOActivityItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_.Add(value);
        return this;
      }
      public Builder AddTasks(global::com.garratia.trash.TOActivityItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tasks_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all the values in order to the private copy.
      /// </summary>
      public Builder AddRangeTasks(scg::IEnumerable<global::com.garratia.trash.TOActivityItem> values) {
        PrepareBuilder();
        result.tasks_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's private copy; messages already built keep their frozen lists
      /// because PrepareBuilder copied first.
      /// </summary>
      public Builder ClearTasks() {
        PrepareBuilder();
        result.tasks_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// The comparison result is discarded; the call only forces PBMessage's static setup to run
    /// first.
    /// </summary>
    static TODailyTaskPullRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
