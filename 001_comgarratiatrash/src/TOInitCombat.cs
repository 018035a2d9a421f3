/*
 * Holds the starting state of a combat as a protocol buffer message: a 64-bit random seed, two
 * lists of TOCombatCharacter (heros and enemys), a maximum round count and a current round. A
 * built message does not change; every edit goes through the nested Builder, which shares a
 * read-only instance until its first change and then copies it into a private one. Parsing creates
 * a Builder, merges wire data into it and freezes the result. WriteTo and CalcSerializedSize walk
 * the fields in field-number order and cache the encoded size. The message can also be carried in
 * a TOBattleEvent as extension 101.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOInitCombat : pb::GeneratedMessageLite<TOInitCombat, TOInitCombat.Builder> {
    private TOInitCombat() { }

    /// <summary>
    /// Shared empty message with every has-flag false and both lists frozen; new Builders start
    /// from it, and MergeFrom(TOInitCombat) skips it by reference comparison. Because its three
    /// scalar fields are unset, its IsInitialized is false.
    /// </summary>
    private static readonly TOInitCombat defaultInstance = new TOInitCombat().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch;
    /// "round" sorts before "roundMax" because it is a prefix of it. WriteTo picks names from this
    /// array by index, for example index 2 for randomSeed.
    /// </summary>
    private static readonly string[] _tOInitCombatFieldNames = new string[] { "enemys", "heros", "randomSeed", "round", "roundMax" };
    /// <summary>
    /// Wire tags parallel to the names above, each being field number times 8 plus wire type:
    /// randomSeed is field 1 varint, giving 8; heros is field 2 length-delimited, giving 18; enemys
    /// gives 26, roundMax 32 and round 40.
    /// </summary>
    private static readonly uint[] _tOInitCombatFieldTags = new uint[] { 26, 18, 8, 40, 32 };

    public const int EventFieldNumber = 101;
    /// <summary>
    /// Extension handle for carrying this message inside a TOBattleEvent at field number 101.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOInitCombat> Event;

    public const int RandomSeedFieldNumber = 1;
    /// <summary>
    /// Each scalar has a has-flag so an explicitly set zero can be told apart from an unset field;
    /// serialization, equality, hashing and IsInitialized all test the flag before the value.
    /// </summary>
    private bool hasRandomSeed;
    private long randomSeed_;

    public const int HerosFieldNumber = 2;
    /// <summary>
    /// The lists start empty and mutable; MakeReadOnly freezes them when the message is built,
    /// after which only a Builder's private copy may change.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOCombatCharacter> heros_ = new pbc::PopsicleList<global::com.garratia.trash.TOCombatCharacter>();

    public const int EnemysFieldNumber = 3;
    private pbc::PopsicleList<global::com.garratia.trash.TOCombatCharacter> enemys_ = new pbc::PopsicleList<global::com.garratia.trash.TOCombatCharacter>();

    public const int RoundMaxFieldNumber = 4;
    private bool hasRoundMax;
    private int roundMax_;

    public const int RoundFieldNumber = 5;
    private bool hasRound;
    private int round_;

    /// <summary>
    /// Cached encoded size, with -1 meaning not yet computed. The cache stays valid because the
    /// Builder freezes result before handing it out and copies it before any later edit.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public static TOInitCombat DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOInitCombat DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOInitCombat ThisMessage {
      get { return this; }
    }

    public bool HasRandomSeed {
      get { return hasRandomSeed; }
    }
    public long RandomSeed {
      get { return randomSeed_; }
    }

    /// <summary>
    /// Returns the backing list, not a copy; on a built message it is read-only.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOCombatCharacter> HerosList {
      get { return heros_; }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public global::com.garratia.trash.TOCombatCharacter GetHeros(int index) {
      return heros_[index];
    }

    public scg::IList<global::com.garratia.trash.TOCombatCharacter> EnemysList {
      get { return enemys_; }
    }
    public int EnemysCount {
      get { return enemys_.Count; }
    }
    public global::com.garratia.trash.TOCombatCharacter GetEnemys(int index) {
      return enemys_[index];
    }

    public bool HasRoundMax {
      get { return hasRoundMax; }
    }
    public int RoundMax {
      get { return roundMax_; }
    }

    public bool HasRound {
      get { return hasRound; }
    }
    public int Round {
      get { return round_; }
    }

    /// <summary>
    /// Required-field check: false until randomSeed, roundMax and round are all set, and false if
    /// any hero or enemy reports itself uninitialized; empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRandomSeed) return false;
        if (!hasRoundMax) return false;
        if (!hasRound) return false;
        foreach (global::com.garratia.trash.TOCombatCharacter element in HerosList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOCombatCharacter element in EnemysList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Writes fields in field-number order 1 to 5, after CalcSerializedSize has filled the size
    /// cache. Lists are written only when non-empty and scalars only when their flag is set, so an
    /// unset field produces no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOInitCombatFieldNames;
      if (hasRandomSeed) {
        output.WriteInt64(1, field_names[2], RandomSeed);
      }
      if (heros_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], heros_);
      }
      if (enemys_.Count > 0) {
        output.WriteMessageArray(3, field_names[0], enemys_);
      }
      if (hasRoundMax) {
        output.WriteInt32(4, field_names[4], RoundMax);
      }
      if (hasRound) {
        output.WriteInt32(5, field_names[3], Round);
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
    /// Sums the size of each present field including its tag; every list element adds its own tag,
    /// length prefix and body. For example, a message with only round set to 3 costs one tag byte
    /// for 40 plus one varint byte, 2 in all. The total is stored so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasRandomSeed) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RandomSeed);
      }
      foreach (global::com.garratia.trash.TOCombatCharacter element in HerosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.garratia.trash.TOCombatCharacter element in EnemysList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasRoundMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RoundMax);
      }
      if (hasRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Round);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set scalar and every list element. Element
    /// order therefore does not change the hash, while Equals compares lists index by index; equal
    /// messages still hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRandomSeed) hash ^= randomSeed_.GetHashCode();
      foreach(global::com.garratia.trash.TOCombatCharacter i in heros_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOCombatCharacter i in enemys_)
        hash ^= i.GetHashCode();
      if (hasRoundMax) hash ^= roundMax_.GetHashCode();
      if (hasRound) hash ^= round_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only when other is a TOInitCombat, each scalar has the same has-flag and, if set, the
    /// same value, and both lists have the same length and equal elements at every index. Returns
    /// false for null or another type.
    /// </summary>
    public override bool Equals(object obj) {
      TOInitCombat other = obj as TOInitCombat;
      if (other == null) return false;
      if (hasRandomSeed != other.hasRandomSeed ||
          hasRandomSeed && !randomSeed_.Equals(other.randomSeed_)) return false;
      if(heros_.Count != other.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++) {
        if(!heros_[ix].Equals(other.heros_[ix])) return false;
      }
      if(enemys_.Count != other.enemys_.Count) return false;
      for (int ix=0; ix < enemys_.Count; ix++) {
        if(!enemys_[ix].Equals(other.enemys_[ix])) return false;
      }
      if (hasRoundMax != other.hasRoundMax ||
          hasRoundMax && !roundMax_.Equals(other.roundMax_)) return false;
      if (hasRound != other.hasRound ||
          hasRound && !round_.Equals(other.round_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("randomSeed", hasRandomSeed, randomSeed_, writer);
      PrintField("heros", heros_, writer);
      PrintField("enemys", enemys_, writer);
      PrintField("roundMax", hasRoundMax, roundMax_, writer);
      PrintField("round", hasRound, round_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Every parse overload follows one path: a fresh Builder merges the input, optionally with an
    /// extension registry, and BuildParsed turns it into the finished message. The
    /// ParseDelimitedFrom overloads read input that is preceded by its length.
    /// </summary>
    public static TOInitCombat ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOInitCombat ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOInitCombat ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOInitCombat ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOInitCombat ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOInitCombat ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOInitCombat ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOInitCombat ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOInitCombat ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOInitCombat ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes both lists and returns this. It runs when the default instance is created and in
    /// BuildPartial, after which the Builder treats the message as shared.
    /// </summary>
    private TOInitCombat MakeReadOnly() {
      heros_.MakeReadOnly();
      enemys_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this message without copying it; the copy happens on the Builder's first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOInitCombat prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Reads PBBattle.Descriptor only so that PBBattle's static initialization runs before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TOInitCombat() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOInitCombat, Builder> {
      private bool resultIsReadOnly;
      private TOInitCombat result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(TOInitCombat cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first change, swaps the shared message for a new empty one and merges the old
      /// contents into it. resultIsReadOnly is cleared before MergeFrom so the PrepareBuilder call
      /// inside MergeFrom does nothing; if original is the default instance, the merge returns at
      /// once and leaves the copy empty.
      /// </summary>
      private TOInitCombat PrepareBuilder() {
        if (resultIsReadOnly) {
          TOInitCombat original = result;
          result = new TOInitCombat();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOInitCombat MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops pending edits by pointing back at the shared default instance; the next change
      /// starts a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied through
      /// MergeFrom so later edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOInitCombat DefaultInstanceForType {
        get { return global::com.garratia.trash.TOInitCombat.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking required fields. Afterwards the builder treats
      /// result as shared, so further edits copy it first and cannot change the returned message; a
      /// second call returns the same instance.
      /// </summary>
      public override TOInitCombat BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOInitCombat) {
          return MergeFrom((TOInitCombat) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars are overwritten only when set in other, and lists are appended to, not replaced.
      /// For example, merging a message with 2 heros into a builder that holds 1 gives 3 heros.
      /// </summary>
      public override Builder MergeFrom(TOInitCombat other) {
        if (other == global::com.garratia.trash.TOInitCombat.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRandomSeed) {
          RandomSeed = other.RandomSeed;
        }
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.enemys_.Count != 0) {
          result.enemys_.Add(other.enemys_);
        }
        if (other.HasRoundMax) {
          RoundMax = other.RoundMax;
        }
        if (other.HasRound) {
          Round = other.Round;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports no more input or an end-group tag appears. A tag of 0
      /// that comes with a field name is mapped to its numeric tag through the sorted arrays, and
      /// an unknown name goes to ParseUnknownField. A tag of 0 without a name throws InvalidTag,
      /// and unrecognized numeric tags are also passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_tOInitCombatFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _tOInitCombatFieldTags[field_ordinal];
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
            // ReadInt64 returns whether a value was read, and that result becomes the has-flag.
            result.hasRandomSeed = input.ReadInt64(ref result.randomSeed_);
            break;
          }
          case 18: {
            // Parsed characters are appended to heros_, so repeated occurrences of field 2 add up
            // rather than replace each other.
            input.ReadMessageArray(tag, field_name, result.heros_, global::com.garratia.trash.TOCombatCharacter.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            input.ReadMessageArray(tag, field_name, result.enemys_, global::com.garratia.trash.TOCombatCharacter.DefaultInstance, extensionRegistry);
            break;
          }
          case 32: {
            result.hasRoundMax = input.ReadInt32(ref result.roundMax_);
            break;
          }
          case 40: {
            result.hasRound = input.ReadInt32(ref result.round_);
            break;
          }
        }
        }
        
        
        return this;
      }
      
      
      public bool HasRandomSeed {
        get { return result.hasRandomSeed; }
      }
      /// <summary>
      /// The setter goes through SetRandomSeed, which copies a shared message first and marks the
      /// field present.
      /// </summary>
      public long RandomSeed {
        get { return result.RandomSeed; }
        set { SetRandomSeed(value); }
      }
      public Builder SetRandomSeed(long value) {
        PrepareBuilder();
        result.hasRandomSeed = true;
        result.randomSeed_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so a later read of RandomSeed returns 0 and equality
      /// treats the field as absent.
      /// </summary>
      public Builder ClearRandomSeed() {
        PrepareBuilder();
        result.hasRandomSeed = false;
        result.randomSeed_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Forces a private copy and then returns that copy's list, so edits made through it go
      /// straight into result.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOCombatCharacter> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      /// <summary>
      /// Reads result as it stands, possibly shared, without copying.
      /// </summary>
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public global::com.garratia.trash.TOCombatCharacter GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, global::com.garratia.trash.TOCombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at once and stores that message; later edits to builderForValue do
      /// not reach this list.
      /// </summary>
      public Builder SetHeros(int index, global::com.garratia.trash.TOCombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heros_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeros(global::com.garratia.trash.TOCombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddHeros(global::com.garratia.trash.TOCombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heros_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing heros.
      /// </summary>
      public Builder AddRangeHeros(scg::IEnumerable<global::com.garratia.trash.TOCombatCharacter> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy; a message built earlier keeps its heros.
      /// </summary>
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      /// <summary>
      /// Uses the same copy-on-write pattern as heros, with enemys stored under field 3.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOCombatCharacter> EnemysList {
        get { return PrepareBuilder().enemys_; }
      }
      public int EnemysCount {
        get { return result.EnemysCount; }
      }
      public global::com.garratia.trash.TOCombatCharacter GetEnemys(int index) {
        return result.GetEnemys(index);
      }
      public Builder SetEnemys(int index, global::com.garratia.trash.TOCombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemys_[index] = value;
        return this;
      }
      public Builder SetEnemys(int index, global::com.garratia.trash.TOCombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemys_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEnemys(global::com.garratia.trash.TOCombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemys_.Add(value);
        return this;
      }
      public Builder AddEnemys(global::com.garratia.trash.TOCombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemys_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEnemys(scg::IEnumerable<global::com.garratia.trash.TOCombatCharacter> values) {
        PrepareBuilder();
        result.enemys_.Add(values);
        return this;
      }
      public Builder ClearEnemys() {
        PrepareBuilder();
        result.enemys_.Clear();
        return this;
      }
      
      public bool HasRoundMax {
        get { return result.hasRoundMax; }
      }
      public int RoundMax {
        get { return result.RoundMax; }
        set { SetRoundMax(value); }
      }
      /// <summary>
      /// roundMax and round accept any int; no range check or ordering between them is enforced
      /// here.
      /// </summary>
      public Builder SetRoundMax(int value) {
        PrepareBuilder();
        result.hasRoundMax = true;
        result.roundMax_ = value;
        return this;
      }
      public Builder ClearRoundMax() {
        PrepareBuilder();
        result.hasRoundMax = false;
        result.roundMax_ = 0;
        return this;
      }
      
      public bool HasRound {
        get { return result.hasRound; }
      }
      public int Round {
        get { return result.Round; }
        set { SetRound(value); }
      }
      public Builder SetRound(int value) {
        PrepareBuilder();
        result.hasRound = true;
        result.round_ = value;
        return this;
      }
      /// <summary>
      /// Unsets round, which is required, so IsInitialized stays false until it is set again.
      /// </summary>
      public Builder ClearRound() {
        PrepareBuilder();
        result.hasRound = false;
        result.round_ = 0;
        return this;
      }
    }
  }
}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021
