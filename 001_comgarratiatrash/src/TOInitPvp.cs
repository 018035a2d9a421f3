/*
 * Carries a battle setup as six repeated int lists for the hero and enemy sides plus a required
 * round limit, encoded with the lite protocol buffers runtime. Messages are built only through the
 * nested Builder, which shares a frozen instance until its first edit, then copies it into a
 * private mutable one and freezes that again in BuildPartial. The static ParseFrom methods feed
 * input through Builder.MergeFrom and BuildParsed, while WriteTo and CalcSerializedSize turn a
 * message back into bytes with one tag per list element. A message counts as initialized only once
 * roundMax is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOInitPvp : pb::GeneratedMessageLite<TOInitPvp, TOInitPvp.Builder> {
    /// <summary>
    /// Private, so instances come only from the default field below and from Builder.
    /// </summary>
    private TOInitPvp() { }
    /// <summary>
    /// Shared empty message, frozen when the type loads; builders start from it, and MergeFrom
    /// skips it by reference comparison.
    /// </summary>
    private static readonly TOInitPvp defaultInstance = new TOInitPvp().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so the parser can binary-search them; each entry lines up
    /// with the tag at the same index below, e.g. "enemyHps" at index 0 maps to 40, which is field
    /// 5 shifted left by three with wire type 0.
    /// </summary>
    private static readonly string[] _tOInitPvpFieldNames = new string[] { "enemyHps", "enemyPos", "enemyRages", "heroHps", "heroPos", "heroRages", "roundMax" };
    /// <summary>
    /// Each tag is the field number times eight, so roundMax, field 7, gives 56; this array must
    /// stay in step with the name array whenever a field is added.
    /// </summary>
    private static readonly uint[] _tOInitPvpFieldTags = new uint[] { 40, 32, 48, 16, 8, 24, 56 };
    public static TOInitPvp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOInitPvp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOInitPvp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field number under which this message is declared as an extension of TOBattleEvent through
    /// the Event slot below.
    /// </summary>
    public const int EventFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOInitPvp> Event;
    
    public const int HeroPosFieldNumber = 1;
    /// <summary>
    /// Repeated fields use PopsicleList, which stays writable while a builder owns the message and
    /// is frozen by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<int> heroPos_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HeroPosList {
      // Wraps the list so callers of a built message get a read-only view.
      get { return pbc::Lists.AsReadOnly(heroPos_); }
    }
    public int HeroPosCount {
      get { return heroPos_.Count; }
    }
    public int GetHeroPos(int index) {
      return heroPos_[index];
    }
    
    public const int HeroHpsFieldNumber = 2;
    private pbc::PopsicleList<int> heroHps_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HeroHpsList {
      get { return pbc::Lists.AsReadOnly(heroHps_); }
    }
    public int HeroHpsCount {
      get { return heroHps_.Count; }
    }
    public int GetHeroHps(int index) {
      return heroHps_[index];
    }
    
    public const int HeroRagesFieldNumber = 3;
    private pbc::PopsicleList<int> heroRages_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HeroRagesList {
      get { return pbc::Lists.AsReadOnly(heroRages_); }
    }
    public int HeroRagesCount {
      get { return heroRages_.Count; }
    }
    public int GetHeroRages(int index) {
      return heroRages_[index];
    }
    
    public const int EnemyPosFieldNumber = 4;
    private pbc::PopsicleList<int> enemyPos_ = new pbc::PopsicleList<int>();
    public scg::IList<int> EnemyPosList {
      get { return pbc::Lists.AsReadOnly(enemyPos_); }
    }
    public int EnemyPosCount {
      get { return enemyPos_.Count; }
    }
    public int GetEnemyPos(int index) {
      return enemyPos_[index];
    }
    
    public const int EnemyHpsFieldNumber = 5;
    private pbc::PopsicleList<int> enemyHps_ = new pbc::PopsicleList<int>();
    public scg::IList<int> EnemyHpsList {
      get { return pbc::Lists.AsReadOnly(enemyHps_); }
    }
    public int EnemyHpsCount {
      get { return enemyHps_.Count; }
    }
    public int GetEnemyHps(int index) {
      return enemyHps_[index];
    }
    
    public const int EnemyRagesFieldNumber = 6;
    private pbc::PopsicleList<int> enemyRages_ = new pbc::PopsicleList<int>();
    public scg::IList<int> EnemyRagesList {
      get { return pbc::Lists.AsReadOnly(enemyRages_); }
    }
    public int EnemyRagesCount {
      get { return enemyRages_.Count; }
    }
    public int GetEnemyRages(int index) {
      return enemyRages_[index];
    }
    
    public const int RoundMaxFieldNumber = 7;
    /// <summary>
    /// Presence flag kept apart from the value so an explicit 0 can be told from an unset field;
    /// WriteTo, Equals, GetHashCode and IsInitialized all go by this flag.
    /// </summary>
    private bool hasRoundMax;
    private int roundMax_;
    public bool HasRoundMax {
      get { return hasRoundMax; }
    }
    public int RoundMax {
      get { return roundMax_; }
    }
    
    /// <summary>
    /// Only roundMax is required; every list may be empty, so a message with six empty lists and
    /// roundMax set passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRoundMax) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, skipping empty lists and an unset roundMax; each list
    /// is written unpacked, one tag per element, matching the size counted below. Names come from
    /// the sorted array, hence out-of-order indices such as 4 for heroPos.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOInitPvpFieldNames;
      if (heroPos_.Count > 0) {
        output.WriteInt32Array(1, field_names[4], heroPos_);
      }
      if (heroHps_.Count > 0) {
        output.WriteInt32Array(2, field_names[3], heroHps_);
      }
      if (heroRages_.Count > 0) {
        output.WriteInt32Array(3, field_names[5], heroRages_);
      }
      if (enemyPos_.Count > 0) {
        output.WriteInt32Array(4, field_names[1], enemyPos_);
      }
      if (enemyHps_.Count > 0) {
        output.WriteInt32Array(5, field_names[0], enemyHps_);
      }
      if (enemyRages_.Count > 0) {
        output.WriteInt32Array(6, field_names[2], enemyRages_);
      }
      if (hasRoundMax) {
        output.WriteInt32(7, field_names[6], RoundMax);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the cached value holds only while the message's contents stay as
    /// they were when it was counted.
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
    /// Sums, for each list, the varint length of every element plus one tag byte per element, since
    /// all six tags fit in one byte. Example: heroPos [1, 300] costs 1 + 2 data bytes and 2 tag
    /// bytes, 5 in total; a negative value takes 10 data bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in HeroPosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroPos_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in HeroHpsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroHps_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in HeroRagesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroRages_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in EnemyPosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * enemyPos_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in EnemyHpsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * enemyHps_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in EnemyRagesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * enemyRages_.Count;
      }
      // ComputeInt32Size includes the one-byte tag 56, so roundMax 20 adds 2 bytes.
      if (hasRoundMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, RoundMax);
      }
      // Stored so WriteTo and later SerializedSize reads skip the recount.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in every element, plus roundMax when present. XOR
    /// ignores order and which list a value sits in, and equal pairs cancel: heroPos [5, 5] adds
    /// nothing. Messages that Equals calls equal still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(int i in heroPos_)
        hash ^= i.GetHashCode();
      foreach(int i in heroHps_)
        hash ^= i.GetHashCode();
      foreach(int i in heroRages_)
        hash ^= i.GetHashCode();
      foreach(int i in enemyPos_)
        hash ^= i.GetHashCode();
      foreach(int i in enemyHps_)
        hash ^= i.GetHashCode();
      foreach(int i in enemyRages_)
        hash ^= i.GetHashCode();
      if (hasRoundMax) hash ^= roundMax_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares each list by length and then element by element in order, so [1, 2] and [2, 1]
    /// differ. Both sides must agree on whether roundMax is present, and its value is compared only
    /// when it is.
    /// </summary>
    public override bool Equals(object obj) {
      TOInitPvp other = obj as TOInitPvp;
      if (other == null) return false;
      if(heroPos_.Count != other.heroPos_.Count) return false;
      for (int ix = 0; ix < heroPos_.Count; ix++)
        if(!heroPos_[ix].Equals(other.heroPos_[ix])) return false;
      if(heroHps_.Count != other.heroHps_.Count) return false;
      for (int ix = 0; ix < heroHps_.Count; ix++)
        if(!heroHps_[ix].Equals(other.heroHps_[ix])) return false;
      if(heroRages_.Count != other.heroRages_.Count) return false;
      for (int ix = 0; ix < heroRages_.Count; ix++)
        if(!heroRages_[ix].Equals(other.heroRages_[ix])) return false;
      if(enemyPos_.Count != other.enemyPos_.Count) return false;
      for (int ix = 0; ix < enemyPos_.Count; ix++)
        if(!enemyPos_[ix].Equals(other.enemyPos_[ix])) return false;
      if(enemyHps_.Count != other.enemyHps_.Count) return false;
      for (int ix = 0; ix < enemyHps_.Count; ix++)
        if(!enemyHps_[ix].Equals(other.enemyHps_[ix])) return false;
      if(enemyRages_.Count != other.enemyRages_.Count) return false;
      for (int ix = 0; ix < enemyRages_.Count; ix++)
        if(!enemyRages_[ix].Equals(other.enemyRages_[ix])) return false;
      if (hasRoundMax != other.hasRoundMax || (hasRoundMax && !roundMax_.Equals(other.roundMax_))) return false;
      return true;
    }
    
    /// <summary>
    /// Emits the text form in field-number order, passing roundMax together with its presence flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroPos", heroPos_, writer);
      PrintField("heroHps", heroHps_, writer);
      PrintField("heroRages", heroRages_, writer);
      PrintField("enemyPos", enemyPos_, writer);
      PrintField("enemyHps", enemyHps_, writer);
      PrintField("enemyRages", enemyRages_, writer);
      PrintField("roundMax", hasRoundMax, roundMax_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom variant starts a fresh builder, merges the input and calls BuildParsed,
    /// which throws instead of returning a result that lacks roundMax.
    /// </summary>
    public static TOInitPvp ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOInitPvp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOInitPvp ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOInitPvp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOInitPvp ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOInitPvp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited forms first read a varint length and consume only that many bytes, so several
    /// messages can follow one another in a stream.
    /// </summary>
    public static TOInitPvp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOInitPvp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOInitPvp ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOInitPvp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the six lists in place and returns this, so the default instance is built in one
    /// expression; roundMax has no setter on the message and needs no freezing.
    /// </summary>
    private TOInitPvp MakeReadOnly() {
      heroPos_.MakeReadOnly();
      heroHps_.MakeReadOnly();
      heroRages_.MakeReadOnly();
      enemyPos_.MakeReadOnly();
      enemyHps_.MakeReadOnly();
      enemyRages_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit, so ToBuilder makes no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOInitPvp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOInitPvp, Builder> {
      /// <summary>
      /// True while result may be shared with callers or is the default instance; any edit must go
      /// through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOInitPvp result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOInitPvp.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOInitPvp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, swap in a fresh message, clear the flag, then
      /// merge the old contents in. The flag must be cleared before MergeFrom, because MergeFrom
      /// calls this method again and would otherwise recurse without end. From the default
      /// instance, MergeFrom returns at once and leaves the fresh empty message.
      /// </summary>
      private TOInitPvp PrepareBuilder() {
        if (resultIsReadOnly) {
          TOInitPvp original = result;
          result = new TOInitPvp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOInitPvp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back at the shared default rather than emptying the lists.
      /// </summary>
      public override Builder Clear() {
        result = TOInitPvp.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied through MergeFrom so the two
      /// builders never edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOInitPvp DefaultInstanceForType {
        get { return global::com.garratia.trash.TOInitPvp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and hands it out without checking IsInitialized; the flag then makes the
      /// next edit copy first, so the returned message is not altered later. Calling it twice with
      /// no edits in between returns the same instance.
      /// </summary>
      public override TOInitPvp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOInitPvp) {
          return MergeFrom((TOInitPvp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends lists rather than replacing them, and overwrites roundMax only when the source has
      /// it. Example: result heroPos [1], roundMax 10, merged with heroPos [2, 3] and no roundMax,
      /// gives heroPos [1, 2, 3] and roundMax 10.
      /// </summary>
      public override Builder MergeFrom(TOInitPvp other) {
        if (other == global::com.garratia.trash.TOInitPvp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.heroPos_.Count != 0) {
          result.heroPos_.Add(other.heroPos_);
        }
        if (other.heroHps_.Count != 0) {
          result.heroHps_.Add(other.heroHps_);
        }
        if (other.heroRages_.Count != 0) {
          result.heroRages_.Add(other.heroRages_);
        }
        if (other.enemyPos_.Count != 0) {
          result.enemyPos_.Add(other.enemyPos_);
        }
        if (other.enemyHps_.Count != 0) {
          result.enemyHps_.Add(other.enemyHps_);
        }
        if (other.enemyRages_.Count != 0) {
          result.enemyRages_.Add(other.enemyRages_);
        }
        if (other.HasRoundMax) {
          RoundMax = other.RoundMax;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag hands control back to an
      /// enclosing parser. Values already in result are kept, so lists grow by what the input adds.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that identify fields by name arrive with tag 0; the name is mapped to its tag
          // through the sorted tables, and a name that is not found gives a negative index and is
          // skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOInitPvpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOInitPvpFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field, so parsing stops with an exception.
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
            // Each list accepts two tags: wire type 0, one value per tag (8 here), and wire type
            // 2, a length-prefixed packed run (10); ReadInt32Array appends in both cases.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.heroPos_);
              break;
            }
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.heroHps_);
              break;
            }
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.heroRages_);
              break;
            }
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.enemyPos_);
              break;
            }
            case 40:
            case 42: {
              input.ReadInt32Array(tag, field_name, result.enemyHps_);
              break;
            }
            case 48:
            case 50: {
              input.ReadInt32Array(tag, field_name, result.enemyRages_);
              break;
            }
            // Only the varint form is accepted; a repeated roundMax keeps the last value read, and
            // the flag records what ReadInt32 reports.
            case 56: {
              result.hasRoundMax = input.ReadInt32(ref result.roundMax_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list after forcing a private copy, so edits through it go straight into
      /// the message being built and are frozen by the next BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<int> HeroPosList {
        get { return PrepareBuilder().heroPos_; }
      }
      /// <summary>
      /// Count and Get read result as it stands, so reading never triggers the copy.
      /// </summary>
      public int HeroPosCount {
        get { return result.HeroPosCount; }
      }
      public int GetHeroPos(int index) {
        return result.GetHeroPos(index);
      }
      /// <summary>
      /// Every mutator calls PrepareBuilder first, so a shared or already built message is never
      /// altered.
      /// </summary>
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
      /// <summary>
      /// Appends in enumeration order after the existing values.
      /// </summary>
      public Builder AddRangeHeroPos(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heroPos_.Add(values);
        return this;
      }
      public Builder ClearHeroPos() {
        PrepareBuilder();
        result.heroPos_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> HeroHpsList {
        get { return PrepareBuilder().heroHps_; }
      }
      public int HeroHpsCount {
        get { return result.HeroHpsCount; }
      }
      public int GetHeroHps(int index) {
        return result.GetHeroHps(index);
      }
      public Builder SetHeroHps(int index, int value) {
        PrepareBuilder();
        result.heroHps_[index] = value;
        return this;
      }
      public Builder AddHeroHps(int value) {
        PrepareBuilder();
        result.heroHps_.Add(value);
        return this;
      }
      public Builder AddRangeHeroHps(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heroHps_.Add(values);
        return this;
      }
      public Builder ClearHeroHps() {
        PrepareBuilder();
        result.heroHps_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> HeroRagesList {
        get { return PrepareBuilder().heroRages_; }
      }
      public int HeroRagesCount {
        get { return result.HeroRagesCount; }
      }
      public int GetHeroRages(int index) {
        return result.GetHeroRages(index);
      }
      public Builder SetHeroRages(int index, int value) {
        PrepareBuilder();
        result.heroRages_[index] = value;
        return this;
      }
      public Builder AddHeroRages(int value) {
        PrepareBuilder();
        result.heroRages_.Add(value);
        return this;
      }
      public Builder AddRangeHeroRages(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heroRages_.Add(values);
        return this;
      }
      public Builder ClearHeroRages() {
        PrepareBuilder();
        result.heroRages_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> EnemyPosList {
        get { return PrepareBuilder().enemyPos_; }
      }
      public int EnemyPosCount {
        get { return result.EnemyPosCount; }
      }
      public int GetEnemyPos(int index) {
        return result.GetEnemyPos(index);
      }
      public Builder SetEnemyPos(int index, int value) {
        PrepareBuilder();
        result.enemyPos_[index] = value;
        return this;
      }
      public Builder AddEnemyPos(int value) {
        PrepareBuilder();
        result.enemyPos_.Add(value);
        return this;
      }
      public Builder AddRangeEnemyPos(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.enemyPos_.Add(values);
        return this;
      }
      public Builder ClearEnemyPos() {
        PrepareBuilder();
        result.enemyPos_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> EnemyHpsList {
        get { return PrepareBuilder().enemyHps_; }
      }
      public int EnemyHpsCount {
        get { return result.EnemyHpsCount; }
      }
      public int GetEnemyHps(int index) {
        return result.GetEnemyHps(index);
      }
      public Builder SetEnemyHps(int index, int value) {
        PrepareBuilder();
        result.enemyHps_[index] = value;
        return this;
      }
      public Builder AddEnemyHps(int value) {
        PrepareBuilder();
        result.enemyHps_.Add(value);
        return this;
      }
      public Builder AddRangeEnemyHps(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.enemyHps_.Add(values);
        return this;
      }
      public Builder ClearEnemyHps() {
        PrepareBuilder();
        result.enemyHps_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> EnemyRagesList {
        get { return PrepareBuilder().enemyRages_; }
      }
      public int EnemyRagesCount {
        get { return result.EnemyRagesCount; }
      }
      public int GetEnemyRages(int index) {
        return result.GetEnemyRages(index);
      }
      public Builder SetEnemyRages(int index, int value) {
        PrepareBuilder();
        result.enemyRages_[index] = value;
        return this;
      }
      public Builder AddEnemyRages(int value) {
        PrepareBuilder();
        result.enemyRages_.Add(value);
        return this;
      }
      public Builder AddRangeEnemyRages(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.enemyRages_.Add(values);
        return this;
      }
      public Builder ClearEnemyRages() {
        PrepareBuilder();
        result.enemyRages_.Clear();
        return this;
      }
      
      /// <summary>
      /// Reads the flag from result without forcing a copy.
      /// </summary>
      public bool HasRoundMax {
        get { return result.hasRoundMax; }
      }
      public int RoundMax {
        get { return result.RoundMax; }
        set { SetRoundMax(value); }
      }
      /// <summary>
      /// Sets the flag as well, so even a value of 0 counts as present and satisfies IsInitialized.
      /// </summary>
      public Builder SetRoundMax(int value) {
        PrepareBuilder();
        result.hasRoundMax = true;
        result.roundMax_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 along with the flag, so an unset roundMax matches the default in
      /// Equals and GetHashCode.
      /// </summary>
      public Builder ClearRoundMax() {
        PrepareBuilder();
        result.hasRoundMax = false;
        result.roundMax_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces that type's static setup to run before this type is first
    /// used; the comparison result is discarded.
    /// </summary>
    static TOInitPvp() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612, 3021
