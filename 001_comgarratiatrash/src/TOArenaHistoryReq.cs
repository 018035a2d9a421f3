/*
 * Defines two protocol buffer lite messages, each with a nested Builder: a request with no fields,
 * and a response holding a repeated list of TOArenaHistory entries. A built message is treated as
 * immutable. Its Builder points at a shared read-only result, copies it the first time anything
 * changes it (PrepareBuilder), and freezes it again in BuildPartial. Parsing always goes from a
 * static ParseFrom to a new Builder, then through MergeFrom's tag loop, then to BuildParsed.
 * WriteTo computes and caches the serialized size before it writes any field. Each static
 * constructor reads PBMessage.Descriptor, so that class is initialized before these types are
 * used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  /// <summary>
  /// Request message with no fields, so it encodes to zero bytes and every instance compares equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaHistoryReq : pb::GeneratedMessageLite<TOArenaHistoryReq, TOArenaHistoryReq.Builder> {
    /// <summary>
    /// Field number 350, exposed next to Msg, the TOMessage extension slot typed to carry this
    /// message.
    /// </summary>
    public const int MsgFieldNumber = 350;
    /// <summary>
    /// Nothing in this class assigns Msg, so it stays null unless it is set from elsewhere.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaHistoryReq> Msg;
    
    /// <summary>
    /// The shared empty instance is frozen once here, and builders start from it without copying.
    /// </summary>
    private static readonly TOArenaHistoryReq defaultInstance = new TOArenaHistoryReq().MakeReadOnly();
    /// <summary>
    /// The name and tag tables are indexed in parallel by MergeFrom's name lookup; being empty,
    /// every named field in the input is treated as unknown.
    /// </summary>
    private static readonly string[] _tOArenaHistoryReqFieldNames = new string[] { };
    private static readonly uint[] _tOArenaHistoryReqFieldTags = new uint[] { };
    
    /// <summary>
    /// -1 means "not computed yet"; any other value is the cached byte size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance or a Builder.
    /// </summary>
    private TOArenaHistoryReq() { }
    
    public static TOArenaHistoryReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaHistoryReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaHistoryReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no required fields, the message is always complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed first to fill the cache; with no fields, nothing is written to output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOArenaHistoryReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists; otherwise the size is 0 and is stored so later
    /// calls skip this work.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The hash depends only on the runtime type, so all instances hash alike, which matches Equals
    /// treating them all as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any other TOArenaHistoryReq counts as equal because there are no fields to compare; null or
    /// a different type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOArenaHistoryReq other = obj as TOArenaHistoryReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder merges the input, then
    /// BuildParsed produces the message.
    /// </summary>
    public static TOArenaHistoryReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOArenaHistoryReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistoryReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOArenaHistoryReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistoryReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOArenaHistoryReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can be read in sequence
    /// from one stream.
    /// </summary>
    public static TOArenaHistoryReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOArenaHistoryReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistoryReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOArenaHistoryReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// There is no collection to freeze, so returning this is enough to mark the instance finished.
    /// </summary>
    private TOArenaHistoryReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change makes it copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaHistoryReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaHistoryReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default, a prototype, or an already built message),
      /// which means it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaHistoryReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = TOArenaHistoryReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaHistoryReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) so that the nested
      /// MergeFrom's own PrepareBuilder call returns at once instead of recursing.
      /// </summary>
      private TOArenaHistoryReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaHistoryReq original = result;
          result = new TOArenaHistoryReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaHistoryReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any work in progress by pointing back at the shared empty instance; nothing is
      /// copied.
      /// </summary>
      public override Builder Clear() {
        result = TOArenaHistoryReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied through
      /// MergeFrom so the two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaHistoryReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaHistoryReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so a later change on this builder copies again
      /// instead of altering the returned message.
      /// </summary>
      public override TOArenaHistoryReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the typed merge; any other message is handed to the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaHistoryReq) {
          return MergeFrom((TOArenaHistoryReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaHistoryReq other) {
        // Merging the shared empty instance is skipped by a reference check; other empty instances
        // still go through PrepareBuilder.
        if (other == global::com.garratia.trash.TOArenaHistoryReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at end of input. For this message every nonzero tag
      /// is unknown and is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a name-aware input; the name is mapped to its tag
          // through the sorted name table, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaHistoryReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaHistoryReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag without a name is invalid and throws.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message, returning control to whatever was parsing the
              // enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization; the comparison
    /// result is discarded.
    /// </summary>
    static TOArenaHistoryReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Response message holding a repeated list of TOArenaHistory entries as field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaHistoryRes : pb::GeneratedMessageLite<TOArenaHistoryRes, TOArenaHistoryRes.Builder> {
    public const int MsgFieldNumber = 351;
    public const int HistoryFieldNumber = 1;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaHistoryRes> Msg;
    
    private static readonly TOArenaHistoryRes defaultInstance = new TOArenaHistoryRes().MakeReadOnly();
    /// <summary>
    /// The name and tag tables stay aligned by index, and names must stay sorted for the binary
    /// search. Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _tOArenaHistoryResFieldNames = new string[] { "history" };
    private static readonly uint[] _tOArenaHistoryResFieldTags = new uint[] { 10 };
    
    private int memoizedSerializedSize = -1;
    
    private TOArenaHistoryRes() { }
    
    public static TOArenaHistoryRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaHistoryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaHistoryRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// This list is frozen by MakeReadOnly once the message is built; until then only the owning
    /// Builder changes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArenaHistory> history_ = new pbc::PopsicleList<global::com.garratia.trash.TOArenaHistory>();
    /// <summary>
    /// Returns the list itself rather than a copy; once the message is built the list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOArenaHistory> HistoryList {
      get { return history_; }
    }
    public int HistoryCount {
      get { return history_.Count; }
    }
    public global::com.garratia.trash.TOArenaHistory GetHistory(int index) {
      return history_[index];
    }
    
    /// <summary>
    /// Complete only when every nested entry is complete; an empty list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArenaHistory element in HistoryList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The size pass runs first so the cached sizes of nested entries are ready for their length
    /// prefixes. An empty list writes nothing, because an empty repeated field is left out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOArenaHistoryResFieldNames;
      if (history_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], history_);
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
    /// Each entry adds its tag, its length varint and its body. For example, two entries of 20
    /// bytes each give (1 + 1 + 20) * 2 = 44.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArenaHistory element in HistoryList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR ignores order, so lists with the same entries in another order share a hash; that is
    /// still consistent with the order-sensitive Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArenaHistory i in history_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when both lists have the same length and the entries match pairwise in the same
    /// order.
    /// </summary>
    public override bool Equals(object obj) {
      TOArenaHistoryRes other = obj as TOArenaHistoryRes;
      if (other == null) return false;
      if(history_.Count != other.history_.Count) return false;
      for (int ix=0; ix < history_.Count; ix++)
        if(!history_[ix].Equals(other.history_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each entry under the name "history" through the base printer.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("history", history_, writer);
    }
    public static TOArenaHistoryRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOArenaHistoryRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistoryRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOArenaHistoryRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistoryRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOArenaHistoryRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistoryRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOArenaHistoryRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistoryRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOArenaHistoryRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezing the list makes later Add or Set calls on it fail instead of changing a message that
    /// may be shared.
    /// </summary>
    private TOArenaHistoryRes MakeReadOnly() {
      history_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaHistoryRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaHistoryRes, Builder> {
      private bool resultIsReadOnly;
      private TOArenaHistoryRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = TOArenaHistoryRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaHistoryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write rule as the request builder; merging the original copies its history
      /// entries into the fresh, unfrozen list.
      /// </summary>
      private TOArenaHistoryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaHistoryRes original = result;
          result = new TOArenaHistoryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaHistoryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArenaHistoryRes.DefaultInstance;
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
      
      public override TOArenaHistoryRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaHistoryRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the list is frozen, so the next change on this builder goes through
      /// PrepareBuilder and leaves the returned message untouched.
      /// </summary>
      public override TOArenaHistoryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaHistoryRes) {
          return MergeFrom((TOArenaHistoryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are joined, not replaced: a builder holding 2 entries that merges a
      /// message with 3 ends up with 5, in that order.
      /// </summary>
      public override Builder MergeFrom(TOArenaHistoryRes other) {
        if (other == global::com.garratia.trash.TOArenaHistoryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.history_.Count != 0) {
          result.history_.Add(other.history_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaHistoryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaHistoryResFieldTags[field_ordinal];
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
            // Reads one or more length-delimited TOArenaHistory entries, each parsed from its
            // default instance, and appends them to the list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.history_, global::com.garratia.trash.TOArenaHistory.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Even a read through this property forces the copy-on-write step, because it hands out the
      /// mutable list itself.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArenaHistory> HistoryList {
        get { return PrepareBuilder().history_; }
      }
      /// <summary>
      /// Reads the count from result without copying; it reflects any changes made so far.
      /// </summary>
      public int HistoryCount {
        get { return result.HistoryCount; }
      }
      public global::com.garratia.trash.TOArenaHistory GetHistory(int index) {
        return result.GetHistory(index);
      }
      /// <summary>
      /// Replaces the entry at an existing position, so index must be between 0 and HistoryCount -
      /// 1; a null value throws before the builder copies anything.
      /// </summary>
      public Builder SetHistory(int index, global::com.garratia.trash.TOArenaHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.history_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built when this call runs, so later changes to that builder do not
      /// reach the stored entry.
      /// </summary>
      public Builder SetHistory(int index, global::com.garratia.trash.TOArenaHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.history_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one entry at the end; null throws before any copy is made.
      /// </summary>
      public Builder AddHistory(global::com.garratia.trash.TOArenaHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.history_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the given builder now and appends the result; later changes to that builder are not
      /// seen.
      /// </summary>
      public Builder AddHistory(global::com.garratia.trash.TOArenaHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.history_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all given entries in their enumeration order after the existing ones.
      /// </summary>
      public Builder AddRangeHistory(scg::IEnumerable<global::com.garratia.trash.TOArenaHistory> values) {
        PrepareBuilder();
        result.history_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list in the builder's own copy; messages already built keep their entries.
      /// </summary>
      public Builder ClearHistory() {
        PrepareBuilder();
        result.history_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBMessage.Descriptor so that class is initialized before this type is used; the
    /// comparison result is discarded.
    /// </summary>
    static TOArenaHistoryRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
