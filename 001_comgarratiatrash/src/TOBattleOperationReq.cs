/*
 * Defines the two protobuf-lite messages of a battle operation exchange: TOBattleOperationReq
 * wraps one required TOBattleOperation in field 1, and TOBattleOperationRes carries a repeated
 * list of TOBattleEvent in field 1. Each declares a static Msg extension handle on TOMessage, with
 * field numbers 460 and 461. Both follow one pattern: an immutable message whose serialized size
 * is cached, ParseFrom overloads that feed a fresh Builder and finish with BuildParsed, and a
 * Builder that shares a read-only instance until PrepareBuilder copies it on the first edit. The
 * response also freezes its event list when built, so edits after building go to a new copy.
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
  public sealed class TOBattleOperationReq : pb::GeneratedMessageLite<TOBattleOperationReq, TOBattleOperationReq.Builder> {
    private TOBattleOperationReq() {}
    /// <summary>
    /// Field number under which the request is carried as an extension of TOMessage through Msg.
    /// </summary>
    public const int MsgFieldNumber = 460;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBattleOperationReq> Msg;
    
    private static readonly TOBattleOperationReq defaultInstance = new TOBattleOperationReq().MakeReadOnly();
    private static readonly string[] _tOBattleOperationReqFieldNames = new string[] { "operation" };
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOBattleOperationReqFieldTags = new uint[] { 10 };
    
    public static TOBattleOperationReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBattleOperationReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBattleOperationReq ThisMessage {
      get { return this; }
    }
    
    public const int OperationFieldNumber = 1;
    private bool hasOperation;
    /// <summary>
    /// Null until set; the Operation getter substitutes the default instance, so readers never get
    /// null.
    /// </summary>
    private global::com.garratia.trash.TOBattleOperation operation_;
    public bool HasOperation {
      get { return hasOperation; }
    }
    public global::com.garratia.trash.TOBattleOperation Operation {
      get { return operation_ ?? global::com.garratia.trash.TOBattleOperation.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // operation is required: a request without it reports itself uninitialized, and a present
        // operation must be initialized in turn.
        if (!hasOperation) return false;
        if (!Operation.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOBattleOperationReqFieldNames;
      if (hasOperation) {
        // The nested message is written as its tag, its length and then its own bytes.
        output.WriteMessage(1, field_names[0], Operation);
      }
    }
    
    private int memoizedSerializedSize = -1;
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
      if (hasOperation) {
        // Adds the tag byte, the varint length and the nested size; an operation whose type is set
        // to a value under 128 is 2 bytes, giving 1 + 1 + 2 = 4.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Operation);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The setters only ever store a non-null operation_ when they mark it present, so this
      // dereference follows hasOperation.
      if (hasOperation) hash ^= operation_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBattleOperationReq other = obj as TOBattleOperationReq;
      if (other == null) return false;
      if (hasOperation != other.hasOperation || (hasOperation && !operation_.Equals(other.operation_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("operation", hasOperation, operation_, writer);
    }
    
    #region MessageLite methods
    public static TOBattleOperationReq ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload starts from an empty builder, merges the input and finishes with
      // BuildParsed; the delimited forms first read a length prefix and stop after that many
      // bytes.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOBattleOperationReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOBattleOperationReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOBattleOperationReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOBattleOperationReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOBattleOperationReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// There is no list to freeze, so the instance is returned as is.
    /// </summary>
    private TOBattleOperationReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBattleOperationReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBattleOperationReq, Builder> {
      private bool resultIsReadOnly;
      private TOBattleOperationReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBattleOperationReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBattleOperationReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOBattleOperationReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBattleOperationReq original = result;
          result = new TOBattleOperationReq();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder; with the
          // flag still set it would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBattleOperationReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBattleOperationReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // Sharing a read-only result is enough, since either builder copies before editing; a
          // result being edited is copied into a new builder instead.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBattleOperationReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBattleOperationReq.DefaultInstance; }
      }
      
      public override TOBattleOperationReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // No IsInitialized check is made here, so a request without operation can still be
        // produced by BuildPartial.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBattleOperationReq) {
          return MergeFrom((TOBattleOperationReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBattleOperationReq other) {
        // Merging the default adds nothing, so the copy in PrepareBuilder is skipped.
        if (other == global::com.garratia.trash.TOBattleOperationReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          // Merging rather than replacing lets the fields of both operations combine, as
          // MergeOperation does.
          MergeOperation(other.Operation);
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
          // A zero tag with a name comes from input that names fields; the name is mapped to its
          // tag through the sorted name array, or skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBattleOperationReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBattleOperationReqFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a group inside another
              // one, so parsing stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.garratia.trash.TOBattleOperation.Builder subBuilder = global::com.garratia.trash.TOBattleOperation.CreateBuilder();
              // A repeated occurrence of field 1 is merged into the operation already read instead
              // of replacing it, as protobuf does for embedded messages.
              if (result.hasOperation) {
                subBuilder.MergeFrom(Operation);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the setter, which stores the parsed operation and marks it present.
              Operation = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasOperation {
        get { return result.hasOperation; }
      }
      public global::com.garratia.trash.TOBattleOperation Operation {
        get { return result.Operation; }
        set { SetOperation(value); }
      }
      public Builder SetOperation(global::com.garratia.trash.TOBattleOperation value) {
        // Null is rejected before anything is copied, so a failed call leaves the builder as it
        // was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOperation = true;
        result.operation_ = value;
        return this;
      }
      public Builder SetOperation(global::com.garratia.trash.TOBattleOperation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOperation = true;
        // The sub-builder's current state is built and stored; later edits through that
        // sub-builder do not reach this request.
        result.operation_ = builderForValue.Build();
        return this;
      }
      public Builder MergeOperation(global::com.garratia.trash.TOBattleOperation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a real operation is already held; for example, an
        // existing operation with type set merged with one whose type is unset keeps the existing
        // type, while one with type set overrides it. With nothing held, or only the shared
        // default, value is stored as is.
        if (result.hasOperation &&
            result.operation_ != global::com.garratia.trash.TOBattleOperation.DefaultInstance) {
            result.operation_ = global::com.garratia.trash.TOBattleOperation.CreateBuilder(result.operation_).MergeFrom(value).BuildPartial();
        } else {
          result.operation_ = value;
        }
        result.hasOperation = true;
        return this;
      }
      public Builder ClearOperation() {
        PrepareBuilder();
        result.hasOperation = false;
        // Null makes the Operation getter fall back to the default instance.
        result.operation_ = null;
        return this;
      }
    }
    static TOBattleOperationReq() {
      // Reading PBMessage.Descriptor makes that class's static initializer run before this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  
  /// <summary>
  /// 战斗操作
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBattleOperationRes : pb::GeneratedMessageLite<TOBattleOperationRes, TOBattleOperationRes.Builder> {
    private TOBattleOperationRes() {}
    /// <summary>
    /// Field number under which the response is carried as an extension of TOMessage through Msg.
    /// </summary>
    public const int MsgFieldNumber = 461;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBattleOperationRes> Msg;
    
    private static readonly TOBattleOperationRes defaultInstance = new TOBattleOperationRes().MakeReadOnly();
    private static readonly string[] _tOBattleOperationResFieldNames = new string[] { "events" };
    private static readonly uint[] _tOBattleOperationResFieldTags = new uint[] { 10 };
    
    public static TOBattleOperationRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBattleOperationRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBattleOperationRes ThisMessage {
      get { return this; }
    }
    
    public const int EventsFieldNumber = 1;
    /// <summary>
    /// Mutable while a builder owns this instance; MakeReadOnly freezes it when the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent> events_ = new pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent>();
    /// <summary>
    /// 事件列表
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOBattleEvent> EventsList {
      get { return events_; }
    }
    /// <summary>
    /// 事件列表
    /// </summary>
    public int EventsCount {
      get { return events_.Count; }
    }
    /// <summary>
    /// 事件列表
    /// </summary>
    public global::com.garratia.trash.TOBattleEvent GetEvents(int index) {
      return events_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Every event must be initialized itself; an empty list passes.
        foreach (global::com.garratia.trash.TOBattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBattleOperationResFieldNames;
      // An empty list writes nothing, so a response without events serializes to zero bytes.
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
      }
    }
    
    private int memoizedSerializedSize = -1;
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
      // Each element carries its own tag and length: three events of 5 bytes each cost 3 × (1 + 1
      // + 5) = 21 bytes.
      foreach (global::com.garratia.trash.TOBattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order, so [a, b] and [b, a] hash alike while Equals compares position by
      // position; equal lists still always give equal hashes.
      foreach(TOBattleEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBattleOperationRes other = obj as TOBattleOperationRes;
      if (other == null) return false;
      // Comparing counts first keeps the index loop inside both lists.
      if(events_.Count != other.events_.Count) return false;
      for(int ix=0;ix < events_.Count; ix++)
        if(!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }
    
    #region MessageLite methods
    public static TOBattleOperationRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOBattleOperationRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOBattleOperationRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOBattleOperationRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOBattleOperationRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOBattleOperationRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOBattleOperationRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    private TOBattleOperationRes MakeReadOnly() {
      // Freezing the list keeps a built message from changing through a list reference taken from
      // it or from its builder.
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBattleOperationRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBattleOperationRes, Builder> {
      private bool resultIsReadOnly;
      private TOBattleOperationRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Starts on the shared default and its frozen empty list; PrepareBuilder gives the builder
        // its own list on the first edit.
        result = TOBattleOperationRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBattleOperationRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOBattleOperationRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBattleOperationRes original = result;
          result = new TOBattleOperationRes();
          resultIsReadOnly = false;
          // The new instance brings a fresh empty list and MergeFrom appends the original's events
          // to it, so the frozen list is never touched.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBattleOperationRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBattleOperationRes.DefaultInstance;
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
      
      public override TOBattleOperationRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBattleOperationRes.DefaultInstance; }
      }
      
      public override TOBattleOperationRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBattleOperationRes) {
          return MergeFrom((TOBattleOperationRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBattleOperationRes other) {
        if (other == global::com.garratia.trash.TOBattleOperationRes.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: merging [c] into a builder holding [a, b] gives [a, b, c].
        if (other.events_.Count != 0) {
          result.events_.Add(other.events_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOBattleOperationResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBattleOperationResFieldTags[field_ordinal];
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
              // Each field-1 occurrence is parsed as one TOBattleEvent, with the default instance
              // as its prototype, and appended in input order.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.garratia.trash.TOBattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOBattleEvent> EventsList {
        // PrepareBuilder runs first, so this is the builder's own mutable list; a list fetched
        // before BuildPartial belongs to the built message and is frozen afterwards.
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public global::com.garratia.trash.TOBattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces the event at an existing index; the list is not extended.
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder's current state is built and stored; its later edits do not reach this
        // list.
        result.events_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public Builder AddEvents(global::com.garratia.trash.TOBattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_.Add(value);
        return this;
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public Builder AddEvents(global::com.garratia.trash.TOBattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public Builder AddRangeEvents(scg::IEnumerable<global::com.garratia.trash.TOBattleEvent> values) {
        PrepareBuilder();
        // Appends the whole sequence in order after the events already held.
        result.events_.Add(values);
        return this;
      }
      /// <summary>
      /// 事件列表
      /// </summary>
      public Builder ClearEvents() {
        PrepareBuilder();
        // Clears only the builder's copy; messages already built keep their events.
        result.events_.Clear();
        return this;
      }
    }
    static TOBattleOperationRes() {
      // Reading PBMessage.Descriptor makes that class's static initializer run before this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
