/*
 * Holds an optional embedded TONewActivityEvent as field 1 and exposes the message as extension
 * 873 of TOMessage through the static Msg slot. A built message is not changed again. The nested
 * Builder starts out pointing at a shared read-only message and allocates its own copy only on the
 * first change. Parsing, merging and every setter go through PrepareBuilder first. BuildPartial
 * hands the message out and marks it read-only, so any later edit copies it before writing. The
 * serialized size is computed once and cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityEventRes : pb::GeneratedMessageLite<TONewActivityEventRes, TONewActivityEventRes.Builder> {
    public const int MsgFieldNumber = 873;
    /// <summary>
    /// Extension handle that places this message inside a TOMessage under field MsgFieldNumber; it
    /// stays null until something outside this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityEventRes> Msg;
    public const int EventFieldNumber = 1;
    private static readonly TONewActivityEventRes defaultInstance = new TONewActivityEventRes().MakeReadOnly();
    /// <summary>
    /// Field names and wire tags are parallel arrays, and the names must stay in ordinal order
    /// because the parser looks them up by binary search. Tag 10 is field 1 shifted left three
    /// bits, combined with wire type 2 (length-delimited).
    /// </summary>
    private static readonly string[] _tONewActivityEventResFieldNames = new string[] { "event" };
    private static readonly uint[] _tONewActivityEventResFieldTags = new uint[] { 10 };
    private bool hasEvent;
    private global::com.garratia.trash.TONewActivityEvent event_;
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewActivityEventRes() {
    }
    
    public static TONewActivityEventRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityEventRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityEventRes ThisMessage {
      get { return this; }
    }
    
    public bool HasEvent {
      get { return hasEvent; }
    }
    public global::com.garratia.trash.TONewActivityEvent Event {
      // Never returns null: an unset field reads as the empty default event, so only HasEvent
      // tells an absent event from an empty one.
      get { return event_ ?? global::com.garratia.trash.TONewActivityEvent.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Only a present event is checked; an absent field counts as initialized because nothing
        // here is required.
        if (HasEvent) {
          if (!Event.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityEventResFieldNames;
      if (hasEvent) {
        output.WriteMessage(1, field_names[0], Event);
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
    /// Adds the tag, length prefix and body of the event when it is present, and 0 otherwise, so an
    /// empty message is 0 bytes. The total is stored so that later calls return it without
    /// recomputing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasEvent) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Event);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The setters shown all reject null, so event_ is set whenever hasEvent is true.
      if (hasEvent) hash ^= event_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewActivityEventRes other = obj as TONewActivityEventRes;
      if (other == null) return false;
      if (hasEvent != other.hasEvent || (hasEvent && !event_.Equals(other.event_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("event", hasEvent, event_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; the message stays fixed because the builder stops writing to it
    /// after BuildPartial, not because this call changes it.
    /// </summary>
    private TONewActivityEventRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityEventRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityEventRes, Builder> {
      /// <summary>
      /// True while result may be shared with other holders and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityEventRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityEventRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityEventRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: on the first mutation after construction, Clear or BuildPartial, this
      /// replaces the shared result with a fresh instance and merges the old contents into it.
      /// </summary>
      private TONewActivityEventRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityEventRes original = result;
          result = new TONewActivityEventRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityEventRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewActivityEventRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone, but a result still being edited is copied
      /// through MergeFrom so the two builders never write to one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityEventRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityEventRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so that the next change on this builder copies it first, which
      /// keeps the returned message from changing.
      /// </summary>
      public override TONewActivityEventRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityEventRes) {
          return MergeFrom((TONewActivityEventRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONewActivityEventRes other) {
        // Merging the default instance adds nothing, so the method returns before forcing a copy;
        // this is also what ends the call back from PrepareBuilder when the old result was the
        // default.
        if (other == global::com.garratia.trash.TONewActivityEventRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasEvent) {
          MergeEvent(other.Event);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. A tag of 0
      /// that comes with a field name is from a stream that names fields instead of numbering them.
      /// The name is mapped to its wire tag, and names not in the table are skipped as unknown
      /// fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityEventResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityEventResFieldTags[field_ordinal];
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
              global::com.garratia.trash.TONewActivityEvent.Builder subBuilder = global::com.garratia.trash.TONewActivityEvent.CreateBuilder();
              // If field 1 appears again in the stream, the new bytes are merged into the event
              // already read instead of replacing it.
              if (result.hasEvent) {
                subBuilder.MergeFrom(Event);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetEvent, which sets hasEvent.
              Event = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasEvent {
        get { return result.hasEvent; }
      }
      public global::com.garratia.trash.TONewActivityEvent Event {
        get { return result.Event; }
        set { SetEvent(value); }
      }
      public Builder SetEvent(global::com.garratia.trash.TONewActivityEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEvent = true;
        result.event_ = value;
        return this;
      }
      public Builder SetEvent(global::com.garratia.trash.TONewActivityEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEvent = true;
        result.event_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEvent(global::com.garratia.trash.TONewActivityEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default event is combined field by field with value, and otherwise value
        // replaces it outright. For example, if result holds an event and value sets only some
        // fields, the fields that value sets win and the rest are kept.
        if (result.hasEvent &&
            result.event_ != global::com.garratia.trash.TONewActivityEvent.DefaultInstance) {
            result.event_ = global::com.garratia.trash.TONewActivityEvent.CreateBuilder(result.event_).MergeFrom(value).BuildPartial();
        } else {
          result.event_ = value;
        }
        result.hasEvent = true;
        return this;
      }
      public Builder ClearEvent() {
        PrepareBuilder();
        result.hasEvent = false;
        result.event_ = null;
        return this;
      }
      
    }
    static TONewActivityEventRes() {
      // Reads PBMessage.Descriptor only to make that type's static initialization run before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
