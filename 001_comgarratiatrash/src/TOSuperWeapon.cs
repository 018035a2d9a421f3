/*
 * Defines an immutable protocol-buffer message and the mutable Builder that produces it. The
 * message has required int fields id, star and heroId, repeated doubles in properties, repeated
 * ints in gems, and repeated TOIntDoublePair values in propertyChanges. Builder keeps one instance
 * and copies it on the first write after it is constructed, cleared or built, so later builder
 * calls do not alter a message already handed out. Parsing goes through the static ParseFrom
 * methods into Builder.MergeFrom(ICodedInputStream), which maps each wire tag or field name to a
 * field. Serialization goes through WriteTo and a memoized size computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace com.garratia.trash {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeapon : pb::GeneratedMessageLite<TOSuperWeapon, TOSuperWeapon.Builder> {
    /// <summary>
    /// Shared empty instance with all lists frozen; Builder starts from it, and MergeFrom compares
    /// against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly TOSuperWeapon defaultInstance = new TOSuperWeapon().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them; a name's
    /// index selects its wire tag in the parallel array below, e.g. "id" at index 2 maps to tag 8.
    /// </summary>
    private static readonly string[] _tOSuperWeaponFieldNames = new string[] { "gems", "heroId", "id", "properties", "propertyChanges", "star" };
    /// <summary>
    /// Each wire tag is the field number shifted left by three plus the wire type. For example,
    /// properties is field 3 with type 1 (64-bit), giving 25, and propertyChanges is field 4 with
    /// type 2 (length-delimited), giving 34; the rest use type 0 (varint).
    /// </summary>
    private static readonly uint[] _tOSuperWeaponFieldTags = new uint[] { 40, 48, 8, 25, 34, 16 };

    static TOSuperWeapon() {
      // Reads a static field of PBSuperWeapon only so that type's static initialization has run
      // before this type is used; the comparison result is discarded.
      object.ReferenceEquals(PBSuperWeapon.Descriptor, null);
    }

    /// <summary>
    /// Private, so instances are created only by code inside this class, namely the default
    /// instance and Builder.
    /// </summary>
    private TOSuperWeapon() { }

    public static TOSuperWeapon DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOSuperWeapon DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOSuperWeapon ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeapon, Builder> {
      /// <summary>
      /// True while result is shared with another holder (the default instance, a clone source or
      /// an already built message); any write must first copy it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSuperWeapon result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts from the shared default instance, so nothing is allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom without copying; the first mutation copies it, leaving cloneFrom itself
      /// unaltered.
      /// </summary>
      internal Builder(TOSuperWeapon cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step called by each mutator: when result is shared, a fresh instance
      /// replaces it and the old contents are merged in, so later writes touch only this builder's
      /// copy.
      /// </summary>
      private TOSuperWeapon PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeapon original = result;
          result = new TOSuperWeapon();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again and would otherwise copy and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOSuperWeapon MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the current result rather than clearing it in place, so a message already built from
      /// this builder is not affected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again cheaply, while a private, still mutable result is
      /// copied into the new builder so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOSuperWeapon DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeapon.DefaultInstance; }
      }

      /// <summary>
      /// Returns the message without checking required fields; marking the builder read-only makes
      /// the next mutation start a new copy instead of changing the returned message.
      /// </summary>
      public override TOSuperWeapon BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeapon) {
          return MergeFrom((TOSuperWeapon) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TOSuperWeapon other) {
        // The reference comparison against the empty default lets merging an empty message skip
        // PrepareBuilder and keep a shared result uncopied.
        if (other == global::com.garratia.trash.TOSuperWeapon.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars from other overwrite only when they are set there, while the repeated fields
        // below are appended; e.g. gems [1] merged with gems [2, 3] gives [1, 2, 3].
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.properties_.Count != 0) {
          result.properties_.Add(other.properties_);
        }
        if (other.propertyChanges_.Count != 0) {
          result.propertyChanges_.Add(other.propertyChanges_);
        }
        if (other.gems_.Count != 0) {
          result.gems_.Add(other.gems_);
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads fields until ReadTag returns false or an end-group tag appears; when a scalar
      /// repeats, the last value wins, and repeated fields keep appending.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // turned into the tag the switch expects, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field and aborts parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops the loop and returns to the caller; any other unmatched tag
              // goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into the field by reference, and its boolean result becomes the
              // presence flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            // Both the unpacked form (tag 25, one double per tag) and the packed form (tag 26, one
            // length-prefixed run) land in the same list.
            case 25:
            case 26: {
              input.ReadDoubleArray(tag, field_name, result.properties_);
              break;
            }
            case 34: {
              // Each occurrence of tag 34 is parsed as one TOIntDoublePair, using its
              // DefaultInstance as the prototype, and appended.
              input.ReadMessageArray(tag, field_name, result.propertyChanges_, global::com.garratia.trash.TOIntDoublePair.DefaultInstance, extensionRegistry);
              break;
            }
            // As with properties, tag 40 carries one varint value and tag 42 a packed run; both
            // append to gems.
            case 40:
            case 42: {
              input.ReadInt32Array(tag, field_name, result.gems_);
              break;
            }
            case 48: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Setting a value also sets the presence flag, so even 0 counts as present for
      /// IsInitialized, Equals and WriteTo.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, leaving the field as it is in a fresh
      /// message.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }
      
      /// <summary>
      /// Copies a shared result first and then returns the builder's live list, so edits made
      /// through it change this builder directly.
      /// </summary>
      public pbc::IPopsicleList<double> PropertiesList {
        get { return PrepareBuilder().properties_; }
      }
      /// <summary>
      /// Read-only accessors like this one read result without copying it.
      /// </summary>
      public int PropertiesCount {
        get { return result.PropertiesCount; }
      }
      public double GetProperties(int index) {
        return result.GetProperties(index);
      }
      public Builder SetProperties(int index, double value) {
        PrepareBuilder();
        result.properties_[index] = value;
        return this;
      }
      public Builder AddProperties(double value) {
        PrepareBuilder();
        result.properties_.Add(value);
        return this;
      }
      public Builder AddRangeProperties(scg::IEnumerable<double> values) {
        PrepareBuilder();
        result.properties_.Add(values);
        return this;
      }
      public Builder ClearProperties() {
        PrepareBuilder();
        result.properties_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntDoublePair> PropertyChangesList {
        get { return PrepareBuilder().propertyChanges_; }
      }
      public int PropertyChangesCount {
        get { return result.PropertyChangesCount; }
      }
      public global::com.garratia.trash.TOIntDoublePair GetPropertyChanges(int index) {
        return result.GetPropertyChanges(index);
      }
      public Builder SetPropertyChanges(int index, global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.propertyChanges_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at the time of this call and stores the resulting message, not the
      /// builder.
      /// </summary>
      public Builder SetPropertyChanges(int index, global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.propertyChanges_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPropertyChanges(global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.propertyChanges_.Add(value);
        return this;
      }
      public Builder AddPropertyChanges(global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.propertyChanges_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePropertyChanges(scg::IEnumerable<global::com.garratia.trash.TOIntDoublePair> values) {
        PrepareBuilder();
        result.propertyChanges_.Add(values);
        return this;
      }
      public Builder ClearPropertyChanges() {
        PrepareBuilder();
        result.propertyChanges_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> GemsList {
        get { return PrepareBuilder().gems_; }
      }
      public int GemsCount {
        get { return result.GemsCount; }
      }
      public int GetGems(int index) {
        return result.GetGems(index);
      }
      public Builder SetGems(int index, int value) {
        PrepareBuilder();
        result.gems_[index] = value;
        return this;
      }
      public Builder AddGems(int value) {
        PrepareBuilder();
        result.gems_.Add(value);
        return this;
      }
      public Builder AddRangeGems(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.gems_.Add(values);
        return this;
      }
      public Builder ClearGems() {
        PrepareBuilder();
        result.gems_.Clear();
        return this;
      }
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
    }
    #endregion

    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int StarFieldNumber = 2;
    private bool hasStar;
    private int star_;
    
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }
    
    public const int PropertiesFieldNumber = 3;
    /// <summary>
    /// Repeated fields start empty and are frozen by MakeReadOnly once the message is built.
    /// </summary>
    private pbc::PopsicleList<double> properties_ = new pbc::PopsicleList<double>();
    public scg::IList<double> PropertiesList {
      get { return pbc::Lists.AsReadOnly(properties_); }
    }
    public int PropertiesCount {
      get { return properties_.Count; }
    }
    public double GetProperties(int index) {
      return properties_[index];
    }
    
    public const int PropertyChangesFieldNumber = 4;
    private pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair> propertyChanges_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair>();
    public scg::IList<global::com.garratia.trash.TOIntDoublePair> PropertyChangesList {
      get { return propertyChanges_; }
    }
    public int PropertyChangesCount {
      get { return propertyChanges_.Count; }
    }
    public global::com.garratia.trash.TOIntDoublePair GetPropertyChanges(int index) {
      return propertyChanges_[index];
    }
    
    public const int GemsFieldNumber = 5;
    private pbc::PopsicleList<int> gems_ = new pbc::PopsicleList<int>();
    public scg::IList<int> GemsList {
      get { return pbc::Lists.AsReadOnly(gems_); }
    }
    public int GemsCount {
      get { return gems_.Count; }
    }
    public int GetGems(int index) {
      return gems_[index];
    }
    
    public const int HeroIdFieldNumber = 6;
    private bool hasHeroId;
    private int heroId_;
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    /// <summary>
    /// Requires id, star and heroId to be set and each propertyChanges element to be initialized;
    /// properties and gems may be empty.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasStar) return false;
        if (!hasHeroId) return false;
        foreach (global::com.garratia.trash.TOIntDoublePair element in PropertyChangesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the total size before any bytes are written.
      CalcSerializedSize();
      // Names are indexed by sorted order, not field number: index 2 is "id", 5 is "star", 3 is
      // "properties", 4 is "propertyChanges", 0 is "gems" and 1 is "heroId".
      string[] field_names = _tOSuperWeaponFieldNames;
      if (hasId) {
        // Fields are written in field-number order, each only when it is set or non-empty.
        output.WriteInt32(1, field_names[2], Id);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[5], Star);
      }
      if (properties_.Count > 0) {
        output.WriteDoubleArray(3, field_names[3], properties_);
      }
      if (propertyChanges_.Count > 0) {
        output.WriteMessageArray(4, field_names[4], propertyChanges_);
      }
      if (gems_.Count > 0) {
        output.WriteInt32Array(5, field_names[0], gems_);
      }
      if (hasHeroId) {
        output.WriteInt32(6, field_names[1], HeroId);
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
    /// Size cache in which -1 means not yet computed; it is filled once and not reset.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Star);
      }
      {
      int dataSize = 0;
      // Each double takes a fixed 8 bytes, and because the list is written unpacked, each element
      // also costs one tag byte; e.g. 3 values take 3 × 8 + 3 = 27 bytes.
      dataSize = 8 * properties_.Count;
      size += dataSize;
      size += 1 * properties_.Count;
      }
      // Each message element adds its tag, its length prefix and its own size.
      foreach (global::com.garratia.trash.TOIntDoublePair element in PropertyChangesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      {
        int dataSize = 0;
        // Ints are varints whose length depends on the value, plus one tag byte each; e.g. gems
        // [5, 300] take 1 + 2 data bytes and 2 tag bytes, 5 in all.
        foreach (int element in GemsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * gems_.Count;
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, HeroId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR over the set fields and the list elements, so list order does not affect the hash;
    /// messages that are Equals still hash alike because Equals is stricter.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      foreach(double i in properties_) hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIntDoublePair i in propertyChanges_) hash ^= i.GetHashCode();
      foreach(int i in gems_) hash ^= i.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeapon other = obj as TOSuperWeapon;
      if (other == null) return false;
      // Presence must match before values are compared, so a field set to 0 differs from an unset
      // one.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      // Lists must match in length and element by element in order.
      if(properties_.Count != other.properties_.Count) return false;
      for (int ix = 0; ix < properties_.Count; ix++)
      if (!properties_[ix].Equals(other.properties_[ix])) return false;
      if(propertyChanges_.Count != other.propertyChanges_.Count) return false;
      for (int ix = 0; ix < propertyChanges_.Count; ix++)
      if (!propertyChanges_[ix].Equals(other.propertyChanges_[ix])) return false;
      if(gems_.Count != other.gems_.Count) return false;
      for (int ix = 0; ix < gems_.Count; ix++)
      if (!gems_[ix].Equals(other.gems_[ix])) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order, passing each scalar's presence flag along with its
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("properties", properties_, writer);
      PrintField("propertyChanges", propertyChanges_, writer);
      PrintField("gems", gems_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload merges its input into a new builder and finishes with BuildParsed;
    /// the overloads differ only in input source and extension registry.
    /// </summary>
    public static TOSuperWeapon ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSuperWeapon ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSuperWeapon ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSuperWeapon ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSuperWeapon ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSuperWeapon ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes as one message, so several
    /// messages can follow one another in a stream.
    /// </summary>
    public static TOSuperWeapon ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOSuperWeapon ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSuperWeapon ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSuperWeapon ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes only the lists; the scalar fields need no freezing because the message exposes no
    /// setters for them.
    /// </summary>
    private TOSuperWeapon MakeReadOnly() {
      properties_.MakeReadOnly();
      propertyChanges_.MakeReadOnly();
      gems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares prototype until its first change, which leaves prototype unaltered.
    /// </summary>
    public static Builder CreateBuilder(TOSuperWeapon prototype) {
      return new Builder(prototype);
    }
  }

  #endregion
  
}
