/*
 * Holds one player record as a protocol buffer message with six fields: a name string and five
 * 32-bit integers, each paired with a presence flag. The ParseFrom overloads create a nested
 * Builder, merge bytes or a stream into it, and return the built message. The Builder writes
 * straight into a private message instance and copies on write, so a built message shares its
 * instance with the builder until the builder is changed again. Serialization writes only fields
 * whose presence flag is set, in field-number order, and caches the computed size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenReplayPlayer : pb::GeneratedMessageLite<TOGardenReplayPlayer, TOGardenReplayPlayer.Builder> {
    /// <summary>
    /// Shared empty instance with all presence flags false, name "" and integers 0. Builders start
    /// from it and Clear returns to it.
    /// </summary>
    private static readonly TOGardenReplayPlayer defaultInstance = new TOGardenReplayPlayer().MakeReadOnly();
	  /// <summary>
	  /// Kept in ordinal sorted order so the parser can binary-search it. Each entry lines up with
	  /// the tag at the same index in the next array.
	  /// </summary>
	  private static readonly string[] _tOGardenReplayPlayerFieldNames = {"head", "hp", "level", "name", "rating", "vip"};
  	/// <summary>
  	/// Each tag is the field number shifted left three bits, OR'd with the wire type. For example,
  	/// name is field 1 and length-delimited (type 2), giving 8+2=10; rating is field 6 as a varint,
  	/// giving 48.
  	/// </summary>
  	private static readonly uint[] _tOGardenReplayPlayerFieldTags = new uint[] {16, 24, 32, 10, 48, 40};
	    
    private TOGardenReplayPlayer() { }

    public static TOGardenReplayPlayer DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOGardenReplayPlayer DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOGardenReplayPlayer ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Each field below keeps a has-flag next to its value, so an explicitly set 0 or "" can be
    /// told apart from an unset field.
    /// </summary>
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int HeadFieldNumber = 2;
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }

    public const int HpFieldNumber = 3;
    private bool hasHp;
    private int hp_;
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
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

    public const int VipFieldNumber = 5;
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }

    public const int RatingFieldNumber = 6;
    private bool hasRating;
    private int rating_;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }

    /// <summary>
    /// All six fields must have been set. One missing flag makes the message incomplete, even if
    /// the unset value equals the default.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasHp) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasRating) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number. The name arguments index the sorted name
    /// array, so name uses index 3 and vip uses index 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenReplayPlayerFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[3], Name);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[0], Head);
      }
      if (hasHp) {
        output.WriteInt32(3, field_names[1], Hp);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[2], Level);
      }
      if (hasVip) {
        output.WriteInt32(5, field_names[5], Vip);
      }
      if (hasRating) {
        output.WriteInt32(6, field_names[4], Rating);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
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
    /// Sums the tag size plus the encoded value size for each set field. For example, with only hp
    /// set to 5, that is a 1-byte tag plus a 1-byte varint, giving 2. A negative int32 value takes
    /// ten bytes. The result is stored so later reads skip the work.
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
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Vip);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Rating);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field, so unset fields don't
    /// contribute. Messages that are Equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value, so a field set to 0 isn't equal to an unset one.
    /// Returns false for null or an object of another type.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenReplayPlayer other = obj as TOGardenReplayPlayer;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each field's has-flag alongside its value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("hp", hasHp, hp_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("rating", hasRating, rating_, writer);
    }
    
    /// <summary>
    /// Each overload creates a fresh builder, merges the input into it and builds the result. The
    /// extension-registry overloads pass the registry on to the merge.
    /// </summary>
    public static TOGardenReplayPlayer ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read back to back from one stream.
    /// </summary>
    public static TOGardenReplayPlayer ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenReplayPlayer ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    private TOGardenReplayPlayer MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenReplayPlayer prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenReplayPlayer, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or an already built
      /// message. Any mutation must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenReplayPlayer result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenReplayPlayer.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenReplayPlayer cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before merging the old values into the fresh
      /// instance, because MergeFrom calls back into this method and would otherwise copy again.
      /// </summary>
      private TOGardenReplayPlayer PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenReplayPlayer original = result;
          result = new TOGardenReplayPlayer();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenReplayPlayer MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of resetting each field, so nothing is
      /// allocated until the next setter.
      /// </summary>
      public override Builder Clear() {
        result = TOGardenReplayPlayer.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone. A private one is copied, so the two
      /// builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenReplayPlayer DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenReplayPlayer.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the instance itself and marks it shared, so later setters on this builder copy it
      /// first and the returned message stays unchanged. IsInitialized is not checked here.
      /// </summary>
      public override TOGardenReplayPlayer BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field path below; any other message goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenReplayPlayer) {
          return MergeFrom((TOGardenReplayPlayer) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The shared default instance has no fields set, so merging it would change nothing;
      /// returning early also avoids forcing a copy. Set fields in other overwrite ours, while
      /// unset fields leave ours as they are.
      /// </summary>
      public override Builder MergeFrom(TOGardenReplayPlayer other) {
        if (other == global::com.garratia.trash.TOGardenReplayPlayer.DefaultInstance) return this;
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
        if (other.HasVip) {
          Vip = other.Vip;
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
      /// Reads tags until ReadTag reports no more input or an end-group tag is met. If a field
      /// appears more than once, the last value read wins. Tags that match no field are handed to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A tag of 0 that comes with a field name means the input is keyed by name. For example,
        // "name" is found at index 3 and becomes tag 10. A name not in the array is passed to
        // ParseUnknownField and the loop moves on.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(TOGardenReplayPlayer._tOGardenReplayPlayerFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = TOGardenReplayPlayer._tOGardenReplayPlayerFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A tag of 0 without a name cannot be a real field, so parsing stops with an invalid-tag
          // error.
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
            // The reader fills the field through the ref argument, and its return value becomes
            // the has-flag.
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
            result.hasVip = input.ReadInt32(ref result.vip_);
            break;
          }
          case 48: {
            result.hasRating = input.ReadInt32(ref result.rating_);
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
      /// <summary>
      /// A null value is rejected before the copy-on-write step, so a failed call leaves the
      /// builder untouched.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default "" as well as dropping the flag, so Name reads back as empty
      /// afterwards.
      /// </summary>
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
      /// <summary>
      /// Integer setters need no null check; any int, including negative values, is accepted.
      /// </summary>
      public Builder SetHead(int value) {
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
      
      public bool HasVip {
        get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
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
    /// Reading PBGarden.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static TOGardenReplayPlayer() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
}
