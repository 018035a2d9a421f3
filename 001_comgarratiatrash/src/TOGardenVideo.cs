/*
 * Defines an immutable protocol-buffers message with two repeated lists of TOGardenVideoHero
 * (fields 1 and 2), two required TOIntPair sub-messages (3 and 5) and a required int (4), together
 * with its Builder. Data enters through the static ParseFrom overloads or the Builder setters,
 * which fill a private mutable TOGardenVideo; BuildPartial freezes that instance with
 * MakeReadOnly. A Builder shares its result with read-only instances until its first write, when
 * PrepareBuilder copies it. The tag numbers used in WriteTo, CalcSerializedSize and the parser's
 * switch must stay in step with one another.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenVideo : pb::GeneratedMessageLite<TOGardenVideo, TOGardenVideo.Builder> {
    /// <summary>
    /// Private, so new instances come only from the shared default instance and from
    /// Builder.PrepareBuilder.
    /// </summary>
    private TOGardenVideo() { }
    /// <summary>
    /// Shared empty instance, frozen when the type loads; new Builders start from it, and
    /// Builder.MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly TOGardenVideo defaultInstance = new TOGardenVideo().MakeReadOnly();
    /// <summary>
    /// -1 means the size has not been computed yet, since a real size is 0 or more; caching works
    /// because a built message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public static TOGardenVideo DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOGardenVideo DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOGardenVideo ThisMessage {
      get { return this; }
    }

    #region Static Constructor
    static TOGardenVideo() {
      // Reads PBGarden.Descriptor only to run PBGarden's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
    #endregion

    /// <summary>
    /// A wire tag is the field number times 8 plus the wire type, so field 1 with length-delimited
    /// type 2 gives tag 10, the case handled in the parser.
    /// </summary>
    public const int OffHerosFieldNumber = 1;
    /// <summary>
    /// Frozen by MakeReadOnly, so after building, callers can read the list returned by
    /// OffHerosList but cannot add to it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOGardenVideoHero> offHeros_ = new pbc::PopsicleList<global::com.garratia.trash.TOGardenVideoHero>();
    public scg::IList<global::com.garratia.trash.TOGardenVideoHero> OffHerosList {
      get { return offHeros_; }
    }
    public int OffHerosCount {
      get { return offHeros_.Count; }
    }
    public global::com.garratia.trash.TOGardenVideoHero GetOffHeros(int index) {
      return offHeros_[index];
    }

    public const int DefHerosFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TOGardenVideoHero> defHeros_ = new pbc::PopsicleList<global::com.garratia.trash.TOGardenVideoHero>();
    public scg::IList<global::com.garratia.trash.TOGardenVideoHero> DefHerosList {
      get { return defHeros_; }
    }
    public int DefHerosCount {
      get { return defHeros_.Count; }
    }
    public global::com.garratia.trash.TOGardenVideoHero GetDefHeros(int index) {
      return defHeros_[index];
    }

    public const int HeroHpFieldNumber = 3;
    private bool hasHeroHp;
    /// <summary>
    /// Stays null while the field is absent; the HeroHp getter substitutes the default instance.
    /// </summary>
    private global::com.garratia.trash.TOIntPair heroHp_;
    public bool HasHeroHp {
      get { return hasHeroHp; }
    }
    public global::com.garratia.trash.TOIntPair HeroHp {
      // Never returns null, so an absent field and an explicitly set empty pair read the same; use
      // HasHeroHp to tell them apart.
      get { return heroHp_ ?? global::com.garratia.trash.TOIntPair.DefaultInstance; }
    }

    public const int WinnerHpFieldNumber = 4;
    private bool hasWinnerHp;
    /// <summary>
    /// Reads as 0 when the field is absent; HasWinnerHp separates a missing value from a real 0.
    /// </summary>
    private int winnerHp_;
    public bool HasWinnerHp {
      get { return hasWinnerHp; }
    }
    public int WinnerHp {
      get { return winnerHp_; }
    }

    public const int WinnerHeroFieldNumber = 5;
    private bool hasWinnerHero;
    private global::com.garratia.trash.TOIntPair winnerHero_;
    public bool HasWinnerHero {
      get { return hasWinnerHero; }
    }
    public global::com.garratia.trash.TOIntPair WinnerHero {
      get { return winnerHero_ ?? global::com.garratia.trash.TOIntPair.DefaultInstance; }
    }

    /// <summary>
    /// True only when fields 3, 4 and 5 are all present and every hero in both lists, plus both
    /// pairs, are initialized themselves; empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHeroHp) return false;
        if (!hasWinnerHp) return false;
        if (!hasWinnerHero) return false;
        foreach (global::com.garratia.trash.TOGardenVideoHero element in OffHerosList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOGardenVideoHero element in DefHerosList) {
          if (!element.IsInitialized) return false;
        }
        if (!HeroHp.IsInitialized) return false;
        if (!WinnerHero.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing, so a later read of SerializedSize does not repeat
      // the walk.
      CalcSerializedSize();
      // The names array is sorted alphabetically, so indices do not follow field numbers: offHeros
      // is index 2, defHeros 0, heroHp 1, winnerHero 3, winnerHp 4.
      string[] field_names = _tOGardenVideoFieldNames;
      // An empty list writes nothing, so an empty list and a missing one look the same on the
      // wire.
      if (offHeros_.Count > 0) {
        output.WriteMessageArray(1, field_names[2], offHeros_);
      }
      if (defHeros_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], defHeros_);
      }
      if (hasHeroHp) {
        output.WriteMessage(3, field_names[1], HeroHp);
      }
      if (hasWinnerHp) {
        output.WriteInt32(4, field_names[4], WinnerHp);
      }
      if (hasWinnerHero) {
        output.WriteMessage(5, field_names[3], WinnerHero);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached value when present; otherwise it computes and stores it.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds each present field's tag, its length prefix for messages, and its body; the result is
    /// stored so the walk over both lists happens once per instance.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each list element is counted as its own tagged entry, matching how WriteMessageArray
      // writes one entry per element.
      foreach (global::com.garratia.trash.TOGardenVideoHero element in OffHerosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOGardenVideoHero element in DefHerosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasHeroHp) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, HeroHp);
      }
      if (hasWinnerHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, WinnerHp);
      }
      if (hasWinnerHero) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, WinnerHero);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Combines by XOR, so the order of list elements does not change the hash and equal messages
      // hash alike; absent fields add nothing.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOGardenVideoHero i in offHeros_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOGardenVideoHero i in defHeros_)
        hash ^= i.GetHashCode();
      if (hasHeroHp) hash ^= heroHp_.GetHashCode();
      if (hasWinnerHp) hash ^= winnerHp_.GetHashCode();
      if (hasWinnerHero) hash ^= winnerHero_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match element by element in the same order; optional fields must agree on
    /// presence, and their values are compared only when present.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenVideo other = obj as TOGardenVideo;
      if (other == null) return false;
      if(offHeros_.Count != other.offHeros_.Count) return false;
      for (int ix=0; ix < offHeros_.Count; ix++)
        if(!offHeros_[ix].Equals(other.offHeros_[ix])) return false;
      if(defHeros_.Count != other.defHeros_.Count) return false;
      for (int ix=0; ix < defHeros_.Count; ix++)
        if(!defHeros_[ix].Equals(other.defHeros_[ix])) return false;
      // The has flags are checked first, so an absent pair never reaches heroHp_.Equals while it
      // is null.
      if (hasHeroHp != other.hasHeroHp || (hasHeroHp && !heroHp_.Equals(other.heroHp_))) return false;
      if (hasWinnerHp != other.hasWinnerHp || (hasWinnerHp && !winnerHp_.Equals(other.winnerHp_))) return false;
      if (hasWinnerHero != other.hasWinnerHero || (hasWinnerHero && !winnerHero_.Equals(other.winnerHero_))) return false;
      return true;
    }

    /// <summary>
    /// Prints the fields in field-number order; the scalar and sub-message calls pass their has
    /// flags along with their values.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offHeros", offHeros_, writer);
      PrintField("defHeros", defHeros_, writer);
      PrintField("heroHp", hasHeroHp, heroHp_, writer);
      PrintField("winnerHp", hasWinnerHp, winnerHp_, writer);
      PrintField("winnerHero", hasWinnerHero, winnerHero_, writer);
    }
    #region MessageLite methods
    
    
    
    public static TOGardenVideo ParseFrom(pb::ByteString data) {
      // Each overload creates a fresh builder, merges the input into it, and lets BuildParsed from
      // the base class finish the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenVideo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenVideo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenVideo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenVideo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenVideo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenVideo ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first, so several messages can follow one another in the same
      // stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGardenVideo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenVideo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenVideo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the two lists; the other fields have no public setters on the message, so they
    /// are already fixed.
    /// </summary>
    private TOGardenVideo MakeReadOnly() {
      offHeros_.MakeReadOnly();
      defHeros_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenVideo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Must stay sorted in ordinal order because the parser looks names up with Array.BinarySearch;
    /// entry i pairs with entry i of the tags array.
    /// </summary>
    private static readonly string[] _tOGardenVideoFieldNames = new string[] { "defHeros", "heroHp", "offHeros", "winnerHero", "winnerHp" };
    /// <summary>
    /// Tag for each name at the same index: for example defHeros maps to 18 (field 2, type 2) and
    /// winnerHp to 32 (field 4, varint type 0).
    /// </summary>
    private static readonly uint[] _tOGardenVideoFieldTags = new uint[] { 18, 26, 10, 42, 32 };
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenVideo, Builder> {
      /// <summary>
      /// True while result is shared with a frozen instance; any write must first call
      /// PrepareBuilder so the shared message is not changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenVideo result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Starts on the shared empty instance, so no allocation happens until the first write.
        result = TOGardenVideo.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenVideo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps a shared frozen result for a new mutable instance and merges the old
      /// contents into it. Every mutator calls this before touching result.
      /// </summary>
      private TOGardenVideo PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenVideo original = result;
          result = new TOGardenVideo();
          resultIsReadOnly = false;
          // When the original is the default instance, MergeFrom returns at once, which leaves an
          // empty new instance.
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        // Reads the current result directly, without forcing a copy.
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenVideo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Discards any edits by pointing back at the shared empty instance instead of clearing
        // lists in place.
        result = TOGardenVideo.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A frozen result can be shared by both builders; a mutable one is copied by merging, so
        // the two builders do not see each other's edits.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenVideo DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenVideo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking IsInitialized, so missing required fields are
      /// allowed here. Later writes through this builder copy first, so they do not change the
      /// returned message.
      /// </summary>
      public override TOGardenVideo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Another TOGardenVideo takes the typed merge below; any other message goes to the base
        // class.
        if (other is TOGardenVideo) {
          return MergeFrom((TOGardenVideo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      public override Builder MergeFrom(TOGardenVideo other) {
        // Compared by reference, so only the shared instance is skipped; an empty instance made
        // elsewhere still goes through the merge.
        if (other == global::com.garratia.trash.TOGardenVideo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.offHeros_.Count != 0) {
          // Appends rather than replaces: merging a message whose list is [a] into a builder
          // holding [b] gives [b, a].
          result.offHeros_.Add(other.offHeros_);
        }
        if (other.defHeros_.Count != 0) {
          result.defHeros_.Add(other.defHeros_);
        }
        if (other.HasHeroHp) {
          MergeHeroHp(other.HeroHp);
        }
        if (other.HasWinnerHp) {
          // A scalar from the other message overwrites the current value, while the sub-messages
          // are merged field by field.
          WinnerHp = other.WinnerHp;
        }
        if (other.HasWinnerHero) {
          MergeWinnerHero(other.WinnerHero);
        }
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, dispatching each known tag to
      /// its field and passing unknown ones to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input gives fields by name; the name is turned into
          // its tag through the sorted tables.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(TOGardenVideo._tOGardenVideoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = TOGardenVideo._tOGardenVideoFieldTags[field_ordinal];
            else {
              // A name missing from the table is treated as an unknown field and skipped without
              // ending the loop.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid tag and stops the parse with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends the read when this message is embedded as a group, leaving the rest of the
              // input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Adds the parsed heroes to the existing list, so repeated occurrences of field 1
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.offHeros_, global::com.garratia.trash.TOGardenVideoHero.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.defHeros_, global::com.garratia.trash.TOGardenVideoHero.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              // Seeds a sub-builder with any existing value, so a second occurrence of field 3
              // merges into the first instead of replacing it.
              global::com.garratia.trash.TOIntPair.Builder subBuilder = global::com.garratia.trash.TOIntPair.CreateBuilder();
              if (result.hasHeroHp) {
                subBuilder.MergeFrom(HeroHp);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              HeroHp = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              // ReadInt32 fills winnerHp_ through the ref and returns whether it succeeded, which
              // becomes the has flag; a later occurrence overwrites the earlier one.
              result.hasWinnerHp = input.ReadInt32(ref result.winnerHp_);
              break;
            }
            case 42: {
              global::com.garratia.trash.TOIntPair.Builder subBuilder = global::com.garratia.trash.TOIntPair.CreateBuilder();
              if (result.hasWinnerHero) {
                subBuilder.MergeFrom(WinnerHero);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              WinnerHero = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOGardenVideoHero> OffHerosList {
        // Returns the builder's own mutable list after copy-on-write, so edits made through it
        // change this builder directly.
        get { return PrepareBuilder().offHeros_; }
      }
      public int OffHerosCount {
        // Counts and indexed reads use result without copying, so reading never allocates.
        get { return result.OffHerosCount; }
      }
      public global::com.garratia.trash.TOGardenVideoHero GetOffHeros(int index) {
        return result.GetOffHeros(index);
      }
      public Builder SetOffHeros(int index, global::com.garratia.trash.TOGardenVideoHero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.offHeros_[index] = value;
        return this;
      }
      public Builder SetOffHeros(int index, global::com.garratia.trash.TOGardenVideoHero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds builderForValue at call time and stores the resulting message.
        result.offHeros_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOffHeros(global::com.garratia.trash.TOGardenVideoHero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.offHeros_.Add(value);
        return this;
      }
      public Builder AddOffHeros(global::com.garratia.trash.TOGardenVideoHero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.offHeros_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeOffHeros(scg::IEnumerable<global::com.garratia.trash.TOGardenVideoHero> values) {
        // Appends every item of values in order, after the existing entries.
        PrepareBuilder();
        result.offHeros_.Add(values);
        return this;
      }
      public Builder ClearOffHeros() {
        PrepareBuilder();
        // Empties the builder's copy only; messages built earlier keep their lists.
        result.offHeros_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOGardenVideoHero> DefHerosList {
        get { return PrepareBuilder().defHeros_; }
      }
      public int DefHerosCount {
        get { return result.DefHerosCount; }
      }
      public global::com.garratia.trash.TOGardenVideoHero GetDefHeros(int index) {
        return result.GetDefHeros(index);
      }
      public Builder SetDefHeros(int index, global::com.garratia.trash.TOGardenVideoHero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.defHeros_[index] = value;
        return this;
      }
      public Builder SetDefHeros(int index, global::com.garratia.trash.TOGardenVideoHero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.defHeros_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDefHeros(global::com.garratia.trash.TOGardenVideoHero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.defHeros_.Add(value);
        return this;
      }
      public Builder AddDefHeros(global::com.garratia.trash.TOGardenVideoHero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.defHeros_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDefHeros(scg::IEnumerable<global::com.garratia.trash.TOGardenVideoHero> values) {
        PrepareBuilder();
        result.defHeros_.Add(values);
        return this;
      }
      public Builder ClearDefHeros() {
        PrepareBuilder();
        result.defHeros_.Clear();
        return this;
      }
      
      public bool HasHeroHp {
        get { return result.hasHeroHp; }
      }
      public global::com.garratia.trash.TOIntPair HeroHp {
        get { return result.HeroHp; }
        set { SetHeroHp(value); }
      }
      public Builder SetHeroHp(global::com.garratia.trash.TOIntPair value) {
        // Rejects null, so a set field always holds a non-null value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeroHp = true;
        result.heroHp_ = value;
        return this;
      }
      public Builder SetHeroHp(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHeroHp = true;
        result.heroHp_ = builderForValue.Build();
        return this;
      }
      public Builder MergeHeroHp(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when an existing value is set and is not the shared empty instance;
        // otherwise value is stored as it is. The merge builds a new pair, so the previous pair
        // object is not changed.
        if (result.hasHeroHp &&
            result.heroHp_ != global::com.garratia.trash.TOIntPair.DefaultInstance) {
            result.heroHp_ = global::com.garratia.trash.TOIntPair.CreateBuilder(result.heroHp_).MergeFrom(value).BuildPartial();
        } else {
          result.heroHp_ = value;
        }
        result.hasHeroHp = true;
        return this;
      }
      public Builder ClearHeroHp() {
        PrepareBuilder();
        result.hasHeroHp = false;
        // Resets to null, so the getter falls back to the default instance again.
        result.heroHp_ = null;
        return this;
      }
      
      public bool HasWinnerHp {
        get { return result.hasWinnerHp; }
      }
      public int WinnerHp {
        get { return result.WinnerHp; }
        set { SetWinnerHp(value); }
      }
      public Builder SetWinnerHp(int value) {
        // Any int is accepted, including 0 and negatives; the has flag is set either way.
        PrepareBuilder();
        result.hasWinnerHp = true;
        result.winnerHp_ = value;
        return this;
      }
      public Builder ClearWinnerHp() {
        PrepareBuilder();
        result.hasWinnerHp = false;
        // Clears the flag and returns the value to 0, matching a freshly created message.
        result.winnerHp_ = 0;
        return this;
      }
      
      public bool HasWinnerHero {
        get { return result.hasWinnerHero; }
      }
      public global::com.garratia.trash.TOIntPair WinnerHero {
        get { return result.WinnerHero; }
        set { SetWinnerHero(value); }
      }
      public Builder SetWinnerHero(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWinnerHero = true;
        result.winnerHero_ = value;
        return this;
      }
      public Builder SetWinnerHero(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWinnerHero = true;
        result.winnerHero_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWinnerHero(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as MergeHeroHp: the values merge field by field only when winnerHero_ is
        // already set to a non-default instance.
        if (result.hasWinnerHero &&
            result.winnerHero_ != global::com.garratia.trash.TOIntPair.DefaultInstance) {
            result.winnerHero_ = global::com.garratia.trash.TOIntPair.CreateBuilder(result.winnerHero_).MergeFrom(value).BuildPartial();
        } else {
          result.winnerHero_ = value;
        }
        result.hasWinnerHero = true;
        return this;
      }
      public Builder ClearWinnerHero() {
        PrepareBuilder();
        result.hasWinnerHero = false;
        // After this, WinnerHero reads as the default instance and HasWinnerHero is false until it
        // is set again.
        result.winnerHero_ = null;
        return this;
      }
    }
  }
  
}
