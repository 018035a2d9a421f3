/*
 * Defines a response message that carries one optional nested TOGuildMatchResults under field 1
 * and can itself be attached to a TOMessage as extension field 621. Its Builder uses
 * copy-on-write: it shares a read-only instance until the first change, then edits a private copy
 * that BuildPartial freezes. Setting the nested value replaces it, while merging, either from
 * another message or from a stream, combines the incoming fields with the value already present.
 * Size, writing, equality, hashing and printing take the nested message into account only when
 * hasResults is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchResultsDataRes : pb::GeneratedMessageLite<TOGuildMatchResultsDataRes, TOGuildMatchResultsDataRes.Builder> {
    public const int MsgFieldNumber = 621;
    /// <summary>
    /// Extension handle for TOMessage at field MsgFieldNumber; it is declared without an
    /// initializer, so it is null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchResultsDataRes> Msg;
    public const int ResultsFieldNumber = 1;
    private static readonly TOGuildMatchResultsDataRes defaultInstance = new TOGuildMatchResultsDataRes().MakeReadOnly();
    private static readonly string[] _tOGuildMatchResultsDataResFieldNames = new string[] { "results" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, the length-delimited form used for nested messages.
    /// </summary>
    private static readonly uint[] _tOGuildMatchResultsDataResFieldTags = new uint[] { 10 };
    private bool hasResults;
    /// <summary>
    /// Null until set; whenever hasResults is true this holds a non-null message, because every
    /// setter rejects null.
    /// </summary>
    private global::com.garratia.trash.TOGuildMatchResults results_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchResultsDataRes() {
    }
    
    public static TOGuildMatchResultsDataRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchResultsDataRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchResultsDataRes ThisMessage {
      get { return this; }
    }
    
    public bool HasResults {
      get { return hasResults; }
    }
    public global::com.garratia.trash.TOGuildMatchResults Results {
      // Falls back to the nested type's default instance, so callers never get null, even when the
      // field is absent or cleared.
      get { return results_ ?? global::com.garratia.trash.TOGuildMatchResults.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // The nested message is checked only when present; an absent one never makes this message
        // uninitialized.
        if (HasResults) {
          if (!Results.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the memoized size, including the nested message's size,
      // before writing.
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchResultsDataResFieldNames;
      if (hasResults) {
        output.WriteMessage(1, field_names[0], Results);
      }
    }
    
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
      if (hasResults) {
        // Counts the tag, the length prefix and the nested message's own size; for example, a
        // nested message of 2 bytes gives 1 + 1 + 2 = 4 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Results);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // results_ is non-null whenever hasResults is true, so this call never dereferences null.
      if (hasResults) hash ^= results_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMatchResultsDataRes other = obj as TOGuildMatchResultsDataRes;
      if (other == null) return false;
      // Nested messages are compared with their own Equals, field by field, not by reference.
      if (hasResults != other.hasResults || (hasResults && !results_.Equals(other.results_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("results", hasResults, results_, writer);
    }
    
    private TOGuildMatchResultsDataRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchResultsDataRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchResultsDataRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchResultsDataRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchResultsDataRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchResultsDataRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared read-only message into a fresh one before the first edit. The flag is
      /// cleared first because MergeFrom calls PrepareBuilder again.
      /// </summary>
      private TOGuildMatchResultsDataRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchResultsDataRes original = result;
          result = new TOGuildMatchResultsDataRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchResultsDataRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchResultsDataRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is possible only while the result is read-only; otherwise the copy gets its own
      /// merged instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchResultsDataRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchResultsDataRes.DefaultInstance; }
      }
      
      /// <summary>
      /// From here on, the returned object is frozen for this builder, and the next edit copies it.
      /// </summary>
      public override TOGuildMatchResultsDataRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchResultsDataRes) {
          return MergeFrom((TOGuildMatchResultsDataRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchResultsDataRes other) {
        if (other == global::com.garratia.trash.TOGuildMatchResultsDataRes.DefaultInstance) return this;
        PrepareBuilder();
        // A nested value in other is merged into the one already held rather than replacing it.
        if (other.HasResults) {
          MergeResults(other.Results);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchResultsDataResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchResultsDataResFieldTags[field_ordinal];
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
            // If field 1 appears again in the stream, the earlier nested message is loaded into
            // subBuilder first, so the new bytes merge into it instead of replacing it.
            case 10: {
              global::com.garratia.trash.TOGuildMatchResults.Builder subBuilder = global::com.garratia.trash.TOGuildMatchResults.CreateBuilder();
              if (result.hasResults) {
                subBuilder.MergeFrom(Results);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through Results calls SetResults, which also sets hasResults.
              Results = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResults {
        get { return result.hasResults; }
      }
      public global::com.garratia.trash.TOGuildMatchResults Results {
        get { return result.Results; }
        set { SetResults(value); }
      }
      /// <summary>
      /// Replaces any current nested message; a null value throws before the builder is changed.
      /// </summary>
      public Builder SetResults(global::com.garratia.trash.TOGuildMatchResults value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResults = true;
        result.results_ = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build() as the nested message and marks it present; a null builder
      /// throws before anything changes.
      /// </summary>
      public Builder SetResults(global::com.garratia.trash.TOGuildMatchResults.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResults = true;
        result.results_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default nested message is present, the two are combined field by field into a new
      /// message; otherwise value is stored as is. Example: if the held message has type set and
      /// value has none, the result keeps the held type.
      /// </summary>
      public Builder MergeResults(global::com.garratia.trash.TOGuildMatchResults value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasResults &&
            result.results_ != global::com.garratia.trash.TOGuildMatchResults.DefaultInstance) {
            result.results_ = global::com.garratia.trash.TOGuildMatchResults.CreateBuilder(result.results_).MergeFrom(value).BuildPartial();
        } else {
          result.results_ = value;
        }
        result.hasResults = true;
        return this;
      }
      /// <summary>
      /// Sets results_ back to null; the Results getter then returns the default instance again.
      /// </summary>
      public Builder ClearResults() {
        PrepareBuilder();
        result.hasResults = false;
        result.results_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is used.
    /// </summary>
    static TOGuildMatchResultsDataRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
