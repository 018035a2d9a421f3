/*
 * Holds a guild search response: an ordered list of TOGuildSummary messages carried as repeated
 * field 1 and registered as extension 557 of TOMessage. The list is a PopsicleList. The Builder
 * edits it only while it owns a private copy, and MakeReadOnly freezes it when BuildPartial hands
 * the message out. Merging and parsing both append to the list rather than replace it. The message
 * counts as initialized only when every summary does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSearchRes : pb::GeneratedMessageLite<TOGuildSearchRes, TOGuildSearchRes.Builder> {
    public const int MsgFieldNumber = 557;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSearchRes> Msg;
    public const int SummaryFieldNumber = 1;
    private static readonly TOGuildSearchRes defaultInstance = new TOGuildSearchRes().MakeReadOnly();
    private static readonly string[] _tOGuildSearchResFieldNames = new string[] { "summary" };
    private static readonly uint[] _tOGuildSearchResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Starts empty and is frozen once the message is built, so any later changes go through a
    /// Builder.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildSummary> summary_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildSummary>();
    private int memoizedSerializedSize = -1;
    
    private TOGuildSearchRes() {
    }
    
    public static TOGuildSearchRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSearchRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSearchRes ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOGuildSummary> SummaryList {
      get { return summary_; }
    }
    public int SummaryCount {
      get { return summary_.Count; }
    }
    public global::com.garratia.trash.TOGuildSummary GetSummary(int index) {
      return summary_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized; otherwise the first uninitialized summary makes the
    /// whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOGuildSummary element in SummaryList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildSearchResFieldNames;
      // An empty list writes nothing. Otherwise each summary is written as its own
      // length-delimited field 1 record.
      if (summary_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], summary_);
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
    /// Each element adds a tag byte, a varint length and its own body. For example, summaries of 3
    /// and 200 bytes add 1+1+3 and 1+2+200, 208 bytes in all. The total is cached after the first
    /// call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOGuildSummary element in SummaryList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The XOR of element hashes does not depend on their order, while Equals compares position
      // by position. Two equal elements cancel each other out in the hash.
      foreach(global::com.garratia.trash.TOGuildSummary i in summary_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildSearchRes other = obj as TOGuildSearchRes;
      if (other == null) return false;
      // Equal only when the counts match and the summaries are pairwise equal in the same order.
      if(summary_.Count != other.summary_.Count) return false;
      for (int ix=0; ix < summary_.Count; ix++)
        if(!summary_[ix].Equals(other.summary_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("summary", summary_, writer);
    }
    
    private TOGuildSearchRes MakeReadOnly() {
      // Freezing the list means the built message stops accepting edits through it.
      summary_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSearchRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSearchRes, Builder> {
      /// <summary>
      /// True while result is shared with a read-only message and must be copied before the list is
      /// touched.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildSearchRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildSearchRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSearchRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the fresh message's empty list receives the original's summaries through
      /// MergeFrom. The flag is cleared first so that MergeFrom's own PrepareBuilder call doesn't
      /// recurse.
      /// </summary>
      private TOGuildSearchRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSearchRes original = result;
          result = new TOGuildSearchRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSearchRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildSearchRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. An editable one is copied into a new list
      /// so the two builders never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSearchRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSearchRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the list-owning message, so the next edit through this builder copies
      /// instead of changing what was handed out.
      /// </summary>
      public override TOGuildSearchRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSearchRes) {
          return MergeFrom((TOGuildSearchRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildSearchRes other) {
        if (other == global::com.garratia.trash.TOGuildSearchRes.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: a builder holding [a] merged with a message holding [b, c]
        // ends with [a, b, c].
        if (other.summary_.Count != 0) {
          result.summary_.Add(other.summary_);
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
          // Tag 0 together with a field name comes from input that identifies fields by name.
          // "summary" maps to tag 10, and any other name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSearchResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSearchResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadMessageArray parses each summary against the TOGuildSummary default and
              // appends it. Records repeated in the stream and summaries already in the builder
              // all stay.
              input.ReadMessageArray(tag, field_name, result.summary_, global::com.garratia.trash.TOGuildSummary.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so the returned list is this builder's own copy and can be
      /// edited directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildSummary> SummaryList {
        get { return PrepareBuilder().summary_; }
      }
      /// <summary>
      /// Reads without copying, so asking for the count or an element doesn't trigger
      /// copy-on-write.
      /// </summary>
      public int SummaryCount {
        get { return result.SummaryCount; }
      }
      public global::com.garratia.trash.TOGuildSummary GetSummary(int index) {
        return result.GetSummary(index);
      }
      /// <summary>
      /// The index must lie within the current list, and the summary at that position is replaced.
      /// </summary>
      public Builder SetSummary(int index, global::com.garratia.trash.TOGuildSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.summary_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built at the time of the call, so its later edits don't reach this
      /// list.
      /// </summary>
      public Builder SetSummary(int index, global::com.garratia.trash.TOGuildSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.summary_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSummary(global::com.garratia.trash.TOGuildSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.summary_.Add(value);
        return this;
      }
      public Builder AddSummary(global::com.garratia.trash.TOGuildSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.summary_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after any existing summaries.
      /// </summary>
      public Builder AddRangeSummary(scg::IEnumerable<global::com.garratia.trash.TOGuildSummary> values) {
        PrepareBuilder();
        result.summary_.Add(values);
        return this;
      }
      public Builder ClearSummary() {
        PrepareBuilder();
        // Empties only the private copy; the shared message it came from keeps its summaries.
        result.summary_.Clear();
        return this;
      }
      
    }
    static TOGuildSearchRes() {
      // Touching PBMessage.Descriptor runs that class's static initialization before this type is
      // first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
