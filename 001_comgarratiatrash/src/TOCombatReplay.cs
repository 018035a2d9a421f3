/*
 * Defines TOCombatReplay, an immutable protocol buffer message with a required int32 round (field
 * 1) and a repeated list of TOCombatRound messages (field 2), plus the Builder that is the only
 * way to fill one in. The Builder works copy-on-write: it holds a shared read-only instance until
 * the first change, then swaps in a private mutable copy, and BuildPartial freezes that copy and
 * hands it out. Parsing runs through a Builder's MergeFrom(ICodedInputStream), which dispatches on
 * wire tags 8 and 18. WriteTo and SerializedSize share a size cache that is computed once per
 * instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCombatReplay : pb::GeneratedMessageLite<TOCombatReplay, TOCombatReplay.Builder> {
    private TOCombatReplay() {}
    
    public const int EventFieldNumber = 102;
    /// <summary>
    /// Extension slot with field number 102, letting a TOBattleEvent carry a TOCombatReplay; its
    /// value is not set in this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOCombatReplay> Event;
    
    public const int RoundFieldNumber = 1;
    /// <summary>
    /// Tracks presence separately from round_, so an explicit 0 and an unset round can be told
    /// apart.
    /// </summary>
    private bool hasRound;
    private int round_;
    
    public const int RoundsFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TOCombatRound> rounds_ = new pbc::PopsicleList<global::com.garratia.trash.TOCombatRound>();
    
    /// <summary>
    /// Shared empty instance; MakeReadOnly freezes its rounds list so no caller can add to it.
    /// </summary>
    private static readonly TOCombatReplay defaultInstance = new TOCombatReplay().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order ("round" before "rounds") because MergeFrom runs
    /// Array.BinarySearch over it, and index-aligned with the tags array below.
    /// </summary>
    private static readonly string[] _tOCombatReplayFieldNames = new string[] { "round", "rounds" };
    /// <summary>
    /// Wire tags are field number shifted left by 3 plus wire type: 1&lt;&lt;3|0 = 8 for the varint
    /// round, 2&lt;&lt;3|2 = 18 for length-delimited rounds.
    /// </summary>
    private static readonly uint[] _tOCombatReplayFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TOCombatReplay DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOCombatReplay DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOCombatReplay ThisMessage {
      get { return this; }
    }
    
    public bool HasRound {
      get { return hasRound; }
    }
    public int Round {
      get { return round_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOCombatRound> RoundsList {
      get { return rounds_; }
    }
    public int RoundsCount {
      get { return rounds_.Count; }
    }
    public global::com.garratia.trash.TOCombatRound GetRounds(int index) {
      return rounds_[index];
    }
    
    /// <summary>
    /// A message is complete only when round is set and every nested round is complete itself; an
    /// empty rounds list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRound) return false;
        foreach (global::com.garratia.trash.TOCombatRound element in RoundsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not needed here.
      CalcSerializedSize();
      string[] field_names = _tOCombatReplayFieldNames;
      if (hasRound) {
        output.WriteInt32(1, field_names[0], Round);
      }
      // An empty list writes nothing, so it round-trips to the same empty list.
      if (rounds_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], rounds_);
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
    /// Sums each present field's tag-plus-value size and stores the total in
    /// memoizedSerializedSize. Later calls return the cached value without walking the rounds
    /// again.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Round);
      }
      foreach (global::com.garratia.trash.TOCombatRound element in RoundsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines with XOR, so the order of rounds does not affect the hash and two equal rounds
    /// cancel out. Equals is order-sensitive, but equal messages still hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRound) hash ^= round_.GetHashCode();
      foreach(global::com.garratia.trash.TOCombatRound i in rounds_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOCombatReplay other = obj as TOCombatReplay;
      if (other == null) return false;
      // round_ is compared only when both sides have it set.
      if (hasRound != other.hasRound || (hasRound && !round_.Equals(other.round_))) return false;
      if(rounds_.Count != other.rounds_.Count) return false;
      for(int ix=0; ix < rounds_.Count; ix++)
        if(!rounds_[ix].Equals(other.rounds_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("round", hasRound, round_, writer);
      PrintField("rounds", rounds_, writer);
    }
    
    public static TOCombatReplay ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOCombatReplay ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOCombatReplay ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOCombatReplay ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOCombatReplay ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOCombatReplay ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOCombatReplay ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOCombatReplay ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOCombatReplay ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOCombatReplay ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the rounds list in place and returns the same instance, so Builder.BuildPartial can
    /// hand it out directly.
    /// </summary>
    private TOCombatReplay MakeReadOnly() {
      rounds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares prototype until its first change, and only then copies it.
    /// </summary>
    public static Builder CreateBuilder(TOCombatReplay prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCombatReplay, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with other holders, such as DefaultInstance, a prototype
      /// or an already built message, and so must not be changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOCombatReplay result;
      
      
      public Builder() {
        result = global::com.garratia.trash.TOCombatReplay.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOCombatReplay cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
          
      /// <summary>
      /// Before the first change, creates a fresh instance and merges the shared one into it. This
      /// keeps a built or default message from changing behind its holders. Every mutator calls it
      /// first.
      /// </summary>
      private TOCombatReplay PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCombatReplay original = result;
          result = new TOCombatReplay();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOCombatReplay MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.garratia.trash.TOCombatReplay.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a mutable one is merged into a new builder
      /// so the two builders do not alias one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override TOCombatReplay DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCombatReplay.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so the next change to this builder goes through
      /// PrepareBuilder and copies it rather than altering the returned message.
      /// </summary>
      public override TOCombatReplay BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCombatReplay) {
          return MergeFrom((TOCombatReplay) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is a no-op. A set round overwrites this one, and rounds are
      /// appended: 2 existing plus 3 merged gives 5.
      /// </summary>
      public override Builder MergeFrom(TOCombatReplay other) {
        if (other == global::com.garratia.trash.TOCombatReplay.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRound) {
          Round = other.Round;
        }
        if (other.rounds_.Count != 0) {
          result.rounds_.Add(other.rounds_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends, an end-group tag closes an enclosing group, or an
      /// invalid tag throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that names fields instead of numbering
          // them. The name is mapped to its binary tag through the sorted name table, and unknown
          // names are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCombatReplayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCombatReplayFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a valid field.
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
              // hasRound takes the read call's return value, so it is set from what was actually
              // read.
              result.hasRound = input.ReadInt32(ref result.round_);
              break;
            }
            case 18: {
              // Appends, so a rounds field repeated across the stream accumulates all its entries.
              input.ReadMessageArray(tag, field_name, result.rounds_, global::com.garratia.trash.TOCombatRound.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRound {
        get { return result.hasRound; }
      }
      public int Round {
        get { return result.Round; }
        // Assigning through the property goes through SetRound, so the copy-on-write step still
        // happens.
        set { SetRound(value); }
      }
      public Builder SetRound(int value) {
        PrepareBuilder();
        result.hasRound = true;
        result.round_ = value;
        return this;
      }
      public Builder ClearRound() {
        PrepareBuilder();
        result.hasRound = false;
        // Also zeroes the value so Equals and GetHashCode, which ignore round_ when unset, meet no
        // stale data.
        result.round_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list belongs to this builder's private copy, and
      /// edits to it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOCombatRound> RoundsList {
        get { return PrepareBuilder().rounds_; }
      }
      public int RoundsCount {
        // Reading does not need a private copy, so the count and GetRounds read result without
        // calling PrepareBuilder.
        get { return result.RoundsCount; }
      }
      public global::com.garratia.trash.TOCombatRound GetRounds(int index) {
        return result.GetRounds(index);
      }
      public Builder SetRounds(int index, global::com.garratia.trash.TOCombatRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at the time of this call, and its result is stored at index.
      /// </summary>
      public Builder SetRounds(int index, global::com.garratia.trash.TOCombatRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRounds(global::com.garratia.trash.TOCombatRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_.Add(value);
        return this;
      }
      public Builder AddRounds(global::com.garratia.trash.TOCombatRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the existing rounds.
      /// </summary>
      public Builder AddRangeRounds(scg::IEnumerable<global::com.garratia.trash.TOCombatRound> values) {
        PrepareBuilder();
        result.rounds_.Add(values);
        return this;
      }
      public Builder ClearRounds() {
        PrepareBuilder();
        result.rounds_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBBattle.Descriptor only to force that class's static initialization before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static TOCombatReplay() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
