/*
 * Defines a protocol-buffer lite message that holds two repeated sub-message lists: score rewards
 * as field 1 and tasks as field 2. It also declares a static extension handle, with field number
 * 105, for carrying this message inside TONewActivityConfig. Built messages are frozen. The nested
 * Builder shares a read-only message until its first change, then copies it into a private mutable
 * one, and BuildPartial freezes that copy again. Every static ParseFrom overload creates a
 * builder, merges the whole input into it and finishes with BuildParsed. The serialized size is
 * computed once and cached, and WriteTo reads it before writing each non-empty list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_4_Config : pb::GeneratedMessageLite<NewActivity_4_Config, NewActivity_4_Config.Builder> {
    /// <summary>
    /// The shared default instance is frozen when the type loads, so its empty lists cannot be
    /// changed. Builder and MergeFrom compare against it by reference.
    /// </summary>
    private static readonly NewActivity_4_Config defaultInstance = new NewActivity_4_Config().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal sorted order because MergeFrom binary-searches this array.
    /// Each name pairs by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _newActivity4ConfigFieldNames = new string[] { "scoreRewards", "tasks" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus wire type 2 (length-delimited):
    /// 1&lt;&lt;3|2 = 10 and 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _newActivity4ConfigFieldTags = new uint[] { 10, 18 };
    
    public const int ConfigFieldNumber = 105;
    /// <summary>
    /// Nothing in this class assigns this static handle, so it stays null until other code sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_4_Config> Config;
    static NewActivity_4_Config() {
      // Reading PBNewActivity.Descriptor makes that class run its static initialization before
      // this type is used. The result of the comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    public const int ScoreRewardsFieldNumber = 1;
    private pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards> scoreRewards_ = new pbc::PopsicleList<global::com.garratia.trash.TONumberNRewards>();

    public const int TasksFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_4_Task> tasks_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_4_Task>();
    /// <summary>
    /// The value -1 means the size has not been computed yet. A computed size is never negative, so
    /// the marker cannot be mistaken for a real size.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// With the constructor private, instances come only from DefaultInstance, parsing or a
    /// Builder.
    /// </summary>
    private NewActivity_4_Config() { }

    public static NewActivity_4_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_4_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_4_Config ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the backing list itself. Once the message is built, that list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TONumberNRewards> ScoreRewardsList {
      get { return scoreRewards_; }
    }
    public int ScoreRewardsCount {
      get { return scoreRewards_.Count; }
    }
    public global::com.garratia.trash.TONumberNRewards GetScoreRewards(int index) {
      return scoreRewards_[index];
    }
    
    public scg::IList<global::com.garratia.trash.NewActivity_4_Task> TasksList {
      get { return tasks_; }
    }
    public int TasksCount {
      get { return tasks_.Count; }
    }
    public global::com.garratia.trash.NewActivity_4_Task GetTasks(int index) {
      return tasks_[index];
    }

    /// <summary>
    /// Empty lists pass this check; otherwise every element of both lists must report itself
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.NewActivity_4_Task element in TasksList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size caches of this message and its elements, which
      // the length-prefixed element writes can then reuse.
      int size = SerializedSize;
      string[] field_names = _newActivity4ConfigFieldNames;
      // Empty lists are skipped entirely, so a message with no elements serializes to zero bytes.
      if (scoreRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], scoreRewards_);
      }
      if (tasks_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], tasks_);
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
    /// Each element adds its tag, a varint length and its body. For example, a reward whose body is
    /// 5 bytes adds 1 + 1 + 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TONumberNRewards element in ScoreRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.NewActivity_4_Task element in TasksList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      // The cache is filled once and never reset, so later reads return this value even if the
      // lists change afterwards.
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR ignores order, so the same elements in a different order give the same hash while
      // Equals reports them unequal. Two identical elements cancel each other out.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TONumberNRewards i in scoreRewards_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_4_Task i in tasks_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_4_Config other = obj as NewActivity_4_Config;
      if (other == null) return false;
      // Counts are compared first, so the element loops never index past the end of the other
      // list.
      if(scoreRewards_.Count != other.scoreRewards_.Count) return false;
      for (int ix=0; ix < scoreRewards_.Count; ix++)
        if(!scoreRewards_[ix].Equals(other.scoreRewards_[ix])) return false;
      if(tasks_.Count != other.tasks_.Count) return false;
      for (int ix=0; ix < tasks_.Count; ix++)
        if(!tasks_[ix].Equals(other.tasks_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("scoreRewards", scoreRewards_, writer);
      PrintField("tasks", tasks_, writer);
    }

    /// <summary>
    /// BuildParsed rejects a parsed result that is not initialized instead of returning it.
    /// </summary>
    public static NewActivity_4_Config ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_4_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_4_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_4_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_4_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_4_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then consumes only that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static NewActivity_4_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_4_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_4_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_4_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance. Both the default instance and
    /// BuildPartial rely on this.
    /// </summary>
    private NewActivity_4_Config MakeReadOnly() {
      scoreRewards_.MakeReadOnly();
      tasks_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message, and no copy is made until the builder's first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_4_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_4_Config, Builder> {

      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must not be changed.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_4_Config result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(NewActivity_4_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this before touching result. For example,
      /// CreateBuilder(msg).AddTasks(t) first copies msg's tasks into a new list and then appends
      /// t, so msg itself is unchanged.
      /// </summary>
      private NewActivity_4_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_4_Config original = result;
          result = new NewActivity_4_Config();
          // The flag is cleared before the merge because MergeFrom calls PrepareBuilder again; if
          // the flag were still set, the call would recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override NewActivity_4_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Returns to the shared default, discarding any edits without copying anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared between builders. A mutable one is copied so the two
        // builders do not edit the same lists.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override NewActivity_4_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_4_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// This method does not check IsInitialized. Marking result read-only means that later edits
      /// through this builder make a fresh copy rather than altering the returned message.
      /// </summary>
      public override NewActivity_4_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_4_Config) {
          return MergeFrom((NewActivity_4_Config) other);
        } else {
          // Any other message type is handed to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_4_Config other) {
        // The default instance has no elements, so merging it changes nothing and no copy is made.
        if (other == global::com.garratia.trash.NewActivity_4_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.scoreRewards_.Count != 0) {
          // The other message's elements are appended, not substituted, so merging the same
          // message twice duplicates its entries.
          result.scoreRewards_.Add(other.scoreRewards_);
        }
        if (other.tasks_.Count != 0) {
          result.tasks_.Add(other.tasks_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop runs until the input ends. An end-group tag returns early, leaving the rest of
      /// the input to the enclosing parser.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a name comes from inputs that identify fields by name. The
          // name is mapped to its tag, for example "tasks" gives ordinal 1 and therefore tag 18;
          // names that are not found are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity4ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity4ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of zero that did not come with a field name cannot be valid on the wire.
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
              // Parsed elements are appended to the list, so repeated occurrences of field 1
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.scoreRewards_, global::com.garratia.trash.TONumberNRewards.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.tasks_, global::com.garratia.trash.NewActivity_4_Task.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Goes through PrepareBuilder so that callers edit the builder's own copy and never a
      /// shared, frozen list.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TONumberNRewards> ScoreRewardsList {
        get { return PrepareBuilder().scoreRewards_; }
      }
      public int ScoreRewardsCount {
        // Reads result directly, without making a copy.
        get { return result.ScoreRewardsCount; }
      }
      public global::com.garratia.trash.TONumberNRewards GetScoreRewards(int index) {
        return result.GetScoreRewards(index);
      }
      /// <summary>
      /// The index must already exist; a null value is rejected before any copy is made.
      /// </summary>
      public Builder SetScoreRewards(int index, global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.scoreRewards_[index] = value;
        return this;
      }
      public Builder SetScoreRewards(int index, global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build takes a snapshot, so later changes to builderForValue do not reach the stored
        // element.
        result.scoreRewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddScoreRewards(global::com.garratia.trash.TONumberNRewards value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.scoreRewards_.Add(value);
        return this;
      }
      public Builder AddScoreRewards(global::com.garratia.trash.TONumberNRewards.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.scoreRewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in the order they are enumerated.
      /// </summary>
      public Builder AddRangeScoreRewards(scg::IEnumerable<global::com.garratia.trash.TONumberNRewards> values) {
        PrepareBuilder();
        result.scoreRewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list; the tasks list is left as it is.
      /// </summary>
      public Builder ClearScoreRewards() {
        PrepareBuilder();
        result.scoreRewards_.Clear();
        return this;
      }
      
      /// <summary>
      /// Mirrors ScoreRewardsList, with the same copy-on-first-change behaviour for the tasks list.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_4_Task> TasksList {
        get { return PrepareBuilder().tasks_; }
      }
      public int TasksCount {
        get { return result.TasksCount; }
      }
      public global::com.garratia.trash.NewActivity_4_Task GetTasks(int index) {
        return result.GetTasks(index);
      }
      /// <summary>
      /// The index must already exist in the tasks list; a null value is rejected.
      /// </summary>
      public Builder SetTasks(int index, global::com.garratia.trash.NewActivity_4_Task value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_[index] = value;
        return this;
      }
      public Builder SetTasks(int index, global::com.garratia.trash.NewActivity_4_Task.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tasks_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTasks(global::com.garratia.trash.NewActivity_4_Task value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_.Add(value);
        return this;
      }
      /// <summary>
      /// The builder is built at the time of the call, and the resulting snapshot is what gets
      /// appended.
      /// </summary>
      public Builder AddTasks(global::com.garratia.trash.NewActivity_4_Task.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tasks_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTasks(scg::IEnumerable<global::com.garratia.trash.NewActivity_4_Task> values) {
        PrepareBuilder();
        result.tasks_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the tasks list; score rewards are kept.
      /// </summary>
      public Builder ClearTasks() {
        PrepareBuilder();
        result.tasks_.Clear();
        return this;
      }
    }
  }
  
}

#endregion


#pragma warning restore 1591, 0612, 3021
