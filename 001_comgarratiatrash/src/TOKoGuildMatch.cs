/*
 * Holds a guild match result message and converts it to and from the protocol buffer wire format
 * through the lite runtime. The message has an end flag, a repeated list of TOGuildMatchRound
 * entries and two integer remaining-role counts. Built instances are not changed through their
 * public members; the nested Builder copies a shared read-only message on its first write and
 * freezes it again in BuildPartial. Parsing goes through the Builder's stream MergeFrom, which
 * maps tags to fields, and serialization goes through WriteTo, which first caches the byte size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOKoGuildMatch : pb::GeneratedMessageLite<TOKoGuildMatch,TOKoGuildMatch.Builder> {
    private TOKoGuildMatch() { }
    /// <summary>
    /// Field numbers give the wire tags as the number shifted left three bits plus the wire type.
    /// End (1, varint) is tag 8, Rounds (2, length-delimited) is 18, and fields 3 and 4 (varint)
    /// are 24 and 32, matching the tags array below.
    /// </summary>
    public const int EndFieldNumber = 1;
    public const int RoundsFieldNumber = 2;
    public const int ARemainRolesFieldNumber = 3;
    public const int BRemainRolesFieldNumber = 4;
    /// <summary>
    /// Shared empty message whose rounds list is frozen, so builders can start from it and copy
    /// only on a first write.
    /// </summary>
    private static readonly TOKoGuildMatch defaultInstance = new TOKoGuildMatch().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them. Each entry
    /// lines up by index with the tag in the next array, and WriteTo indexes into it, so
    /// field_names[2] is "end" and field_names[3] is "rounds".
    /// </summary>
    private static readonly string[] _tOKoGuildMatchFieldNames = new string[] { "aRemainRoles", "bRemainRoles", "end", "rounds" };
    private static readonly uint[] _tOKoGuildMatchFieldTags = new uint[] { 24, 32, 8, 18 };
    
    /// <summary>
    /// Each optional scalar pairs a has-flag with its value. The flag, not the value, tells whether
    /// the field was set, so a false End or a zero count can still count as present.
    /// </summary>
    private bool hasEnd;
    private bool end_;
    public bool HasEnd {
      get { return hasEnd; }
    }
    public bool End {
      get { return end_; }
    }
    
    /// <summary>
    /// Repeated field that stays mutable while a Builder fills it and is frozen by MakeReadOnly
    /// when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRound> rounds_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRound>();
    public scg::IList<global::com.garratia.trash.TOGuildMatchRound> RoundsList {
      get { return rounds_; }
    }
    public int RoundsCount {
      get { return rounds_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchRound GetRounds(int index) {
      return rounds_[index];
    }
    
    private bool hasARemainRoles;
    private int aRemainRoles_;
    public bool HasARemainRoles {
      get { return hasARemainRoles; }
    }
    public int ARemainRoles {
      get { return aRemainRoles_; }
    }
    
    private bool hasBRemainRoles;
    private int bRemainRoles_;
    public bool HasBRemainRoles {
      get { return hasBRemainRoles; }
    }
    public int BRemainRoles {
      get { return bRemainRoles_; }
    }
    
    /// <summary>
    /// Cached byte size, where -1 means not yet computed; the first CalcSerializedSize call fills
    /// it and later calls reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TOKoGuildMatch DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOKoGuildMatch DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOKoGuildMatch ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// A message is complete only when End and both remain-role counts are set and every round is
    /// itself complete; an empty rounds list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEnd) return false;
        if (!hasARemainRoles) return false;
        if (!hasBRemainRoles) return false;
        foreach (global::com.garratia.trash.TOGuildMatchRound element in RoundsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before any field is written.
      CalcSerializedSize();
      string[] field_names = _tOKoGuildMatchFieldNames;
      if (hasEnd) {
        output.WriteBool(1, field_names[2], End);
      }
      if (rounds_.Count > 0) {
        // Rounds are written only when the list is non-empty, each as a length-delimited entry
        // under tag 18.
        output.WriteMessageArray(2, field_names[3], rounds_);
      }
      if (hasARemainRoles) {
        output.WriteInt32(3, field_names[0], ARemainRoles);
      }
      if (hasBRemainRoles) {
        output.WriteInt32(4, field_names[1], BRemainRoles);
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
    /// Sums the encoded size of every set field: tag plus value for scalars, and tag, length prefix
    /// and body for each round. An unset field adds nothing, so a message with no fields set has
    /// size 0. The total is stored so that later calls return it at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasEnd) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, End);
      }
      foreach (global::com.garratia.trash.TOGuildMatchRound element in RoundsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasARemainRoles) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ARemainRoles);
      }
      if (hasBRemainRoles) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, BRemainRoles);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field and each round. XOR does not depend
      // on order, so reordered rounds give the same hash, while Equals still tells them apart.
      int hash = GetType().GetHashCode();
      if (hasEnd) hash ^= end_.GetHashCode();
      foreach(TOGuildMatchRound i in rounds_)
        hash ^= i.GetHashCode();
      if (hasARemainRoles) hash ^= aRemainRoles_.GetHashCode();
      if (hasBRemainRoles) hash ^= bRemainRoles_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOKoGuildMatch other = obj as TOKoGuildMatch;
      if (other == null) return false;
      // Two fields match when both are unset, or when both are set with equal values; a value
      // stored while its flag is off is ignored.
      if (hasEnd != other.hasEnd || (hasEnd && !end_.Equals(other.end_))) return false;
      // Rounds must match in count and then pairwise in order.
      if(rounds_.Count != other.rounds_.Count) return false;
      for(int ix=0; ix < rounds_.Count; ix++)
        if(!rounds_[ix].Equals(other.rounds_[ix])) return false;
      if (hasARemainRoles != other.hasARemainRoles || (hasARemainRoles && !aRemainRoles_.Equals(other.aRemainRoles_))) return false;
      if (hasBRemainRoles != other.hasBRemainRoles || (hasBRemainRoles && !bRemainRoles_.Equals(other.bRemainRoles_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("end", hasEnd, end_, writer);
      PrintField("rounds", rounds_, writer);
      PrintField("aRemainRoles", hasARemainRoles, aRemainRoles_, writer);
      PrintField("bRemainRoles", hasBRemainRoles, bRemainRoles_, writer);
    }
    #region MessageLite Methods
    
    /// <summary>
    /// Each parse overload starts an empty builder, merges the input into it and freezes the result
    /// with BuildParsed.
    /// </summary>
    public static TOKoGuildMatch ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOKoGuildMatch ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatch ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOKoGuildMatch ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatch ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOKoGuildMatch ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatch ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOKoGuildMatch ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatch ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOKoGuildMatch ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the rounds list in place and returns the same instance. Scalar fields have no public
    /// setters, so after this the message's public members cannot change it.
    /// </summary>
    private TOKoGuildMatch MakeReadOnly() {
      rounds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOKoGuildMatch prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOKoGuildMatch, Builder> {
      /// <summary>
      /// True while result is shared, meaning it is the default instance, a prototype or a message
      /// already built; any write must first copy it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOKoGuildMatch result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOKoGuildMatch cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it is swapped for a new mutable message and the
      /// old content is merged in, so the shared message is never changed. Every setter and merge
      /// calls this before touching result.
      /// </summary>
      private TOKoGuildMatch PrepareBuilder() {
        if (resultIsReadOnly) {
          TOKoGuildMatch original = result;
          result = new TOKoGuildMatch();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOKoGuildMatch MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all content by pointing back at the shared default, with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the new builder as is. A mutable one is copied through
      /// MergeFrom, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOKoGuildMatch DefaultInstanceForType {
        get { return global::com.garratia.trash.TOKoGuildMatch.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. Marking result read-only again means
      /// the next write on this builder copies it instead of changing the message already returned.
      /// </summary>
      public override TOKoGuildMatch BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOKoGuildMatch) {
          return MergeFrom((TOKoGuildMatch) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOKoGuildMatch other) {
        // Reference check: merging the default instance adds nothing, so no copy is made.
        if (other == global::com.garratia.trash.TOKoGuildMatch.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasEnd) {
          End = other.End;
        }
        // Rounds are appended, not replaced, so merging a message with 2 rounds into one with 3
        // gives 5. Scalars are overwritten only when they are set in other.
        if (other.rounds_.Count != 0) {
          result.rounds_.Add(other.rounds_);
        }
        if (other.HasARemainRoles) {
          ARemainRoles = other.ARemainRoles;
        }
        if (other.HasBRemainRoles) {
          BRemainRoles = other.BRemainRoles;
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
        // Reads until the input runs out or an end-group tag closes this message.
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names fields instead of numbering them arrives with tag 0 and a name. The
          // name is mapped to its tag through the sorted names array, and an unknown name is
          // passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOKoGuildMatchFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOKoGuildMatchFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a valid protocol buffer tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so parsing stops and returns. Other
              // unrecognised tags are handled by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // A scalar seen twice keeps the last value read.
              result.hasEnd = input.ReadBool(ref result.end_);
              break;
            }
            case 18: {
              // Appends rounds to the existing list, using the default round as the prototype for
              // each one.
              input.ReadMessageArray(tag, field_name, result.rounds_, global::com.garratia.trash.TOGuildMatchRound.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasARemainRoles = input.ReadInt32(ref result.aRemainRoles_);
              break;
            }
            case 32: {
              result.hasBRemainRoles = input.ReadInt32(ref result.bRemainRoles_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasEnd {
        get { return result.hasEnd; }
      }
      public bool End {
        get { return result.End; }
        set { SetEnd(value); }
      }
      public Builder SetEnd(bool value) {
        PrepareBuilder();
        result.hasEnd = true;
        result.end_ = value;
        return this;
      }
      public Builder ClearEnd() {
        PrepareBuilder();
        result.hasEnd = false;
        result.end_ = false;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first so that edits to the returned list land in this builder's own
      /// copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchRound> RoundsList {
        get { return PrepareBuilder().rounds_; }
      }
      /// <summary>
      /// Reads go straight to result and need no copy.
      /// </summary>
      public int RoundsCount {
        get { return result.RoundsCount; }
      }
      public global::com.garratia.trash.TOGuildMatchRound GetRounds(int index) {
        return result.GetRounds(index);
      }
      public Builder SetRounds(int index, global::com.garratia.trash.TOGuildMatchRound value) {
        // A null round is refused before any copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_[index] = value;
        return this;
      }
      public Builder SetRounds(int index, global::com.garratia.trash.TOGuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message built from builderForValue at this point rather than the builder
        // itself.
        result.rounds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRounds(global::com.garratia.trash.TOGuildMatchRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_.Add(value);
        return this;
      }
      public Builder AddRounds(global::com.garratia.trash.TOGuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRounds(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchRound> values) {
        PrepareBuilder();
        // Appends to the current rounds rather than replacing them.
        result.rounds_.Add(values);
        return this;
      }
      public Builder ClearRounds() {
        PrepareBuilder();
        result.rounds_.Clear();
        return this;
      }
      
      public bool HasARemainRoles {
        get { return result.hasARemainRoles; }
      }
      public int ARemainRoles {
        get { return result.ARemainRoles; }
        set { SetARemainRoles(value); }
      }
      public Builder SetARemainRoles(int value) {
        PrepareBuilder();
        result.hasARemainRoles = true;
        result.aRemainRoles_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so a cleared count reads as 0 and is left out
      /// of output, size and equality.
      /// </summary>
      public Builder ClearARemainRoles() {
        PrepareBuilder();
        result.hasARemainRoles = false;
        result.aRemainRoles_ = 0;
        return this;
      }
      
      public bool HasBRemainRoles {
        get { return result.hasBRemainRoles; }
      }
      public int BRemainRoles {
        get { return result.BRemainRoles; }
        set { SetBRemainRoles(value); }
      }
      public Builder SetBRemainRoles(int value) {
        PrepareBuilder();
        result.hasBRemainRoles = true;
        result.bRemainRoles_ = value;
        return this;
      }
      public Builder ClearBRemainRoles() {
        PrepareBuilder();
        result.hasBRemainRoles = false;
        result.bRemainRoles_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching PBGuild.Descriptor makes that class's static setup run before this type is used;
    /// the comparison result is discarded.
    /// </summary>
    static TOKoGuildMatch() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
