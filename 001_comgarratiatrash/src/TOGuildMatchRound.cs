/*
 * Defines an immutable protocol buffer message that holds a repeated list of TOGuildMatchResult
 * messages in field 1, together with a nested Builder that creates and edits it. A builder first
 * points at a shared frozen message and copies it into a private mutable one through
 * PrepareBuilder only when something changes. BuildPartial then freezes that copy and returns it.
 * Decoding goes through MergeFrom on a coded input stream and encoding through WriteTo, both keyed
 * by the static name and tag tables, and each instance computes its encoded size once and caches
 * it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchRound : pb::GeneratedMessageLite<TOGuildMatchRound, TOGuildMatchRound.Builder> {
    /// <summary>
    /// Field 1 with the length-delimited wire type gives the tag 10 used in the tag table and the
    /// parser: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    public const int ResultsFieldNumber = 1;
    private static readonly TOGuildMatchRound defaultInstance = new TOGuildMatchRound().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below, so the name at index i belongs to the tag at index i; the
    /// names must stay in ordinal sort order because the parser finds them with a binary search.
    /// </summary>
    private static readonly string[] _tOGuildMatchRoundFieldNames = new string[] { "results" };
    private static readonly uint[] _tOGuildMatchRoundFieldTags = new uint[] { 10 };
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchResult> results_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchResult>();
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchRound() {
    }
    
    public static TOGuildMatchRound DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchRound DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchRound ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOGuildMatchResult> ResultsList {
      get { return results_; }
    }
    public int ResultsCount {
      get { return results_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchResult GetResults(int index) {
      return results_[index];
    }
    
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOGuildMatchResult element in ResultsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchRoundFieldNames;
      if (results_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], results_);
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
    /// Each element adds its tag, its length prefix and its own encoded bytes; two results of 4
    /// bytes each give 2 × (1 + 1 + 4) = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOGuildMatchResult element in ResultsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each element's hash, so element order does not
      // change the result, and lists that are equal under Equals always hash alike.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOGuildMatchResult i in results_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another TOGuildMatchRound whose results match one by one in the same order;
    /// null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchRound other = obj as TOGuildMatchRound;
      if (other == null) return false;
      if(results_.Count != other.results_.Count) return false;
      for (int ix=0; ix < results_.Count; ix++)
        if(!results_[ix].Equals(other.results_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("results", results_, writer);
    }
    
    private TOGuildMatchRound MakeReadOnly() {
      results_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchRound prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchRound, Builder> {
      /// <summary>
      /// True while result may be shared with code outside this builder, such as the default
      /// instance, a prototype or a message already returned by BuildPartial, so it must not be
      /// edited in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchRound result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchRound.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchRound cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: it swaps in a fresh message and merges the old
      /// contents into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private TOGuildMatchRound PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchRound original = result;
          result = new TOGuildMatchRound();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchRound MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchRound.DefaultInstance;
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
      
      public override TOGuildMatchRound DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchRound.DefaultInstance; }
      }
      
      /// <summary>
      /// With no edits this returns the shared instance as is, so new Builder().BuildPartial() is
      /// DefaultInstance. Otherwise it freezes the builder's copy and sets the flag, so a later
      /// edit makes a new copy instead of changing the returned message.
      /// </summary>
      public override TOGuildMatchRound BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchRound) {
          return MergeFrom((TOGuildMatchRound) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's results after the existing ones; merging 3 results into a
      /// builder holding 2 leaves 5. The reference check on the default instance skips even the
      /// copy step.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchRound other) {
        if (other == global::com.garratia.trash.TOGuildMatchRound.DefaultInstance) return this;
        PrepareBuilder();
        if (other.results_.Count != 0) {
          result.results_.Add(other.results_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, appending every decoded result to the
      /// builder's list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its numeric tag through the sorted table, and names not in the table are
          // handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchRoundFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchRoundFieldTags[field_ordinal];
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
            // Each occurrence of field 1 is decoded with TOGuildMatchResult.DefaultInstance as the
            // prototype and appended, so repeated occurrences accumulate.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.results_, global::com.garratia.trash.TOGuildMatchResult.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Runs the copy step first, so the caller always gets the builder's own mutable list and
      /// never the frozen list of a built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchResult> ResultsList {
        get { return PrepareBuilder().results_; }
      }
      public int ResultsCount {
        get { return result.ResultsCount; }
      }
      public global::com.garratia.trash.TOGuildMatchResult GetResults(int index) {
        return result.GetResults(index);
      }
      public Builder SetResults(int index, global::com.garratia.trash.TOGuildMatchResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.results_[index] = value;
        return this;
      }
      public Builder SetResults(int index, global::com.garratia.trash.TOGuildMatchResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.results_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddResults(global::com.garratia.trash.TOGuildMatchResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.results_.Add(value);
        return this;
      }
      public Builder AddResults(global::com.garratia.trash.TOGuildMatchResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.results_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeResults(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchResult> values) {
        PrepareBuilder();
        result.results_.Add(values);
        return this;
      }
      public Builder ClearResults() {
        PrepareBuilder();
        result.results_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that class run its static initialization before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static TOGuildMatchRound() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
