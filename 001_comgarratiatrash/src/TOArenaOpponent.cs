/*
 * Defines an immutable protocol buffer message with two fields: a nested TOArenaRank message at
 * field 1 and a 32-bit integer at field 2. It also defines a Builder that starts out pointing at a
 * shared read-only message and copies it into a fresh instance on its first change, so a message
 * it has returned is not altered by later Builder calls. Every static ParseFrom overload feeds its
 * input into a new Builder's MergeFrom and finishes with BuildParsed. Serialization writes only
 * the fields whose presence flag is set, and the message caches its computed byte size.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaOpponent : pb::GeneratedMessageLite<TOArenaOpponent, TOArenaOpponent.Builder> {
    private TOArenaOpponent() { }
    /// <summary>
    /// Shared empty message; new Builders and Clear start from it, and MergeFrom treats it by
    /// reference as "nothing to merge".
    /// </summary>
    private static readonly TOArenaOpponent defaultInstance = new TOArenaOpponent().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order because MergeFrom finds names with Array.BinarySearch;
    /// "rank" sorts before "ranking" because it is a prefix of it.
    /// </summary>
    private static readonly string[] _tOArenaOpponentFieldNames = new string[] { "rank", "ranking" };
    /// <summary>
    /// Parallel to the names array. Tag is field number shifted left 3 plus wire type: 10 = field 1
    /// with wire type 2 (length-delimited), 16 = field 2 with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _tOArenaOpponentFieldTags = new uint[] { 10, 16 };
    public static TOArenaOpponent DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaOpponent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaOpponent ThisMessage {
      get { return this; }
    }
    
    static TOArenaOpponent() {
      // Reading PBArena.Descriptor forces PBArena's static initialization to run before this type
      // is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBArena.Descriptor, null);
    }
    
    public const int RankFieldNumber = 1;
    private bool hasRank;
    private global::com.garratia.trash.TOArenaRank rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public global::com.garratia.trash.TOArenaRank Rank {
      // Never returns null: an unset or cleared rank reads as TOArenaRank's default instance.
      get { return rank_ ?? global::com.garratia.trash.TOArenaRank.DefaultInstance; }
    }
    
    public const int RankingFieldNumber = 2;
    private bool hasRanking;
    private int ranking_;
    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }
    
    /// <summary>
    /// Both fields must be present and the nested rank must itself be initialized, so a message
    /// with only ranking set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRank) return false;
        if (!hasRanking) return false;
        if (!Rank.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches this message's size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _tOArenaOpponentFieldNames;
      if (hasRank) {
        output.WriteMessage(1, field_names[0], Rank);
      }
      if (hasRanking) {
        output.WriteInt32(2, field_names[1], Ranking);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet"; 0 is a real size, for a message with no fields set.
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
    /// Example: with only ranking = 5 set, ComputeInt32Size(2, 5) gives 1 tag byte plus 1 varint
    /// byte, so the size is 2. A negative int32 is encoded as a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRank) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Rank);
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Ranking);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present field, so unset fields do
      // not affect the result.
      int hash = GetType().GetHashCode();
      if (hasRank) hash ^= rank_.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaOpponent other = obj as TOArenaOpponent;
      if (other == null) return false;
      // Presence must match before values are compared: a message with ranking set to 0 is not
      // equal to one where ranking is unset.
      if (hasRank != other.hasRank || (hasRank && !rank_.Equals(other.rank_))) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rank", hasRank, rank_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
    }
    
    public static TOArenaOpponent ParseFrom(pb::ByteString data) {
      // BuildParsed finishes the Builder after merging; every ParseFrom and ParseDelimitedFrom
      // overload follows this same pattern.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaOpponent ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaOpponent ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaOpponent ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaOpponent ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaOpponent ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOArenaOpponent ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOArenaOpponent ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOArenaOpponent ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaOpponent ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TOArenaOpponent MakeReadOnly() {
      // Returns the same instance unchanged; the Builder tracks read-only state with its own flag.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaOpponent prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaOpponent, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared, as the default instance, a cloned prototype or an already
      /// built message, and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaOpponent result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaOpponent cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: on the first change it swaps a shared result for a new instance and merges
      /// the old values into it. Every mutating Builder member calls this before touching result.
      /// </summary>
      private TOArenaOpponent PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaOpponent original = result;
          result = new TOArenaOpponent();
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the new instance
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaOpponent MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both Builders; a writable one is copied so the two
        // Builders do not change each other's data.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaOpponent DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaOpponent.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking result read-only makes the next setter copy it,
      /// leaving the returned message unchanged.
      /// </summary>
      public override TOArenaOpponent BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaOpponent) {
          return MergeFrom((TOArenaOpponent) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaOpponent other) {
        // Reference comparison: merging the shared default instance changes nothing and does not
        // trigger a copy.
        if (other == global::com.garratia.trash.TOArenaOpponent.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRank) {
          // A present rank is merged into the existing one field by field, while ranking below
          // simply overwrites.
          MergeRank(other.Rank);
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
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
          // Input that supplies a field name instead of a numeric tag arrives as tag 0; the name
          // is mapped to its tag, and names not in the table are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaOpponentFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaOpponentFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name is not a valid protocol buffer tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.garratia.trash.TOArenaRank.Builder subBuilder = global::com.garratia.trash.TOArenaRank.CreateBuilder();
              // A rank field seen more than once in the input is merged onto the earlier value
              // rather than replacing it.
              if (result.hasRank) {
                subBuilder.MergeFrom(Rank);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Rank = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 writes straight into the field, and its return value becomes the
              // presence flag.
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRank {
        get { return result.hasRank; }
      }
      public global::com.garratia.trash.TOArenaRank Rank {
        get { return result.Rank; }
        set { SetRank(value); }
      }
      public Builder SetRank(global::com.garratia.trash.TOArenaRank value) {
        // Rejects null; use ClearRank to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRank = true;
        result.rank_ = value;
        return this;
      }
      public Builder SetRank(global::com.garratia.trash.TOArenaRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRank = true;
        // Build on the nested Builder produces the value that is stored; later changes to that
        // Builder do not reach this message.
        result.rank_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRank(global::com.garratia.trash.TOArenaRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into an existing non-default rank through a TOArenaRank Builder; when no rank is
        // present, or it is the default instance, value is stored directly.
        if (result.hasRank &&
            result.rank_ != global::com.garratia.trash.TOArenaRank.DefaultInstance) {
            result.rank_ = global::com.garratia.trash.TOArenaRank.CreateBuilder(result.rank_).MergeFrom(value).BuildPartial();
        } else {
          result.rank_ = value;
        }
        result.hasRank = true;
        return this;
      }
      public Builder ClearRank() {
        PrepareBuilder();
        result.hasRank = false;
        // Stored as null, but the Rank getter still returns the default instance.
        result.rank_ = null;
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
        // Resets to 0 as well as clearing the flag, so HasRanking reads false and Ranking reads 0.
        result.ranking_ = 0;
        return this;
      }
    }
  }
  
}
