/*
 * A protocol-buffers lite message for one player record: a name string, eight int32 values and an
 * optional nested TOIntPair. Instances are immutable in use. The nested Builder is the only
 * writer, and it copies the message on its first change. Every ParseFrom overload creates a
 * builder, feeds the input to MergeFrom(ICodedInputStream), then calls BuildParsed. Each field has
 * a presence flag, which controls what is written, hashed, compared and printed. Serialized size
 * is computed once and cached.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenPlayer : pb::GeneratedMessageLite<TOGardenPlayer, TOGardenPlayer.Builder> {
    /// <summary>
    /// The wire tag is (field number &lt;&lt; 3) | wire type. For example, Name is 1&lt;&lt;3|2 =
    /// 10 (length-delimited), Head is 2&lt;&lt;3|0 = 16 (varint) and Box is 9&lt;&lt;3|2 = 74.
    /// </summary>
    public const int NameFieldNumber = 1;
    public const int HeadFieldNumber = 2;
    public const int HpFieldNumber = 3;
    public const int LevelFieldNumber = 4;
    public const int XFieldNumber = 5;
    public const int YFieldNumber = 6;
    public const int GuildIdFieldNumber = 7;
    public const int SpeedUpFieldNumber = 8;
    public const int BoxFieldNumber = 9;
    private TOGardenPlayer() { }
    /// <summary>
    /// A shared empty message with every presence flag false. New builders start from it, and
    /// Builder.MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly TOGardenPlayer defaultInstance = new TOGardenPlayer().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order because MergeFrom looks names up with Array.BinarySearch. A
    /// new field must keep this order and add its tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _tOGardenPlayerFieldNames = new string[] { "box", "guildId", "head", "hp", "level", "name", "speedUp", "x", "y" };
    /// <summary>
    /// Parallel to the names array, so index i gives the wire tag for name i: "box" maps to 74 and
    /// "guildId" to 56.
    /// </summary>
    private static readonly uint[] _tOGardenPlayerFieldTags = new uint[] { 74, 56, 16, 24, 32, 10, 64, 40, 48 };
    public static TOGardenPlayer DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenPlayer DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenPlayer ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Presence is tracked apart from the value, so a name set to "" still counts as present when
    /// writing and comparing.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    private bool hasHp;
    private int hp_;
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    private bool hasX;
    private int x_;
    public bool HasX {
      get { return hasX; }
    }
    public int X {
      get { return x_; }
    }
    
    private bool hasY;
    private int y_;
    public bool HasY {
      get { return hasY; }
    }
    public int Y {
      get { return y_; }
    }
    
    private bool hasGuildId;
    private int guildId_;
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }
    
    private bool hasSpeedUp;
    private int speedUp_;
    public bool HasSpeedUp {
      get { return hasSpeedUp; }
    }
    public int SpeedUp {
      get { return speedUp_; }
    }
    
    private bool hasBox;
    private global::com.garratia.trash.TOIntPair box_;
    public bool HasBox {
      get { return hasBox; }
    }
    public global::com.garratia.trash.TOIntPair Box {
      // Never returns null. An unset box reads as TOIntPair.DefaultInstance, while box_ itself
      // stays null until a box is set.
      get { return box_ ?? global::com.garratia.trash.TOIntPair.DefaultInstance; }
    }
    
    /// <summary>
    /// The eight scalar fields are required. Box is optional, but when it is present it must itself
    /// be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasHp) return false;
        if (!hasLevel) return false;
        if (!hasX) return false;
        if (!hasY) return false;
        if (!hasGuildId) return false;
        if (!hasSpeedUp) return false;
        if (HasBox) {
          if (!Box.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field-number order. Each field_names index points into
    /// the sorted names array; for example, Name uses index 5 ("name") and Box uses index 0
    /// ("box").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The value is not used below. Reading the property fills memoizedSerializedSize.
      int size = SerializedSize;
      string[] field_names = _tOGardenPlayerFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[5], Name);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[2], Head);
      }
      if (hasHp) {
        output.WriteInt32(3, field_names[3], Hp);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[4], Level);
      }
      if (hasX) {
        output.WriteInt32(5, field_names[7], X);
      }
      if (hasY) {
        output.WriteInt32(6, field_names[8], Y);
      }
      if (hasGuildId) {
        output.WriteInt32(7, field_names[1], GuildId);
      }
      if (hasSpeedUp) {
        output.WriteInt32(8, field_names[6], SpeedUp);
      }
      if (hasBox) {
        output.WriteMessage(9, field_names[0], Box);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Caching holds because the builder never edits a message it has
    /// handed out; it copies first.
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
    /// Each present field adds its tag size plus its payload. For example, Hp = 100 gives 1 tag
    /// byte plus 1 varint byte = 2. A negative int32 is written as a 10-byte varint, so Hp = -1
    /// gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Hp);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasX) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, X);
      }
      if (hasY) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Y);
      }
      if (hasGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, GuildId);
      }
      if (hasSpeedUp) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, SpeedUp);
      }
      if (hasBox) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, Box);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields. This matches Equals, which
    /// ignores the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasX) hash ^= x_.GetHashCode();
      if (hasY) hash ^= y_.GetHashCode();
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      if (hasSpeedUp) hash ^= speedUp_.GetHashCode();
      // hasBox implies box_ is non-null: SetBox, MergeBox and the parser all store a real message,
      // and ClearBox resets both together.
      if (hasBox) hash ^= box_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every field has the same presence flag and, where present,
    /// the same value. The nested box is compared with its own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenPlayer other = obj as TOGardenPlayer;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasX != other.hasX || (hasX && !x_.Equals(other.x_))) return false;
      if (hasY != other.hasY || (hasY && !y_.Equals(other.y_))) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasSpeedUp != other.hasSpeedUp || (hasSpeedUp && !speedUp_.Equals(other.speedUp_))) return false;
      if (hasBox != other.hasBox || (hasBox && !box_.Equals(other.box_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each call passes the presence flag, so absent fields can be left out of the text output.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("hp", hasHp, hp_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("x", hasX, x_, writer);
      PrintField("y", hasY, y_, writer);
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("speedUp", hasSpeedUp, speedUp_, writer);
      PrintField("box", hasBox, box_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Every overload below uses the same pattern: a fresh builder, a merge of the input, then
    /// BuildParsed.
    /// </summary>
    public static TOGardenPlayer ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGardenPlayer ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenPlayer ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGardenPlayer ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenPlayer ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGardenPlayer ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first, so several messages can follow one
    /// another on a single stream.
    /// </summary>
    public static TOGardenPlayer ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGardenPlayer ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenPlayer ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGardenPlayer ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance without freezing anything. Read-only status is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private TOGardenPlayer MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when a setter or merge first runs.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenPlayer prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenPlayer, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance or an already built message) and
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenPlayer result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenPlayer cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. For example, after ToBuilder(), the first SetHp allocates a new message,
      /// merges every present field from the shared original, and only then sets hp_.
      /// </summary>
      private TOGardenPlayer PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenPlayer original = result;
          result = new TOGardenPlayer();
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the new message
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenPlayer MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating. The next change triggers a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared safely. A mutable one is copied by merging, so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenPlayer DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenPlayer.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only makes any later change on this
      /// builder copy it first, so the returned message stays unchanged.
      /// </summary>
      public override TOGardenPlayer BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenPlayer) {
          return MergeFrom((TOGardenPlayer) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenPlayer other) {
        // A reference check: merging the empty default changes nothing, so no copy is made.
        if (other == global::com.garratia.trash.TOGardenPlayer.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasX) {
          X = other.X;
        }
        if (other.HasY) {
          Y = other.Y;
        }
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        if (other.HasSpeedUp) {
          SpeedUp = other.SpeedUp;
        }
        if (other.HasBox) {
          // Box is merged field by field into any existing box rather than replaced.
          MergeBox(other.Box);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. Scalar fields that appear more
      /// than once keep the last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input names its fields. The name is turned into the
          // matching wire tag through the sorted names array, and unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenPlayerFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenPlayerFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is invalid here. An end-group tag stops this merge and returns, and any other
          // tag not listed below is passed to ParseUnknownField.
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
              // The read method fills the field by reference and returns whether it succeeded,
              // which becomes the presence flag.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 24: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 40: {
              result.hasX = input.ReadInt32(ref result.x_);
              break;
            }
            case 48: {
              result.hasY = input.ReadInt32(ref result.y_);
              break;
            }
            case 56: {
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
            case 64: {
              result.hasSpeedUp = input.ReadInt32(ref result.speedUp_);
              break;
            }
            case 74: {
              // A second box in the input is merged into the first rather than overwriting it,
              // because the existing Box is loaded into the sub-builder before reading.
              global::com.garratia.trash.TOIntPair.Builder subBuilder = global::com.garratia.trash.TOIntPair.CreateBuilder();
              if (result.hasBox) {
                subBuilder.MergeFrom(Box);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Box setter, which calls SetBox and so sets hasBox.
              Box = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected before any copy is made. To unset the name, use ClearName, which
        // restores "".
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        // Any int value is accepted, including zero and negatives. Every scalar setter below
        // follows the same copy-then-assign pattern.
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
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
      
      public bool HasX {
        get { return result.hasX; }
      }
      public int X {
        get { return result.X; }
        set { SetX(value); }
      }
      public Builder SetX(int value) {
        PrepareBuilder();
        result.hasX = true;
        result.x_ = value;
        return this;
      }
      public Builder ClearX() {
        PrepareBuilder();
        result.hasX = false;
        result.x_ = 0;
        return this;
      }
      
      public bool HasY {
        get { return result.hasY; }
      }
      public int Y {
        get { return result.Y; }
        set { SetY(value); }
      }
      public Builder SetY(int value) {
        PrepareBuilder();
        result.hasY = true;
        result.y_ = value;
        return this;
      }
      public Builder ClearY() {
        PrepareBuilder();
        result.hasY = false;
        result.y_ = 0;
        return this;
      }
      
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        result.guildId_ = 0;
        return this;
      }
      
      public bool HasSpeedUp {
        get { return result.hasSpeedUp; }
      }
      public int SpeedUp {
        get { return result.SpeedUp; }
        set { SetSpeedUp(value); }
      }
      public Builder SetSpeedUp(int value) {
        PrepareBuilder();
        result.hasSpeedUp = true;
        result.speedUp_ = value;
        return this;
      }
      public Builder ClearSpeedUp() {
        PrepareBuilder();
        result.hasSpeedUp = false;
        result.speedUp_ = 0;
        return this;
      }
      
      public bool HasBox {
        get { return result.hasBox; }
      }
      public global::com.garratia.trash.TOIntPair Box {
        get { return result.Box; }
        set { SetBox(value); }
      }
      public Builder SetBox(global::com.garratia.trash.TOIntPair value) {
        // Null is rejected. A box is removed only through ClearBox.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBox = true;
        result.box_ = value;
        return this;
      }
      public Builder SetBox(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBox = true;
        // The sub-builder is built at this point, so later changes to builderForValue do not reach
        // this message.
        result.box_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default box is already present, value's fields are merged over it through a
      /// TOIntPair builder. Otherwise value is stored as it is.
      /// </summary>
      public Builder MergeBox(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBox &&
            result.box_ != global::com.garratia.trash.TOIntPair.DefaultInstance) {
            result.box_ = global::com.garratia.trash.TOIntPair.CreateBuilder(result.box_).MergeFrom(value).BuildPartial();
        } else {
          result.box_ = value;
        }
        result.hasBox = true;
        return this;
      }
      public Builder ClearBox() {
        PrepareBuilder();
        result.hasBox = false;
        // Going back to null is fine because the Box getter returns TOIntPair.DefaultInstance when
        // unset.
        result.box_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGarden.Descriptor forces PBGarden's static initialization to run before this type
    /// is first used. The comparison result is thrown away.
    /// </summary>
    static TOGardenPlayer() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
}
