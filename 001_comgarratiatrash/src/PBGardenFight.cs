/*
 * Defines two immutable message types in the protocol buffers lite runtime. TOGardenFight carries
 * required off and def strings, a required win flag, a required hp integer and an optional nested
 * TOGardenVideo. TOGardenSpeed carries a single required name string. Each type can be attached to
 * a TOGardenEvent as an extension, and each pairs with a nested Builder that shares an existing
 * instance until its first write, then copies it into a private one. Parsing creates a Builder,
 * merges fields from bytes or a stream, and builds. Writing emits present fields in field-number
 * order, and a presence flag beside every field drives serialization, equality, hashing and the
 * required-field check.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  /// <summary>
  /// A message is never changed after its builder hands it out, so instances can be shared freely.
  /// All edits go through TOGardenFight.Builder, which works on its own copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenFight : pb::GeneratedMessageLite<TOGardenFight, TOGardenFight.Builder> {
    private TOGardenFight() { }
    /// <summary>
    /// The shared empty instance. Builders start from it, Clear returns to it, and MergeFrom
    /// compares against it by reference to skip work, so it must never be mutated.
    /// </summary>
    private static readonly TOGardenFight defaultInstance = new TOGardenFight().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch. Each
    /// position lines up with the tag at the same position below, so "hp" at index 1 maps to tag
    /// 32.
    /// </summary>
    private static readonly string[] _tOGardenFightFieldNames = new string[] { "def", "hp", "off", "video", "win" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: off is 1×8+2=10 (length-delimited),
    /// win is 3×8+0=24 (varint), and video is 5×8+2=42.
    /// </summary>
    private static readonly uint[] _tOGardenFightFieldTags = new uint[] { 18, 32, 10, 42, 24 };

    /// <summary>
    /// The extension number under which a TOGardenFight sits inside a TOGardenEvent. Evt is the
    /// handle typed to that pairing.
    /// </summary>
    public const int EvtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent, global::com.garratia.trash.TOGardenFight> Evt;

    public const int OffFieldNumber = 1;
    /// <summary>
    /// Each value field has a has-flag, and the flag alone decides whether the field counts as set.
    /// A cleared string still holds "" and a cleared hp still holds 0, but both are treated as
    /// absent.
    /// </summary>
    private bool hasOff;
    private string off_ = "";
    
    public const int DefFieldNumber = 2;
    private bool hasDef;
    private string def_ = "";

    public const int WinFieldNumber = 3;
    private bool hasWin;
    private bool win_;
    
    public const int HpFieldNumber = 4;
    private bool hasHp;
    private int hp_;
    
    public const int VideoFieldNumber = 5;
    private bool hasVideo;
    /// <summary>
    /// Null whenever the field is absent. Code inside this class reads it through the Video
    /// property, which substitutes the default instance.
    /// </summary>
    private global::com.garratia.trash.TOGardenVideo video_;

    /// <summary>
    /// A value of -1 means the size has not been computed yet. After the first computation the byte
    /// count is cached here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TOGardenFight DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenFight DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenFight ThisMessage {
      get { return this; }
    }
    
    public bool HasOff {
      get { return hasOff; }
    }
    public string Off {
      get { return off_; }
    }
    
    public bool HasDef {
      get { return hasDef; }
    }
    public string Def {
      get { return def_; }
    }
    
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }
    
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    public bool HasVideo {
      get { return hasVideo; }
    }
    public global::com.garratia.trash.TOGardenVideo Video {
      // Never returns null, so callers and MergeFrom can use the result without checking HasVideo
      // first.
      get { return video_ ?? global::com.garratia.trash.TOGardenVideo.DefaultInstance; }
    }
    
    /// <summary>
    /// The four scalar fields are required and video is optional. A video that is present must
    /// itself be initialized, so a missing required field inside it makes the whole message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasOff) return false;
        if (!hasDef) return false;
        if (!hasWin) return false;
        if (!hasHp) return false;
        if (HasVideo) {
          if (!Video.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order 1 to 5, but the names array is alphabetical, which
    /// is why off uses index 2 and def uses index 0. Absent fields are not written at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenFightFieldNames;
      if (hasOff) {
        output.WriteString(1, field_names[2], Off);
      }
      if (hasDef) {
        output.WriteString(2, field_names[0], Def);
      }
      if (hasWin) {
        output.WriteBool(3, field_names[4], Win);
      }
      if (hasHp) {
        output.WriteInt32(4, field_names[1], Hp);
      }
      if (hasVideo) {
        output.WriteMessage(5, field_names[3], Video);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present and otherwise falls through to the computation, which
    /// stores its result.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag-plus-value size of each present field. The video entry includes that message's
    /// own length prefix, computed from its SerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOff) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Off);
      }
      if (hasDef) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Def);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Win);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Hp);
      }
      if (hasVideo) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Video);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each present field, so absent fields contribute nothing.
    /// Two messages that are equal under Equals always hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOff) hash ^= off_.GetHashCode();
      if (hasDef) hash ^= def_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      if (hasVideo) hash ^= video_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every field has the same presence and each present field has
    /// an equal value. The value stored behind an absent flag is ignored, and video is compared by
    /// its own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenFight other = obj as TOGardenFight;
      if (other == null) return false;
      if (hasOff != other.hasOff || (hasOff && !off_.Equals(other.off_))) return false;
      if (hasDef != other.hasDef || (hasDef && !def_.Equals(other.def_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasVideo != other.hasVideo || (hasVideo && !video_.Equals(other.video_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag to the base PrintField, which decides from the flag whether to
    /// print the field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("off", hasOff, off_, writer);
      PrintField("def", hasDef, def_, writer);
      PrintField("win", hasWin, win_, writer);
      PrintField("hp", hasHp, hp_, writer);
      PrintField("video", hasVideo, video_, writer);
    }
    
    /// <summary>
    /// Each overload follows the same path: a fresh builder merges the input and then hands the
    /// result to the base BuildParsed.
    /// </summary>
    public static TOGardenFight ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGardenFight ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenFight ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGardenFight ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenFight ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGardenFight ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and consume only that many bytes, so
    /// several messages can be read back-to-back from one stream.
    /// </summary>
    public static TOGardenFight ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGardenFight ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenFight ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGardenFight ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Does nothing and returns this. Immutability comes from the builder setting resultIsReadOnly
    /// rather than from any step taken here.
    /// </summary>
    private TOGardenFight MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance as its prototype, and nothing is copied until it is
    /// first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenFight prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Uses copy-on-write: while resultIsReadOnly is true, result may be the default instance, a
    /// prototype or an already built message, and it must not be written to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenFight, Builder> {
      /// <summary>
      /// When true, result is shared with someone else. Every mutating method calls PrepareBuilder
      /// before touching result.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenFight result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenFight cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write after sharing, swaps in a new empty message and copies the shared
      /// fields into it. Later calls just return the private result.
      /// </summary>
      private TOGardenFight PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenFight original = result;
          result = new TOGardenFight();
          // The flag is cleared before merging because MergeFrom itself calls PrepareBuilder. If
          // the flag were still set, that call would start another copy and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenFight MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default, which costs no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each will copy on its own first
      /// write. A private result is copied instead so the two builders never edit the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenFight DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenFight.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. Setting the flag means any later edit on this builder
      /// copies first, so the returned message is not changed afterwards.
      /// </summary>
      public override TOGardenFight BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Dispatches to the typed overload for TOGardenFight and otherwise defers to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenFight) {
          return MergeFrom((TOGardenFight) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenFight other) {
        // The default instance has no fields set, so merging it would change nothing. The
        // reference check skips the copy-on-write entirely.
        if (other == global::com.garratia.trash.TOGardenFight.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOff) {
          // Scalars from other overwrite ours. These assignments go through the public setters, so
          // strings are null-checked.
          Off = other.Off;
        }
        if (other.HasDef) {
          Def = other.Def;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasVideo) {
          // Merges field by field rather than replacing. A video already present keeps any fields
          // that other's video leaves unset.
          MergeVideo(other.Video);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left, fills each known field in place, and sends
      /// everything else through ParseUnknownField. A field seen twice keeps the last scalar value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the reader identified the field by name instead of
          // number. The name is mapped to its tag, so "win" becomes 24, and unrecognised names are
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenFightFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenFightFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Field number 0 is never valid in the wire format, so a bare zero tag aborts the
              // parse with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an outer
              // message, so control returns to that caller without consuming anything further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each Read call stores the value through the ref and returns whether it read one,
              // which becomes the presence flag.
              result.hasOff = input.ReadString(ref result.off_);
              break;
            }
            case 18: {
              result.hasDef = input.ReadString(ref result.def_);
              break;
            }
            case 24: {
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 32: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            case 42: {
              // A second occurrence of field 5 merges into the video already read instead of
              // replacing it, by seeding the sub-builder with the current value before reading.
              global::com.garratia.trash.TOGardenVideo.Builder subBuilder = global::com.garratia.trash.TOGardenVideo.CreateBuilder();
              if (result.hasVideo) {
                subBuilder.MergeFrom(Video);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does not enforce required fields, so an incomplete nested video is
              // stored as is and only shows up later through IsInitialized.
              Video = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasOff {
        get { return result.hasOff; }
      }
      public string Off {
        get { return result.Off; }
        set { SetOff(value); }
      }
      /// <summary>
      /// Null is rejected, so the only way to unset the field is ClearOff.
      /// </summary>
      public Builder SetOff(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOff = true;
        result.off_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to "" as well as the flag, so the Off getter returns an empty string
      /// rather than stale text.
      /// </summary>
      public Builder ClearOff() {
        PrepareBuilder();
        result.hasOff = false;
        result.off_ = "";
        return this;
      }
      
      public bool HasDef {
        get { return result.hasDef; }
      }
      public string Def {
        get { return result.Def; }
        set { SetDef(value); }
      }
      public Builder SetDef(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDef = true;
        result.def_ = value;
        return this;
      }
      public Builder ClearDef() {
        PrepareBuilder();
        result.hasDef = false;
        result.def_ = "";
        return this;
      }
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      /// <summary>
      /// Takes a value type, so no null check is needed; the same holds for SetHp.
      /// </summary>
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
      public bool HasVideo {
        get { return result.hasVideo; }
      }
      public global::com.garratia.trash.TOGardenVideo Video {
        get { return result.Video; }
        set { SetVideo(value); }
      }
      /// <summary>
      /// Stores the given message by reference and replaces any existing video outright, with no
      /// merging.
      /// </summary>
      public Builder SetVideo(global::com.garratia.trash.TOGardenVideo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideo = true;
        result.video_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at this moment and stores the result. Later changes to that
      /// builder do not reach this message.
      /// </summary>
      public Builder SetVideo(global::com.garratia.trash.TOGardenVideo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVideo = true;
        result.video_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When the current video is set and is not the shared default, a new message is built with
      /// the current fields overlaid by those set in value. Otherwise value is taken as it is.
      /// </summary>
      public Builder MergeVideo(global::com.garratia.trash.TOGardenVideo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVideo &&
            result.video_ != global::com.garratia.trash.TOGardenVideo.DefaultInstance) {
            result.video_ = global::com.garratia.trash.TOGardenVideo.CreateBuilder(result.video_).MergeFrom(value).BuildPartial();
        } else {
          result.video_ = value;
        }
        result.hasVideo = true;
        return this;
      }
      /// <summary>
      /// Sets video_ back to null; the Video getter then falls back to the default instance.
      /// </summary>
      public Builder ClearVideo() {
        PrepareBuilder();
        result.hasVideo = false;
        result.video_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGarden.Descriptor forces PBGarden's static initialization before this type is
    /// first used. The comparison result itself is discarded.
    /// </summary>
    static TOGardenFight() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
  
  /// <summary>
  /// Holds only a required name string and follows the same builder, parsing and presence rules as
  /// TOGardenFight.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenSpeed : pb::GeneratedMessageLite<TOGardenSpeed, TOGardenSpeed.Builder> {
    private TOGardenSpeed() { }
    private static readonly TOGardenSpeed defaultInstance = new TOGardenSpeed().MakeReadOnly();
    /// <summary>
    /// A single entry, so the binary search in MergeFrom either finds "name" at index 0, mapping to
    /// tag 10, or falls through to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGardenSpeedFieldNames = new string[] { "name" };
    private static readonly uint[] _tOGardenSpeedFieldTags = new uint[] { 10 };

    /// <summary>
    /// The extension number under which a TOGardenSpeed sits inside a TOGardenEvent. It differs
    /// from TOGardenFight's 103, so both can be attached to the same event.
    /// </summary>
    public const int EvtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent, global::com.garratia.trash.TOGardenSpeed> Evt;

    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";

    private int memoizedSerializedSize = -1;
    
    public static TOGardenSpeed DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenSpeed DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenSpeed ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    /// <summary>
    /// Name is required, so a message without it is uninitialized even though name_ still holds "".
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 only when hasName is set, which means an uninitialized message serializes to
    /// zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenSpeedFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[0], Name);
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
    /// The size is the tag byte plus the length prefix plus the UTF-8 bytes of name when present,
    /// and 0 otherwise.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// An absent name adds nothing, so every nameless instance hashes to the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A set name of "" and an absent name compare unequal because their presence flags differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenSpeed other = obj as TOGardenSpeed;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
    }
    
    public static TOGardenSpeed ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGardenSpeed ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenSpeed ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGardenSpeed ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenSpeed ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGardenSpeed ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenSpeed ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGardenSpeed ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenSpeed ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGardenSpeed ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TOGardenSpeed MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenSpeed prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenSpeed, Builder> {
      private bool resultIsReadOnly;
      private TOGardenSpeed result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenSpeed cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write step as in TOGardenFight.Builder: the flag is cleared before MergeFrom
      /// runs so that its own PrepareBuilder call does not recurse.
      /// </summary>
      private TOGardenSpeed PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenSpeed original = result;
          result = new TOGardenSpeed();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenSpeed MessageBeingBuilt {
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
      
      public override TOGardenSpeed DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenSpeed.DefaultInstance; }
      }
      
      public override TOGardenSpeed BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenSpeed) {
          return MergeFrom((TOGardenSpeed) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenSpeed other) {
        // Merging the shared default is a no-op, so it returns before forcing a private copy.
        if (other == global::com.garratia.trash.TOGardenSpeed.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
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
          // The name path works as it does for TOGardenFight; only "name" is recognised.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenSpeedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenSpeedFieldTags[field_ordinal];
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
              // Overwrites any name read earlier, so the last occurrence in the input wins.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Rejects null, and copies the shared instance on first use before writing.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to "", leaving the builder uninitialized until a new
      /// name is set.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
    }
    /// <summary>
    /// Touches PBGarden.Descriptor so that PBGarden's static setup runs before TOGardenSpeed is
    /// first used.
    /// </summary>
    static TOGardenSpeed() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
  #endregion
  #region Services
    
  #endregion
}
