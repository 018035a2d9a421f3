/*
 * Holds one challenge record as an immutable protocol-buffers lite message and converts it to and
 * from the wire format. Messages are made through the nested Builder, which works copy-on-write:
 * it shares a read-only instance until the first change, then copies it into a private mutable
 * one, and freezes that instance again when built. Parsing runs from ParseFrom into
 * Builder.MergeFrom(stream), which maps each tag, or each field name for named formats, to a
 * field. Writing runs through WriteTo, which first calls SerializedSize so the size from
 * CalcSerializedSize is memoized. IsInitialized requires eight of the nine scalar fields, while
 * strengthenItemMask and the five lists may be unset or empty.
 */
using proto = Google.ProtocolBuffers;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOChallengeData : pb::GeneratedMessageLite<TOChallengeData, TOChallengeData.Builder> {
    /// <summary>
    /// The shared empty instance is frozen as it is created. Every new Builder starts from it, and
    /// MergeFrom compares against it by reference to skip empty merges.
    /// </summary>
    private static readonly TOChallengeData defaultInstance = new TOChallengeData().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order because MergeFrom finds a name with
    /// Array.BinarySearch. The entry at index i pairs with the tag at the same index in the next
    /// array, so bossStar (index 0) maps to tag 24.
    /// </summary>
    private static readonly string[] _tOChallengeDataFieldNames = new string[] { "bossStar", "currentFloor", "deadHeros", "heroAtkGain", "heroDefGain", "heroPos", "heroStats", "heros", "historyScore", "rewardMask", "score", "stars", "strengthenItemMask", "throughFloor" };
    /// <summary>
    /// Each tag is field number × 8 + wire type. For example, currentFloor is field 1 with varint
    /// type 0, giving 8, and heroStats is field 5 with length-delimited type 2, giving 42. Repeated
    /// integer fields map to their varint form, so deadHeros (field 2) maps to 16.
    /// </summary>
    private static readonly uint[] _tOChallengeDataFieldTags = new uint[] { 24, 8, 16, 64, 72, 112, 42, 32, 104, 80, 96, 48, 88, 56 };

    /// <summary>
    /// Each scalar field pairs a has-flag with its value, so an unset field differs from one
    /// explicitly set to 0. Equals, GetHashCode, WriteTo and the size calculation all look at the
    /// flag first.
    /// </summary>
    public const int CurrentFloorFieldNumber = 1;
    private bool hasCurrentFloor;
    private int currentFloor_;

    public const int DeadHerosFieldNumber = 2;
    /// <summary>
    /// The repeated fields start as empty PopsicleLists and are never null. They stay writable only
    /// until MakeReadOnly freezes them.
    /// </summary>
    private pbc::PopsicleList<int> deadHeros_ = new pbc::PopsicleList<int>();

    public const int BossStarFieldNumber = 3;
    private bool hasBossStar;
    private int bossStar_;

    public const int HerosFieldNumber = 4;
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();

    public const int HeroStatsFieldNumber = 5;
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> heroStats_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();

    public const int StarsFieldNumber = 6;
    private bool hasStars;
    private int stars_;

    public const int ThroughFloorFieldNumber = 7;
    private bool hasThroughFloor;
    private int throughFloor_;

    public const int HeroAtkGainFieldNumber = 8;
    private bool hasHeroAtkGain;
    private int heroAtkGain_;
    
    public const int HeroDefGainFieldNumber = 9;
    private bool hasHeroDefGain;
    private int heroDefGain_;

    public const int RewardMaskFieldNumber = 10;
    private pbc::PopsicleList<long> rewardMask_ = new pbc::PopsicleList<long>();

    public const int StrengthenItemMaskFieldNumber = 11;
    private bool hasStrengthenItemMask;
    private int strengthenItemMask_;

    public const int ScoreFieldNumber = 12;
    private bool hasScore;
    private int score_;

    public const int HistoryScoreFieldNumber = 13;
    private bool hasHistoryScore;
    private int historyScore_;

    public const int HeroPosFieldNumber = 14;
    private pbc::PopsicleList<int> heroPos_ = new pbc::PopsicleList<int>();

    /// <summary>
    /// The private constructor means instances come only from the default instance or from a
    /// Builder.
    /// </summary>
    private TOChallengeData() { }

    public static TOChallengeData DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOChallengeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOChallengeData ThisMessage {
      get { return this; }
    }

    public bool HasCurrentFloor {
      get { return hasCurrentFloor; }
    }
    public int CurrentFloor {
      get { return currentFloor_; }
    }
    
    public scg::IList<int> DeadHerosList {
      // The list is wrapped read-only, so callers cannot change a message's list through this
      // property.
      get { return pbc::Lists.AsReadOnly(deadHeros_); }
    }
    public int DeadHerosCount {
      get { return deadHeros_.Count; }
    }
    /// <summary>
    /// An index outside 0..DeadHerosCount-1 throws from the list indexer.
    /// </summary>
    public int GetDeadHeros(int index) {
      return deadHeros_[index];
    }

    public bool HasBossStar {
      get { return hasBossStar; }
    }
    public int BossStar {
      get { return bossStar_; }
    }
    
    public scg::IList<int> HerosList {
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }

    public scg::IList<global::com.garratia.trash.TOIntPair> HeroStatsList {
      // Unlike the other list properties, this one returns the PopsicleList itself. Once
      // MakeReadOnly has run, that list refuses changes.
      get { return heroStats_; }
    }
    public int HeroStatsCount {
      get { return heroStats_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetHeroStats(int index) {
      return heroStats_[index];
    }

    public bool HasStars {
      get { return hasStars; }
    }
    public int Stars {
      get { return stars_; }
    }

    public bool HasThroughFloor {
      get { return hasThroughFloor; }
    }
    public int ThroughFloor {
      get { return throughFloor_; }
    }

    public bool HasHeroAtkGain {
      get { return hasHeroAtkGain; }
    }
    public int HeroAtkGain {
      get { return heroAtkGain_; }
    }

    public bool HasHeroDefGain {
      get { return hasHeroDefGain; }
    }
    public int HeroDefGain {
      get { return heroDefGain_; }
    }

    public scg::IList<long> RewardMaskList {
      get { return pbc::Lists.AsReadOnly(rewardMask_); }
    }
    public int RewardMaskCount {
      get { return rewardMask_.Count; }
    }
    public long GetRewardMask(int index) {
      return rewardMask_[index];
    }

    public bool HasStrengthenItemMask {
      get { return hasStrengthenItemMask; }
    }
    public int StrengthenItemMask {
      get { return strengthenItemMask_; }
    }

    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }

    public bool HasHistoryScore {
      get { return hasHistoryScore; }
    }
    public int HistoryScore {
      get { return historyScore_; }
    }

    public scg::IList<int> HeroPosList {
      get { return pbc::Lists.AsReadOnly(heroPos_); }
    }
    public int HeroPosCount {
      get { return heroPos_.Count; }
    }
    public int GetHeroPos(int index) {
      return heroPos_[index];
    }

    /// <summary>
    /// A message is complete only when currentFloor, bossStar, stars, throughFloor, heroAtkGain,
    /// heroDefGain, score and historyScore are all set. strengthenItemMask and empty lists do not
    /// block it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCurrentFloor) return false;
        if (!hasBossStar) return false;
        if (!hasStars) return false;
        if (!hasThroughFloor) return false;
        if (!hasHeroAtkGain) return false;
        if (!hasHeroDefGain) return false;
        if (!hasScore) return false;
        if (!hasHistoryScore) return false;
        // Each nested TOIntPair must itself be complete. One incomplete pair makes the whole
        // message incomplete, and an empty list passes.
        foreach (global::com.garratia.trash.TOIntPair element in HeroStatsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Writes fields in field-number order, skipping unset scalars and empty lists. The lists are
    /// written unpacked, one tag per element, which matches the one tag byte per element counted in
    /// CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Calling SerializedSize here fills memoizedSerializedSize before any bytes go out.
      int size = SerializedSize;
      string[] field_names = _tOChallengeDataFieldNames;
      if (hasCurrentFloor) {
        // The name argument is looked up by alphabetical position, not by field number. For
        // example, field 1 currentFloor sits at index 1, while field 3 bossStar sits at index 0.
        output.WriteInt32(1, field_names[1], CurrentFloor);
      }
      if (deadHeros_.Count > 0) {
        output.WriteInt32Array(2, field_names[2], deadHeros_);
      }
      if (hasBossStar) {
        output.WriteInt32(3, field_names[0], BossStar);
      }
      if (heros_.Count > 0) {
        output.WriteInt32Array(4, field_names[7], heros_);
      }
      if (heroStats_.Count > 0) {
        output.WriteMessageArray(5, field_names[6], heroStats_);
      }
      if (hasStars) {
        output.WriteInt32(6, field_names[11], Stars);
      }
      if (hasThroughFloor) {
        output.WriteInt32(7, field_names[13], ThroughFloor);
      }
      if (hasHeroAtkGain) {
        output.WriteInt32(8, field_names[3], HeroAtkGain);
      }
      if (hasHeroDefGain) {
        output.WriteInt32(9, field_names[4], HeroDefGain);
      }
      if (rewardMask_.Count > 0) {
        // From field 10 on, the named constants carry the same numbers used literally above.
        output.WriteInt64Array(RewardMaskFieldNumber, field_names[9], rewardMask_);
      }
      if (hasStrengthenItemMask) {
        output.WriteInt32(StrengthenItemMaskFieldNumber, field_names[12], StrengthenItemMask);
      }
      if (hasScore) {
        output.WriteInt32(ScoreFieldNumber, field_names[10], Score);
      }
      if (hasHistoryScore) {
        output.WriteInt32(HistoryScoreFieldNumber, field_names[8], HistoryScore);
      }
      if (heroPos_.Count > 0) {
        output.WriteInt32Array(HeroPosFieldNumber, field_names[5], heroPos_);
      }
    }

    /// <summary>
    /// The cache uses -1 as its "not yet computed" marker, because 0 is a real size: an empty
    /// message encodes to 0 bytes.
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
    /// Adds up the encoded length of every present field. A scalar counts its one-byte tag plus its
    /// varint. For example, currentFloor = 5 gives 1 + 1 = 2 bytes, 300 gives 1 + 2 = 3, and any
    /// negative int32 gives 1 + 10 = 11, since it is sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCurrentFloor) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, CurrentFloor);
      }
      {
        // A repeated block counts each element's varint plus one tag byte per element, since every
        // field number here is below 16. For example, deadHeros [1, 300] gives data 1 + 2 = 3 plus
        // 2 tags, so 5 bytes. An empty list adds 0.
        int dataSize = 0;
        foreach (int element in DeadHerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * deadHeros_.Count;
      }
      if (hasBossStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BossStar);
      }
      {
        int dataSize = 0;
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heros_.Count;
      }
      foreach (global::com.garratia.trash.TOIntPair element in HeroStatsList) {
        // ComputeMessageSize counts the tag, the length prefix and the nested pair's own size for
        // each element.
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasStars) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Stars);
      }
      if (hasThroughFloor) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ThroughFloor);
      }
      if (hasHeroAtkGain) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, HeroAtkGain);
      }
      if (hasHeroDefGain) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, HeroDefGain);
      }
      {
        int dataSize = 0;
        // Int64 elements also take 1 to 10 varint bytes each. Negative values take the full 10.
        foreach (long element in RewardMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * rewardMask_.Count;
      }
      if (hasStrengthenItemMask) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, StrengthenItemMask);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Score);
      }
      if (hasHistoryScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, HistoryScore);
      }
      {
        int dataSize = 0;
        foreach (int element in HeroPosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroPos_.Count;
      }
      // Nothing in this file clears the cache. It stays correct for built messages because they
      // are frozen and the Builder copies a frozen message before changing anything.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set scalar and every list element, while unset
    /// scalars add nothing. Because XOR ignores order, heros [1,2] and [2,1] hash alike even though
    /// Equals tells them apart, and two equal elements in one list cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCurrentFloor) hash ^= currentFloor_.GetHashCode();
      foreach(int i in DeadHerosList) { hash ^= i.GetHashCode(); }
      if (hasBossStar) hash ^= bossStar_.GetHashCode();
      foreach(int i in HerosList) { hash ^= i.GetHashCode(); }
      foreach(global::com.garratia.trash.TOIntPair i in HeroStatsList) { hash ^= i.GetHashCode(); }
      if (hasStars) hash ^= stars_.GetHashCode();
      if (hasThroughFloor) hash ^= throughFloor_.GetHashCode();
      if (hasHeroAtkGain) hash ^= heroAtkGain_.GetHashCode();
      if (hasHeroDefGain) hash ^= heroDefGain_.GetHashCode();
      foreach(long i in RewardMaskList) { hash ^= i.GetHashCode(); }
      if (hasStrengthenItemMask) hash ^= strengthenItemMask_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasHistoryScore) hash ^= historyScore_.GetHashCode();
      foreach(int i in HeroPosList) { hash ^= i.GetHashCode(); }
      return hash;
    }

    /// <summary>
    /// Returns false for null or any other type. A scalar matches when both sides are unset, or
    /// both are set with equal values. Lists must have the same count and equal elements at each
    /// index, and heroStats elements are compared with TOIntPair.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TOChallengeData other = obj as TOChallengeData;
      if (other == null) return false;
      if (hasCurrentFloor != other.hasCurrentFloor || (hasCurrentFloor && !currentFloor_.Equals(other.currentFloor_))) return false;
      if(deadHeros_.Count != other.deadHeros_.Count) return false;
      for(int ix=0; ix < deadHeros_.Count; ix++) { if(!deadHeros_[ix].Equals(other.deadHeros_[ix])) return false; }
      if (hasBossStar != other.hasBossStar || (hasBossStar && !bossStar_.Equals(other.bossStar_))) return false;
      if(heros_.Count != other.heros_.Count) return false;
      for(int ix=0; ix < heros_.Count; ix++) { if(!heros_[ix].Equals(other.heros_[ix])) return false; }
      if(heroStats_.Count != other.heroStats_.Count) return false;
      for(int ix=0; ix < heroStats_.Count; ix++) { if(!heroStats_[ix].Equals(other.heroStats_[ix])) return false; }
      if (hasStars != other.hasStars || (hasStars && !stars_.Equals(other.stars_))) return false;
      if (hasThroughFloor != other.hasThroughFloor || (hasThroughFloor && !throughFloor_.Equals(other.throughFloor_))) return false;
      if (hasHeroAtkGain != other.hasHeroAtkGain || (hasHeroAtkGain && !heroAtkGain_.Equals(other.heroAtkGain_))) return false;
      if (hasHeroDefGain != other.hasHeroDefGain || (hasHeroDefGain && !heroDefGain_.Equals(other.heroDefGain_))) return false;
      if(rewardMask_.Count != other.rewardMask_.Count) return false;
      for(int ix=0; ix < rewardMask_.Count; ix++) { if(!rewardMask_[ix].Equals(other.rewardMask_[ix])) return false; }
      if (hasStrengthenItemMask != other.hasStrengthenItemMask || (hasStrengthenItemMask && !strengthenItemMask_.Equals(other.strengthenItemMask_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if (hasHistoryScore != other.hasHistoryScore || (hasHistoryScore && !historyScore_.Equals(other.historyScore_))) return false;
      if(heroPos_.Count != other.heroPos_.Count) return false;
      for(int ix=0; ix < heroPos_.Count; ix++) { if(!heroPos_[ix].Equals(other.heroPos_[ix])) return false; }
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, has-flag and value, or its list, to the base PrintField helpers in
    /// field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("currentFloor", hasCurrentFloor, currentFloor_, writer);
      PrintField("deadHeros", deadHeros_, writer);
      PrintField("bossStar", hasBossStar, bossStar_, writer);
      PrintField("heros", heros_, writer);
      PrintField("heroStats", heroStats_, writer);
      PrintField("stars", hasStars, stars_, writer);
      PrintField("throughFloor", hasThroughFloor, throughFloor_, writer);
      PrintField("heroAtkGain", hasHeroAtkGain, heroAtkGain_, writer);
      PrintField("heroDefGain", hasHeroDefGain, heroDefGain_, writer);
      PrintField("rewardMask", rewardMask_, writer);
      PrintField("strengthenItemMask", hasStrengthenItemMask, strengthenItemMask_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("historyScore", hasHistoryScore, historyScore_, writer);
      PrintField("heroPos", heroPos_, writer);
    }

    #region MergeFrom various methods
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it and returns
    /// BuildParsed's result. The overloads that take a registry pass it on to MergeFrom.
    /// </summary>
    public static TOChallengeData ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOChallengeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOChallengeData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOChallengeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOChallengeData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOChallengeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, through MergeDelimitedFrom, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static TOChallengeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOChallengeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOChallengeData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOChallengeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes all five lists. The message has no scalar setters of its own, so after this call the
    /// object cannot be changed. It returns this so that field initializers and BuildPartial can
    /// chain it.
    /// </summary>
    private TOChallengeData MakeReadOnly() {
      deadHeros_.MakeReadOnly();
      heros_.MakeReadOnly();
      heroStats_.MakeReadOnly();
      rewardMask_.MakeReadOnly();
      heroPos_.MakeReadOnly();
      return this;
    }
    #region Lite runtime methods
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder hands this instance to the new builder, which shares it until the first change and
    /// then copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOChallengeData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Reading PBRole.Descriptor makes that type's static initialization run before this type is
    /// first used. The comparison's result is discarded.
    /// </summary>
    static TOChallengeData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOChallengeData, Builder> {
      /// <summary>
      /// True while result may be shared, whether it is the default instance, a prototype or an
      /// already built message. Every mutator must call PrepareBuilder before writing to it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOChallengeData result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// A new builder points at the shared default instance and allocates nothing until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom without copying it. The copy happens lazily in PrepareBuilder.
      /// </summary>
      internal Builder(TOChallengeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs, because MergeFrom
      /// calls PrepareBuilder itself. If the flag were still true, that call would copy again and
      /// recurse without end.
      /// </summary>
      private TOChallengeData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOChallengeData original = result;
          result = new TOChallengeData();
          resultIsReadOnly = false;
          // When the shared instance is the default, MergeFrom returns at once, leaving the
          // builder with a fresh, empty message.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Base-class helpers that reach the message through this property always get the private,
      /// writable copy.
      /// </summary>
      protected override TOChallengeData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any changes by pointing back at the shared default instead of clearing lists in
      /// place. A message built earlier is therefore never touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again. A private, writable result must be copied through
      /// MergeFrom so that the two builders do not change each other's data.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOChallengeData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOChallengeData.DefaultInstance; }
      }

      /// <summary>
      /// Performs no required-field check. It freezes the result and marks it shared, so a second
      /// call returns the same instance. Any later change through this builder copies the message
      /// first, so the returned message stays unchanged.
      /// </summary>
      public override TOChallengeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Sends a TOChallengeData to the typed merge. Any other lite message goes to the base-class
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOChallengeData) {
          return MergeFrom((TOChallengeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars that are set in other overwrite this builder's values, and unset ones leave them
      /// alone. Lists are appended rather than replaced. For example, heros [1,2] merged with
      /// other.heros [3] becomes [1,2,3], while score 5 merged with score 9 becomes 9.
      /// </summary>
      public override Builder MergeFrom(TOChallengeData other) {
        // This is a reference check. Merging the default instance returns early and does not force
        // a copy.
        if (other == global::com.garratia.trash.TOChallengeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCurrentFloor) {
          CurrentFloor = other.CurrentFloor;
        }
        if (other.deadHeros_.Count != 0) {
          // Add with an enumerable appends every element of other's list, in order.
          result.deadHeros_.Add(other.deadHeros_);
        }
        if (other.HasBossStar) {
          BossStar = other.BossStar;
        }
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.heroStats_.Count != 0) {
          result.heroStats_.Add(other.heroStats_);
        }
        if (other.HasStars) {
          Stars = other.Stars;
        }
        if (other.HasThroughFloor) {
          ThroughFloor = other.ThroughFloor;
        }
        if (other.HasHeroAtkGain) {
          HeroAtkGain = other.HeroAtkGain;
        }
        if (other.HasHeroDefGain) {
          HeroDefGain = other.HeroDefGain;
        }
        if (other.rewardMask_.Count != 0) {
          result.rewardMask_.Add(other.rewardMask_);
        }
        if (other.HasStrengthenItemMask) {
          StrengthenItemMask = other.StrengthenItemMask;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasHistoryScore) {
          HistoryScore = other.HistoryScore;
        }
        if (other.heroPos_.Count != 0) {
          result.heroPos_.Add(other.heroPos_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each known tag is stored into
      /// the private copy made by PrepareBuilder, and unknown ones go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input formats report tag 0 together with a field name. The name is found in the
          // sorted names array and turned into the matching binary tag, so both formats share the
          // switch below.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOChallengeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOChallengeDataFieldTags[field_ordinal];
            else {
              // An unknown name is handed to ParseUnknownField and the loop moves on to the next
              // field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 is never valid on the wire, so it is rejected as an invalid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group and returns control
              // to the caller. Any other unrecognized tag is kept through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports success into the has-flag. If the same scalar appears more than
              // once, the last value read wins.
              result.hasCurrentFloor = input.ReadInt32(ref result.currentFloor_);
              break;
            }
            // Tag 18 (field 2 × 8 + 2) is the packed form and 16 is the unpacked form.
            // ReadInt32Array takes the tag and handles either, appending to the list.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.deadHeros_);
              break;
            }
            case 24: {
              result.hasBossStar = input.ReadInt32(ref result.bossStar_);
              break;
            }
            case 34:
            case 32: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
            case 42: {
              // Only the length-delimited tag 42 is valid here. Each element is parsed starting
              // from TOIntPair.DefaultInstance and appended.
              input.ReadMessageArray(tag, field_name, result.heroStats_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 48: {
              result.hasStars = input.ReadInt32(ref result.stars_);
              break;
            }
            case 56: {
              result.hasThroughFloor = input.ReadInt32(ref result.throughFloor_);
              break;
            }
            case 64: {
              result.hasHeroAtkGain = input.ReadInt32(ref result.heroAtkGain_);
              break;
            }
            case 72: {
              result.hasHeroDefGain = input.ReadInt32(ref result.heroDefGain_);
              break;
            }
            case 82:
            case 80: {
              input.ReadInt64Array(tag, field_name, result.rewardMask_);
              break;
            }
            case 88: {
              result.hasStrengthenItemMask = input.ReadInt32(ref result.strengthenItemMask_);
              break;
            }
            case 96: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 104: {
              result.hasHistoryScore = input.ReadInt32(ref result.historyScore_);
              break;
            }
            case 114:
            case 112: {
              input.ReadInt32Array(tag, field_name, result.heroPos_);
              break;
            }
          }
        }
        
        // Reaching the end of the input is a normal finish. Required fields are not checked here.
        return this;
      }


      #region Properties
      /// <summary>
      /// The scalar getters read result directly, without PrepareBuilder, so reading never forces a
      /// copy.
      /// </summary>
      public bool HasCurrentFloor {
        get { return result.hasCurrentFloor; }
      }
      public int CurrentFloor {
        get { return result.CurrentFloor; }
        set { SetCurrentFloor(value); }
      }
      /// <summary>
      /// Makes the private copy first, then sets both the flag and the value.
      /// </summary>
      public Builder SetCurrentFloor(int value) {
        PrepareBuilder();
        result.hasCurrentFloor = true;
        result.currentFloor_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and marks the field unset, so WriteTo skips it.
      /// </summary>
      public Builder ClearCurrentFloor() {
        PrepareBuilder();
        result.hasCurrentFloor = false;
        result.currentFloor_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder because the caller receives the live, writable list. Changes made
      /// through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> DeadHerosList {
        get { return PrepareBuilder().deadHeros_; }
      }
      public int DeadHerosCount {
        get { return result.DeadHerosCount; }
      }
      public int GetDeadHeros(int index) {
        return result.GetDeadHeros(index);
      }
      /// <summary>
      /// Replaces an existing element only. An index at or beyond DeadHerosCount throws rather than
      /// growing the list.
      /// </summary>
      public Builder SetDeadHeros(int index, int value) {
        PrepareBuilder();
        result.deadHeros_[index] = value;
        return this;
      }
      public Builder AddDeadHeros(int value) {
        PrepareBuilder();
        result.deadHeros_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing ones.
      /// </summary>
      public Builder AddRangeDeadHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.deadHeros_.Add(values);
        return this;
      }
      public Builder ClearDeadHeros() {
        PrepareBuilder();
        result.deadHeros_.Clear();
        return this;
      }

      public bool HasBossStar {
        get { return result.hasBossStar; }
      }
      public int BossStar {
        get { return result.BossStar; }
        set { SetBossStar(value); }
      }
      public Builder SetBossStar(int value) {
        PrepareBuilder();
        result.hasBossStar = true;
        result.bossStar_ = value;
        return this;
      }
      public Builder ClearBossStar() {
        PrepareBuilder();
        result.hasBossStar = false;
        result.bossStar_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, int value) {
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      public Builder AddHeros(int value) {
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddRangeHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }

      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> HeroStatsList {
        get { return PrepareBuilder().heroStats_; }
      }
      public int HeroStatsCount {
        get { return result.HeroStatsCount; }
      }
      public global::com.garratia.trash.TOIntPair GetHeroStats(int index) {
        return result.GetHeroStats(index);
      }
      /// <summary>
      /// A null value is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetHeroStats(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroStats_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at call time, not the nested
      /// builder itself.
      /// </summary>
      public Builder SetHeroStats(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroStats_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeroStats(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroStats_.Add(value);
        return this;
      }
      public Builder AddHeroStats(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroStats_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the pairs in enumeration order after any existing ones.
      /// </summary>
      public Builder AddRangeHeroStats(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.heroStats_.Add(values);
        return this;
      }
      public Builder ClearHeroStats() {
        PrepareBuilder();
        result.heroStats_.Clear();
        return this;
      }

      public bool HasStars {
        get { return result.hasStars; }
      }
      public int Stars {
        get { return result.Stars; }
        set { SetStars(value); }
      }
      public Builder SetStars(int value) {
        PrepareBuilder();
        result.hasStars = true;
        result.stars_ = value;
        return this;
      }
      public Builder ClearStars() {
        PrepareBuilder();
        result.hasStars = false;
        result.stars_ = 0;
        return this;
      }

      public bool HasThroughFloor {
        get { return result.hasThroughFloor; }
      }
      public int ThroughFloor {
        get { return result.ThroughFloor; }
        set { SetThroughFloor(value); }
      }
      public Builder SetThroughFloor(int value) {
        PrepareBuilder();
        result.hasThroughFloor = true;
        result.throughFloor_ = value;
        return this;
      }
      public Builder ClearThroughFloor() {
        PrepareBuilder();
        result.hasThroughFloor = false;
        result.throughFloor_ = 0;
        return this;
      }

      public bool HasHeroAtkGain {
        get { return result.hasHeroAtkGain; }
      }
      public int HeroAtkGain {
        get { return result.HeroAtkGain; }
        set { SetHeroAtkGain(value); }
      }
      public Builder SetHeroAtkGain(int value) {
        PrepareBuilder();
        result.hasHeroAtkGain = true;
        result.heroAtkGain_ = value;
        return this;
      }
      public Builder ClearHeroAtkGain() {
        PrepareBuilder();
        result.hasHeroAtkGain = false;
        result.heroAtkGain_ = 0;
        return this;
      }

      public bool HasHeroDefGain {
        get { return result.hasHeroDefGain; }
      }
      public int HeroDefGain {
        get { return result.HeroDefGain; }
        set { SetHeroDefGain(value); }
      }
      public Builder SetHeroDefGain(int value) {
        PrepareBuilder();
        result.hasHeroDefGain = true;
        result.heroDefGain_ = value;
        return this;
      }
      public Builder ClearHeroDefGain() {
        PrepareBuilder();
        result.hasHeroDefGain = false;
        result.heroDefGain_ = 0;
        return this;
      }

      /// <summary>
      /// Hands out the live, writable list of int64 masks after making the private copy.
      /// </summary>
      public pbc::IPopsicleList<long> RewardMaskList {
        get { return PrepareBuilder().rewardMask_; }
      }
      public int RewardMaskCount {
        get { return result.RewardMaskCount; }
      }
      public long GetRewardMask(int index) {
        return result.GetRewardMask(index);
      }
      public Builder SetRewardMask(int index, long value) {
        PrepareBuilder();
        result.rewardMask_[index] = value;
        return this;
      }
      public Builder AddRewardMask(long value) {
        PrepareBuilder();
        result.rewardMask_.Add(value);
        return this;
      }
      public Builder AddRangeRewardMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.rewardMask_.Add(values);
        return this;
      }
      public Builder ClearRewardMask() {
        PrepareBuilder();
        result.rewardMask_.Clear();
        return this;
      }

      public bool HasStrengthenItemMask {
        get { return result.hasStrengthenItemMask; }
      }
      /// <summary>
      /// This is the only scalar that IsInitialized does not require, so a message can be complete
      /// without it.
      /// </summary>
      public int StrengthenItemMask {
        get { return result.StrengthenItemMask; }
        set { SetStrengthenItemMask(value); }
      }
      public Builder SetStrengthenItemMask(int value) {
        PrepareBuilder();
        result.hasStrengthenItemMask = true;
        result.strengthenItemMask_ = value;
        return this;
      }
      public Builder ClearStrengthenItemMask() {
        PrepareBuilder();
        result.hasStrengthenItemMask = false;
        result.strengthenItemMask_ = 0;
        return this;
      }

      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }

      public bool HasHistoryScore {
        get { return result.hasHistoryScore; }
      }
      public int HistoryScore {
        get { return result.HistoryScore; }
        set { SetHistoryScore(value); }
      }
      public Builder SetHistoryScore(int value) {
        PrepareBuilder();
        result.hasHistoryScore = true;
        result.historyScore_ = value;
        return this;
      }
      public Builder ClearHistoryScore() {
        PrepareBuilder();
        result.hasHistoryScore = false;
        result.historyScore_ = 0;
        return this;
      }

      /// <summary>
      /// Hands out the live, writable positions list after making the private copy.
      /// </summary>
      public pbc::IPopsicleList<int> HeroPosList {
        get { return PrepareBuilder().heroPos_; }
      }
      public int HeroPosCount {
        get { return result.HeroPosCount; }
      }
      public int GetHeroPos(int index) {
        return result.GetHeroPos(index);
      }
      public Builder SetHeroPos(int index, int value) {
        PrepareBuilder();
        result.heroPos_[index] = value;
        return this;
      }
      public Builder AddHeroPos(int value) {
        PrepareBuilder();
        result.heroPos_.Add(value);
        return this;
      }
      public Builder AddRangeHeroPos(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heroPos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the positions list. An empty list contributes nothing to WriteTo, to the size or
      /// to the hash.
      /// </summary>
      public Builder ClearHeroPos() {
        PrepareBuilder();
        result.heroPos_.Clear();
        return this;
      }
      #endregion
    }
    #endregion
    
  }
  
  #endregion
  
}
