/*
 * Holds two protocol buffer lite message types and the extension set that ties them together.
 * TOArticle carries a required enum field 1 and accepts extensions; TOGold carries a required
 * int32 field 1. PBArticle's static constructor creates fourteen extension objects at field
 * numbers 100 to 113, each attaching one message type to TOArticle, and RegisterAllExtensions adds
 * them to a registry. Parsing starts in a static ParseFrom, fills a copy-on-write Builder, then
 * finishes with BuildParsed. Pass a registry filled by RegisterAllExtensions to the ParseFrom
 * overloads that take one, or fields 100 to 113 go to ParseUnknownField with an empty registry.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.garratia.trash {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class PBArticle {
    #region Static variables
    /// <summary>
    /// Only ever set to null. Reading it from another type's static constructor forces PBArticle's
    /// static constructor to run first, so every Atc field is assigned before that type is used.
    /// </summary>
    internal static readonly object Descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Calling this static method runs PBArticle's static constructor first, so none of the
    /// fourteen Atc values added here is still null. Add them before parsing with this registry, or
    /// extension fields 100 to 113 are not read as typed messages.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.garratia.trash.TOGold.Atc);
      registry.Add(global::com.garratia.trash.TODiamond.Atc);
      registry.Add(global::com.garratia.trash.TOPopcorn.Atc);
      registry.Add(global::com.garratia.trash.TOExp.Atc);
      registry.Add(global::com.garratia.trash.TOHeroExp.Atc);
      registry.Add(global::com.garratia.trash.TOHeroArticle.Atc);
      registry.Add(global::com.garratia.trash.TOHeroShard.Atc);
      registry.Add(global::com.garratia.trash.TOMaterialArticle.Atc);
      registry.Add(global::com.garratia.trash.TOItemArticle.Atc);
      registry.Add(global::com.garratia.trash.TOHollywoodItemArticle.Atc);
      registry.Add(global::com.garratia.trash.TOChestArticle.Atc);
      registry.Add(global::com.garratia.trash.TORandomChestArticle.Atc);
      registry.Add(global::com.garratia.trash.TOTechEquipChestArticle.Atc);
      registry.Add(global::com.garratia.trash.TOGemArticle.Atc);
    }
    #endregion
    #region Extensions
    /// <summary>
    /// Each extension gets its dotted name, TOArticle's default instance as the message it extends,
    /// its own message's default instance, a field number and FieldType.Message. The numbers run
    /// 100 to 113 in the order of the registrations above.
    /// </summary>
    static PBArticle() {
      Descriptor = null;
      // Field 100 with the length-delimited wire type gives the key (100 << 3) | 2 = 802, written
      // as the two varint bytes 0xA2 0x06 in front of each nested TOGold.
      global::com.garratia.trash.TOGold.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOGold>(
        "com.garratia.trash.TOGold.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOGold.DefaultInstance,
        null,
        100,
        pbd::FieldType.Message);
      global::com.garratia.trash.TODiamond.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TODiamond>(
        "com.garratia.trash.TODiamond.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TODiamond.DefaultInstance,
        null,
        101,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOPopcorn.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOPopcorn>(
        "com.garratia.trash.TOPopcorn.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOPopcorn.DefaultInstance,
        null,
        102,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOExp.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOExp>(
        "com.garratia.trash.TOExp.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOExp.DefaultInstance,
        null,
        103,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOHeroExp.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOHeroExp>(
        "com.garratia.trash.TOHeroExp.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOHeroExp.DefaultInstance,
        null,
        104,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOHeroArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOHeroArticle>(
        "com.garratia.trash.TOHeroArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOHeroArticle.DefaultInstance,
        null,
        105,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOHeroShard.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOHeroShard>(
        "com.garratia.trash.TOHeroShard.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOHeroShard.DefaultInstance,
        null,
        106,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOMaterialArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOMaterialArticle>(
        "com.garratia.trash.TOMaterialArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOMaterialArticle.DefaultInstance,
        null,
        107,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOItemArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOItemArticle>(
        "com.garratia.trash.TOItemArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOItemArticle.DefaultInstance,
        null,
        108,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOHollywoodItemArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOHollywoodItemArticle>(
        "com.garratia.trash.TOHollywoodItemArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOHollywoodItemArticle.DefaultInstance,
        null,
        109,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOChestArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOChestArticle>(
        "com.garratia.trash.TOChestArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOChestArticle.DefaultInstance,
        null,
        110,
        pbd::FieldType.Message);
      global::com.garratia.trash.TORandomChestArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TORandomChestArticle>(
        "com.garratia.trash.TORandomChestArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TORandomChestArticle.DefaultInstance,
        null,
        111,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOTechEquipChestArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOTechEquipChestArticle>(
        "com.garratia.trash.TOTechEquipChestArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOTechEquipChestArticle.DefaultInstance,
        null,
        112,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOGemArticle.Atc = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOGemArticle>(
        "com.garratia.trash.TOGemArticle.atc",
        global::com.garratia.trash.TOArticle.DefaultInstance,
        null,
        global::com.garratia.trash.TOGemArticle.DefaultInstance,
        null,
        113,
        pbd::FieldType.Message);
    }
    #endregion
  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOArticle : pb::ExtendableMessageLite<TOArticle, TOArticle.Builder> {
    private TOArticle() { }
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom returns early when handed this
    /// exact reference.
    /// </summary>
    private static readonly TOArticle defaultInstance = new TOArticle().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order, because the parser finds names here with
    /// Array.BinarySearch; each index matches the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _tOArticleFieldNames = new string[] { "type" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type 0: (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _tOArticleFieldTags = new uint[] { 8 };
    
    public static TOArticle DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArticle ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// This default is what Type returns while HasType is false, so read HasType to tell a GOLD
    /// value that was set from one that was never set.
    /// </summary>
    private global::com.garratia.trash.TOArticles type_ = global::com.garratia.trash.TOArticles.GOLD;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOArticles Type {
      get { return type_; }
    }

    /// <summary>
    /// A message without field 1, or one whose extension messages are not all initialized, counts
    /// as incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArticleFieldNames;
      // The extension writer walks the extension fields in field-number order.
      pb::ExtendableMessageLite<TOArticle, Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
      // 536870912 is 2^29, one above the largest legal field number, so every extension is written
      // here, after field 1.
      extensionWriter.WriteUntil(536870912, output);
    }
    /// <summary>
    /// The value -1 means the size has not been computed yet; the first computation is stored and
    /// returned from then on.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        // Enum size is one key byte plus the value as a varint; for example a value of 0 takes 2
        // bytes.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      // Adds the bytes of every extension field present, such as a nested TOGold at field 100.
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Mixes the runtime type, the enum value when present and the base hash, which takes in the
    /// extension fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArticle other = obj as TOArticle;
      if (other == null) return false;
      // Two messages differ when only one has field 1, or when both have it with different values;
      // extension fields are then compared by the base class.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      base.PrintTo(writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: a new builder merges the input, then
    /// BuildParsed returns the message and rejects one that fails IsInitialized. The overloads with
    /// no registry do not read extensions as typed messages.
    /// </summary>
    public static TOArticle ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArticle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArticle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArticle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArticle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArticle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length and then parse exactly that many bytes as one
    /// message.
    /// </summary>
    public static TOArticle ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOArticle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOArticle ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArticle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. The builder's resultIsReadOnly flag is what stops later writes to a
    /// message already handed out.
    /// </summary>
    private TOArticle MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArticle prototype) {
      return new Builder(prototype);
    }
    #region Nested builders
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilderLite<TOArticle, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or a built message) and
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArticle result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Constructors
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      
      /// <summary>
      /// Copy-on-write step run before every mutation. The flag is cleared before MergeFrom runs,
      /// because MergeFrom calls back into this method; with the flag still set, it would copy
      /// again without end. Merging the default instance returns at once, so a fresh builder pays
      /// no copy cost.
      /// </summary>
      private TOArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArticle original = result;
          result = new TOArticle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current content by pointing back at the shared default instead of resetting
      /// fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied through
      /// MergeFrom, so writes through one builder never show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArticle DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArticle.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. It marks the result read-only, so a
      /// later setter on this builder copies first instead of changing the message already
      /// returned.
      /// </summary>
      public override TOArticle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base merge; a TOArticle goes to the typed overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArticle) {
          return MergeFrom((TOArticle) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder. For example, a builder holding a type
      /// merged with a message lacking one keeps its own type, and extension fields are merged as
      /// well.
      /// </summary>
      public override Builder MergeFrom(TOArticle other) {
        if (other == global::com.garratia.trash.TOArticle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each field found is stored
      /// straight into result, which PrepareBuilder has already made writable.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // An input that names fields instead of numbering them reports tag 0 and a name. The
          // name is mapped back to its tag here, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArticleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid key on the wire, so it aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside a group, and control
              // returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag, including the extension fields 100 to 113, is handed to
              // ParseUnknownField together with the registry given to this method.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum writes type_ and returns true only for a value it recognizes; HasType is
              // set only in that case.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOArticles Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Marks the field present even when value equals the GOLD default, so it is written out on
      /// serialization.
      /// </summary>
      public Builder SetType(global::com.garratia.trash.TOArticles value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Puts back the GOLD default so that Type reads the same as on a message that never had the
      /// field.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOArticles.GOLD;
        return this;
      }
    }
    /// <summary>
    /// Static field initializers run before this body, so defaultInstance already exists when the
    /// call below runs PBArticle's static constructor, which reads TOArticle.DefaultInstance.
    /// </summary>
    static TOArticle() {
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
    #endregion
    
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOGold : pb::GeneratedMessageLite<TOGold, TOGold.Builder> {
    private TOGold() { }
    private static readonly TOGold defaultInstance = new TOGold().MakeReadOnly();
    private static readonly string[] _tOGoldFieldNames = new string[] { "gold" };
    private static readonly uint[] _tOGoldFieldTags = new uint[] { 8 };
    
    public static TOGold DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGold DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGold ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Must match the number 100 used for TOGold in PBArticle's static constructor.
    /// </summary>
    public const int AtcFieldNumber = 100;
    /// <summary>
    /// Stays null until PBArticle's static constructor assigns it; TOGold's own static constructor
    /// makes sure that happens before TOGold is used.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOGold> Atc;
    
    public const int GoldFieldNumber = 1;
    private bool hasGold;
    /// <summary>
    /// Reads as 0 while HasGold is false.
    /// </summary>
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }

    /// <summary>
    /// Gold is required, and TOGold has no extensions to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGold) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGoldFieldNames;
      if (hasGold) {
        // Written as an int32 varint under tag 8. Negative values are sign-extended to ten varint
        // bytes.
        output.WriteInt32(1, field_names[0], Gold);
      }
    }
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // For example, gold 300 takes 3 bytes: one key byte and the varint 0xAC 0x02. Gold -1 takes
      // 11 bytes.
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Gold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Unlike TOArticle there is no base hash to mix in, because TOGold carries no extension
    /// fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGold) hash ^= Gold.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGold other = obj as TOGold;
      if (other == null) return false;
      // Equal only when both lack gold, or both have it with the same value.
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gold", hasGold, gold_, writer);
    }

    /// <summary>
    /// Same parse path as TOArticle: merge into a new builder, then BuildParsed rejects a message
    /// without gold.
    /// </summary>
    public static TOGold ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGold ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGold ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGold ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGold ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGold ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGold ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGold ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGold ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGold ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TOGold MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGold prototype) {
      return new Builder(prototype);
    }
    #region Nested builders
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOGold, Builder> {
      /// <summary>
      /// Same copy-on-write flag as in TOArticle.Builder: while it is true, result is shared and
      /// must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGold result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Constructors
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGold cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      
      /// <summary>
      /// Clears the flag before merging the old result, for the same reason as in
      /// TOArticle.Builder: MergeFrom calls back here.
      /// </summary>
      private TOGold PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGold original = result;
          result = new TOGold();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGold MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A mutable result is copied so that the two builders never share writes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGold DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGold.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result without checking that gold is present.
      /// </summary>
      public override TOGold BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGold) {
          return MergeFrom((TOGold) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Assigning through the Gold property goes to SetGold, which marks the field present.
      /// </summary>
      public override Builder MergeFrom(TOGold other) {
        if (other == global::com.garratia.trash.TOGold.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGold) {
          Gold = other.Gold;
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
        // Tags are decoded one after another. A name reported with tag 0 is mapped through the
        // sorted names array, and an end-group tag returns control to the caller.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGoldFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGoldFieldTags[field_ordinal];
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
              // ReadInt32 fills gold_ and returns whether a value was read; that result becomes
              // the presence flag.
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      /// <summary>
      /// Marks gold present even for 0, so an explicit zero is still serialized.
      /// </summary>
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 to match a message that never had the field.
      /// </summary>
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching PBArticle.Descriptor runs PBArticle's static constructor, so TOGold.Atc is assigned
    /// by the time TOGold is first used.
    /// </summary>
    static TOGold() {
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
    #endregion
    
  }
  
  #endregion
  
}

#endregion Designer generated code
