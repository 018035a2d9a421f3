/*
 * Defines two lite protocol-buffer messages that share one design: an immutable message class and
 * a nested mutable Builder. A Builder keeps a private result instance and copies it on its first
 * change. BuildPartial then freezes that instance and hands it out as the message. Each static
 * ParseFrom overload creates a Builder, merges the input into it through the tag-driven MergeFrom
 * loop, then calls BuildParsed. WriteTo emits the fields in ascending field-number order, and
 * SerializedSize computes the byte count once and caches it. Each class also declares a static
 * Data extension handle on TONewActivityData, with field number 109 or 110.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Immutable message with a required int32 score (field 1) and a repeated int64 mask (field 2);
  /// only its Builder and the parse methods produce instances.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_8_Data : pb::GeneratedMessageLite<NewActivity_8_Data, NewActivity_8_Data.Builder> {
    /// <summary>
    /// Shared empty read-only instance; new builders point at it and copy before their first
    /// change, so it is never mutated.
    /// </summary>
    private static readonly NewActivity_8_Data defaultInstance = new NewActivity_8_Data().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it; each index lines up with
    /// the tag array below, and WriteTo picks names by index (score is [1], mask is [0]), so a new
    /// field must keep both arrays sorted and aligned.
    /// </summary>
    private static readonly string[] _newActivity8DataFieldNames = new string[] { "mask", "score" };
    /// <summary>
    /// Each tag is the field number shifted left 3 bits plus the wire type: score is 1&lt;&lt;3|0 =
    /// 8, mask is 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _newActivity8DataFieldTags = new uint[] { 16, 8 };
    
    /// <summary>
    /// Extension number under which this message is carried inside TONewActivityData through the
    /// static Data handle below.
    /// </summary>
    public const int DataFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_8_Data> Data;
    
    public const int ScoreFieldNumber = 1;
    /// <summary>
    /// Separates an unset score from an explicit 0; IsInitialized, WriteTo, Equals and GetHashCode
    /// all consult it.
    /// </summary>
    private bool hasScore;
    private int score_;
    
    public const int MaskFieldNumber = 2;
    /// <summary>
    /// Frozen by MakeReadOnly when the message is built; until then only the owning Builder changes
    /// it.
    /// </summary>
    private pbc::PopsicleList<long> mask_ = new pbc::PopsicleList<long>();
    
    /// <summary>
    /// -1 marks "not yet computed", since a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private NewActivity_8_Data() { }
    public static NewActivity_8_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_8_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_8_Data ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBNewActivity.Descriptor forces that class's static initialisation before this type
    /// is first used; the comparison result itself is discarded.
    /// </summary>
    static NewActivity_8_Data() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    /// <summary>
    /// Wrapped read-only so holders of a built message cannot change its list.
    /// </summary>
    public scg::IList<long> MaskList {
      get { return pbc::Lists.AsReadOnly(mask_); }
    }
    public int MaskCount {
      get { return mask_.Count; }
    }
    public long GetMask(int index) {
      return mask_[index];
    }
    
    /// <summary>
    /// Score is the only required field, so a message with an empty mask list still counts as
    /// initialised.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasScore) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Computing SerializedSize first fills the size cache before any bytes are written; mask is
    /// written one tag per element rather than as a packed block.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity8DataFieldNames;
      if (hasScore) {
        output.WriteInt32(1, field_names[1], Score);
      }
      if (mask_.Count > 0) {
        output.WriteInt64Array(2, field_names[0], mask_);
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
    /// Example: score 1 and mask [300] gives 2 bytes for score (tag + 1-byte varint) plus 2 bytes
    /// for 300's varint plus 1 tag byte, so 5. A negative int32 score takes 10 bytes as a varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Score);
      }
      {
        int dataSize = 0;
        foreach (long element in MaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, because tag 16 fits in a single varint byte; this matches the
        // unpacked form WriteTo uses.
        size += 1 * mask_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR makes the hash independent of mask order, and equal values cancel: mask [5,5] hashes
    /// like an empty mask. Equals still compares element by element in order, so equal messages
    /// always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      foreach(long i in mask_) { hash ^= i.GetHashCode(); }
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_8_Data other = obj as NewActivity_8_Data;
      if (other == null) return false;
      // A set score of 0 and an unset score are unequal here, even though both read back as 0.
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      
      if (mask_.Count != other.mask_.Count) return false;
      for (int ix=0; ix < mask_.Count; ix++) {
        if (!mask_[ix].Equals(other.mask_[ix])) return false;
      }
      
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("score", hasScore, score_, writer);
      PrintField("mask", mask_, writer);
    }
    
    /// <summary>
    /// The ByteString, byte array, Stream and coded-stream overloads all follow the same path. The
    /// overloads without an extensionRegistry parse with no extensions registered.
    /// </summary>
    public static NewActivity_8_Data ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_8_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_8_Data ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_8_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_8_Data ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_8_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix first and parses only that many bytes, so
    /// several messages can follow each other on one stream.
    /// </summary>
    public static NewActivity_8_Data ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_8_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_8_Data ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_8_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing, because the message class has no setters for its scalar
    /// fields.
    /// </summary>
    private NewActivity_8_Data MakeReadOnly() {
      mask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message as its read-only result, so no copy is made until the
    /// first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_8_Data prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_8_Data, Builder> {
      /// <summary>
      /// While true, result may be shared (the default instance, a prototype or an already built
      /// message) and must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_8_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
       
      public Builder() {
        result = NewActivity_8_Data.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(NewActivity_8_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. If the result is shared, it swaps in a
      /// fresh instance and merges the old values into it, so later writes never touch the shared
      /// message.
      /// </summary>
      private NewActivity_8_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_8_Data original = result;
          result = new NewActivity_8_Data();
          resultIsReadOnly = false;
          // resultIsReadOnly must already be false here, because MergeFrom calls PrepareBuilder
          // itself; otherwise the copy would repeat without end.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_8_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default; the next change copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A result still being edited is copied
      /// by merging, so the two builders do not write into each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_8_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_8_Data.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result and marks it shared, so any later change through this builder copies
      /// first and leaves the returned message unchanged.
      /// </summary>
      public override NewActivity_8_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_8_Data) {
          return MergeFrom((NewActivity_8_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_8_Data other) {
        // Merging the empty default changes nothing, so it returns before the copy-on-write step.
        if (other == global::com.garratia.trash.NewActivity_8_Data.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasScore) {
          // Set scalars in other overwrite the builder's value; unset ones leave it as is.
          Score = other.Score;
        }
        if (other.mask_.Count != 0) {
          // Repeated values are appended, not replaced: builder mask [1] merged with other mask
          // [2,3] gives [1,2,3].
          result.mask_.Add(other.mask_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, dispatching each tag to its field. Fields seen more than
      /// once overwrite scalars and append to mask, as in the message merge above.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream identifies fields by name; the name is mapped
          // to its binary tag through the sorted name table.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity8DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _newActivity8DataFieldTags[field_ordinal];
            else {
              // Names not in the table are handed to the unknown-field handler and the loop moves
              // on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning control
              // to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the read call's result, so a value that was read marks the
              // score as set.
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            // Tag 16 carries one unpacked element, and tag 18 (2<<3|2) carries a length-delimited
            // packed run; both append to mask.
            case 16:
            case 18: {
              input.ReadInt64Array(tag, field_name, result.mask_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        // Goes through SetScore so the copy-on-write step and the has-flag are applied.
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        // Resets to the unset state, so IsInitialized becomes false again until a score is set.
        result.score_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<long> MaskList {
        // Returns the live list of the builder's own copy, so edits through it land directly in
        // the result.
        get { return PrepareBuilder().mask_; }
      }
      public int MaskCount {
        // Reads do not call PrepareBuilder, so inspecting a builder never forces a copy.
        get { return result.MaskCount; }
      }
      public long GetMask(int index) {
        return result.GetMask(index);
      }
      public Builder SetMask(int index, long value) {
        PrepareBuilder();
        // Replaces an existing element; index must be within the current MaskCount.
        result.mask_[index] = value;
        return this;
      }
      public Builder AddMask(long value) {
        PrepareBuilder();
        result.mask_.Add(value);
        return this;
      }
      public Builder AddRangeMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        // Appends every value from the sequence, in order, after the existing elements.
        result.mask_.Add(values);
        return this;
      }
      public Builder ClearMask() {
        PrepareBuilder();
        // Empties the list on the builder's own copy; a message built earlier keeps its values.
        result.mask_.Clear();
        return this;
      }
    }
  }
  
  /// <summary>
  /// Same design as NewActivity_8_Data, with an extra required bool free as field 2 and mask moved
  /// to field 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_9_Data : pb::GeneratedMessageLite<NewActivity_9_Data, NewActivity_9_Data.Builder> {
    private static readonly NewActivity_9_Data defaultInstance = new NewActivity_9_Data().MakeReadOnly();
    /// <summary>
    /// Sorted as free, mask, score, with tags 2&lt;&lt;3 = 16, 3&lt;&lt;3 = 24 and 1&lt;&lt;3 = 8;
    /// WriteTo reads score at [2], free at [0] and mask at [1].
    /// </summary>
    private static readonly string[] _newActivity9DataFieldNames = new string[] { "free", "mask", "score" };
    private static readonly uint[] _newActivity9DataFieldTags = new uint[] { 16, 24, 8 };
    
    /// <summary>
    /// Extension number for this message inside TONewActivityData, distinct from the 109 used by
    /// NewActivity_8_Data.
    /// </summary>
    public const int DataFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_9_Data> Data;
    
    public const int ScoreFieldNumber = 1;
    private bool hasScore;
    private int score_;
    
    public const int FreeFieldNumber = 2;
    /// <summary>
    /// Separates an unset free from an explicit false, the same way hasScore does for score.
    /// </summary>
    private bool hasFree;
    private bool free_;
    
    public const int MaskFieldNumber = 3;
    private pbc::PopsicleList<long> mask_ = new pbc::PopsicleList<long>();
    
    private int memoizedSerializedSize = -1;
    private NewActivity_9_Data() { }
    public static NewActivity_9_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_9_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_9_Data ThisMessage {
      get { return this; }
    }
    
    static NewActivity_9_Data() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public bool HasFree {
      get { return hasFree; }
    }
    public bool Free {
      get { return free_; }
    }
    
    public scg::IList<long> MaskList {
      get { return pbc::Lists.AsReadOnly(mask_); }
    }
    public int MaskCount {
      get { return mask_.Count; }
    }
    public long GetMask(int index) {
      return mask_[index];
    }
    
    /// <summary>
    /// Both score and free must be set; only mask may be left empty.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasScore) return false;
        if (!hasFree) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity9DataFieldNames;
      if (hasScore) {
        output.WriteInt32(1, field_names[2], Score);
      }
      if (hasFree) {
        output.WriteBool(2, field_names[0], Free);
      }
      if (mask_.Count > 0) {
        output.WriteInt64Array(3, field_names[1], mask_);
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
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Score);
      }
      if (hasFree) {
        // A bool always takes 2 bytes here: one tag byte and one value byte.
        size += pb::CodedOutputStream.ComputeBoolSize(2, Free);
      }
      {
        int dataSize = 0;
        foreach (long element in MaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Tag 24 still fits in one varint byte, so each mask element costs one tag byte plus its
        // value.
        size += 1 * mask_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasFree) hash ^= free_.GetHashCode();
      foreach(long i in mask_) { hash ^= i.GetHashCode(); }
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_9_Data other = obj as NewActivity_9_Data;
      if (other == null) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      // As with score, a set false and an unset free compare unequal.
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      
      if (mask_.Count != other.mask_.Count) return false;
      for (int ix=0; ix < mask_.Count; ix++) {
        if (!mask_[ix].Equals(other.mask_[ix])) return false;
      }
      
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("score", hasScore, score_, writer);
      PrintField("free", hasFree, free_, writer);
      PrintField("mask", mask_, writer);
    }
    
    public static NewActivity_9_Data ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_9_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_9_Data ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_9_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_9_Data ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_9_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_9_Data ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_9_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_9_Data ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_9_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private NewActivity_9_Data MakeReadOnly() {
      mask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_9_Data prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_9_Data, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_9_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
       
      public Builder() {
        result = NewActivity_9_Data.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(NewActivity_9_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private NewActivity_9_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_9_Data original = result;
          result = new NewActivity_9_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_9_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override NewActivity_9_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_9_Data.DefaultInstance; }
      }
      
      public override NewActivity_9_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_9_Data) {
          return MergeFrom((NewActivity_9_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_9_Data other) {
        if (other == global::com.garratia.trash.NewActivity_9_Data.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasFree) {
          // The setter routes through SetFree, which sets the has-flag, so a merged false still
          // counts as set.
          Free = other.Free;
        }
        if (other.mask_.Count != 0) {
          result.mask_.Add(other.mask_);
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
            int field_ordinal = global::System.Array.BinarySearch(_newActivity9DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _newActivity9DataFieldTags[field_ordinal];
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
            case 8: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 16: {
              // In this message tag 16 is free, not mask as in NewActivity_8_Data, so case labels
              // cannot be copied between the two classes.
              result.hasFree = input.ReadBool(ref result.free_);
              break;
            }
            // Tag 24 is one unpacked element and tag 26 (3<<3|2) is a packed run; both append to
            // mask.
            case 24:
            case 26: {
              input.ReadInt64Array(tag, field_name, result.mask_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      
      public bool HasFree {
        get { return result.hasFree; }
      }
      public bool Free {
        get { return result.Free; }
        set { SetFree(value); }
      }
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      public Builder ClearFree() {
        PrepareBuilder();
        result.hasFree = false;
        // Restores the unset state, which makes IsInitialized false until free is set again.
        result.free_ = false;
        return this;
      }
      
      public pbc::IPopsicleList<long> MaskList {
        // Like the score and free setters, mask edits go to the builder's private copy created by
        // PrepareBuilder.
        get { return PrepareBuilder().mask_; }
      }
      public int MaskCount {
        get { return result.MaskCount; }
      }
      public long GetMask(int index) {
        return result.GetMask(index);
      }
      public Builder SetMask(int index, long value) {
        PrepareBuilder();
        result.mask_[index] = value;
        return this;
      }
      public Builder AddMask(long value) {
        PrepareBuilder();
        result.mask_.Add(value);
        return this;
      }
      public Builder AddRangeMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.mask_.Add(values);
        return this;
      }
      public Builder ClearMask() {
        PrepareBuilder();
        result.mask_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
