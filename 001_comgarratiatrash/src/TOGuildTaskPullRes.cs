/*
 * Defines two protocol buffer lite messages, each with a Builder: a guild task pull response that
 * carries a required leaderGift flag and a list of task items, and a guild task get request that
 * carries required id and gift integers. Messages are not changed once built; every change goes
 * through a Builder, which copies its shared result on the first write and freezes it again in
 * BuildPartial. Parsing always runs CreateBuilder, then MergeFrom on the input, then BuildParsed,
 * which rejects results that lack required fields. Serialized sizes are computed once and cached
 * in each message.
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
  public sealed partial class TOGuildTaskPullRes : pb::GeneratedMessageLite<TOGuildTaskPullRes, TOGuildTaskPullRes.Builder> {
    /// <summary>
    /// Field number under which this message travels as an extension of TOMessage; Msg is the
    /// matching static extension handle, declared here without an initializer.
    /// </summary>
    public const int MsgFieldNumber = 449;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTaskPullRes> Msg;

    public const int LeaderGiftFieldNumber = 1;
    public const int TasksFieldNumber = 2;
    /// <summary>
    /// Shared empty, frozen instance; builders start from it, and MergeFrom treats it as nothing to
    /// merge.
    /// </summary>
    private static readonly TOGuildTaskPullRes defaultInstance = new TOGuildTaskPullRes().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order for the binary search in MergeFrom, and each tag
    /// below sits at the same index as its name: leaderGift maps to 8 (field 1, varint) and tasks
    /// maps to 18 (field 2, length-delimited).
    /// </summary>
    private static readonly string[] _tOGuildTaskPullResFieldNames = new string[] { "leaderGift", "tasks" };
    private static readonly uint[] _tOGuildTaskPullResFieldTags = new uint[] { 8, 18 };

    /// <summary>
    /// Presence flag for the required leaderGift field; leaderGift_ alone cannot tell an unset
    /// value from an explicit false.
    /// </summary>
    private bool hasLeaderGift;
    private bool leaderGift_;
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildTaskItem> tasks_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildTaskItem>();
    /// <summary>
    /// -1 means not yet computed, because 0 is a real size for an empty message.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private TOGuildTaskPullRes() { }

    public static TOGuildTaskPullRes DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOGuildTaskPullRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOGuildTaskPullRes ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGuildTaskPullRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    public bool HasLeaderGift {
      get { return hasLeaderGift; }
    }
    public bool LeaderGift {
      get { return leaderGift_; }
    }
    public scg::IList<global::com.garratia.trash.TOGuildTaskItem> TasksList {
      get { return tasks_; }
    }
    public int TasksCount {
      get { return tasks_.Count; }
    }
    public global::com.garratia.trash.TOGuildTaskItem GetTasks(int index) {
      return tasks_[index];
    }
    
    /// <summary>
    /// Valid only when leaderGift is present and every task item is itself initialized; an empty
    /// task list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasLeaderGift) return false;
        foreach (global::com.garratia.trash.TOGuildTaskItem element in TasksList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Sizes are computed first, so the cached sizes of this message and its nested tasks are ready
    /// when the length-prefixed tasks are written. Fields go out in field-number order, and absent
    /// or empty fields write nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildTaskPullResFieldNames;
      if (hasLeaderGift) {
        output.WriteBool(1, field_names[0], LeaderGift);
      }
      if (tasks_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOGuildTaskItem>(2, field_names[1], tasks_);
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
    /// Sums the encoded size of each present field, tag bytes included. For example, leaderGift
    /// alone costs 2 bytes (one tag byte and one value byte), and each task adds its tag, a length
    /// prefix and its body. The total is stored in memoizedSerializedSize and reused on later
    /// calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLeaderGift) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, LeaderGift);
      }
      foreach (global::com.garratia.trash.TOGuildTaskItem element in TasksList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Task hashes are combined by XOR, so order is ignored and two equal tasks cancel out: [A, A]
    /// hashes like an empty list. Equal messages still get equal hashes, because Equals compares a
    /// stricter view.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLeaderGift) hash ^= leaderGift_.GetHashCode();
      foreach(global::com.garratia.trash.TOGuildTaskItem i in tasks_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field, and values are compared only when present; tasks must
    /// match in count and in order, each compared with its own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTaskPullRes other = obj as TOGuildTaskPullRes;
      if (other == null) return false;
      if (hasLeaderGift != other.hasLeaderGift || (hasLeaderGift && !leaderGift_.Equals(other.leaderGift_))) return false;
      if(tasks_.Count != other.tasks_.Count) return false;
      for (int ix=0; ix < tasks_.Count; ix++)
        if(!tasks_[ix].Equals(other.tasks_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in text form; the PrintField overload that takes a presence flag skips leaderGift
    /// when it is unset.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("leaderGift", hasLeaderGift, leaderGift_, writer);
      PrintField("tasks", tasks_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Each ParseFrom overload feeds its input into a fresh builder; the registry variants let
    /// extension fields be recognised while merging.
    /// </summary>
    public static TOGuildTaskPullRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length and consume only that many bytes, so several
    /// messages can be read one after another from one stream.
    /// </summary>
    public static TOGuildTaskPullRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildTaskPullRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the task list so it rejects further changes; it is called once a builder hands its
    /// result out.
    /// </summary>
    private TOGuildTaskPullRes MakeReadOnly() {
      tasks_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, so ToBuilder itself copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskPullRes prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOGuildTaskPullRes, Builder> {
      /// <summary>
      /// When resultIsReadOnly is true, result may be shared (the default instance, a prototype, or
      /// a message already returned by BuildPartial) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildTaskPullRes result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskPullRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every mutation. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again and would otherwise
      /// loop forever. Merging from the default instance returns at once and leaves the new message
      /// empty.
      /// </summary>
      private TOGuildTaskPullRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskPullRes original = result;
          result = new TOGuildTaskPullRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly; checking needs no private copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskPullRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards edits by pointing back at the shared default instance rather than clearing lists
      /// in place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is merged into a fresh
      /// builder, so the two builders never share one mutable task list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTaskPullRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskPullRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. Marking the result read-only makes later edits through
      /// this builder copy first, so the returned message does not change afterwards; calling it
      /// again without edits returns the same instance.
      /// </summary>
      public override TOGuildTaskPullRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskPullRes) {
          return MergeFrom((TOGuildTaskPullRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalar fields in other overwrite ours, absent ones leave ours as they are, and
      /// tasks are appended, not replaced: merging [B, C] into [A] gives [A, B, C].
      /// </summary>
      public override Builder MergeFrom(TOGuildTaskPullRes other) {
        if (other == global::com.garratia.trash.TOGuildTaskPullRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLeaderGift) {
          LeaderGift = other.LeaderGift;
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
      /// Reads fields until the input ends. Text-style inputs report tag 0 with a field name, which
      /// is mapped through the sorted name table to a wire tag; unknown names and unknown tags go
      /// to ParseUnknownField. A bare tag 0 is invalid, and an end-group tag returns so an
      /// enclosing group parse can resume. A repeated leaderGift overwrites the earlier value,
      /// while each tasks entry is appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskPullResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskPullResFieldTags[field_ordinal];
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
              // ReadBool stores the value through the ref and returns whether it read one, and
              // that result becomes the presence flag.
              result.hasLeaderGift = input.ReadBool(ref result.leaderGift_);
              break;
            }
            case 18: {
              // Reads tasks entries into the list, building each from the TOGuildTaskItem default
              // instance and passing the registry on for nested extensions.
              input.ReadMessageArray(tag, field_name, result.tasks_, global::com.garratia.trash.TOGuildTaskItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Reads go straight to result, so querying never forces a copy.
      /// </summary>
      public bool HasLeaderGift {
        get { return result.hasLeaderGift; }
      }
      public bool LeaderGift {
        get { return result.LeaderGift; }
        set { SetLeaderGift(value); }
      }
      public Builder SetLeaderGift(bool value) {
        PrepareBuilder();
        result.hasLeaderGift = true;
        result.leaderGift_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence as well as the value, so IsInitialized turns false until leaderGift is set
      /// again.
      /// </summary>
      public Builder ClearLeaderGift() {
        PrepareBuilder();
        result.hasLeaderGift = false;
        result.leaderGift_ = false;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own writable list after the copy-on-write step; changes to it land
      /// directly in the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildTaskItem> TasksList {
        get { return PrepareBuilder().tasks_; }
      }
      public int TasksCount {
        get { return result.TasksCount; }
      }
      public global::com.garratia.trash.TOGuildTaskItem GetTasks(int index) {
        return result.GetTasks(index);
      }
      /// <summary>
      /// Replaces an existing entry; index must already be within the list, and a null value is
      /// rejected.
      /// </summary>
      public Builder SetTasks(int index, global::com.garratia.trash.TOGuildTaskItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_[index] = value;
        return this;
      }
      public Builder SetTasks(int index, global::com.garratia.trash.TOGuildTaskItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The item is built now, so later changes to builderForValue do not reach this list.
        result.tasks_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTasks(global::com.garratia.trash.TOGuildTaskItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_.Add(value);
        return this;
      }
      public Builder AddTasks(global::com.garratia.trash.TOGuildTaskItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tasks_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item in order after the existing entries.
      /// </summary>
      public Builder AddRangeTasks(scg::IEnumerable<global::com.garratia.trash.TOGuildTaskItem> values) {
        PrepareBuilder();
        result.tasks_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the writable copy made by PrepareBuilder; a shared frozen list is not touched.
      /// </summary>
      public Builder ClearTasks() {
        PrepareBuilder();
        result.tasks_.Clear();
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOGuildTaskGetReq : pb::GeneratedMessageLite<TOGuildTaskGetReq, TOGuildTaskGetReq.Builder> {
    /// <summary>
    /// Request with two required int32 fields, id (field 1) and gift (field 2); 450 is the field
    /// number under which it travels as a TOMessage extension through the static Msg handle.
    /// </summary>
    public const int MsgFieldNumber = 450;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTaskGetReq> Msg;

    public const int IdFieldNumber = 1;
    public const int GiftFieldNumber = 2;
    private static readonly TOGuildTaskGetReq defaultInstance = new TOGuildTaskGetReq().MakeReadOnly();
    /// <summary>
    /// Sorted by name, so gift comes first: the arrays pair gift with tag 16 (field 2, varint) and
    /// id with tag 8 (field 1, varint).
    /// </summary>
    private static readonly string[] _tOGuildTaskGetReqFieldNames = new string[] { "gift", "id" };
    private static readonly uint[] _tOGuildTaskGetReqFieldTags = new uint[] { 16, 8 };

    private bool hasId;
    private int id_;
    private bool hasGift;
    private int gift_;
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private TOGuildTaskGetReq() { }

    public static TOGuildTaskGetReq DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOGuildTaskGetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOGuildTaskGetReq ThisMessage {
      get { return this; }
    }

    static TOGuildTaskGetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    public bool HasGift {
      get { return hasGift; }
    }
    public int Gift {
      get { return gift_; }
    }
    
    /// <summary>
    /// Both id and gift must be present; zero counts as a set value when its flag is true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasGift) return false;
        return true;
      }
    }
    
    /// <summary>
    /// id is written before gift in field-number order, using field_names[1] for id and
    /// field_names[0] for gift because the name table is sorted.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildTaskGetReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasGift) {
        output.WriteInt32(2, field_names[0], Gift);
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
    /// Each present field costs one tag byte plus its varint: id = 5 takes 2 bytes, while a
    /// negative int32 is sign-extended to 10 value bytes, 11 bytes in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasGift) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Gift);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Mixes in only present fields. Because 0.GetHashCode() is 0, an unset id and id = 0 hash the
    /// same, and only Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasGift) hash ^= gift_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildTaskGetReq other = obj as TOGuildTaskGetReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasGift != other.hasGift || (hasGift && !gift_.Equals(other.gift_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("gift", hasGift, gift_, writer);
    }
    #region MessageLite Methods
    public static TOGuildTaskGetReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildTaskGetReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// This message has no repeated fields, so there is nothing to freeze; the method only returns
    /// the instance.
    /// </summary>
    private TOGuildTaskGetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskGetReq prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOGuildTaskGetReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTaskGetReq result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskGetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write step as in the response builder: the flag is cleared first so the
      /// nested MergeFrom does not recurse.
      /// </summary>
      private TOGuildTaskGetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskGetReq original = result;
          result = new TOGuildTaskGetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskGetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override TOGuildTaskGetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskGetReq.DefaultInstance; }
      }
      
      public override TOGuildTaskGetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskGetReq) {
          return MergeFrom((TOGuildTaskGetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields of other overwrite this builder's values; absent ones leave current values
      /// alone.
      /// </summary>
      public override Builder MergeFrom(TOGuildTaskGetReq other) {
        if (other == global::com.garratia.trash.TOGuildTaskGetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasGift) {
          Gift = other.Gift;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the response parser. For example, a text input naming "id" finds ordinal 1 in
      /// the sorted names, becomes tag 8, and lands in the id case.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskGetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskGetReqFieldTags[field_ordinal];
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
              // A later occurrence of id overwrites an earlier one; the return value marks
              // presence.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasGift = input.ReadInt32(ref result.gift_);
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
      /// <summary>
      /// Resets the value to 0 and presence to false, which makes IsInitialized false.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasGift {
        get { return result.hasGift; }
      }
      public int Gift {
        get { return result.Gift; }
        set { SetGift(value); }
      }
      public Builder SetGift(int value) {
        PrepareBuilder();
        result.hasGift = true;
        result.gift_ = value;
        return this;
      }
      /// <summary>
      /// Same as ClearId for gift: the message stays uninitialized until gift is set again.
      /// </summary>
      public Builder ClearGift() {
        PrepareBuilder();
        result.hasGift = false;
        result.gift_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
