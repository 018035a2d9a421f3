/*
 * Defines a request and a response message for sweeping a dungeon, each tied to TOMessage as an
 * extension under numbers 262 and 263. TOSweepDungeonReq carries three required int32 fields:
 * dungeon id, act and times. TOSweepDungeonRes carries an ordered, repeated list of TOArticle
 * messages. Neither message has setters, so each is built or parsed through its nested Builder,
 * which shares a message until the first change and then copies it. Parsing runs from ParseFrom
 * through Builder.MergeFrom on the stream to BuildParsed, and writing measures and caches the byte
 * size before emitting the fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSweepDungeonReq : pb::GeneratedMessageLite<TOSweepDungeonReq, TOSweepDungeonReq.Builder> {
    private TOSweepDungeonReq() { }
    /// <summary>
    /// The shared empty instance. Every new Builder starts from it, and MergeFrom treats it,
    /// compared by reference, as a source with nothing to merge.
    /// </summary>
    private static readonly TOSweepDungeonReq defaultInstance = new TOSweepDungeonReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, not field order, because MergeFrom finds them with
    /// Array.BinarySearch. _tOSweepDungeonReqFieldTags must stay aligned with this array index for
    /// index.
    /// </summary>
    private static readonly string[] _tOSweepDungeonReqFieldNames = new string[] { "act", "dungeonId", "times" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): act is field
    /// 2, so 2&lt;&lt;3 = 16; dungeonId gives 1&lt;&lt;3 = 8 and times 3&lt;&lt;3 = 24.
    /// </summary>
    private static readonly uint[] _tOSweepDungeonReqFieldTags = new uint[] { 16, 8, 24 };
    
    /// <summary>
    /// Extension number under which this request sits inside a TOMessage; Msg is the matching
    /// extension handle.
    /// </summary>
    public const int MsgFieldNumber = 262;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSweepDungeonReq> Msg;
    public static TOSweepDungeonReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSweepDungeonReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSweepDungeonReq ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSweepDungeonReq, Builder> {
      /// <summary>
      /// While true, result may be shared with DefaultInstance, a prototype or an already built
      /// message, so it must not be written until PrepareBuilder has copied it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSweepDungeonReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOSweepDungeonReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: a shared result is swapped for a fresh
      /// instance and the old values are merged in, so built messages and DefaultInstance are never
      /// altered. The flag is cleared before MergeFrom, because MergeFrom calls PrepareBuilder
      /// itself and would otherwise start another copy.
      /// </summary>
      private TOSweepDungeonReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSweepDungeonReq original = result;
          result = new TOSweepDungeonReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Hands the base class the writable instance, copying first if result is still shared.
      /// </summary>
      protected override TOSweepDungeonReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at DefaultInstance instead of clearing fields one by
      /// one; the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A private, writable result must be
      /// copied by merging, or both builders would write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSweepDungeonReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSweepDungeonReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so later setters on this builder copy it instead of altering
      /// the message just returned. Required fields are not checked here.
      /// </summary>
      public override TOSweepDungeonReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSweepDungeonReq) {
          return MergeFrom((TOSweepDungeonReq) other);
        } else {
          // Messages of any other type are left to the base implementation.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSweepDungeonReq other) {
        // Merging DefaultInstance returns at once without copying. Beyond this, only fields whose
        // Has flag is set overwrite values here; unset fields leave the builder's values as they
        // are.
        if (other == global::com.garratia.trash.TOSweepDungeonReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasAct) {
          Act = other.Act;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Values go straight into
      /// result after the single PrepareBuilder call, bypassing the setters. A field number that
      /// repeats overwrites its earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag that comes with a name is resolved through the sorted name table, so "times"
        // is found at index 2 and becomes tag 24. A name missing from the table is handed to
        // ParseUnknownField and the loop moves on.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_tOSweepDungeonReqFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _tOSweepDungeonReqFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
            // A zero tag that has no name is not a valid field, and parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other unknown
              // tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value through the ref argument and returns whether it read
              // one, and that result becomes the Has flag.
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasAct = input.ReadInt32(ref result.act_);
              break;
            }
            case 24: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        return this;
      }
      
      #region TOSweepDungeonReq
      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      /// <summary>
      /// Setting marks the field present even when value is 0, so it counts for IsInitialized and
      /// is written out.
      /// </summary>
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value: the field is then left out on write and makes
      /// IsInitialized false.
      /// </summary>
      public Builder ClearDungeonId() {
        PrepareBuilder();
        result.hasDungeonId = false;
        result.dungeonId_ = 0;
        return this;
      }
      
      public bool HasAct {
        get { return result.hasAct; }
      }
      public int Act {
        get { return result.Act; }
        set { SetAct(value); }
      }
      public Builder SetAct(int value) {
        PrepareBuilder();
        result.hasAct = true;
        result.act_ = value;
        return this;
      }
      public Builder ClearAct() {
        PrepareBuilder();
        result.hasAct = false;
        result.act_ = 0;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
    
    public const int DungeonIdFieldNumber = 1;
    private bool hasDungeonId;
    /// <summary>
    /// The getter returns 0 both for an explicit 0 and for an absent field; only hasDungeonId tells
    /// them apart. The same holds for act_ and times_.
    /// </summary>
    private int dungeonId_;
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }
    
    public const int ActFieldNumber = 2;
    private bool hasAct;
    private int act_;
    public bool HasAct {
      get { return hasAct; }
    }
    public int Act {
      get { return act_; }
    }
    
    public const int TimesFieldNumber = 3;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    /// <summary>
    /// All three fields are required: a message with only DungeonId and Act set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDungeonId) return false;
        if (!hasAct) return false;
        if (!hasTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Measures and caches the size before writing. field_names is indexed by sorted position, so
    /// dungeonId uses index 1 and act uses index 0. Absent fields are not written, and the rest go
    /// out in field-number order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOSweepDungeonReqFieldNames;
      if (hasDungeonId) {
        output.WriteInt32(1, field_names[1], DungeonId);
      }
      if (hasAct) {
        output.WriteInt32(2, field_names[0], Act);
      }
      if (hasTimes) {
        output.WriteInt32(3, field_names[2], Times);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The size is stored once and then reused, which relies on the
    /// message no longer changing after it is first measured.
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
    /// Each present field adds one tag byte plus its varint body: DungeonId 5, Act 1 and Times 300
    /// give 2 + 2 + 3 = 7 bytes. A negative int32 takes ten body bytes, so that field costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDungeonId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (hasAct) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Act);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value, so any two messages that are
      // Equal also share a hash.
      int hash = GetType().GetHashCode();
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasAct) hash ^= act_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field, and values are compared only where present, so a field
    /// set to 0 does not equal the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOSweepDungeonReq other = obj as TOSweepDungeonReq;
      if (other == null) return false;
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasAct != other.hasAct || (hasAct && !act_.Equals(other.act_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order, giving PrintField each Has flag alongside its
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("act", hasAct, act_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh builder, MergeFrom on the given
    /// source, then BuildParsed to finish the message.
    /// </summary>
    public static TOSweepDungeonReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited overloads first read a varint length prefix and consume only that many bytes,
    /// so several messages can follow one another on a single stream.
    /// </summary>
    public static TOSweepDungeonReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepDungeonReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no repeated fields to freeze here, so the instance is returned as it is.
    /// </summary>
    private TOSweepDungeonReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message until its first change and copies it then.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSweepDungeonReq prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static TOSweepDungeonReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSweepDungeonRes : pb::GeneratedMessageLite<TOSweepDungeonRes, TOSweepDungeonRes.Builder> {
    private TOSweepDungeonRes() { }
    /// <summary>
    /// Built through MakeReadOnly, so the default instance's empty articles_ list is frozen and
    /// cannot be appended to.
    /// </summary>
    private static readonly TOSweepDungeonRes defaultInstance = new TOSweepDungeonRes().MakeReadOnly();
    private static readonly string[] _tOSweepDungeonResFieldNames = new string[] { "articles" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1&lt;&lt;3 | 2 = 10. The one-entry
    /// name and tag arrays stay aligned for the name lookup in MergeFrom.
    /// </summary>
    private static readonly uint[] _tOSweepDungeonResFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Extension number under which this response sits inside a TOMessage; Msg is the matching
    /// extension handle.
    /// </summary>
    public const int MsgFieldNumber = 263;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSweepDungeonRes> Msg;
    public static TOSweepDungeonRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSweepDungeonRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSweepDungeonRes ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSweepDungeonRes, Builder> {
      private bool resultIsReadOnly;
      private TOSweepDungeonRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOSweepDungeonRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy starts with its own new, unfrozen articles_ list, and MergeFrom appends the
      /// shared message's articles into it. As in the request, the flag is cleared before the merge
      /// so the merge does not start a second copy.
      /// </summary>
      private TOSweepDungeonRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSweepDungeonRes original = result;
          result = new TOSweepDungeonRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSweepDungeonRes MessageBeingBuilt {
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
      
      public override TOSweepDungeonRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSweepDungeonRes.DefaultInstance; }
      }
      
      /// <summary>
      /// MakeReadOnly freezes articles_, so the list of the returned message refuses later changes,
      /// and this builder copies it before its next change.
      /// </summary>
      public override TOSweepDungeonRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSweepDungeonRes) {
          return MergeFrom((TOSweepDungeonRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSweepDungeonRes other) {
        // Articles from other are appended after the existing ones, not swapped in: merging a
        // message with 2 articles into a builder holding 3 leaves 5.
        if (other == global::com.garratia.trash.TOSweepDungeonRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.articles_.Count != 0) {
          result.articles_.Add(other.articles_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same tag loop and name lookup as the request, where "articles" maps to tag 10.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_tOSweepDungeonResFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _tOSweepDungeonResFieldTags[field_ordinal];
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
              // Articles read under tag 10 are parsed with TOArticle.DefaultInstance as the
              // prototype and appended to result.articles_, so the list keeps stream order.
              input.ReadMessageArray(tag, field_name, result.articles_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region TOSweepDungeonRes
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> ArticlesList {
        // Returns the builder's own writable list after any needed copy, so edits made through it
        // change this builder only.
        get { return PrepareBuilder().articles_; }
      }
      
      public int ArticlesCount {
        // Reads without copying, since a shared result is only read here.
        get { return result.ArticlesCount; }
      }
      
      public global::com.garratia.trash.TOArticle GetArticles(int index) {
        return result.GetArticles(index);
      }
      /// <summary>
      /// Replaces an entry that already exists, so index must lie within the current list. A null
      /// value is rejected before any copy is made.
      /// </summary>
      public Builder SetArticles(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_[index] = value;
        return this;
      }
      /// <summary>
      /// builderForValue is built at the moment of the call, so later changes to that builder do
      /// not reach this list.
      /// </summary>
      public Builder SetArticles(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddArticles(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_.Add(value);
        return this;
      }
      public Builder AddArticles(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in the order given, after the current articles.
      /// </summary>
      public Builder AddRangeArticles(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.articles_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy; the list of the message it started from is left
      /// untouched.
      /// </summary>
      public Builder ClearArticles() {
        PrepareBuilder();
        result.articles_.Clear();
        return this;
      }
      #endregion
    }
    #endregion
    
    public const int ArticlesFieldNumber = 1;
    /// <summary>
    /// Each instance gets its own list, which MakeReadOnly freezes once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> articles_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public scg::IList<global::com.garratia.trash.TOArticle> ArticlesList {
      get { return articles_; }
    }
    public int ArticlesCount {
      get { return articles_.Count; }
    }
    /// <summary>
    /// An index outside 0 to ArticlesCount-1 throws from the list indexer.
    /// </summary>
    public global::com.garratia.trash.TOArticle GetArticles(int index) {
      return articles_[index];
    }
    
    /// <summary>
    /// True when every article is initialized, so an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in ArticlesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Measures first, then writes all articles under field 1 only when the list is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOSweepDungeonResFieldNames;
      if (articles_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], articles_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each article costs a tag byte, a length varint and its body: two articles of 5 and 200 bytes
    /// give (1+1+5) + (1+2+200) = 210.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArticle element in ArticlesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR of the element hashes ignores order, and two equal articles cancel each other out. Lists
    /// that are Equal still always hash the same, while different lists may collide.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in articles_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The lists must match in length and then element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOSweepDungeonRes other = obj as TOSweepDungeonRes;
      if (other == null) return false;
      if(articles_.Count != other.articles_.Count) return false;
      for (int ix = 0; ix < articles_.Count; ix++)
        if(!articles_[ix].Equals(other.articles_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("articles", articles_, writer);
    }
    #region MessageLite methods
    
    public static TOSweepDungeonRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepDungeonRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing articles_ stops both the message and any builder still sharing it from changing the
    /// list in place.
    /// </summary>
    private TOSweepDungeonRes MakeReadOnly() {
      articles_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSweepDungeonRes prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Touches PBMessage.Descriptor so that class's static initialization runs before this type is
    /// used.
    /// </summary>
    static TOSweepDungeonRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
