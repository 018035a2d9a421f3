/*
 * Carries an ordered list of TOBattleEvent messages as an immutable protocol buffer message that
 * can ride inside a TOMessage as extension 841. The list is a PopsicleList. It stays writable
 * while the nested Builder owns the message, and MakeReadOnly freezes it when BuildPartial hands
 * the message out. Serialising writes each event as its own length-prefixed field 1 entry. Parsing
 * and merging append events to the list instead of replacing it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLegendChallengeRes : pb::GeneratedMessageLite<TOLegendChallengeRes, TOLegendChallengeRes.Builder> {
    /// <summary>
    /// Number of the TOMessage extension carrying this message, one above the request's 840.
    /// </summary>
    public const int MsgFieldNumber = 841;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLegendChallengeRes> Msg;
    public const int EventsFieldNumber = 1;
    private static readonly TOLegendChallengeRes defaultInstance = new TOLegendChallengeRes().MakeReadOnly();
    private static readonly string[] _tOLegendChallengeResFieldNames = new string[] { "events" };
    /// <summary>
    /// Field 1 with wire type 2, length-delimited: 1&lt;&lt;3 | 2 = 10, the form every embedded
    /// event uses.
    /// </summary>
    private static readonly uint[] _tOLegendChallengeResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Created empty with each instance, so a message with no events has a zero-length list rather
    /// than null.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent> events_ = new pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent>();
    private int memoizedSerializedSize = -1;
    
    private TOLegendChallengeRes() {
    }
    
    public static TOLegendChallengeRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLegendChallengeRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLegendChallengeRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself; after MakeReadOnly has frozen it, it cannot be changed through this
    /// view.
    /// </summary>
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
    /// Complete only when every event is; an empty list counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOBattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLegendChallengeResFieldNames;
      // An empty list writes nothing, so the field is simply absent on the wire.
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
    /// Each event costs its tag byte, a varint length and its own body. For example, an event whose
    /// body is 5 bytes adds 1 + 1 + 5 = 7. The total is cached once computed.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOBattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the element hashes ignores their order while Equals does not, which still keeps equal
    /// messages hashing alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOBattleEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares counts first, then events pairwise in order, so the same events in another order
    /// are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TOLegendChallengeRes other = obj as TOLegendChallengeRes;
      if (other == null) return false;
      if(events_.Count != other.events_.Count) return false;
      for (int ix=0; ix < events_.Count; ix++)
        if(!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }
    
    private TOLegendChallengeRes MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLegendChallengeRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLegendChallengeRes, Builder> {
      private bool resultIsReadOnly;
      private TOLegendChallengeRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLegendChallengeRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLegendChallengeRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The first change swaps in a fresh message with its own empty list and merges the shared
      /// one into it. The flag is cleared first because MergeFrom calls back into this method.
      /// </summary>
      private TOLegendChallengeRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLegendChallengeRes original = result;
          result = new TOLegendChallengeRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLegendChallengeRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLegendChallengeRes.DefaultInstance;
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
      
      public override TOLegendChallengeRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLegendChallengeRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and returns the message; further edits make PrepareBuilder copy, leaving
      /// the returned list untouched.
      /// </summary>
      public override TOLegendChallengeRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLegendChallengeRes) {
          return MergeFrom((TOLegendChallengeRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's events after the ones already here: a builder with 2 events merging a
      /// message with 3 ends with 5. The default instance is skipped without copying.
      /// </summary>
      public override Builder MergeFrom(TOLegendChallengeRes other) {
        if (other == global::com.garratia.trash.TOLegendChallengeRes.DefaultInstance) return this;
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
      /// Reads tags until input runs out, turning a field name into its tag by binary search, so
      /// 'events' maps to 10. Unknown names and tags go to ParseUnknownField, a bare 0 tag is
      /// rejected and an end-group tag stops reading.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLegendChallengeResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLegendChallengeResFieldTags[field_ordinal];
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
              // Appends the events parsed from the stream to the list, with the default event
              // serving as the template for each.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.garratia.trash.TOBattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the list handed back is this builder's writable copy, never the
      /// frozen list of a shared message.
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
      /// <summary>
      /// Replaces the event at an existing position, so index must run from 0 to EventsCount - 1; a
      /// null value is rejected before anything is copied.
      /// </summary>
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue, not the builder itself.
      /// </summary>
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
      public Builder AddRangeEvents(scg::IEnumerable<global::com.garratia.trash.TOBattleEvent> values) {
        PrepareBuilder();
        result.events_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy of the list; messages already built keep their events.
      /// </summary>
      public Builder ClearEvents() {
        PrepareBuilder();
        result.events_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is used; the result is discarded.
    /// </summary>
    static TOLegendChallengeRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
