/*
 * Holds a response message with an optional NewActivity_7_BossProgress and a repeated list of
 * TOBattleEvent entries, encoded in the protocol buffer wire format and carried as extension field
 * 116 of TONewActivityMsg. The nested Builder shares a read-only message until the first change
 * and then copies it, and building freezes the events list. Parsing and merging combine rather
 * than replace: a second progress is merged into the first and events are appended. The message
 * counts as initialized only when the progress, if present, and every event are initialized
 * themselves.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_Res : pb::GeneratedMessageLite<NewActivity_7_Res, NewActivity_7_Res.Builder> {
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Constructor used to build DefaultInstance.
    /// </summary>
    private NewActivity_7_Res() { }

    private static readonly NewActivity_7_Res defaultInstance = new NewActivity_7_Res().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom; index 0 pairs with tag 18 and index 1
    /// with tag 10.
    /// </summary>
    private static readonly string[] _newActivity7ResFieldNames = new string[] { "events", "progress" };
    /// <summary>
    /// Both fields use wire type 2, length-delimited: events, field 2, gives 2 &lt;&lt; 3 | 2 = 18,
    /// and progress, field 1, gives 10.
    /// </summary>
    private static readonly uint[] _newActivity7ResFieldTags = new uint[] { 18, 10 };

    #region Extensions
    /// <summary>
    /// Field number under which this message sits inside TONewActivityMsg; Msg is not assigned in
    /// this class.
    /// </summary>
    public const int MsgFieldNumber = 116;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_7_Res> Msg;
    #endregion
    
    public static NewActivity_7_Res DefaultInstance {
      get { return defaultInstance; }
    }

    public override NewActivity_7_Res DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_7_Res ThisMessage {
      get { return this; }
    }


    public const int ProgressFieldNumber = 1;
    private bool hasProgress;
    private global::com.garratia.trash.NewActivity_7_BossProgress progress_;
    public bool HasProgress {
      get { return hasProgress; }
    }
    public global::com.garratia.trash.NewActivity_7_BossProgress Progress {
      // Never returns null: an unset or cleared progress reads as the shared default instance, so
      // HasProgress is the only way to tell them apart.
      get { return progress_ ?? global::com.garratia.trash.NewActivity_7_BossProgress.DefaultInstance; }
    }

    public const int EventsFieldNumber = 2;
    /// <summary>
    /// Each instance starts with its own empty list; MakeReadOnly freezes it once the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent> events_ = new pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent>();
    public scg::IList<global::com.garratia.trash.TOBattleEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    public global::com.garratia.trash.TOBattleEvent GetEvents(int index) {
      return events_[index];
    }

    /// <summary>
    /// No field is required, so an empty message passes; the check descends into progress when
    /// present and into every event.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasProgress) {
          if (!Progress.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOBattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Progress comes before events to keep field-number order, and an empty list writes nothing.
    /// Each event goes out as its own field-2 entry.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity7ResFieldNames;
      if (hasProgress) {
        output.WriteMessage(1, field_names[1], Progress);
      }
      if (events_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOBattleEvent>(2, field_names[0], events_);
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
    /// Each event adds its own tag and length prefix: three events of 4 bytes each add 3 × (1 + 1 +
    /// 4) = 18 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasProgress) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Progress);
      }
      foreach (global::com.garratia.trash.TOBattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Events are XORed in regardless of position while Equals compares them in order, so the same
    /// events in another order share a hash but are not equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      foreach(global::com.garratia.trash.TOBattleEvent i in EventsList)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_Res other = obj as NewActivity_7_Res;
      if (other == null) return false;
      // progress_ is only dereferenced when hasProgress is set; every path that sets the flag also
      // stores a non-null value.
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      if(EventsList.Count != other.EventsList.Count) return false;
      for(int ix=0; ix < EventsList.Count; ix++)
        if(!EventsList[ix].Equals(other.EventsList[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("events", events_, writer);
    }
    #region MergeFrom
    public static NewActivity_7_Res ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Res ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Res ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Res ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Res ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Res ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Res ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Res ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Res ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Res ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing events_ stops later changes to the list through EventsList on a built message.
    /// </summary>
    private NewActivity_7_Res MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_Res prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Reading PBNewActivity.Descriptor triggers that class's static initialization before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static NewActivity_7_Res() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_Res, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_7_Res result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Res cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The new message has its own empty events list, so MergeFrom(original) appends the
      /// original's events into it and never touches the frozen list of the shared instance.
      /// </summary>
      private NewActivity_7_Res PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Res original = result;
          result = new NewActivity_7_Res();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_Res MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; a writable one is copied so the two builders never write
      /// to the same message or list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_Res DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Res.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the IsInitialized check and freezes the events list, so later edits on this builder
      /// go to a new copy.
      /// </summary>
      public override NewActivity_7_Res BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Res) {
          return MergeFrom((NewActivity_7_Res) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// A progress present in other goes through MergeProgress, and other's events are appended
      /// after the existing ones: 2 existing plus 3 merged gives 5 events.
      /// </summary>
      public override Builder MergeFrom(NewActivity_7_Res other) {
        if (other == global::com.garratia.trash.NewActivity_7_Res.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasProgress) {
          MergeProgress(other.Progress);
        }
        if (other.events_.Count != 0) {
          result.events_.Add(other.events_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as in the request: a tag of 0 with a name is looked up in the sorted name array,
      /// a bare 0 is rejected, an end-group tag returns, and unknown tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7ResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7ResFieldTags[field_ordinal];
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
              // A repeated progress field is combined with the one already read: the sub-builder
              // starts from the existing value before reading the new bytes.
              global::com.garratia.trash.NewActivity_7_BossProgress.Builder subBuilder = global::com.garratia.trash.NewActivity_7_BossProgress.CreateBuilder();
              if (result.hasProgress) {
                subBuilder.MergeFrom(Progress);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Progress = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Appends each parsed event to result.events_, using the default instance as the
              // prototype for new elements.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.garratia.trash.TOBattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasProgress {
        get { return result.hasProgress; }
      }
      public global::com.garratia.trash.NewActivity_7_BossProgress Progress {
        get { return result.Progress; }
        set { SetProgress(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetProgress(global::com.garratia.trash.NewActivity_7_BossProgress value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProgress = true;
        result.progress_ = value;
        return this;
      }
      public Builder SetProgress(global::com.garratia.trash.NewActivity_7_BossProgress.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasProgress = true;
        // Build turns the given builder into a message, which is then stored as the progress.
        result.progress_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default progress is already present, value is merged into it through a builder;
      /// otherwise value simply becomes the progress. The presence flag is set either way.
      /// </summary>
      public Builder MergeProgress(global::com.garratia.trash.NewActivity_7_BossProgress value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasProgress &&
            result.progress_ != global::com.garratia.trash.NewActivity_7_BossProgress.DefaultInstance) {
            result.progress_ = global::com.garratia.trash.NewActivity_7_BossProgress.CreateBuilder(result.progress_).MergeFrom(value).BuildPartial();
        } else {
          result.progress_ = value;
        }
        result.hasProgress = true;
        return this;
      }
      public Builder ClearProgress() {
        PrepareBuilder();
        result.hasProgress = false;
        // With progress_ null, the Progress getter yields the default instance.
        result.progress_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the returned list is the writable one and changes to it land in
      /// this builder directly; the count and index readers below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOBattleEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.garratia.trash.TOBattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEvents(global::com.garratia.trash.TOBattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_.Add(value);
        return this;
      }
      public Builder AddEvents(global::com.garratia.trash.TOBattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in order after any existing events.
      /// </summary>
      public Builder AddRangeEvents(scg::IEnumerable<global::com.garratia.trash.TOBattleEvent> values) {
        PrepareBuilder();
        result.events_.Add(values);
        return this;
      }
      public Builder ClearEvents() {
        PrepareBuilder();
        result.events_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
