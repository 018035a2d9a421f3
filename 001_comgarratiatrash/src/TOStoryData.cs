/*
 * Defines two immutable list messages with a Builder each: TOStoryData holds repeated
 * TOStoryDungeon values and TODungeonData holds repeated TODungeon values, both under field 1.
 * Every Parse entry point creates a builder, merges the input into it and finishes with
 * BuildParsed. A builder starts by sharing a read-only message and copies it on the first change,
 * so built messages and the default instance are not changed by later builder edits. Building
 * freezes the list and marks the builder read-only again, so further edits copy once more.
 * Serialized size is computed on first request and cached per instance.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  #region Messages

  /// <summary>
  /// Message with one repeated field, story; the constructor is private, so instances come only
  /// from the default instance, a Builder or the Parse methods.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStoryData : pb::GeneratedMessageLite<TOStoryData, TOStoryData.Builder> {
    /// <summary>
    /// Shared empty message frozen at type initialization; new builders start from it, and
    /// MergeFrom returns at once when given it.
    /// </summary>
    private static readonly TOStoryData defaultInstance = new TOStoryData().MakeReadOnly();
    /// <summary>
    /// Parallel arrays mapping field names to wire tags for name-keyed input. MergeFrom
    /// binary-searches the names, so they must stay in ordinal order, with the tags in matching
    /// positions.
    /// </summary>
    private static readonly string[] _tOStoryDataFieldNames = new string[] { "story" };
    /// <summary>
    /// 10 is field 1 with wire type 2, a length-delimited embedded message: (1 &lt;&lt; 3) | 2 =
    /// 10.
    /// </summary>
    private static readonly uint[] _tOStoryDataFieldTags = new uint[] { 10 };

    #region Class initializer
    static TOStoryData() {
      // Reading PBRole.Descriptor forces PBRole's type initialization when this type initializes;
      // the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
    #endregion
    private TOStoryData() { }

    public static TOStoryData DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOStoryData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOStoryData ThisMessage {
      get { return this; }
    }
    public const int StoryFieldNumber = 1;
    /// <summary>
    /// Backing list for story. It can change only while a builder owns this instance; MakeReadOnly
    /// freezes it. StoryList hands out this same list object, not a copy.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOStoryDungeon> story_ = new pbc::PopsicleList<global::com.garratia.trash.TOStoryDungeon>();
    public scg::IList<global::com.garratia.trash.TOStoryDungeon> StoryList {
      get { return story_; }
    }
    public int StoryCount {
      get { return story_.Count; }
    }
    public global::com.garratia.trash.TOStoryDungeon GetStory(int index) {
      return story_[index];
    }

    /// <summary>
    /// True only when every element reports initialized, so an empty list counts as initialized and
    /// one incomplete element makes the whole message incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOStoryDungeon element in StoryList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOStoryDataFieldNames;
      // An empty list writes nothing, so an empty message serializes to zero bytes.
      if (story_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], story_);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet; any computed size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds ComputeMessageSize for each element, which covers tag, length prefix and body. For
    /// example, one element with a 3-byte body gives 1 tag byte + 1 length byte + 3 = 5. The sum is
    /// stored so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.garratia.trash.TOStoryDungeon element in StoryList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each element's hash. This ignores order, and equal
    /// pairs cancel: two identical elements contribute h ^ h = 0. Equal messages still get equal
    /// hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(TOStoryDungeon i in story_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Null or another type gives false. Otherwise the lists must match in count and element by
    /// element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOStoryData other = obj as TOStoryData;
      if (other == null) return false;
      if(story_.Count != other.story_.Count) return false;
      for(int ix=0; ix < story_.Count; ix++)
        if(!story_[ix].Equals(other.story_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Writes the story list under the name "story" for text output.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("story", story_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each Parse overload builds a fresh Builder, merges the given source and finishes through
    /// BuildParsed. Overloads taking an ExtensionRegistry pass it on to the merge.
    /// </summary>
    public static TOStoryData ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOStoryData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOStoryData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOStoryData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOStoryData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOStoryData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a length prefix before the message body, so several messages can
    /// follow one another in a single stream.
    /// </summary>
    public static TOStoryData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOStoryData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOStoryData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOStoryData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes the list and returns this, so the static initializer and BuildPartial can produce a
    /// finished instance in one expression.
    /// </summary>
    private TOStoryData MakeReadOnly() {
      story_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message and copies it only when first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStoryData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder. result is either a shared read-only message (resultIsReadOnly true)
    /// or a private instance this builder alone may edit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStoryData, Builder> {
      /// <summary>
      /// True whenever result may be seen outside this builder, such as the default instance, a
      /// prototype or an already built message.
      /// </summary>
      private bool resultIsReadOnly;
      private TOStoryData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts from the shared default instance, so creating a builder allocates no new message
        // until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOStoryData cloneFrom) {
        // Shares the prototype rather than copying; PrepareBuilder makes the copy on the first
        // change.
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Before any edit, swaps a shared result for a new instance and copies the old contents into
      /// it. resultIsReadOnly is cleared before MergeFrom runs, because MergeFrom calls
      /// PrepareBuilder again; the cleared flag stops that nested call from copying a second time.
      /// </summary>
      private TOStoryData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStoryData original = result;
          result = new TOStoryData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads through to result without copying; read-only queries never trigger PrepareBuilder.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Callers reaching the message through MessageBeingBuilt get a private, editable instance.
      /// </summary>
      protected override TOStoryData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all edits by pointing back at the shared default. No list is cleared in place, so
      /// messages already built stay as they were.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied, so the clone
      /// and this builder do not edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOStoryData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStoryData.DefaultInstance; }
      }

      /// <summary>
      /// Freezes the private instance and marks it shared, so the returned message stays fixed and
      /// the next edit copies it. If nothing was edited, the shared result is returned as is.
      /// </summary>
      public override TOStoryData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this type take the typed merge below; any other message is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStoryData) {
          return MergeFrom((TOStoryData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's elements after the existing ones, so repeated fields concatenate rather
      /// than replace. Merging the default instance changes nothing and does not copy.
      /// </summary>
      public override Builder MergeFrom(TOStoryData other) {
        if (other == global::com.garratia.trash.TOStoryData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.story_.Count != 0) {
          result.story_.Add(other.story_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends, appending each story element it finds. Fields it does not
      /// recognize go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means name-keyed input. A known name becomes its wire tag; an
          // unknown name is passed to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOStoryDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStoryDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group and is complete, so the
              // merge stops here without consuming more input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each story entry read at tag 10 is appended to the list, so repeated occurrences
            // accumulate in input order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.story_, global::com.garratia.trash.TOStoryDungeon.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      

      /// <summary>
      /// Returns the live list of a private copy, so edits through it go straight into the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOStoryDungeon> StoryList {
        get { return PrepareBuilder().story_; }
      }
      /// <summary>
      /// Count and index reads go to result directly and do not copy a shared message.
      /// </summary>
      public int StoryCount {
        get { return result.StoryCount; }
      }
      public global::com.garratia.trash.TOStoryDungeon GetStory(int index) {
        return result.GetStory(index);
      }
      /// <summary>
      /// Replaces the element at index, which must already exist; a null value throws before the
      /// message is copied.
      /// </summary>
      public Builder SetStory(int index, global::com.garratia.trash.TOStoryDungeon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.story_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder now and stores that built message.
      /// </summary>
      public Builder SetStory(int index, global::com.garratia.trash.TOStoryDungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.story_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one element at the end of the list; null is rejected before any copy is made.
      /// </summary>
      public Builder AddStory(global::com.garratia.trash.TOStoryDungeon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.story_.Add(value);
        return this;
      }
      public Builder AddStory(global::com.garratia.trash.TOStoryDungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.story_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after the existing elements.
      /// </summary>
      public Builder AddRangeStory(scg::IEnumerable<global::com.garratia.trash.TOStoryDungeon> values) {
        PrepareBuilder();
        result.story_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the private copy only; shared or built messages keep their elements.
      /// </summary>
      public Builder ClearStory() {
        PrepareBuilder();
        result.story_.Clear();
        return this;
      }
    }
  }

  /// <summary>
  /// Same design as TOStoryData, with the repeated field dungeons holding TODungeon values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODungeonData : pb::GeneratedMessageLite<TODungeonData, TODungeonData.Builder> {
    /// <summary>
    /// Shared empty message; new builders start from it, and MergeFrom ignores it.
    /// </summary>
    private static readonly TODungeonData defaultInstance = new TODungeonData().MakeReadOnly();
    /// <summary>
    /// Name-to-tag tables for name-keyed input; the names must stay sorted for the binary search in
    /// MergeFrom. Tag 10 again means field 1, length-delimited.
    /// </summary>
    private static readonly string[] _tODungeonDataFieldNames = new string[] { "dungeons" };
    private static readonly uint[] _tODungeonDataFieldTags = new uint[] { 10 };

    #region Class initializer
    static TODungeonData() {
      // Forces PBRole's type initialization when this type initializes; the result is unused.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
    #endregion
    private TODungeonData() { }

    public static TODungeonData DefaultInstance {
      get { return defaultInstance; }
    }

    public override TODungeonData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TODungeonData ThisMessage {
      get { return this; }
    }
    public const int DungeonsFieldNumber = 1;
    /// <summary>
    /// Backing list for dungeons, editable only while a builder owns this instance and frozen by
    /// MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TODungeon> dungeons_ = new pbc::PopsicleList<global::com.garratia.trash.TODungeon>();
    public scg::IList<global::com.garratia.trash.TODungeon> DungeonsList {
      get { return dungeons_; }
    }
    public int DungeonsCount {
      get { return dungeons_.Count; }
    }
    public global::com.garratia.trash.TODungeon GetDungeons(int index) {
      return dungeons_[index];
    }

    /// <summary>
    /// Incomplete if any dungeon element is incomplete; an empty list is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TODungeon element in DungeonsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tODungeonDataFieldNames;
      // Nothing is written for an empty list.
      if (dungeons_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], dungeons_);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums the field-1 encoded size of each dungeon element, including tag and length prefix, and
    /// caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.garratia.trash.TODungeon element in DungeonsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Order-insensitive XOR of element hashes; two equal elements cancel out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(TODungeon i in dungeons_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Order-sensitive comparison of counts and elements.
    /// </summary>
    public override bool Equals(object obj) {
      TODungeonData other = obj as TODungeonData;
      if (other == null) return false;
      if(dungeons_.Count != other.dungeons_.Count) return false;
      for(int ix=0; ix < dungeons_.Count; ix++)
        if(!dungeons_[ix].Equals(other.dungeons_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeons", dungeons_, writer);
    }
    #region MessageLite methods
    public static TODungeonData ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TODungeonData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TODungeonData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TODungeonData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TODungeonData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TODungeonData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TODungeonData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TODungeonData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TODungeonData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TODungeonData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    private TODungeonData MakeReadOnly() {
      dungeons_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TODungeonData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TODungeonData, Builder> {
      private bool resultIsReadOnly;
      private TODungeonData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODungeonData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom so the nested PrepareBuilder call
      /// inside it does not copy again.
      /// </summary>
      private TODungeonData PrepareBuilder() {
        if (resultIsReadOnly) {
          TODungeonData original = result;
          result = new TODungeonData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TODungeonData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Resets to the shared default without touching any list already handed out.
      /// </summary>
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

      public override TODungeonData DefaultInstanceForType {
        get { return global::com.garratia.trash.TODungeonData.DefaultInstance; }
      }

      /// <summary>
      /// Freezes and shares the result, so the next edit starts a fresh copy.
      /// </summary>
      public override TODungeonData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODungeonData) {
          return MergeFrom((TODungeonData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's dungeons after the existing ones; the default instance is skipped without
      /// copying.
      /// </summary>
      public override Builder MergeFrom(TODungeonData other) {
        if (other == global::com.garratia.trash.TODungeonData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.dungeons_.Count != 0) {
          result.dungeons_.Add(other.dungeons_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Same tag loop as TOStoryData: each tag-10 entry appends a TODungeon, and unknown fields go
      /// to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Maps name-keyed input to a wire tag, or skips the unknown name.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tODungeonDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODungeonDataFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Appends the dungeon entries read at this tag in input order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.dungeons_, global::com.garratia.trash.TODungeon.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      

      /// <summary>
      /// Live list of the private copy; reading it copies a shared result first.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TODungeon> DungeonsList {
        get { return PrepareBuilder().dungeons_; }
      }
      public int DungeonsCount {
        get { return result.DungeonsCount; }
      }
      public global::com.garratia.trash.TODungeon GetDungeons(int index) {
        return result.GetDungeons(index);
      }
      /// <summary>
      /// Overwrites an existing position; null values are rejected.
      /// </summary>
      public Builder SetDungeons(int index, global::com.garratia.trash.TODungeon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dungeons_[index] = value;
        return this;
      }
      public Builder SetDungeons(int index, global::com.garratia.trash.TODungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dungeons_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one dungeon; null is rejected before the message is copied.
      /// </summary>
      public Builder AddDungeons(global::com.garratia.trash.TODungeon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dungeons_.Add(value);
        return this;
      }
      public Builder AddDungeons(global::com.garratia.trash.TODungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dungeons_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order after the current elements.
      /// </summary>
      public Builder AddRangeDungeons(scg::IEnumerable<global::com.garratia.trash.TODungeon> values) {
        PrepareBuilder();
        result.dungeons_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears the dungeons of the private copy only.
      /// </summary>
      public Builder ClearDungeons() {
        PrepareBuilder();
        result.dungeons_.Clear();
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
