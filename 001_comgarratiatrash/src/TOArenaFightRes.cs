/*
 * Defines two protocol-buffer lite messages carried as extensions of TOMessage: TOArenaFightRes,
 * which holds a list of TOBattleEvent entries plus a win flag, a date and two rankings, and
 * TOArenaRankingListReq, which has no fields. Once built, each message is read-only. A nested
 * Builder makes a private writable copy on its first change and marks it read-only again in
 * BuildPartial. The static ParseFrom overloads feed a fresh Builder, whose MergeFrom loop turns
 * wire tags into fields, while WriteTo emits the present fields in field-number order. Equality,
 * hashing and printing count a scalar field only when its presence flag is set.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  /// <summary>
  /// Message with one repeated field (events, field 1) and four scalar fields (win, date, ranking,
  /// opponentRanking, fields 2 to 5); IsInitialized treats all four scalars as required.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaFightRes : pb::GeneratedMessageLite<TOArenaFightRes, TOArenaFightRes.Builder> {
    private TOArenaFightRes() {}
    /// <summary>
    /// Extension number under which this message is attached to a TOMessage through the Msg
    /// extension below.
    /// </summary>
    public const int MsgFieldNumber = 341;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaFightRes> Msg;
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// any static member of this class is used.
    /// </summary>
    static TOArenaFightRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Shared empty instance; the builders start from it and MergeFrom compares against it by
    /// reference, so it is frozen at creation and must never be changed.
    /// </summary>
    private static readonly TOArenaFightRes defaultInstance = new TOArenaFightRes().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order because MergeFrom finds names here with Array.BinarySearch; index i
    /// must line up with index i of the tag array below.
    /// </summary>
    private static readonly string[] _tOArenaFightResFieldNames = new string[] { "date", "events", "opponentRanking", "ranking", "win" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type: date is 3&lt;&lt;3|0 = 24, events is
    /// 1&lt;&lt;3|2 = 10 (length-delimited), opponentRanking 5&lt;&lt;3 = 40, ranking 32, win 16.
    /// </summary>
    private static readonly uint[] _tOArenaFightResFieldTags = new uint[] { 24, 10, 40, 32, 16 };
    public static TOArenaFightRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaFightRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaFightRes ThisMessage {
      get { return this; }
    }
    
    public const int EventsFieldNumber = 1;
    /// <summary>
    /// Repeated field with no presence flag; an empty list simply means no events were sent.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent> events_ = new pbc::PopsicleList<global::com.garratia.trash.TOBattleEvent>();
    public scg::IList<global::com.garratia.trash.TOBattleEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    public global::com.garratia.trash.TOBattleEvent GetEvents(int index) {
      return events_[index];
    }
    
    public const int WinFieldNumber = 2;
    /// <summary>
    /// Presence flags let a field set to false or 0 be told apart from one never set; each flag
    /// guards writing, sizing, hashing, equality and merging of its value.
    /// </summary>
    private bool hasWin;
    private bool win_;
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }
    
    public const int DateFieldNumber = 3;
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public const int RankingFieldNumber = 4;
    private bool hasRanking;
    private int ranking_;
    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }
    
    public const int OpponentRankingFieldNumber = 5;
    private bool hasOpponentRanking;
    private int opponentRanking_;
    public bool HasOpponentRanking {
      get { return hasOpponentRanking; }
    }
    public int OpponentRanking {
      get { return opponentRanking_; }
    }
    
    /// <summary>
    /// True only when win, date, ranking and opponentRanking are all present and every contained
    /// battle event is itself initialized; an empty events list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasWin) return false;
        if (!hasDate) return false;
        if (!hasRanking) return false;
        if (!hasOpponentRanking) return false;
        foreach (com.garratia.trash.TOBattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number, and only the present ones; the field_names
    /// indexes point into the sorted name array, e.g. index 4 is "win" and index 0 is "date".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before anything is written, so SerializedSize already holds the value
      // for this message by the time writing starts.
      CalcSerializedSize();
      string[] field_names = _tOArenaFightResFieldNames;
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], events_);
      }
      if (hasWin) {
        output.WriteBool(2, field_names[4], Win);
      }
      if (hasDate) {
        output.WriteInt32(3, field_names[0], Date);
      }
      if (hasRanking) {
        output.WriteInt32(4, field_names[3], Ranking);
      }
      if (hasOpponentRanking) {
        output.WriteInt32(5, field_names[2], OpponentRanking);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once set, it is never reset, so the value is only
    /// valid after the fields have stopped changing.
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
    /// Adds up the encoded size of each event entry and each present scalar, then caches the total;
    /// a message with no events and no flags set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (com.garratia.trash.TOBattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Win);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Date);
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Ranking);
      }
      if (hasOpponentRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, OpponentRanking);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each event and each present scalar; because XOR is
    /// order-free, reordering events leaves the hash unchanged, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (com.garratia.trash.TOBattleEvent i in events_)
        hash = hash ^ i.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      if (hasOpponentRanking) hash ^= opponentRanking_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Events must match pairwise in the same order, and each scalar must agree on presence and, if
    /// present, on value, so win unset and win set to false are unequal.
    /// </summary>
    public override bool Equals(object obj) {
      TOArenaFightRes other = obj as TOArenaFightRes;
      if (other == null) return false;
      if (events_.Count != other.events_.Count) return false;
      for (int ix=0; ix < events_.Count; ix++)
        if (!events_[ix].Equals(other.events_[ix])) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      if (hasOpponentRanking != other.hasOpponentRanking || (hasOpponentRanking && !opponentRanking_.Equals(other.opponentRanking_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the events list and then each scalar under its field name; the flag passed with each
    /// scalar lets PrintField decide whether to print it.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
      PrintField("win", hasWin, win_, writer);
      PrintField("date", hasDate, date_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
      PrintField("opponentRanking", hasOpponentRanking, opponentRanking_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the whole input into it and returns
    /// the built message; the overloads differ only in input type and in whether an extension
    /// registry is passed.
    /// </summary>
    public static TOArenaFightRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaFightRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaFightRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaFightRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaFightRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaFightRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, so several messages can follow one another on one stream.
    /// </summary>
    public static TOArenaFightRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOArenaFightRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOArenaFightRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaFightRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the events list so the built message cannot be changed through EventsList; the
    /// scalar fields have no public setters on the message.
    /// </summary>
    private TOArenaFightRes MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, which then copies the data.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaFightRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result points to a read-only message (the default instance or a
    /// prototype) until a change calls PrepareBuilder, which swaps in a private writable copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaFightRes, Builder> {
      private bool resultIsReadOnly;
      private TOArenaFightRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      #region Constructors
      /// <summary>
      /// Starts from the shared default instance, marked read-only so it is copied before any
      /// change.
      /// </summary>
      public Builder() {
        result = global::com.garratia.trash.TOArenaFightRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message without copying; PrepareBuilder copies it on the first change, so
      /// the source is never changed.
      /// </summary>
      internal Builder(TOArenaFightRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      
      /// <summary>
      /// Called by every changing method before it writes to result. If result is still read-only,
      /// it allocates a new message, clears the flag first and then merges the old fields in.
      /// Clearing the flag first keeps MergeFrom's own PrepareBuilder call from allocating again.
      /// </summary>
      private TOArenaFightRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaFightRes original = result;
          result = new TOArenaFightRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOArenaFightRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields in place, so any
      /// message handed out earlier by BuildPartial stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = global::com.garratia.trash.TOArenaFightRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a writable one is copied by merging into a
      /// new builder so the two builders never share a writable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override TOArenaFightRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaFightRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and freezes its list, then returns it; a later change on this
      /// builder goes through PrepareBuilder and copies it, so the returned message stays fixed.
      /// </summary>
      public override TOArenaFightRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only another TOArenaFightRes is merged field by field here; any other message type goes to
      /// the base class handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaFightRes) {
          return MergeFrom((TOArenaFightRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check skips merging the empty default. Events from other are appended after
      /// the existing ones, not swapped in. Each scalar is overwritten only when other has it set,
      /// so merging {win=true} into {win=false, date=5} gives {win=true, date=5}.
      /// </summary>
      public override Builder MergeFrom(TOArenaFightRes other) {
        if (other == global::com.garratia.trash.TOArenaFightRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
          result.events_.Add(other.events_);
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasDate) {
          Date = other.Date;
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
        }
        if (other.HasOpponentRanking) {
          OpponentRanking = other.OpponentRanking;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; each known tag stores its
      /// value into result, and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name. For example, "ranking" is
          // found at index 3 of the sorted names, giving tag 32. A name not in the list is handed
          // to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaFightResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaFightResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot identify any field, so the input is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so reading stops here and control
              // returns to the caller that opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the decoded events to result's list, so repeated occurrences of field 1
              // add up and do not replace earlier ones.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.garratia.trash.TOBattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The read method stores the value through the ref argument, and its return value
              // becomes the presence flag; for example, the bytes 0x10 0x01 give tag 16 and set
              // win to true.
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 24: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
            case 32: {
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
            case 40: {
              result.hasOpponentRanking = input.ReadInt32(ref result.opponentRanking_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder because callers may change the returned list directly, and that must
      /// never touch a shared read-only message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOBattleEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// Count and lookup only read, so they use result as it is and do not force a copy.
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.garratia.trash.TOBattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      /// <summary>
      /// Throws on a null value before any copy is made; index must already be inside the list.
      /// </summary>
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder at once and stores the resulting message, so later changes to
      /// that builder do not reach this list.
      /// </summary>
      public Builder SetEvents(int index, global::com.garratia.trash.TOBattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEvents(global::com.garratia.trash.TOBattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_.Add(value);
        return this;
      }
      public Builder AddEvents(global::com.garratia.trash.TOBattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the current events.
      /// </summary>
      public Builder AddRangeEvents(scg::IEnumerable<global::com.garratia.trash.TOBattleEvent> values) {
        PrepareBuilder();
        result.events_.Add(values);
        return this;
      }
      public Builder ClearEvents() {
        PrepareBuilder();
        result.events_.Clear();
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
      /// Sets the presence flag together with the value, so win set to false still counts as
      /// present and is written out.
      /// </summary>
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to its default, so a later read of Win returns false
      /// rather than the old value.
      /// </summary>
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      /// <summary>
      /// Marks date present even when value is 0, which IsInitialized requires before the message
      /// counts as complete.
      /// </summary>
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so a later read returns 0 and IsInitialized
      /// treats date as missing again.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
      
      public bool HasRanking {
        get { return result.hasRanking; }
      }
      public int Ranking {
        get { return result.Ranking; }
        set { SetRanking(value); }
      }
      /// <summary>
      /// Marks ranking present even when value is 0, so it is written and satisfies IsInitialized.
      /// </summary>
      public Builder SetRanking(int value) {
        PrepareBuilder();
        result.hasRanking = true;
        result.ranking_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so a later read returns 0 and IsInitialized
      /// treats ranking as missing again.
      /// </summary>
      public Builder ClearRanking() {
        PrepareBuilder();
        result.hasRanking = false;
        result.ranking_ = 0;
        return this;
      }
      
      public bool HasOpponentRanking {
        get { return result.hasOpponentRanking; }
      }
      public int OpponentRanking {
        get { return result.OpponentRanking; }
        set { SetOpponentRanking(value); }
      }
      /// <summary>
      /// Marks opponentRanking present even when value is 0, so it is written and satisfies
      /// IsInitialized.
      /// </summary>
      public Builder SetOpponentRanking(int value) {
        PrepareBuilder();
        result.hasOpponentRanking = true;
        result.opponentRanking_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so a later read returns 0 and IsInitialized
      /// treats opponentRanking as missing again.
      /// </summary>
      public Builder ClearOpponentRanking() {
        PrepareBuilder();
        result.hasOpponentRanking = false;
        result.opponentRanking_ = 0;
        return this;
      }
    }
  }
  
  /// <summary>
  /// Message with no fields, attached to TOMessage under extension number 342; it always counts as
  /// initialized, writes nothing and has size 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaRankingListReq : pb::GeneratedMessageLite<TOArenaRankingListReq, TOArenaRankingListReq.Builder> {
    private TOArenaRankingListReq() {}
    public const int MsgFieldNumber = 342;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaRankingListReq> Msg;
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this class's
    /// static members are used.
    /// </summary>
    static TOArenaRankingListReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    private static readonly TOArenaRankingListReq defaultInstance = new TOArenaRankingListReq().MakeReadOnly();
    /// <summary>
    /// Empty, so the by-name lookup in MergeFrom finds no name and sends every named field to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOArenaRankingListReqFieldNames = new string[] { };
    private static readonly uint[] _tOArenaRankingListReqFieldTags = new uint[] { };
    public static TOArenaRankingListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaRankingListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaRankingListReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written, because there are no fields; the size is still computed so the cache
    /// holds 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOArenaRankingListReqFieldNames;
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
    /// Always computes 0 and caches it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Depends only on the type, so all instances hash alike, matching Equals below.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances of this type are equal, since there is no field to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOArenaRankingListReq other = obj as TOArenaRankingListReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    public static TOArenaRankingListReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaRankingListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze, since there is no list field.
    /// </summary>
    private TOArenaRankingListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaRankingListReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Same copy-on-write builder as above, though with no fields the copy never holds any data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaRankingListReq, Builder> {
      private bool resultIsReadOnly;
      private TOArenaRankingListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      #region Constructors
      public Builder() {
        result = global::com.garratia.trash.TOArenaRankingListReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaRankingListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      
      /// <summary>
      /// Allocates a writable instance the first time a change is asked for; MergeFrom on it has
      /// nothing to copy.
      /// </summary>
      private TOArenaRankingListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaRankingListReq original = result;
          result = new TOArenaRankingListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOArenaRankingListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance so earlier built messages stay unchanged.
      /// </summary>
      public override Builder Clear() {
        result = global::com.garratia.trash.TOArenaRankingListReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, or else builds a new builder merged from the writable one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override TOArenaRankingListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaRankingListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it; a later change copies it first.
      /// </summary>
      public override TOArenaRankingListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaRankingListReq) {
          return MergeFrom((TOArenaRankingListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Apart from skipping the default instance, merging only makes result writable, because
      /// there are no fields to copy.
      /// </summary>
      public override Builder MergeFrom(TOArenaRankingListReq other) {
        if (other == global::com.garratia.trash.TOArenaRankingListReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Every tag other than zero or end-group is handed to ParseUnknownField, since this message
      /// has no known fields; a zero tag without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaRankingListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaRankingListReqFieldTags[field_ordinal];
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
          }
        }
        
        return this;
      }
    }
  }
}
#endregion Designer generated code
