/*
 * Defines two lite protocol buffer message types, each an immutable message paired with a mutable
 * Builder: TOGardenVideoHero carries five int32 values with field numbers 1 to 5, and
 * TOGardenEvent carries one TOCmds enum plus extension fields. Input enters through the static
 * ParseFrom and ParseDelimitedFrom helpers, which create a Builder, merge the bytes or stream into
 * it and build the message. Output leaves through WriteTo, which first computes and caches the
 * serialized size. Each Builder shares an existing message until its first change, then copies it,
 * so a message handed out by BuildPartial is never changed afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenVideoHero : pb::GeneratedMessageLite<TOGardenVideoHero, TOGardenVideoHero.Builder> {
    private TOGardenVideoHero() { }
    /// <summary>
    /// Shared empty instance with no field set; builders start from it and MergeFrom treats it, by
    /// reference, as nothing to merge.
    /// </summary>
    private static readonly TOGardenVideoHero defaultInstance = new TOGardenVideoHero().MakeReadOnly();

    static TOGardenVideoHero() {
      // Reading PBGarden.Descriptor runs PBGarden's static initialization before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
    
    /// <summary>
    /// Each field keeps its value and a separate has-flag, so a field explicitly set to 0 can be
    /// told apart from one never set.
    /// </summary>
    public const int HeroFieldNumber = 1;
    private bool hasHero;
    private int hero_;
    public bool HasHero {
      get { return hasHero; }
    }
    public int Hero {
      get { return hero_; }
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
    
    public const int QuailtyFieldNumber = 3;
    private bool hasQuailty;
    private int quailty_;
    public bool HasQuailty {
      get { return hasQuailty; }
    }
    public int Quailty {
      get { return quailty_; }
    }
    
    public const int LevelFieldNumber = 4;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int RatingFieldNumber = 5;
    private bool hasRating;
    private int rating_;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }
    
    public static TOGardenVideoHero DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenVideoHero DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenVideoHero ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Checks presence only, not range: a message with all five fields set to 0 is initialized,
    /// while one missing any field is not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHero) return false;
        if (!hasStar) return false;
        if (!hasQuailty) return false;
        if (!hasLevel) return false;
        if (!hasRating) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is calculated first so that it is cached before any bytes are written. The
    /// field_names indexes follow the alphabetical order of _tOGardenVideoHeroFieldNames, not the
    /// field numbers: Star is field 2 but "star" sits at index 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGardenVideoHeroFieldNames;
      if (hasHero) {
        output.WriteInt32(1, field_names[0], Hero);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[4], Star);
      }
      if (hasQuailty) {
        output.WriteInt32(3, field_names[2], Quailty);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[1], Level);
      }
      if (hasRating) {
        output.WriteInt32(5, field_names[3], Rating);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been calculated yet; a real size is never negative.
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
    /// Sums the encoded size of each present field and caches it. For example, Hero = 150 alone
    /// costs 1 byte for the tag of field 1 plus 2 varint bytes for 150, so the size is 3. The cache
    /// stays valid because a message is not changed again once a builder hands it out.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Hero);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Star);
      }
      if (hasQuailty) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Quailty);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rating);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field; unset fields add
    /// nothing, matching Equals, which ignores values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasQuailty) hash ^= quailty_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence and, where present, the
    /// same value; any object that is not a TOGardenVideoHero, including null, is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenVideoHero other = obj as TOGardenVideoHero;
      if (other == null) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasQuailty != other.hasQuailty || (hasQuailty && !quailty_.Equals(other.quailty_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field by name in field-number order; whether an unset field is written is
    /// decided inside PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("hero", hasHero, hero_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("quailty", hasQuailty, quailty_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("rating", hasRating, rating_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder
    /// merges the input, then BuildParsed produces the message.
    /// </summary>
    public static TOGardenVideoHero ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGardenVideoHero ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenVideoHero ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGardenVideoHero ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenVideoHero ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGardenVideoHero ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenVideoHero ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGardenVideoHero ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenVideoHero ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGardenVideoHero ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing anything; read-only state is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private TOGardenVideoHero MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts out sharing this message and copies it only when first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenVideoHero prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenVideoHero, Builder> {
      /// <summary>
      /// True while result is shared; every setter, Clear method and merge calls PrepareBuilder,
      /// which copies result before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenVideoHero result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenVideoHero cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a new private instance. The flag must be cleared before
      /// MergeFrom(original), because MergeFrom calls PrepareBuilder again; with the flag still
      /// set, that call would copy again without end.
      /// </summary>
      private TOGardenVideoHero PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenVideoHero original = result;
          result = new TOGardenVideoHero();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking it does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenVideoHero MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so no copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a private, mutable result is copied into a
      /// new builder so the two builders do not change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenVideoHero DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenVideoHero.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks result as shared, so any later setter on this
      /// builder copies first and the returned message keeps its values.
      /// </summary>
      public override TOGardenVideoHero BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenVideoHero) {
          return MergeFrom((TOGardenVideoHero) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, so fields other lacks keep their current values
      /// here; merging the default instance is skipped without copying result.
      /// </summary>
      public override Builder MergeFrom(TOGardenVideoHero other) {
        if (other == global::com.garratia.trash.TOGardenVideoHero.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHero) {
          Hero = other.Hero;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasQuailty) {
          Quailty = other.Quailty;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none is left. A tag of 0 with a field name comes from
      /// input that names fields instead of numbering them; the name is looked up with an ordinal
      /// binary search in the sorted names array and replaced by the matching tag, and unknown
      /// names are passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenVideoHeroFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenVideoHeroFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tags are field number times 8 plus wire type 0 for varints: Hero is 1*8 = 8 and Rating
          // is 5*8 = 40. A tag of 0 left over after the name lookup is rejected, and an end-group
          // tag ends this message inside an enclosing group.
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
              // ReadInt32 writes straight into the field, and its return value becomes the
              // has-flag; a repeated tag overwrites the earlier value.
              result.hasHero = input.ReadInt32(ref result.hero_);
              break;
            }
            case 16: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 24: {
              result.hasQuailty = input.ReadInt32(ref result.quailty_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 40: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// The Builder's getters read result without calling PrepareBuilder, so reading never copies.
      /// </summary>
      public bool HasHero {
        get { return result.hasHero; }
      }
      public int Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      /// <summary>
      /// Setting a value, 0 included, marks the field present.
      /// </summary>
      public Builder SetHero(int value) {
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so the cleared field matches one that was never
      /// set in Equals and in the stored value.
      /// </summary>
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        result.hero_ = 0;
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
      
      public bool HasQuailty {
        get { return result.hasQuailty; }
      }
      public int Quailty {
        get { return result.Quailty; }
        set { SetQuailty(value); }
      }
      public Builder SetQuailty(int value) {
        PrepareBuilder();
        result.hasQuailty = true;
        result.quailty_ = value;
        return this;
      }
      public Builder ClearQuailty() {
        PrepareBuilder();
        result.hasQuailty = false;
        result.quailty_ = 0;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      public Builder SetRating(int value) {
        PrepareBuilder();
        result.hasRating = true;
        result.rating_ = value;
        return this;
      }
      public Builder ClearRating() {
        PrepareBuilder();
        result.hasRating = false;
        result.rating_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Field names must stay in ordinal sorted order for Array.BinarySearch in MergeFrom and for
    /// the indexes used by WriteTo; _tOGardenVideoHeroFieldTags holds the tag for the name at the
    /// same index, for example "level" at index 1 with tag 32.
    /// </summary>
    private static readonly string[] _tOGardenVideoHeroFieldNames = new string[] { "hero", "level", "quailty", "rating", "star" };
    private static readonly uint[] _tOGardenVideoHeroFieldTags = new uint[] { 8, 32, 24, 40, 16 };
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenEvent : pb::ExtendableMessageLite<TOGardenEvent, TOGardenEvent.Builder> {
    private TOGardenEvent() { }
    private static readonly TOGardenEvent defaultInstance = new TOGardenEvent().MakeReadOnly();

    static TOGardenEvent() {
      object.ReferenceEquals(com.garratia.trash.PBGarden.Descriptor, null);
    }
    
    public const int CmdFieldNumber = 1;
    private bool hasCmd;
    /// <summary>
    /// Starts at TOCmds.ERROR, the same value ClearCmd restores, so an unset cmd reads as ERROR.
    /// </summary>
    private global::com.garratia.trash.TOCmds cmd_ = com.garratia.trash.TOCmds.ERROR;
    public bool HasCmd {
      get { return hasCmd; }
    }
    public global::com.garratia.trash.TOCmds Cmd {
      get { return cmd_; }
    }
    
    public static TOGardenEvent DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenEvent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenEvent ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasCmd) return false;
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The extension writer is created before cmd is written; WriteUntil(536870912) then writes the
    /// extensions whose field numbers are below 536870912, which is 2 to the 29th, so extensions
    /// follow field 1 in the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGardenEventFieldNames;
      pb::ExtendableMessageLite<TOGardenEvent, TOGardenEvent.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasCmd) {
        output.WriteEnum(1, field_names[0], (int) Cmd, Cmd);
      }
      extensionWriter.WriteUntil(536870912, output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the enum's varint size, taken from its integer value, to the size of the extensions,
    /// and caches the total the same way as TOGardenVideoHero.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCmd) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Cmd);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Combines cmd, when present, with the base class hash, which takes extension fields into
    /// account.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCmd) hash ^= cmd_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares cmd by presence and value, then leaves the extension fields to the base class
    /// comparison.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenEvent other = obj as TOGardenEvent;
      if (other == null) return false;
      if (hasCmd != other.hasCmd || (hasCmd && !cmd_.Equals(other.cmd_))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    /// <summary>
    /// Prints cmd first, then whatever the base class prints for the extensions.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("cmd", hasCmd, cmd_, writer);
      base.PrintTo(writer);
    }
    
    /// <summary>
    /// The value returned by MergeFrom is cast back to this Builder so that BuildParsed can be
    /// called on it.
    /// </summary>
    public static TOGardenEvent ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenEvent ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEvent ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenEvent ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEvent ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenEvent ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEvent ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGardenEvent ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEvent ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenEvent ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TOGardenEvent MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenEvent prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TOGardenEvent, Builder> {
      private bool resultIsReadOnly;
      private TOGardenEvent result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenEvent cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging from the original for the same reason as in
      /// TOGardenVideoHero.Builder: MergeFrom calls PrepareBuilder, which would otherwise copy
      /// again without end.
      /// </summary>
      private TOGardenEvent PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenEvent original = result;
          result = new TOGardenEvent();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenEvent MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenEvent DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenEvent.DefaultInstance; }
      }
      
      public override TOGardenEvent BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenEvent) {
          return MergeFrom((TOGardenEvent) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies cmd only when other has it set, then merges the extension fields; the default
      /// instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(TOGardenEvent other) {
        if (other == global::com.garratia.trash.TOGardenEvent.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCmd) {
          Cmd = other.Cmd;
        }
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as TOGardenVideoHero; the only known tag is 8 (field 1, varint). Other tags,
      /// along with the extension registry, go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenEventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenEventFieldTags[field_ordinal];
            else {
              this.ParseUnknownField(input, extensionRegistry, tag, field_name);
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
              this.ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasCmd is set only when ReadEnum returns true; otherwise cmd keeps its previous
              // value and flag.
              if(input.ReadEnum(ref result.cmd_, out unknown)) {
                result.hasCmd = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasCmd {
        get { return result.hasCmd; }
      }
      public global::com.garratia.trash.TOCmds Cmd {
        get { return result.Cmd; }
        set { SetCmd(value); }
      }
      /// <summary>
      /// Marks cmd present even when the value is TOCmds.ERROR, the same as the default.
      /// </summary>
      public Builder SetCmd(global::com.garratia.trash.TOCmds value) {
        PrepareBuilder();
        result.hasCmd = true;
        result.cmd_ = value;
        return this;
      }
      public Builder ClearCmd() {
        PrepareBuilder();
        result.hasCmd = false;
        result.cmd_ = global::com.garratia.trash.TOCmds.ERROR;
        return this;
      }
    }
    
    #region Extensions
    #endregion
    
    /// <summary>
    /// The single name and tag keep the same index pairing that MergeFrom's binary search relies
    /// on.
    /// </summary>
    private static readonly string[] _tOGardenEventFieldNames = new string[] { "cmd" };
    private static readonly uint[] _tOGardenEventFieldTags = new uint[] { 8 };
  }
  
}
#endregion Designer generated code
