/*
 * Holds a record of eight values (seven int32 fields and one string field, numbered 1 to 8) as an
 * immutable protocol-buffer lite message, with a nested Builder that does all construction,
 * merging and parsing. Builders start from a shared read-only instance and copy it on first write
 * through PrepareBuilder, so built or shared messages never change afterwards. Parsing reads tags
 * from a coded stream straight into the builder's private result, then BuildParsed hands it out as
 * a message. Serialization first computes and caches the encoded size, then writes each set field
 * in field-number order. Every one of the eight fields is required for IsInitialized to be true.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOJoinGuildApplication : pb::GeneratedMessageLite<TOJoinGuildApplication, global::com.garratia.trash.TOJoinGuildApplication.Builder> {
    /// <summary>
    /// Shared empty instance that every new builder and Clear point at; MergeFrom recognises it by
    /// reference and skips it, since no field in it is set.
    /// </summary>
    private static readonly TOJoinGuildApplication defaultInstance = new TOJoinGuildApplication().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order, because MergeFrom binary-searches it to map a field name to
    /// a tag; the tags array below is parallel to it by index, so both must be reordered together.
    /// </summary>
    private static readonly string[] _tOJoinGuildApplicationFieldNames = new string[] { "applyId", "head", "level", "name", "rating", "roleId", "time", "vip" };
    /// <summary>
    /// Each tag is field number times 8 plus the wire type: applyId is field 1, varint, giving
    /// 1*8+0 = 8; name is field 2, length-delimited, giving 2*8+2 = 18; roleId is field 8, giving
    /// 64.
    /// </summary>
    private static readonly uint[] _tOJoinGuildApplicationFieldTags = new uint[] { 8, 24, 32, 18, 40, 64, 48, 56 };
    
    #region Constructors
    /// <summary>
    /// Private so instances come only from the default instance or from a Builder, which fills the
    /// fields directly.
    /// </summary>
    private TOJoinGuildApplication() { }
    #endregion
    
    public static TOJoinGuildApplication DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOJoinGuildApplication DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOJoinGuildApplication ThisMessage {
      get { return this; }
    }
    
    static TOJoinGuildApplication() {
      // Reading PBGuild.Descriptor forces that type's static initialisation before this message is
      // first used; the comparison result is thrown away.
      object.ReferenceEquals(com.garratia.trash.PBGuild.Descriptor, null);
    }
    
    /// <summary>
    /// Each field pairs a value with a has-flag, so a field explicitly set to 0 can be told apart
    /// from one never set.
    /// </summary>
    public const int ApplyIdFieldNumber = 1;
    private bool hasApplyId;
    private int applyId_;
    public bool HasApplyId {
      get { return hasApplyId; }
    }
    public int ApplyId {
      get { return applyId_; }
    }
    
    public const int NameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts as the empty string so the getter never returns null while the field is unset.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int HeadFieldNumber = 3;
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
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
    
    public const int TimeFieldNumber = 6;
    private bool hasTime;
    private int time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public int Time {
      get { return time_; }
    }
    
    public const int VipFieldNumber = 7;
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public const int RoleIdFieldNumber = 8;
    private bool hasRoleId;
    private int roleId_;
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }
    
    /// <summary>
    /// A message missing any one of the eight fields reports false, even though each unset field
    /// still reads as 0 or "".
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasApplyId) return false;
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasRating) return false;
        if (!hasTime) return false;
        if (!hasVip) return false;
        if (!hasRoleId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; fields then go out in field-number order, while
      // field_names is indexed by its sorted position, so name uses index 3 and roleId index 5.
      CalcSerializedSize();
      string[] field_names = _tOJoinGuildApplicationFieldNames;
      if (hasApplyId) {
        output.WriteInt32(1, field_names[0], ApplyId);
      }
      if (hasName) {
        output.WriteString(2, field_names[3], Name);
      }
      if (hasHead) {
        output.WriteInt32(3, field_names[1], Head);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[2], Level);
      }
      if (hasRating) {
        output.WriteInt32(5, field_names[4], Rating);
      }
      if (hasTime) {
        output.WriteInt32(6, field_names[6], Time);
      }
      if (hasVip) {
        output.WriteInt32(7, field_names[7], Vip);
      }
      if (hasRoleId) {
        output.WriteInt32(8, field_names[5], RoleId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; nothing in this class resets the cache once it is set.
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
    /// Sums tag plus value size for each set field: ApplyId = 5 costs a one-byte tag plus a
    /// one-byte varint, 2 bytes; Name = "ab" costs tag 1 + length 1 + 2 bytes = 4; a negative int32
    /// is encoded as a 10-byte varint, so it costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasApplyId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ApplyId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rating);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Time);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Vip);
      }
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, RoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only fields whose flag is set, matching Equals,
      // which also ignores the values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasApplyId) hash ^= applyId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Two messages are equal only when every has-flag matches and each set field's value
      // matches; a field unset on both sides counts as equal whatever its stored value.
      TOJoinGuildApplication other = obj as TOJoinGuildApplication;
      if (other == null) return false;
      if (hasApplyId != other.hasApplyId || (hasApplyId && !applyId_.Equals(other.applyId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order, passing each has-flag along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("applyId", hasApplyId, applyId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("time", hasTime, time_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("roleId", hasRoleId, roleId_, writer);
    }
    
    public static TOJoinGuildApplication ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload works the same way: a fresh builder merges
      // the input, then BuildParsed returns the message; the delimited forms expect a varint
      // length prefix before the message bytes.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOJoinGuildApplication ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Marking is a no-op on the message itself; read-only state lives only in the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private TOJoinGuildApplication MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOJoinGuildApplication prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOJoinGuildApplication, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// handed out), meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOJoinGuildApplication result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOJoinGuildApplication cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every setter, clear and merge calls before touching result, so a
      /// shared message is never changed.
      /// </summary>
      private TOJoinGuildApplication PrepareBuilder() {
        if (resultIsReadOnly) {
          TOJoinGuildApplication original = result;
          result = new TOJoinGuildApplication();
          resultIsReadOnly = false;
          // When original is the default instance this merge returns at once, leaving the new
          // instance empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this hands out a private copy, since it goes through PrepareBuilder.
      /// </summary>
      protected override TOJoinGuildApplication MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Does not wipe fields in place; it points back at the shared default, so a message built
      /// earlier keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone, because both builders copy before writing;
      /// a writable one is merged into a new builder so the two diverge independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOJoinGuildApplication DefaultInstanceForType {
        get { return global::com.garratia.trash.TOJoinGuildApplication.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag means the next write copies first, so the
      /// returned message stays unchanged.
      /// </summary>
      public override TOJoinGuildApplication BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any other message type is passed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOJoinGuildApplication) {
          return MergeFrom((TOJoinGuildApplication) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOJoinGuildApplication other) {
        // Reference check against the shared default: nothing in it is set, so merging it changes
        // nothing.
        if (other == global::com.garratia.trash.TOJoinGuildApplication.DefaultInstance) return this;
        // Only fields set in other overwrite this builder; fields unset in other keep their
        // current values.
        PrepareBuilder();
        if (other.HasApplyId) {
          ApplyId = other.ApplyId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Copies a shared result first, because the cases below write straight into result's
        // fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns a numeric tag, or tag 0 with a field name when the input identifies
        // fields by name; the name is mapped to a tag, e.g. "level" is found at index 2 and
        // becomes tag 32.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOJoinGuildApplicationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOJoinGuildApplicationFieldTags[field_ordinal];
            else {
              // A name not in the table is skipped as an unknown field, and reading goes on with
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no name is rejected as invalid; an end-group tag ends this message and
          // returns; any other unknown tag is skipped by ParseUnknownField.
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
              // The has-flag takes ReadInt32's return value; if a field occurs twice in the input,
              // the later value wins.
              result.hasApplyId = input.ReadInt32(ref result.applyId_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasHead = input.ReadInt32(ref result.head_);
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
            case 48: {
              result.hasTime = input.ReadInt32(ref result.time_);
              break;
            }
            case 56: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 64: {
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never forces a
      /// copy.
      /// </summary>
      public bool HasApplyId {
        get { return result.hasApplyId; }
      }
      public int ApplyId {
        get { return result.ApplyId; }
        set { SetApplyId(value); }
      }
      /// <summary>
      /// Any int32 is accepted, including 0 and negatives; the has-flag is what marks the field as
      /// present.
      /// </summary>
      public Builder SetApplyId(int value) {
        PrepareBuilder();
        result.hasApplyId = true;
        result.applyId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so a build from here reports IsInitialized
      /// false until the field is set again.
      /// </summary>
      public Builder ClearApplyId() {
        PrepareBuilder();
        result.hasApplyId = false;
        result.applyId_ = 0;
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
        // The null check runs before PrepareBuilder, so a rejected call leaves the builder's state
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Resets to the empty string, matching the unset default, so Name never reads as null.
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
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public int Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(int value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0;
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
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public int RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      /// <summary>
      /// Same pattern as the other setters: copy if shared, then set the flag and the value
      /// together so they cannot disagree.
      /// </summary>
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
