/*
 * Holds an arena opponent list response: an optional int32 ranking for the caller (field 1) and a
 * repeated list of TOArenaOpponent messages (field 2), carried as an extension of TOMessage under
 * field number 359. Built messages are not changed in place. All edits go through the nested
 * Builder, which holds a reference to a read-only message and copies it into a fresh writable
 * instance the first time a setter, list access or merge has to write. Serialization writes the
 * fields in field-number order and caches the byte count. Parsing maps either numeric tags or
 * field names onto the same two fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaOpponentListRes : pb::GeneratedMessageLite<TOArenaOpponentListRes, TOArenaOpponentListRes.Builder> {
    public const int MsgFieldNumber = 359;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaOpponentListRes> Msg;
    public const int MyRankingFieldNumber = 1;
    public const int OpponentsFieldNumber = 2;
    /// <summary>
    /// Has no ranking and an empty, frozen list. Builders start from it, and MergeFrom treats a
    /// reference to it as nothing to merge.
    /// </summary>
    private static readonly TOArenaOpponentListRes defaultInstance = new TOArenaOpponentListRes().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order because the parser finds names with Array.BinarySearch
    /// ("myRanking" sorts before "opponents"). Each index must match the tag at the same index in
    /// the tag array.
    /// </summary>
    private static readonly string[] _tOArenaOpponentListResFieldNames = new string[] { "myRanking", "opponents" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: 1&lt;&lt;3|0 =
    /// 8 for the varint ranking and 2&lt;&lt;3|2 = 18 for the length-delimited opponent messages.
    /// </summary>
    private static readonly uint[] _tOArenaOpponentListResFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// Presence flag for the ranking, so an explicit 0 is told apart from an unset value when
    /// writing, comparing and merging.
    /// </summary>
    private bool hasMyRanking;
    private int myRanking_;
    /// <summary>
    /// Frozen by MakeReadOnly, so only a builder's private, not yet built copy is ever appended to.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArenaOpponent> opponents_ = new pbc::PopsicleList<global::com.garratia.trash.TOArenaOpponent>();
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaOpponentListRes() {
    }
    
    public static TOArenaOpponentListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaOpponentListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaOpponentListRes ThisMessage {
      get { return this; }
    }
    
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOArenaOpponent> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    public global::com.garratia.trash.TOArenaOpponent GetOpponents(int index) {
      return opponents_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized. Otherwise a single uninitialized opponent makes the
    /// whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArenaOpponent element in OpponentsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOArenaOpponentListResFieldNames;
      // An unset ranking and an empty list both write nothing, so the default instance serializes
      // to zero bytes.
      if (hasMyRanking) {
        output.WriteInt32(1, field_names[0], MyRanking);
      }
      if (opponents_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], opponents_);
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
    /// Sums the tag and value size of each present field. For example, a ranking of 5 costs one tag
    /// byte plus one varint byte, 2 bytes in all. Each opponent adds its tag, a length prefix and
    /// its own SerializedSize.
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
      // The cached value stays valid because a built message is not modified afterwards.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The XOR fold ignores order, so lists holding the same opponents in a different order hash
      // alike. Equals still tells them apart, because it compares index by index.
      int hash = GetType().GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      foreach(global::com.garratia.trash.TOArenaOpponent i in opponents_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaOpponentListRes other = obj as TOArenaOpponentListRes;
      if (other == null) return false;
      // Ranking values are compared only when both sides have the flag set, so two messages with
      // the flag off are equal whatever myRanking_ holds.
      if (hasMyRanking != other.hasMyRanking || (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      if(opponents_.Count != other.opponents_.Count) return false;
      for (int ix=0; ix < opponents_.Count; ix++)
        if(!opponents_[ix].Equals(other.opponents_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("myRanking", hasMyRanking, myRanking_, writer);
      PrintField("opponents", opponents_, writer);
    }
    
    /// <summary>
    /// Freezes the opponent list and returns this, so it can be chained both in the default
    /// instance initializer and in BuildPartial.
    /// </summary>
    private TOArenaOpponentListRes MakeReadOnly() {
      opponents_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts from this very message and copies nothing until its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaOpponentListRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. resultIsReadOnly marks a result that may be shared (the default
    /// instance, a prototype or a message already returned by BuildPartial) and must be copied
    /// before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaOpponentListRes, Builder> {
      private bool resultIsReadOnly;
      private TOArenaOpponentListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaOpponentListRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaOpponentListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a read-only result with a new empty instance and merges the original into it. The
      /// flag is cleared before MergeFrom runs, so the PrepareBuilder call inside MergeFrom sees a
      /// writable result and does not recurse. When the original is the default instance, MergeFrom
      /// returns at once and the copy stays empty.
      /// </summary>
      private TOArenaOpponentListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaOpponentListRes original = result;
          result = new TOArenaOpponentListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaOpponentListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields, so the next write
      /// allocates a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = TOArenaOpponentListRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// writable one is merged into a new builder, so later edits on either builder do not reach
      /// the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaOpponentListRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaOpponentListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it. Any later change on this builder copies first and
      /// leaves the returned message untouched. Calling it twice with no change in between returns
      /// the same instance.
      /// </summary>
      public override TOArenaOpponentListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaOpponentListRes) {
          return MergeFrom((TOArenaOpponentListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars are overwritten and lists are appended. Merging ranking 7 with [B, C] into a
      /// builder holding ranking 5 with [A] gives ranking 7 with [A, B, C]. An unset ranking in
      /// other leaves the 5 in place.
      /// </summary>
      public override Builder MergeFrom(TOArenaOpponentListRes other) {
        if (other == global::com.garratia.trash.TOArenaOpponentListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream has none left, adding to the writable result. It returns early
      /// on an end-group tag and leaves the rest of the input unread.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // turned into its wire tag so the same switch handles both forms. Unknown names go to
          // ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaOpponentListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaOpponentListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name aborts parsing with an exception; fields already read
              // stay in the builder.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Field numbers not listed here are passed to ParseUnknownField instead of failing
              // the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
            case 18: {
              // Each occurrence of tag 18 parses opponents with TOArenaOpponent.DefaultInstance as
              // the prototype and appends them after any already present.
              input.ReadMessageArray(tag, field_name, result.opponents_, global::com.garratia.trash.TOArenaOpponent.DefaultInstance, extensionRegistry);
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
      /// Returns the builder's own writable list, copying first if needed, so edits made through it
      /// change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArenaOpponent> OpponentsList {
        get { return PrepareBuilder().opponents_; }
      }
      public int OpponentsCount {
        // Reads result without copying, whether it is shared or not.
        get { return result.OpponentsCount; }
      }
      public global::com.garratia.trash.TOArenaOpponent GetOpponents(int index) {
        return result.GetOpponents(index);
      }
      /// <summary>
      /// The index must address an existing opponent. A null value throws before any copy is made.
      /// </summary>
      public Builder SetOpponents(int index, global::com.garratia.trash.TOArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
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
      /// Appends every item of values, in order, after the existing opponents.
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
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialisation to run before members
    /// of this type are first used.
    /// </summary>
    static TOArenaOpponentListRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
