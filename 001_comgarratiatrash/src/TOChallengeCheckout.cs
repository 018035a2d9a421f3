/*
 * Defines an immutable message holding a repeated list of TOIntPair entries, heroStats, attached
 * as extension 100 of TOCheckout, plus its Builder. The list is a PopsicleList that MakeReadOnly
 * freezes when a builder hands the message out. For that reason every list change in the Builder
 * first goes through PrepareBuilder's copy. Serialization writes each entry as its own
 * length-delimited field 1 record, and parsing and merging append entries to the list rather than
 * replacing it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOChallengeCheckout : pb::GeneratedMessageLite<TOChallengeCheckout, TOChallengeCheckout.Builder> {
    /// <summary>
    /// Extension field number under which this message is attached to a TOCheckout; Ckt is the
    /// matching extension handle.
    /// </summary>
    public const int CktFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOCheckout, global::com.garratia.trash.TOChallengeCheckout> Ckt;
    public const int HeroStatsFieldNumber = 1;
    private static readonly TOChallengeCheckout defaultInstance = new TOChallengeCheckout().MakeReadOnly();
    private static readonly string[] _tOChallengeCheckoutFieldNames = new string[] { "heroStats" };
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2), used for embedded
    /// messages.
    /// </summary>
    private static readonly uint[] _tOChallengeCheckoutFieldTags = new uint[] { 10 };
    /// <summary>
    /// Each instance owns its own list; the shared default's list is frozen by MakeReadOnly when
    /// defaultInstance is created.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> heroStats_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    private int memoizedSerializedSize = -1;
    
    private TOChallengeCheckout() {
    }
    
    public static TOChallengeCheckout DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOChallengeCheckout DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOChallengeCheckout ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the backing list itself; on DefaultInstance and on messages returned by BuildPartial
    /// it has been made read-only.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOIntPair> HeroStatsList {
      get { return heroStats_; }
    }
    public int HeroStatsCount {
      get { return heroStats_.Count; }
    }
    /// <summary>
    /// index must lie in 0 to HeroStatsCount - 1.
    /// </summary>
    public global::com.garratia.trash.TOIntPair GetHeroStats(int index) {
      return heroStats_[index];
    }
    
    /// <summary>
    /// The message counts as initialized only when every entry is; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIntPair element in HeroStatsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOChallengeCheckoutFieldNames;
      // Nothing is written for an empty list; otherwise each entry goes out as a separate field 1
      // record.
      if (heroStats_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], heroStats_);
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
    /// Each entry costs its tag, a length prefix and its body: two entries with 4-byte bodies add 2
    /// × (1 + 1 + 4) = 12. The total is cached for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOIntPair element in HeroStatsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Entry hashes are XORed, so order is ignored: [a, b] and [b, a] hash alike, and two equal
    /// entries cancel out. Equals, which compares by position, still tells such lists apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOIntPair i in heroStats_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must have the same length and equal entries at every index.
    /// </summary>
    public override bool Equals(object obj) {
      TOChallengeCheckout other = obj as TOChallengeCheckout;
      if (other == null) return false;
      if(heroStats_.Count != other.heroStats_.Count) return false;
      for (int ix=0; ix < heroStats_.Count; ix++)
        if(!heroStats_[ix].Equals(other.heroStats_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroStats", heroStats_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what makes the message immutable once BuildPartial returns it.
    /// </summary>
    private TOChallengeCheckout MakeReadOnly() {
      heroStats_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOChallengeCheckout prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOChallengeCheckout, Builder> {
      private bool resultIsReadOnly;
      private TOChallengeCheckout result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOChallengeCheckout.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOChallengeCheckout cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a fresh instance starts with an empty list, and MergeFrom appends the
      /// original's entries to it, giving the same entries in a list owned by this builder. The
      /// flag is cleared first so the nested PrepareBuilder call does not recurse.
      /// </summary>
      private TOChallengeCheckout PrepareBuilder() {
        if (resultIsReadOnly) {
          TOChallengeCheckout original = result;
          result = new TOChallengeCheckout();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOChallengeCheckout MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOChallengeCheckout.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied entry by entry, so the two builders never share one mutable
      /// list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOChallengeCheckout DefaultInstanceForType {
        get { return global::com.garratia.trash.TOChallengeCheckout.DefaultInstance; }
      }
      
      /// <summary>
      /// MakeReadOnly freezes the list so the returned message cannot change; the next edit through
      /// this builder goes to a fresh copy.
      /// </summary>
      public override TOChallengeCheckout BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOChallengeCheckout) {
          return MergeFrom((TOChallengeCheckout) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOChallengeCheckout other) {
        if (other == global::com.garratia.trash.TOChallengeCheckout.DefaultInstance) return this;
        PrepareBuilder();
        // Merging appends: a builder holding 2 entries, merged with a message holding 3, ends with
        // 5, its own entries first.
        if (other.heroStats_.Count != 0) {
          result.heroStats_.Add(other.heroStats_);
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOChallengeCheckoutFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOChallengeCheckoutFieldTags[field_ordinal];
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
            case 10: {
              // Parses the embedded entries with TOIntPair.DefaultInstance as the prototype and
              // appends them to the result's list, so parsing into a non-empty builder adds to
              // what is already there.
              input.ReadMessageArray(tag, field_name, result.heroStats_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// PrepareBuilder runs first, so the returned list belongs to this builder's private result,
      /// and edits made through it go straight into the message being built.
      /// </summary>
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
      /// Replaces the entry at an existing index; null is rejected before the builder copies its
      /// result.
      /// </summary>
      public Builder SetHeroStats(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroStats_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(), the entry as it stands when this call is made.
      /// </summary>
      public Builder SetHeroStats(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroStats_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends after the existing entries; null is rejected before the builder copies its result.
      /// </summary>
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
      /// Appends every element of values, in order, after the existing entries.
      /// </summary>
      public Builder AddRangeHeroStats(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.heroStats_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list; DefaultInstance and built messages keep their
      /// entries because PrepareBuilder copied first.
      /// </summary>
      public Builder ClearHeroStats() {
        PrepareBuilder();
        result.heroStats_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces that class's static initializer to run first; the
    /// comparison result is discarded.
    /// </summary>
    static TOChallengeCheckout() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
