/*
 * Holds an arena ranking list response: an optional int32 ranking for the caller (field 1) and a
 * repeated list of TOArenaRank entries (field 2), attached to TOMessage as an extension with field
 * number 343. A built message is treated as frozen. The nested Builder shares it until a write is
 * needed, then copies it into a private instance and freezes that again in BuildPartial. WriteTo
 * and CalcSerializedSize cover the same present fields so the cached size matches the written
 * bytes. The parser accepts numeric tags or field names and routes both through one switch.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaRankingListRes : pb::GeneratedMessageLite<TOArenaRankingListRes, TOArenaRankingListRes.Builder> {
    public const int MsgFieldNumber = 343;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaRankingListRes> Msg;
    public const int MyRankingFieldNumber = 1;
    public const int TopFieldNumber = 2;
    /// <summary>
    /// Starting point of every new builder: no ranking and a frozen empty top list. MergeFrom skips
    /// it by reference.
    /// </summary>
    private static readonly TOArenaRankingListRes defaultInstance = new TOArenaRankingListRes().MakeReadOnly();
    /// <summary>
    /// Searched with an ordinal binary search, so entries must remain sorted ("myRanking" before
    /// "top") and line up index for index with the tag array.
    /// </summary>
    private static readonly string[] _tOArenaRankingListResFieldNames = new string[] { "myRanking", "top" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type; tag 18 is field 2 with length-delimited wire type
    /// (2&lt;&lt;3|2).
    /// </summary>
    private static readonly uint[] _tOArenaRankingListResFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// Tracks whether the ranking was set, because 0 is also a legal ranking value.
    /// </summary>
    private bool hasMyRanking;
    private int myRanking_;
    /// <summary>
    /// Appended to only through a builder's writable copy. MakeReadOnly freezes it once the message
    /// is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArenaRank> top_ = new pbc::PopsicleList<global::com.garratia.trash.TOArenaRank>();
    /// <summary>
    /// Stays -1 until CalcSerializedSize stores a real byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaRankingListRes() {
    }
    
    public static TOArenaRankingListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaRankingListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaRankingListRes ThisMessage {
      get { return this; }
    }
    
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOArenaRank> TopList {
      get { return top_; }
    }
    public int TopCount {
      get { return top_.Count; }
    }
    public global::com.garratia.trash.TOArenaRank GetTop(int index) {
      return top_[index];
    }
    
    /// <summary>
    /// True for an empty top list. Otherwise every entry must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArenaRank element in TopList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Forces the size to be computed and cached before writing starts.
      int size = SerializedSize;
      string[] field_names = _tOArenaRankingListResFieldNames;
      // Unset or empty fields produce no bytes, matching what CalcSerializedSize counted.
      if (hasMyRanking) {
        output.WriteInt32(1, field_names[0], MyRanking);
      }
      if (top_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], top_);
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
    /// Adds one tag-and-varint pair for the ranking and, for each entry, a tag, a length prefix and
    /// the entry's own size. Two entries of 4 bytes each with ranking 12 give 2 + (1+1+4)*2 = 14
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMyRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MyRanking);
      }
      foreach (global::com.garratia.trash.TOArenaRank element in TopList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      // Kept for later calls, since a built message's fields do not change.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Order-insensitive XOR over the entries, while Equals below compares them by position.
      int hash = GetType().GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      foreach(global::com.garratia.trash.TOArenaRank i in top_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaRankingListRes other = obj as TOArenaRankingListRes;
      if (other == null) return false;
      // Rankings matter only when both messages have the flag set.
      if (hasMyRanking != other.hasMyRanking || (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      if(top_.Count != other.top_.Count) return false;
      for (int ix=0; ix < top_.Count; ix++)
        if(!top_[ix].Equals(other.top_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("myRanking", hasMyRanking, myRanking_, writer);
      PrintField("top", top_, writer);
    }
    
    /// <summary>
    /// Freezes top_; BuildPartial relies on this before handing the message out.
    /// </summary>
    private TOArenaRankingListRes MakeReadOnly() {
      top_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message with the new builder, which copies it lazily on the first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaRankingListRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Keeps result shared while resultIsReadOnly is true and copies it before the first change, so
    /// built or prototype messages are never altered.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaRankingListRes, Builder> {
      private bool resultIsReadOnly;
      private TOArenaRankingListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaRankingListRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaRankingListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a new instance and merges the old one in. The flag is cleared
      /// first, so the nested PrepareBuilder call returns immediately instead of copying again.
      /// </summary>
      private TOArenaRankingListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaRankingListRes original = result;
          result = new TOArenaRankingListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaRankingListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default instance; no allocation happens until the next write.
      /// </summary>
      public override Builder Clear() {
        result = TOArenaRankingListRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result directly. A writable one is copied by merging it into a new
      /// builder, so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaRankingListRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaRankingListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result. Further edits on this builder work on a fresh
      /// copy.
      /// </summary>
      public override TOArenaRankingListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaRankingListRes) {
          return MergeFrom((TOArenaRankingListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set ranking in other replaces this one, and other's entries are appended: [X] merged
      /// with [Y] gives [X, Y].
      /// </summary>
      public override Builder MergeFrom(TOArenaRankingListRes other) {
        if (other == global::com.garratia.trash.TOArenaRankingListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.top_.Count != 0) {
          result.top_.Add(other.top_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until input is exhausted or an end-group tag appears, filling the writable
      /// result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input arrives with tag 0 and a field name. A known name is converted to its
          // tag; an unknown one is skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaRankingListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaRankingListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be matched to any field and raises InvalidTag.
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
              // The bool returned by ReadInt32 is stored as the presence flag.
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
            case 18: {
              // Parses entries with TOArenaRank.DefaultInstance as the prototype and appends them
              // to top_.
              input.ReadMessageArray(tag, field_name, result.top_, global::com.garratia.trash.TOArenaRank.DefaultInstance, extensionRegistry);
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
      /// Copies first if needed, then exposes the writable list itself.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArenaRank> TopList {
        get { return PrepareBuilder().top_; }
      }
      /// <summary>
      /// Reads the current result without triggering a copy.
      /// </summary>
      public int TopCount {
        get { return result.TopCount; }
      }
      public global::com.garratia.trash.TOArenaRank GetTop(int index) {
        return result.GetTop(index);
      }
      /// <summary>
      /// Replaces an existing entry; a null value is rejected before the result is copied.
      /// </summary>
      public Builder SetTop(int index, global::com.garratia.trash.TOArenaRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.top_[index] = value;
        return this;
      }
      public Builder SetTop(int index, global::com.garratia.trash.TOArenaRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.top_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTop(global::com.garratia.trash.TOArenaRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.top_.Add(value);
        return this;
      }
      public Builder AddTop(global::com.garratia.trash.TOArenaRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.top_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence after the existing entries.
      /// </summary>
      public Builder AddRangeTop(scg::IEnumerable<global::com.garratia.trash.TOArenaRank> values) {
        PrepareBuilder();
        result.top_.Add(values);
        return this;
      }
      public Builder ClearTop() {
        PrepareBuilder();
        result.top_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes sure that type is statically initialised before this one
    /// is used.
    /// </summary>
    static TOArenaRankingListRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
