/*
 * Defines a protocol buffer lite message that holds a repeated list of TOBattleEvent submessages
 * (field 1), together with its Builder, and ties it as an extension at field number 241 of
 * TOMessage. A builder starts by pointing at a shared read-only message. It copies that message
 * into a fresh writable one only on the first change, through PrepareBuilder, so building, cloning
 * and ToBuilder leave messages that others hold unchanged. Parsing reads tags from a coded stream
 * into the builder's list, and BuildPartial freezes the list and hands the message out.
 * Serialization writes each event as a length-delimited field 1 and caches the computed byte size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCode()]
  public sealed class TOAcceptStoryRes : pb::GeneratedMessageLite<TOAcceptStoryRes, TOAcceptStoryRes.Builder> {
    #region Extensions
    /// <summary>
    /// Field number under which this message is carried inside a TOMessage; Msg is the matching
    /// extension descriptor.
    /// </summary>
    public const int MsgFieldNumber = 241;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOAcceptStoryRes> Msg;
    #endregion
    
    #region Static variables
    /// <summary>
    /// Shared empty instance, frozen when the type is initialized; new builders start from it, and
    /// MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly TOAcceptStoryRes defaultInstance = new TOAcceptStoryRes().MakeReadOnly();
    /// <summary>
    /// Field names and wire tags are parallel arrays, and the names must stay in ordinal sort
    /// order, because MergeFrom finds a name with Array.BinarySearch and uses the same index into
    /// the tag array. Tag 10 is field 1 shifted left three bits with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _tOAcceptStoryResFieldNames = new string[] { "events" };
    private static readonly uint[] _tOAcceptStoryResFieldTags = new uint[] { 10 };
    #endregion
    
    #region Constructors
    private TOAcceptStoryRes() {}
    #endregion
    
    public static TOAcceptStoryRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOAcceptStoryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOAcceptStoryRes ThisMessage {
      get { return this; }
    }
    
    public const int EventsFieldNumber = 1;
    /// <summary>
    /// Backing list; it stays mutable while a builder owns the message and is made read-only by
    /// MakeReadOnly once the message is built.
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
    /// True only when every contained event reports itself initialized; an empty list counts as
    /// initialized.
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
      string[] field_names = _tOAcceptStoryResFieldNames;
      // An empty repeated field writes nothing at all.
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
      }
    }
    
    /// <summary>
    /// Cached byte size; -1 means not yet computed, and CalcSerializedSize fills it on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOAcceptStoryRes, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOAcceptStoryRes result;
      
      protected override TOAcceptStoryRes.Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TOAcceptStoryRes.DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Wraps an existing message without copying it; the copy waits until the first edit goes
      /// through PrepareBuilder.
      /// </summary>
      internal Builder (TOAcceptStoryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating member calls first. If result is shared, it swaps
      /// in a new empty message, clears the read-only flag and then merges the old contents in. The
      /// flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder itself and
      /// would otherwise recurse without end.
      /// </summary>
      private TOAcceptStoryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOAcceptStoryRes original = result;
          result = new TOAcceptStoryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOAcceptStoryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.garratia.trash.TOAcceptStoryRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is passed to the clone as it is; a private one is merged into a new
      /// builder, so the two builders never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOAcceptStoryRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOAcceptStoryRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Repeated calls return the same object until the builder is edited again. After this call
      /// the result is marked shared, so a later edit copies it first and the returned message
      /// stays unchanged.
      /// </summary>
      public override TOAcceptStoryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOAcceptStoryRes) {
          return MergeFrom((TOAcceptStoryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOAcceptStoryRes other) {
        // Reference comparison: merging the empty default instance is skipped without forcing a
        // copy.
        if (other == global::com.garratia.trash.TOAcceptStoryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
          // Appends rather than replaces: merging a message with 2 events into a builder holding 3
          // yields 5.
          result.events_.Add(other.events_);
        }
        return this;
      }


      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream reports no more input. Input that carries field names instead
      /// of numbers arrives as tag 0 plus a name, which is mapped to its tag through the sorted
      /// name table; "events" is found at index 0 and becomes tag 10.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOAcceptStoryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOAcceptStoryResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 that is still 0 after the name lookup cannot be valid, so parsing stops
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other
              // unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                
                
                
                
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of tag 10 reads into the builder's list, so repeated occurrences
              // keep adding entries.
              input.ReadMessageArray<global::com.garratia.trash.TOBattleEvent>(tag, field_name, result.events_, global::com.garratia.trash.TOBattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's live list after making it private, so edits made through it go
      /// straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOBattleEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// Reads result directly without copying, since counting does not change it.
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.garratia.trash.TOBattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent value) {
        // Null is rejected before the copy-on-write step, so a failed call leaves the builder
        // untouched.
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
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// XOR of the type hash and each event's hash. The result ignores the order of events while
    /// Equals compares by position, which still gives equal messages equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (global::com.garratia.trash.TOBattleEvent element in EventsList)
        hash ^= element.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      TOAcceptStoryRes other = obj as TOAcceptStoryRes;
      if (other == null)
        return false;
      // Lists must have the same length and equal events at each index; the same events in another
      // order are not equal.
      if(events_.Count != other.events_.Count) return false;
        for (int ix=0; ix < events_.Count; ix++)
          if(!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For each event, adds the size of field 1's tag, its length prefix and the event's own bytes,
    /// as ComputeMessageSize reports them, then stores the total in the cache.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (com.garratia.trash.TOBattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload merges the input into a new builder and
    /// finishes with BuildParsed; the Delimited forms first read a length prefix and consume only
    /// that many bytes.
    /// </summary>
    public static TOAcceptStoryRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOAcceptStoryRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the events list so that a built message cannot be changed through EventsList.
    /// </summary>
    private TOAcceptStoryRes MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOAcceptStoryRes prototype) {
      return new Builder(prototype);
    }
    
    
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's type initializer run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOAcceptStoryRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
