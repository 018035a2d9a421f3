/*
 * A protocol buffers lite message holding a required bool win, two required nested
 * TOGardenReplayPlayer messages off and def, and a required string videoKey, together with its
 * Builder. The message keeps each value beside a has-flag. The Builder edits a single result
 * instance copy-on-write: PrepareBuilder clones a shared result before any change, and
 * BuildPartial hands the result out and marks it shared again. The static ParseFrom and
 * ParseDelimitedFrom helpers create a builder, merge the input into it and call BuildParsed. The
 * serialized size is cached after it is first computed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenReplay : global::Google.ProtocolBuffers.GeneratedMessageLite<TOGardenReplay, TOGardenReplay.Builder> {
    private TOGardenReplay() { }
    /// <summary>
    /// Shared empty message. Off and Def return the player's equivalent when unset, and every new
    /// Builder starts from this instance.
    /// </summary>
    private static readonly TOGardenReplay defaultInstance = new TOGardenReplay().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally because MergeFrom looks them up with Array.BinarySearch. Each
    /// index lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _tOGardenReplayFieldNames = new string[] { "def", "off", "videoKey", "win" };
    /// <summary>
    /// Each tag is field number shifted left by 3, OR the wire type: "def" maps to 26 =
    /// (3&lt;&lt;3)|2 for a length-delimited message, and "win" maps to 8 = (1&lt;&lt;1… corrected:
    /// 8 = (1&lt;&lt;3)|0 for a varint bool.
    /// </summary>
    private static readonly uint[] _tOGardenReplayFieldTags = new uint[] { 26, 18, 34, 8 };
    public static TOGardenReplay DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenReplay DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenReplay ThisMessage {
      get { return this; }
    }
    
    public const int WinFieldNumber = 1;
    private bool hasWin;
    private bool win_;
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }
    
    public const int OffFieldNumber = 2;
    private bool hasOff;
    private global::com.garratia.trash.TOGardenReplayPlayer off_;
    public bool HasOff {
      get { return hasOff; }
    }
    public global::com.garratia.trash.TOGardenReplayPlayer Off {
      // Never returns null: an unset or cleared off_ yields the default player, so use HasOff to
      // tell absence from an empty value.
      get { return off_ ?? global::com.garratia.trash.TOGardenReplayPlayer.DefaultInstance; }
    }
    
    public const int DefFieldNumber = 3;
    private bool hasDef;
    private global::com.garratia.trash.TOGardenReplayPlayer def_;
    public bool HasDef {
      get { return hasDef; }
    }
    public global::com.garratia.trash.TOGardenReplayPlayer Def {
      get { return def_ ?? global::com.garratia.trash.TOGardenReplayPlayer.DefaultInstance; }
    }
    
    public const int VideoKeyFieldNumber = 4;
    private bool hasVideoKey;
    /// <summary>
    /// Starts as the empty string, and ClearVideoKey resets it to the empty string, so VideoKey is
    /// never null.
    /// </summary>
    private string videoKey_ = "";
    public bool HasVideoKey {
      get { return hasVideoKey; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string VideoKey {
      get { return videoKey_; }
    }
    
    /// <summary>
    /// All four fields must be present. The nested players must also report initialized, so a
    /// missing required field inside off or def fails the whole message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasWin) return false;
        if (!hasOff) return false;
        if (!hasDef) return false;
        if (!hasVideoKey) return false;
        if (!Off.IsInitialized) return false;
        if (!Def.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. field_names is indexed by the sorted name array,
    /// not by field number; for example, index 3 is "win".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenReplayFieldNames;
      if (hasWin) {
        output.WriteBool(1, field_names[3], Win);
      }
      if (hasOff) {
        output.WriteMessage(2, field_names[1], Off);
      }
      if (hasDef) {
        output.WriteMessage(3, field_names[0], Def);
      }
      if (hasVideoKey) {
        output.WriteString(4, field_names[2], VideoKey);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. Once set, the cached size is returned unchanged by
    /// later calls.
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
    /// Adds tag plus payload size for each present field only. For example, a message with just win
    /// set is 2 bytes: one tag byte and one bool byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Win);
      }
      if (hasOff) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Off);
      }
      if (hasDef) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Def);
      }
      if (hasVideoKey) {
        size += pb::CodedOutputStream.ComputeStringSize(4, VideoKey);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields do
    /// not change the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasOff) hash ^= off_.GetHashCode();
      if (hasDef) hash ^= def_.GetHashCode();
      if (hasVideoKey) hash ^= videoKey_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and each present value is equal.
    /// Nested players are compared with their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenReplay other = obj as TOGardenReplay;
      if (other == null) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasOff != other.hasOff || (hasOff && !off_.Equals(other.off_))) return false;
      if (hasDef != other.hasDef || (hasDef && !def_.Equals(other.def_))) return false;
      if (hasVideoKey != other.hasVideoKey || (hasVideoKey && !videoKey_.Equals(other.videoKey_))) return false;
      return true;
    }
    
    /// <summary>
    /// The has-flag passed with each value tells PrintField whether the field is present.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("win", hasWin, win_, writer);
      PrintField("off", hasOff, off_, writer);
      PrintField("def", hasDef, def_, writer);
      PrintField("videoKey", hasVideoKey, videoKey_, writer);
    }
    #region MessageLite Methods
    public static TOGardenReplay ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenReplay ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenReplay ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenReplay ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenReplay ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenReplay ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenReplay ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGardenReplay ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenReplay ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenReplay ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only returns this. Read-only state is tracked by the Builder's resultIsReadOnly flag, not by
    /// the message itself.
    /// </summary>
    private TOGardenReplay MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenReplay prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenReplay, Builder> {
      
      /// <summary>
      /// True while result may be shared, which is the case for the default instance, a prototype
      /// passed in, or an already built message. Every mutating member calls PrepareBuilder first
      /// so shared instances stay unchanged.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenReplay result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenReplay.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOGardenReplay cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh message and copies the old values into it. The flag
      /// is cleared before MergeFrom, so the PrepareBuilder call inside MergeFrom returns at once
      /// instead of copying again.
      /// </summary>
      private TOGardenReplay PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenReplay original = result;
          result = new TOGardenReplay();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenReplay MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of blanking fields, so messages already returned
      /// by BuildPartial are not altered.
      /// </summary>
      public override Builder Clear() {
        result = TOGardenReplay.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between builders. A mutable one is copied into a new
      /// builder so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenReplay DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenReplay.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only means any later setter copies
      /// it first, leaving the returned message as it was.
      /// </summary>
      public override TOGardenReplay BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Uses the typed merge for TOGardenReplay and the base merge for any other message.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenReplay) {
          return MergeFrom((TOGardenReplay) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalar fields in other overwrite this builder's values, and present nested players
      /// merge field by field. Fields unset in other are left alone, and merging the default
      /// instance is a no-op.
      /// </summary>
      public override Builder MergeFrom(TOGardenReplay other) {
        if (other == global::com.garratia.trash.TOGardenReplay.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasOff) {
          MergeOff(other.Off);
        }
        if (other.HasDef) {
          MergeDef(other.Def);
        }
        if (other.HasVideoKey) {
          VideoKey = other.VideoKey;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met, and applies each known field
      /// to result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // Input that supplies a field name with tag 0 is mapped to the real tag through the sorted
        // arrays. Unknown names go to ParseUnknownField.
        if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenReplayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenReplayFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag that is still 0 after name mapping is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool's return value becomes the has-flag, so a field that fails to read stays
              // unset.
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 18: {
              // A second occurrence of field 2 merges into the existing off instead of replacing
              // it. BuildPartial allows a nested player that is missing required fields during
              // parsing.
              global::com.garratia.trash.TOGardenReplayPlayer.Builder subBuilder = global::com.garratia.trash.TOGardenReplayPlayer.CreateBuilder();
              if (result.hasOff) {
                subBuilder.MergeFrom(Off);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Off = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Same merge-on-repeat rule as off, applied to field 3.
              global::com.garratia.trash.TOGardenReplayPlayer.Builder subBuilder = global::com.garratia.trash.TOGardenReplayPlayer.CreateBuilder();
              if (result.hasDef) {
                subBuilder.MergeFrom(Def);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Def = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // ReadString's return value becomes the has-flag, as with ReadBool.
              result.hasVideoKey = input.ReadString(ref result.videoKey_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      /// <summary>
      /// Resets win to false and marks it absent.
      /// </summary>
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasOff {
        get { return result.hasOff; }
      }
      public global::com.garratia.trash.TOGardenReplayPlayer Off {
        get { return result.Off; }
        set { SetOff(value); }
      }
      public Builder SetOff(global::com.garratia.trash.TOGardenReplayPlayer value) {
        // Rejects null before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOff = true;
        result.off_ = value;
        return this;
      }
      public Builder SetOff(global::com.garratia.trash.TOGardenReplayPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOff = true;
        result.off_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If off is already set and is not the default player, value is merged into it field by
      /// field through a nested builder. Otherwise value replaces off. Either way, off ends up
      /// marked present.
      /// </summary>
      public Builder MergeOff(global::com.garratia.trash.TOGardenReplayPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOff &&
            result.off_ != global::com.garratia.trash.TOGardenReplayPlayer.DefaultInstance) {
            result.off_ = global::com.garratia.trash.TOGardenReplayPlayer.CreateBuilder(result.off_).MergeFrom(value).BuildPartial();
        } else {
          result.off_ = value;
        }
        result.hasOff = true;
        return this;
      }
      /// <summary>
      /// Sets off_ to null. Off then returns the default player, and HasOff is false.
      /// </summary>
      public Builder ClearOff() {
        PrepareBuilder();
        result.hasOff = false;
        result.off_ = null;
        return this;
      }
      
      public bool HasDef {
        get { return result.hasDef; }
      }
      public global::com.garratia.trash.TOGardenReplayPlayer Def {
        get { return result.Def; }
        set { SetDef(value); }
      }
      public Builder SetDef(global::com.garratia.trash.TOGardenReplayPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDef = true;
        result.def_ = value;
        return this;
      }
      public Builder SetDef(global::com.garratia.trash.TOGardenReplayPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDef = true;
        result.def_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeOff, applied to def.
      /// </summary>
      public Builder MergeDef(global::com.garratia.trash.TOGardenReplayPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDef &&
            result.def_ != global::com.garratia.trash.TOGardenReplayPlayer.DefaultInstance) {
            result.def_ = global::com.garratia.trash.TOGardenReplayPlayer.CreateBuilder(result.def_).MergeFrom(value).BuildPartial();
        } else {
          result.def_ = value;
        }
        result.hasDef = true;
        return this;
      }
      public Builder ClearDef() {
        PrepareBuilder();
        result.hasDef = false;
        result.def_ = null;
        return this;
      }
      
      public bool HasVideoKey {
        get { return result.hasVideoKey; }
      }
      public string VideoKey {
        get { return result.VideoKey; }
        set { SetVideoKey(value); }
      }
      /// <summary>
      /// Rejects null so that VideoKey is never null.
      /// </summary>
      public Builder SetVideoKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoKey = true;
        result.videoKey_ = value;
        return this;
      }
      public Builder ClearVideoKey() {
        PrepareBuilder();
        result.hasVideoKey = false;
        result.videoKey_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBGarden.Descriptor forces that class's static initialization to run before this
    /// type is used. The comparison result is discarded.
    /// </summary>
    static TOGardenReplay() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
}
