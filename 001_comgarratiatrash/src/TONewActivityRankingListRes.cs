/*
 * Defines an immutable protocol-buffer response message: a required int32 myRanking and a repeated
 * list of TONewActivityRanking entries, with a Builder that creates and changes instances. Parsing
 * runs through the Builder's MergeFrom, which decodes tags into a private result message, and
 * BuildParsed returns that result. The Builder copies its starting instance on the first change,
 * and building freezes the rankings list, so finished messages cannot be changed through the
 * builder. IsInitialized requires myRanking and also checks every list element, and merging
 * appends rankings instead of replacing them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityRankingListRes :
      pb::GeneratedMessageLite<TONewActivityRankingListRes, TONewActivityRankingListRes.Builder> {
    /// <summary>
    /// Field number under which this response is carried as an extension of TOMessage through the
    /// Msg handle below.
    /// </summary>
    public const int MsgFieldNumber = 869;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityRankingListRes> Msg;
    private static readonly TONewActivityRankingListRes defaultInstance = new TONewActivityRankingListRes().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order for the BinarySearch in the parser and index-aligned with the
    /// tag array: "myRanking" maps to 8, "rankings" to 18.
    /// </summary>
    private static readonly string[] _tONewActivityRankingListResFieldNames = new string[] { "myRanking", "rankings" };
    /// <summary>
    /// 8 = field 1 as varint; 18 = field 2 as length-delimited (2 &lt;&lt; 3 | 2), the wire type
    /// used for embedded messages.
    /// </summary>
    private static readonly uint[] _tONewActivityRankingListResFieldTags = new uint[] { 8, 18 };
    
    private TONewActivityRankingListRes() { }
    
    public static TONewActivityRankingListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityRankingListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityRankingListRes ThisMessage {
      get { return this; }
    }
    
    public const int MyRankingFieldNumber = 1;
    private bool hasMyRanking;
    private int myRanking_;
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }
    
    public const int RankingsFieldNumber = 2;
    /// <summary>
    /// The list is created empty for every instance, so it is never null; MakeReadOnly freezes it
    /// when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TONewActivityRanking> rankings_ = new pbc::PopsicleList<global::com.garratia.trash.TONewActivityRanking>();
    public scg::IList<global::com.garratia.trash.TONewActivityRanking> RankingsList {
      get { return rankings_; }
    }
    public int RankingsCount {
      get { return rankings_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to RankingsCount - 1 throws from the
    /// list indexer.
    /// </summary>
    public global::com.garratia.trash.TONewActivityRanking GetRankings(int index) {
      return rankings_[index];
    }
    
    /// <summary>
    /// myRanking is required; the rankings list may be empty, but any element that fails its own
    /// initialization check fails the whole message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasMyRanking) return false;
        foreach (global::com.garratia.trash.TONewActivityRanking element in RankingsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The rankings field is written only when the list is non-empty, each element as its own
    /// field-2 entry in list order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityRankingListResFieldNames;
      if (hasMyRanking) {
        output.WriteInt32(1, field_names[0], MyRanking);
      }
      if (rankings_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], rankings_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the header and body of each element. Example: myRanking = 3 gives 2 bytes, and two
    /// elements of 5 bytes each give 1 tag + 1 length + 5 = 7 apiece, for a total of 16, cached
    /// after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasMyRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MyRanking);
      }
      foreach (global::com.garratia.trash.TONewActivityRanking element in RankingsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR makes the hash ignore the order of the rankings, while Equals compares them by position;
    /// equal messages still hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      foreach(global::com.garratia.trash.TONewActivityRanking i in rankings_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in count and element by element in order, so the same rankings in a
    /// different order are unequal.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityRankingListRes other = obj as TONewActivityRankingListRes;
      if (other == null) return false;
      if (hasMyRanking != other.hasMyRanking || (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      if(rankings_.Count != other.rankings_.Count) return false;
      for (int ix=0; ix < rankings_.Count; ix++) {
        if(!rankings_[ix].Equals(other.rankings_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("myRanking", hasMyRanking, myRanking_, writer);
      PrintField("rankings", rankings_, writer);
    }
    #region MergeFrom
    public static TONewActivityRankingListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityRankingListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list here is what makes a built message's rankings reject later changes.
    /// </summary>
    private TONewActivityRankingListRes MakeReadOnly() {
      rankings_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityRankingListRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityRankingListRes, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype, or a built
      /// message, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityRankingListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityRankingListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator. The flag is cleared before merging so the copy
      /// is filled once, and the original's rankings are appended into the fresh, unfrozen list.
      /// </summary>
      private TONewActivityRankingListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityRankingListRes original = result;
          result = new TONewActivityRankingListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityRankingListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default; the old list is left as it is and nothing
      /// is copied until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A builder that is still being changed gives the clone a copy of its values, so later edits
      /// to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityRankingListRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityRankingListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the returned message owns a frozen list, and the next change on this
      /// builder copies into a new one.
      /// </summary>
      public override TONewActivityRankingListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityRankingListRes) {
          return MergeFrom((TONewActivityRankingListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// myRanking is overwritten only when present, while rankings are appended. Example: a
      /// builder holding 2 entries merged with a message holding 3 ends with 5.
      /// </summary>
      public override Builder MergeFrom(TONewActivityRankingListRes other) {
        if (other == global::com.garratia.trash.TONewActivityRankingListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.rankings_.Count != 0) {
          result.rankings_.Add(other.rankings_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops over tags until the input ends or an end-group tag appears; tag 0 without a name
      /// throws, and unrecognised tags are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input reports tag 0 plus a field name; a known name is turned into its
          // numeric tag and an unknown one is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityRankingListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityRankingListResFieldTags[field_ordinal];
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
              // Presence follows the read's return value, so a failed read leaves hasMyRanking
              // false.
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
            case 18: {
              // Each occurrence of tag 18 is decoded using the element type's default instance and
              // appended, so repeated entries on the wire accumulate in order.
              input.ReadMessageArray(tag, field_name, result.rankings_, global::com.garratia.trash.TONewActivityRanking.DefaultInstance, extensionRegistry);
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
      /// Calls PrepareBuilder first, so the caller gets this builder's own writable list and never
      /// a shared or frozen one.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TONewActivityRanking> RankingsList {
        get { return PrepareBuilder().rankings_; }
      }
      /// <summary>
      /// Reads without copying, so counting or indexing never forces a copy of a shared result.
      /// </summary>
      public int RankingsCount {
        get { return result.RankingsCount; }
      }
      public global::com.garratia.trash.TONewActivityRanking GetRankings(int index) {
        return result.GetRankings(index);
      }
      /// <summary>
      /// Replaces an existing entry only; an index outside the current list throws instead of
      /// growing it.
      /// </summary>
      public Builder SetRankings(int index, global::com.garratia.trash.TONewActivityRanking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankings_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is built at this point, so later changes to builderForValue do not
      /// reach the stored entry.
      /// </summary>
      public Builder SetRankings(int index, global::com.garratia.trash.TONewActivityRanking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankings_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRankings(global::com.garratia.trash.TONewActivityRanking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankings_.Add(value);
        return this;
      }
      public Builder AddRankings(global::com.garratia.trash.TONewActivityRanking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankings_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence after any existing entries; unlike the single-item adds, this
      /// method does not check its argument for null.
      /// </summary>
      public Builder AddRangeRankings(scg::IEnumerable<global::com.garratia.trash.TONewActivityRanking> values) {
        PrepareBuilder();
        result.rankings_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own copy only; messages built earlier keep their frozen lists.
      /// </summary>
      public Builder ClearRankings() {
        PrepareBuilder();
        result.rankings_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes its type initializer run before this type is used; the
    /// comparison result is discarded.
    /// </summary>
    static TONewActivityRankingListRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
#endregion
