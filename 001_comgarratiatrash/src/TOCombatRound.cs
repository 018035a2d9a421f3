/*
 * Holds an ordered list of TOCombatEvent messages under field 1, one level above the event
 * message. A round therefore nests events, and each event nests battle actions; validation, sizing
 * and equality recurse through both levels. The message is filled only through its nested Builder,
 * which copies a shared read-only instance into a private mutable one before its first edit. The
 * Builder freezes the result again when building. Parsing always runs through a fresh builder and
 * ends in BuildParsed, and the encoded size is cached after it is first computed.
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
  public sealed class TOCombatRound : pb::GeneratedMessageLite<TOCombatRound, TOCombatRound.Builder> {
    public const int EventsFieldNumber = 1;
    /// <summary>
    /// Shared empty round with a frozen list; new builders point at it until they are edited, and
    /// MergeFrom returns early when handed this exact instance.
    /// </summary>
    private static readonly TOCombatRound defaultInstance = new TOCombatRound().MakeReadOnly();
    private static readonly string[] _tOCombatRoundFieldNames = new string[] { "events" };
    /// <summary>
    /// Field 1 with the length-delimited wire type gives the tag (1 &lt;&lt; 3) | 2 = 10; it stands
    /// at the same index as "events" in the names array.
    /// </summary>
    private static readonly uint[] _tOCombatRoundFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Events in the order they were added or read from the wire; mutable only while a builder owns
    /// this instance.
    /// </summary>
    private pbc::PopsicleList<com.garratia.trash.TOCombatEvent> events_ = new pbc::PopsicleList<com.garratia.trash.TOCombatEvent>();
    /// <summary>
    /// Cache for the encoded size; -1 marks it as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOCombatRound() { }
    
    public static TOCombatRound DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOCombatRound DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOCombatRound ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Touches PBBattle.Descriptor only to run that type's static initialization first; the
    /// comparison itself has no effect.
    /// </summary>
    static TOCombatRound() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
    
    public scg::IList<global::com.garratia.trash.TOCombatEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    public global::com.garratia.trash.TOCombatEvent GetEvents(int index) {
      return events_[index];
    }
    
    /// <summary>
    /// A round is initialized when every event in it is, which in turn requires all of each event's
    /// actions; no events means true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOCombatEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Computing sizes before writing caches each nested event's size for its length prefix; with
    /// no events nothing is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOCombatRoundFieldNames;
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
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
    /// Each event costs one tag byte, a varint length and its body, so an event whose body is 14
    /// bytes adds 1 + 1 + 14 = 16; the total is stored for reuse.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOCombatEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR of the type hash and each event's hash; reordering events leaves it unchanged, which is
    /// consistent with Equals because equal rounds have equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOCombatEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Requires another TOCombatRound with the same count and pairwise equal events in the same
    /// order.
    /// </summary>
    public override bool Equals(object obj) {
      TOCombatRound other = obj as TOCombatRound;
      if (other == null) return false;
      if (events_.Count != other.events_.Count) return false;
      for (int ix = 0; ix < events_.Count; ix++)
        if (!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }
    #region Static Methods
    /// <summary>
    /// All parse overloads merge into a new builder and finish with BuildParsed, so the returned
    /// round is frozen.
    /// </summary>
    public static TOCombatRound ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOCombatRound ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOCombatRound ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOCombatRound ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOCombatRound ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOCombatRound ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Expects a varint byte count before the message body, which lets several rounds be read in
    /// turn from one stream.
    /// </summary>
    public static TOCombatRound ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOCombatRound ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOCombatRound ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOCombatRound ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the event list in place and returns this same object.
    /// </summary>
    private TOCombatRound MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCombatRound prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Tracks through resultIsReadOnly whether result may still be shared; while it is true, any
    /// edit first triggers a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCombatRound, Builder> {
      private bool resultIsReadOnly;
      private TOCombatRound result;
        
      /// <summary>
      /// Points at the shared default instance so an unused builder allocates nothing.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Reuses the given round as is; the copy happens only if this builder is later edited.
      /// </summary>
      internal Builder(TOCombatRound cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Called before each change: it swaps in a new round, clears the flag so the nested
      /// MergeFrom does not come back into this branch, and then copies the previous events across.
      /// </summary>
      private TOCombatRound PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCombatRound original = result;
          result = new TOCombatRound();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      protected override TOCombatRound.Builder ThisBuilder {
        get { return this; }
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOCombatRound MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared read-only result can be passed on directly; a private one is copied through
      /// MergeFrom so the clone and this builder stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOCombatRound DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCombatRound.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the builder read-only again and freezes the events, so the returned round is not
      /// affected by later edits, which copy first.
      /// </summary>
      public override TOCombatRound BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCombatRound) {
          return MergeFrom((TOCombatRound) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Concatenates the events: a round with 1 event merged into a builder holding 2 leaves 3, in
      /// that order.
      /// </summary>
      public override Builder MergeFrom(TOCombatRound other) {
        if (other == global::com.garratia.trash.TOCombatRound.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
          result.events_.Add(other.events_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until input is exhausted or an end-group tag closes this round; tag 10
      /// appends events and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name-keyed entry arrives with tag 0; a binary search over the names array maps
          // "events" to tag 10, and an unrecognized name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCombatRoundFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCombatRoundFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no resolvable name is rejected as an invalid tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning on an end-group tag hands control back to an enclosing group parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each event is parsed with TOCombatEvent's default instance as its prototype and
              // appended to the list.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.garratia.trash.TOCombatEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so callers get the builder's own mutable list and their edits
      /// go straight into the round being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOCombatEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// Reads from result without triggering a copy.
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.garratia.trash.TOCombatEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      /// <summary>
      /// Overwrites an existing slot; null is rejected before any copy is made.
      /// </summary>
      public Builder SetEvents(int index, global::com.garratia.trash.TOCombatEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the round event that builderForValue.Build returns at the time of this call.
      /// </summary>
      public Builder SetEvents(int index, global::com.garratia.trash.TOCombatEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEvents(global::com.garratia.trash.TOCombatEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_.Add(value);
        return this;
      }
      public Builder AddEvents(global::com.garratia.trash.TOCombatEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each item of values in order, after any events already present.
      /// </summary>
      public Builder AddRangeEvents(scg::IEnumerable<global::com.garratia.trash.TOCombatEvent> values) {
        PrepareBuilder();
        result.events_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only this builder's private copy; rounds built earlier keep their events.
      /// </summary>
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
