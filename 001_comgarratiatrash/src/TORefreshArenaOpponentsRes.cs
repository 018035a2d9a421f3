/*
 * Holds a response with a required myRanking (field 1), a repeated opponents list of
 * TOArenaOpponent (field 2) and a required date (field 3), attached to TOMessage at extension
 * number 345. Its Builder works copy-on-write: it shares a read-only message until the first
 * setter, merge or OpponentsList access, then edits a private copy that BuildPartial freezes and
 * returns. Parsing maps each wire tag, or a field name looked up in the sorted name table, to one
 * of the three fields and passes the rest to ParseUnknownField. WriteTo, CalcSerializedSize,
 * Equals, GetHashCode and PrintTo each cover the same three fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORefreshArenaOpponentsRes : pb::GeneratedMessageLite<TORefreshArenaOpponentsRes, TORefreshArenaOpponentsRes.Builder> {
    private TORefreshArenaOpponentsRes() { }
    /// <summary>
    /// Extension number of this message inside TOMessage; Msg is the extension handle typed for it.
    /// </summary>
    public const int MsgFieldNumber = 345;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TORefreshArenaOpponentsRes> Msg;
    public const int MyRankingFieldNumber = 1;
    public const int OpponentsFieldNumber = 2;
    public const int DateFieldNumber = 3;
    private static readonly TORefreshArenaOpponentsRes defaultInstance = new TORefreshArenaOpponentsRes().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for Array.BinarySearch, with each tag at the same index. A tag is
    /// the field number times 8 plus the wire type, so date is 3*8+0=24, myRanking is 1*8+0=8, and
    /// opponents is 2*8+2=18, a length-delimited type.
    /// </summary>
    private static readonly string[] _tORefreshArenaOpponentsResFieldNames = new string[] { "date", "myRanking", "opponents" };
    private static readonly uint[] _tORefreshArenaOpponentsResFieldTags = new uint[] { 24, 8, 18 };
    
    public static TORefreshArenaOpponentsRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORefreshArenaOpponentsRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORefreshArenaOpponentsRes ThisMessage {
      get { return this; }
    }
    
    #region Reflection methods
    /// <summary>
    /// Reads PBMessage.Descriptor only to make PBMessage's static setup run first under C#
    /// static-initialization rules; the comparison result is discarded.
    /// </summary>
    static TORefreshArenaOpponentsRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORefreshArenaOpponentsRes, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a message already
      /// returned, so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TORefreshArenaOpponentsRes result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TORefreshArenaOpponentsRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TORefreshArenaOpponentsRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Swaps a shared result for a fresh copy before a change. The flag is cleared before
      /// MergeFrom because MergeFrom calls PrepareBuilder again, which would otherwise recurse
      /// without end.
      /// </summary>
      private TORefreshArenaOpponentsRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TORefreshArenaOpponentsRes original = result;
          result = new TORefreshArenaOpponentsRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TORefreshArenaOpponentsRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = global::com.garratia.trash.TORefreshArenaOpponentsRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared; a private one is copied, so two builders never edit the
      /// same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORefreshArenaOpponentsRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TORefreshArenaOpponentsRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result; a later change on this builder makes a new copy, so the
      /// returned message stays as it was.
      /// </summary>
      public override TORefreshArenaOpponentsRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORefreshArenaOpponentsRes) {
          return MergeFrom((TORefreshArenaOpponentsRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TORefreshArenaOpponentsRes other) {
        // Returns early for the default instance so no copy is forced. Otherwise each scalar is
        // copied only when set in other, overwriting this builder's value, while opponents are
        // appended: merging [B, C] into [A] gives [A, B, C].
        if (other == global::com.garratia.trash.TORefreshArenaOpponentsRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        if (other.HasDate) {
          Date = other.Date;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A tag of 0 that comes with a field name is turned into a
      /// real tag by binary search in the name table, and an unknown name goes to ParseUnknownField
      /// without entering the switch.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORefreshArenaOpponentsResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORefreshArenaOpponentsResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Case order in a C# switch does not matter, so default handles only tags other than 0,
          // 8, 18 and 24: an end-group tag ends this message, and anything else is kept through
          // ParseUnknownField.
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
              // ReadInt32 fills the value in place, and its boolean result becomes the presence
              // flag.
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
            case 18: {
              // Each occurrence of field 2 adds to the existing list rather than replacing it.
              input.ReadMessageArray(tag, field_name, result.opponents_, global::com.garratia.trash.TOArenaOpponent.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasMyRanking {
        get { return result.hasMyRanking; }
      }
      public int MyRanking {
        get { return result.MyRanking; }
        set { SetMyRanking(value); }
      }
      /// <summary>
      /// Setting marks the field present; ClearMyRanking resets it to absent and 0, so
      /// HasMyRanking, not the value, tells an explicit 0 apart from an unset field.
      /// </summary>
      public Builder SetMyRanking(int value) {
        PrepareBuilder();
        result.hasMyRanking = true;
        result.myRanking_ = value;
        return this;
      }
      public Builder ClearMyRanking() {
        PrepareBuilder();
        result.hasMyRanking = false;
        result.myRanking_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own list, so callers can edit it in place, and even reading it
      /// forces the copy in PrepareBuilder. OpponentsCount and GetOpponents read result directly
      /// and make no copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArenaOpponent> OpponentsList {
        get { return PrepareBuilder().opponents_; }
      }
      public int OpponentsCount {
        get { return result.OpponentsCount; }
      }
      public global::com.garratia.trash.TOArenaOpponent GetOpponents(int index) {
        return result.GetOpponents(index);
      }
      /// <summary>
      /// Replaces the element at index, which must already exist; null is rejected before any copy
      /// is made.
      /// </summary>
      public Builder SetOpponents(int index, global::com.garratia.trash.TOArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at the time of this call, so later changes to that builder do not
      /// reach this list.
      /// </summary>
      public Builder SetOpponents(int index, global::com.garratia.trash.TOArenaOpponent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOpponents(global::com.garratia.trash.TOArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_.Add(value);
        return this;
      }
      public Builder AddOpponents(global::com.garratia.trash.TOArenaOpponent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values, in order, after the existing entries.
      /// </summary>
      public Builder AddRangeOpponents(scg::IEnumerable<global::com.garratia.trash.TOArenaOpponent> values) {
        PrepareBuilder();
        result.opponents_.Add(values);
        return this;
      }
      public Builder ClearOpponents() {
        PrepareBuilder();
        result.opponents_.Clear();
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
      /// Follows the same presence rules as MyRanking: ClearDate sets the flag to false and the
      /// value to 0.
      /// </summary>
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
    }
    
    private bool hasMyRanking;
    private int myRanking_;
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }
    
    /// <summary>
    /// Starts empty. MakeReadOnly freezes it once the message is finished, so builder edits only
    /// ever reach the list of the copy made by PrepareBuilder.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArenaOpponent> opponents_ = new pbc::PopsicleList<global::com.garratia.trash.TOArenaOpponent>();
    public scg::IList<global::com.garratia.trash.TOArenaOpponent> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    public global::com.garratia.trash.TOArenaOpponent GetOpponents(int index) {
      return opponents_[index];
    }
    
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    /// <summary>
    /// Both scalars must be present and every opponent must itself be initialized; an empty
    /// opponents list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasMyRanking) return false;
        if (!hasDate) return false;
        foreach (global::com.garratia.trash.TOArenaOpponent element in OpponentsList) {
          if (!element.IsInitialized) return false;
        }
    return true; }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes the fields in ascending field number, skipping
    /// absent scalars and an empty list. Names come from the sorted table, so index 1 is myRanking,
    /// index 2 is opponents and index 0 is date.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tORefreshArenaOpponentsResFieldNames;
      if (hasMyRanking) {
        output.WriteInt32(1, field_names[1], MyRanking);
      }
      if (opponents_.Count > 0) {
        output.WriteMessageArray(2, field_names[2], opponents_);
      }
      if (hasDate) {
        output.WriteInt32(3, field_names[0], Date);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the first CalcSerializedSize call stores the total here, and
    /// later calls return it unchanged.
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
    /// Sums the encoded size of each present field: tag plus varint for each integer, and tag,
    /// length prefix and body for each opponent.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMyRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MyRanking);
      }
      foreach (global::com.garratia.trash.TOArenaOpponent element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR combines the parts, so the opponents' contribution does not depend on their order, while
    /// Equals still compares opponents position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      foreach(global::com.garratia.trash.TOArenaOpponent i in opponents_)
        hash ^= i.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match, and values are compared only when present, so two messages that
    /// both lack a date are equal whatever date_ holds.
    /// </summary>
    public override bool Equals(object obj) {
      TORefreshArenaOpponentsRes other = obj as TORefreshArenaOpponentsRes;
      if (other == null) return false;
      if (hasMyRanking != other.hasMyRanking || (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      if(opponents_.Count != other.opponents_.Count) return false;
      for(int ix=0; ix < opponents_.Count; ix++)
        if(!opponents_[ix].Equals(other.opponents_[ix])) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the three fields in field-number order, passing the presence flags so that absent
    /// scalars can be told apart.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("myRanking", hasMyRanking, myRanking_, writer);
      PrintField("opponents", opponents_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom or ParseDelimitedFrom overload merges the input into a new Builder and
    /// finishes with BuildParsed; the delimited forms read a length prefix first, so several
    /// messages can share one stream.
    /// </summary>
    public static TORefreshArenaOpponentsRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORefreshArenaOpponentsRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the opponents list so a finished message cannot be changed through OpponentsList;
    /// both the default instance and BuildPartial go through here.
    /// </summary>
    private TORefreshArenaOpponentsRes MakeReadOnly() {
      opponents_.MakeReadOnly();
      return this;
    }

    /// <summary>
    /// A new builder shares DefaultInstance, and the prototype overload (used by ToBuilder) shares
    /// the given message, so nothing is copied before the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORefreshArenaOpponentsRes prototype) {
      return new Builder(prototype);
    }
    #endregion
  }
  #endregion
  
}

#endregion Designer generated code
