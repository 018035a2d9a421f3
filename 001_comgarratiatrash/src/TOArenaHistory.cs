/*
 * Holds one arena history record of eleven required fields as a protocol buffer message, and
 * provides a nested Builder that creates and edits instances. Data comes in through the static
 * ParseFrom and ParseDelimitedFrom methods, which feed a new Builder whose MergeFrom reads tags
 * from a coded stream into the builder's private result, or through the Builder's setters. The
 * parse paths finish with BuildParsed. Data goes out through WriteTo, which emits each present
 * field in field-number order, while SerializedSize caches the byte count. The Builder shares its
 * result with a prototype or the default instance until the first change, when PrepareBuilder
 * copies it, so a built message is not altered by later builder calls.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOArenaHistory : pb::GeneratedMessageLite<TOArenaHistory, TOArenaHistory.Builder> {
    private TOArenaHistory() { }
    /// <summary>
    /// Shared empty message with every presence flag false; builders start from it, Clear returns
    /// to it, and MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly TOArenaHistory defaultInstance = new TOArenaHistory().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, which Array.BinarySearch in the stream MergeFrom depends
    /// on; WriteTo also indexes into this array, so inserting a name shifts those indexes.
    /// </summary>
    private static readonly string[] _tOArenaHistoryFieldNames = new string[] { "head", "level", "offensive", "opponentId", "opponentName", "ranking", "rankingDelta", "rating", "time", "videoKey", "win" };
    /// <summary>
    /// Wire tags parallel to the sorted names, each being field number shifted left three bits plus
    /// the wire type, e.g. opponentId is field 11, length-delimited type 2, so 11*8+2 = 90, and
    /// time is 1*8+0 = 8.
    /// </summary>
    private static readonly uint[] _tOArenaHistoryFieldTags = new uint[] { 24, 32, 48, 90, 18, 64, 72, 40, 8, 82, 56 };

    /// <summary>
    /// Each field is a number constant, a presence flag and a backing value; the flag is separate
    /// so that a field explicitly set to 0, false or "" still counts as present.
    /// </summary>
    public const int TimeFieldNumber = 1;
    private bool hasTime;
    private long time_;

    public const int OpponentNameFieldNumber = 2;
    private bool hasOpponentName;
    /// <summary>
    /// String fields start as "" rather than null, so the getters never return null for an unset
    /// field.
    /// </summary>
    private string opponentName_ = "";

    public const int HeadFieldNumber = 3;
    private bool hasHead;
    private int head_;

    public const int LevelFieldNumber = 4;
    private bool hasLevel;
    private int level_;

    public const int RatingFieldNumber = 5;
    private bool hasRating;
    private int rating_;

    public const int OffensiveFieldNumber = 6;
    private bool hasOffensive;
    private bool offensive_;

    public const int WinFieldNumber = 7;
    private bool hasWin;
    private bool win_;

    public const int RankingFieldNumber = 8;
    private bool hasRanking;
    private int ranking_;

    public const int RankingDeltaFieldNumber = 9;
    private bool hasRankingDelta;
    private int rankingDelta_;

    public const int VideoKeyFieldNumber = 10;
    private bool hasVideoKey;
    private string videoKey_ = "";

    public const int OpponentIdFieldNumber = 11;
    private bool hasOpponentId;
    private string opponentId_ = "";

    public static TOArenaHistory DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOArenaHistory DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOArenaHistory ThisMessage {
      get { return this; }
    }

    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }

    public bool HasOpponentName {
      get { return hasOpponentName; }
    }
    public string OpponentName {
      get { return opponentName_; }
    }

    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }

    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }

    public bool HasOffensive {
      get { return hasOffensive; }
    }
    public bool Offensive {
      get { return offensive_; }
    }

    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }

    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }

    public bool HasRankingDelta {
      get { return hasRankingDelta; }
    }
    public int RankingDelta {
      get { return rankingDelta_; }
    }

    public bool HasVideoKey {
      get { return hasVideoKey; }
    }
    public string VideoKey {
      get { return videoKey_; }
    }

    public bool HasOpponentId {
      get { return hasOpponentId; }
    }
    public string OpponentId {
      get { return opponentId_; }
    }

    /// <summary>
    /// Every one of the eleven fields must be present; one missing flag makes the whole message
    /// uninitialized even if the others are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTime) return false;
        if (!hasOpponentName) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasRating) return false;
        if (!hasOffensive) return false;
        if (!hasWin) return false;
        if (!hasRanking) return false;
        if (!hasRankingDelta) return false;
        if (!hasVideoKey) return false;
        if (!hasOpponentId) return false;
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order, and each picks its name by index into the sorted
    /// name array, e.g. time is field 1 but name index 8, and win is field 7 but name index 10.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOArenaHistoryFieldNames;
      if (hasTime) {
        output.WriteInt64(1, field_names[8], Time);
      }
      if (hasOpponentName) {
        output.WriteString(2, field_names[4], OpponentName);
      }
      if (hasHead) {
        output.WriteInt32(3, field_names[0], Head);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[1], Level);
      }
      if (hasRating) {
        output.WriteInt32(5, field_names[7], Rating);
      }
      if (hasOffensive) {
        output.WriteBool(6, field_names[2], Offensive);
      }
      if (hasWin) {
        output.WriteBool(7, field_names[10], Win);
      }
      if (hasRanking) {
        output.WriteInt32(8, field_names[5], Ranking);
      }
      if (hasRankingDelta) {
        output.WriteInt32(9, field_names[6], RankingDelta);
      }
      if (hasVideoKey) {
        output.WriteString(10, field_names[9], VideoKey);
      }
      if (hasOpponentId) {
        output.WriteString(11, field_names[3], OpponentId);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more, so the sentinel cannot
    /// clash.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present and otherwise computes and caches it; later reads then
    /// cost nothing.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field, being tag bytes plus payload. For example, Time
    /// 1000 needs one tag byte plus a two-byte varint, giving 3; OpponentName "abc" gives 1 tag + 1
    /// length + 3 UTF-8 bytes = 5; a bool is 2. A negative int32 such as RankingDelta -3 is
    /// sign-extended to a 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Time);
      }
      if (hasOpponentName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, OpponentName);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rating);
      }
      if (hasOffensive) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, Offensive);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, Win);
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Ranking);
      }
      if (hasRankingDelta) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, RankingDelta);
      }
      if (hasVideoKey) {
        size += pb::CodedOutputStream.ComputeStringSize(10, VideoKey);
      }
      if (hasOpponentId) {
        size += pb::CodedOutputStream.ComputeStringSize(11, OpponentId);
      }
      // The size is stored once and never recomputed, so it reflects the field values at the time
      // of the first call.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, so unset fields do not change
    /// the result. Because of the XOR, two present fields with equal hashes cancel, e.g. Head 5 and
    /// Level 5 together leave the hash as if neither were set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasOpponentName) hash ^= opponentName_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasOffensive) hash ^= offensive_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      if (hasRankingDelta) hash ^= rankingDelta_.GetHashCode();
      if (hasVideoKey) hash ^= videoKey_.GetHashCode();
      if (hasOpponentId) hash ^= opponentId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and each present value matches;
    /// Head set to 0 is therefore not equal to Head unset, even though both read as 0.
    /// </summary>
    public override bool Equals(object obj) {
      TOArenaHistory other = obj as TOArenaHistory;
      if (other == null) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasOpponentName != other.hasOpponentName || (hasOpponentName && !opponentName_.Equals(other.opponentName_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasOffensive != other.hasOffensive || (hasOffensive && !offensive_.Equals(other.offensive_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      if (hasRankingDelta != other.hasRankingDelta || (hasRankingDelta && !rankingDelta_.Equals(other.rankingDelta_))) return false;
      if (hasVideoKey != other.hasVideoKey || (hasVideoKey && !videoKey_.Equals(other.videoKey_))) return false;
      if (hasOpponentId != other.hasOpponentId || (hasOpponentId && !opponentId_.Equals(other.opponentId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag along with its value to PrintField, in field-number order rather
    /// than the sorted name order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", hasTime, time_, writer);
      PrintField("opponentName", hasOpponentName, opponentName_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("offensive", hasOffensive, offensive_, writer);
      PrintField("win", hasWin, win_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
      PrintField("rankingDelta", hasRankingDelta, rankingDelta_, writer);
      PrintField("videoKey", hasVideoKey, videoKey_, writer);
      PrintField("opponentId", hasOpponentId, opponentId_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it, and finishes
    /// with BuildParsed.
    /// </summary>
    public static TOArenaHistory ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOArenaHistory ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistory ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOArenaHistory ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistory ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOArenaHistory ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing expects a length prefix ahead of the message bytes, so several messages
    /// can follow one another in one stream.
    /// </summary>
    public static TOArenaHistory ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOArenaHistory ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOArenaHistory ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOArenaHistory ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the guarantee against changes comes from the Builder marking its
    /// result read-only, not from this method.
    /// </summary>
    private TOArenaHistory MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {
      return new Builder();
    }
    /// <summary>
    /// The new builder shares this instance until its first change, so ToBuilder itself does not
    /// copy any fields.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaHistory prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOArenaHistory, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or an already built
      /// message; any change must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaHistory result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaHistory cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when the current result is shared, replaces it with a new empty
      /// message and merges the old values in, so edits never reach the shared instance. When the
      /// old result is the default instance, MergeFrom returns at once and the new message stays
      /// empty.
      /// </summary>
      private TOArenaHistory PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaHistory original = result;
          result = new TOArenaHistory();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaHistory MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default instance without allocating; the next setter makes a
      /// fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before writing; a
      /// writable result is merged into a new builder so the two never share a mutable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaHistory DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaHistory.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so a later setter on this builder copies
      /// first and the returned message stays unchanged. A second call with no edits in between
      /// returns the same instance.
      /// </summary>
      public override TOArenaHistory BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      /// <summary>
      /// Messages of this type take the typed field-by-field merge; any other message goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaHistory) {
          return MergeFrom((TOArenaHistory) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, leaving the builder's other fields as they are; a
      /// present field in other overwrites the builder's value. The reference check against
      /// DefaultInstance skips the copy when nothing could be present.
      /// </summary>
      public override Builder MergeFrom(TOArenaHistory other) {
        if (other == global::com.garratia.trash.TOArenaHistory.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasOpponentName) {
          OpponentName = other.OpponentName;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasOffensive) {
          Offensive = other.Offensive;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
        }
        if (other.HasRankingDelta) {
          RankingDelta = other.RankingDelta;
        }
        if (other.HasVideoKey) {
          VideoKey = other.VideoKey;
        }
        if (other.HasOpponentId) {
          OpponentId = other.OpponentId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false or an end-group tag appears. Each known tag stores
      /// a value directly into result and sets its presence flag from the read call's return value.
      /// A repeated tag overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from a reader that supplies field names instead of numbers;
          // the name is looked up in the sorted array and mapped to its tag, e.g. "opponentId" is
          // found at index 3, giving tag 90.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaHistoryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaHistoryFieldTags[field_ordinal];
            else {
              // A name not in the array goes to the unknown-field handler and skips the switch, so
              // it never reaches the tag-0 error below.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is rejected as invalid input rather than being treated as
              // an unknown field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields when it is read as a nested group, and
              // control returns to the caller without consuming further input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized numeric tags are handed to the base handler and parsing continues
              // with the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 18: {
              result.hasOpponentName = input.ReadString(ref result.opponentName_);
              break;
            }
            case 24: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 40: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
            case 48: {
              result.hasOffensive = input.ReadBool(ref result.offensive_);
              break;
            }
            case 56: {
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 64: {
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
            case 72: {
              result.hasRankingDelta = input.ReadInt32(ref result.rankingDelta_);
              break;
            }
            case 82: {
              result.hasVideoKey = input.ReadString(ref result.videoKey_);
              break;
            }
            case 90: {
              result.hasOpponentId = input.ReadString(ref result.opponentId_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Builder accessors read straight from result without calling PrepareBuilder, so reading
      /// never triggers a copy.
      /// </summary>
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      /// <summary>
      /// Each setter copies a shared result first, then sets the value and its presence flag
      /// together, and returns the builder so calls can be chained.
      /// </summary>
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method drops the presence flag and restores the type default (0, false or ""),
      /// so the field no longer counts toward IsInitialized, equality or the encoded size.
      /// </summary>
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
      
      public bool HasOpponentName {
        get { return result.hasOpponentName; }
      }
      public string OpponentName {
        get { return result.OpponentName; }
        set { SetOpponentName(value); }
      }
      /// <summary>
      /// String setters reject null before PrepareBuilder runs, so a failing call leaves the
      /// builder's result and its read-only state untouched.
      /// </summary>
      public Builder SetOpponentName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentName = true;
        result.opponentName_ = value;
        return this;
      }
      public Builder ClearOpponentName() {
        PrepareBuilder();
        result.hasOpponentName = false;
        result.opponentName_ = "";
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      public Builder SetRating(int value) {
        PrepareBuilder();
        result.hasRating = true;
        result.rating_ = value;
        return this;
      }
      public Builder ClearRating() {
        PrepareBuilder();
        result.hasRating = false;
        result.rating_ = 0;
        return this;
      }
      
      public bool HasOffensive {
        get { return result.hasOffensive; }
      }
      public bool Offensive {
        get { return result.Offensive; }
        set { SetOffensive(value); }
      }
      public Builder SetOffensive(bool value) {
        PrepareBuilder();
        result.hasOffensive = true;
        result.offensive_ = value;
        return this;
      }
      public Builder ClearOffensive() {
        PrepareBuilder();
        result.hasOffensive = false;
        result.offensive_ = false;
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
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasRanking {
        get { return result.hasRanking; }
      }
      public int Ranking {
        get { return result.Ranking; }
        set { SetRanking(value); }
      }
      public Builder SetRanking(int value) {
        PrepareBuilder();
        result.hasRanking = true;
        result.ranking_ = value;
        return this;
      }
      public Builder ClearRanking() {
        PrepareBuilder();
        result.hasRanking = false;
        result.ranking_ = 0;
        return this;
      }
      
      public bool HasRankingDelta {
        get { return result.hasRankingDelta; }
      }
      public int RankingDelta {
        get { return result.RankingDelta; }
        set { SetRankingDelta(value); }
      }
      public Builder SetRankingDelta(int value) {
        PrepareBuilder();
        result.hasRankingDelta = true;
        result.rankingDelta_ = value;
        return this;
      }
      public Builder ClearRankingDelta() {
        PrepareBuilder();
        result.hasRankingDelta = false;
        result.rankingDelta_ = 0;
        return this;
      }
      
      public bool HasVideoKey {
        get { return result.hasVideoKey; }
      }
      public string VideoKey {
        get { return result.VideoKey; }
        set { SetVideoKey(value); }
      }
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
      
      public bool HasOpponentId {
        get { return result.hasOpponentId; }
      }
      public string OpponentId {
        get { return result.OpponentId; }
        set { SetOpponentId(value); }
      }
      public Builder SetOpponentId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentId = true;
        result.opponentId_ = value;
        return this;
      }
      public Builder ClearOpponentId() {
        PrepareBuilder();
        result.hasOpponentId = false;
        result.opponentId_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBArena.Descriptor makes the runtime run that class's static initialization before
    /// this type's members are first used; the comparison result itself is discarded.
    /// </summary>
    static TOArenaHistory() {
      object.ReferenceEquals(global::com.garratia.trash.PBArena.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
