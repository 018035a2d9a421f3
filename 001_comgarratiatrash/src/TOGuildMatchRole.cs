/*
 * Defines a read-only protocol buffer lite message with five int32 fields and one string field,
 * plus a nested Builder that creates and fills it. Each field is paired with a has-flag, so an
 * explicit zero is told apart from an absent field. Parsing always goes through a fresh Builder:
 * its stream MergeFrom writes decoded values straight into the builder's private result, and
 * BuildParsed hands that object back. Builders use copy-on-write: they point at a shared message
 * and copy it only on the first change. Writing fills a cached size first and then emits only the
 * set fields, in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash
{
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchRole : pb::GeneratedMessageLite<TOGuildMatchRole, TOGuildMatchRole.Builder> {
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip no-op merges; MakeReadOnly only returns the same object.
    /// </summary>
    private static readonly TOGuildMatchRole defaultInstance = new TOGuildMatchRole().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch;
    /// reordering this array without reordering the tag array breaks name-based parsing.
    /// </summary>
    private static readonly string[] _tOGuildMatchRoleFieldNames = new string[] { "head", "level", "name", "roleId", "teams", "vip" };
    /// <summary>
    /// Parallel to the name array: each tag is field number shifted left three bits plus wire type,
    /// e.g. "roleId" at index 3 gives (1&lt;&lt;3)|0 = 8, and "name" at index 2 gives
    /// (5&lt;&lt;3)|2 = 42 for a length-delimited string.
    /// </summary>
    private static readonly uint[] _tOGuildMatchRoleFieldTags = new uint[] { 16, 24, 42, 8, 48, 32 };
    private TOGuildMatchRole() { }
    
    public static TOGuildMatchRole DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchRole DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchRole ThisMessage {
      get { return this; }
    }

    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Set only by parsing or by the Builder; when false, roleId_ keeps its default 0, and WriteTo,
    /// size, Equals and GetHashCode all ignore the value.
    /// </summary>
    private bool hasRoleId;
    private int roleId_;
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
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
    
    public const int LevelFieldNumber = 3;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int VipFieldNumber = 4;
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public const int NameFieldNumber = 5;
    private bool hasName;
    /// <summary>
    /// Starts as an empty string, so Name never returns null even when the field was never set.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int TeamsFieldNumber = 6;
    private bool hasTeams;
    private int teams_;
    public bool HasTeams {
      get { return hasTeams; }
    }
    public int Teams {
      get { return teams_; }
    }
    
    /// <summary>
    /// Treats all six fields as required: a message with any flag unset reports false, even if the
    /// missing value would have been zero or empty.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRoleId) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasName) return false;
        if (!hasTeams) return false;
        return true;
      }
    }
    
#region No hand editing in this region
    /// <summary>
    /// CalcSerializedSize runs first so the size memo is filled before bytes are written. The name
    /// indexes point into the sorted name array, e.g. field 1 uses index 3 ("roleId") and field 4
    /// uses index 5 ("vip").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildMatchRoleFieldNames;
      if (hasRoleId) {
        output.WriteInt32(1, field_names[3], RoleId);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[0], Head);
      }
      if (hasLevel) {
        output.WriteInt32(3, field_names[1], Level);
      }
      if (hasVip) {
        output.WriteInt32(4, field_names[5], Vip);
      }
      if (hasName) {
        output.WriteString(5, field_names[2], Name);
      }
      if (hasTeams) {
        output.WriteInt32(6, field_names[4], Teams);
      }
    }
    
    /// <summary>
    /// -1 means not computed yet, since real sizes are never negative. The memo is never reset, so
    /// it assumes the message does not change after its first size computation.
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
    /// Sums tag plus value bytes for each set field only. Example: roleId = 5 alone costs one tag
    /// byte plus one varint byte = 2. Name "ab" costs tag 1 + length 1 + data 2 = 4. A negative
    /// int32 is varint-encoded in 10 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Vip);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Name);
      }
      if (hasTeams) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Teams);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    /// <summary>
    /// Starts from the type's hash and XORs in only set fields, matching Equals, which ignores
    /// unset values. Equal values in two fields cancel: head = 7 and level = 7 contribute nothing
    /// together.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasTeams) hash ^= teams_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and each present value matches; a null
    /// or a different type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchRole other = obj as TOGuildMatchRole;
      if (other == null) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasTeams != other.hasTeams || (hasTeams && !teams_.Equals(other.teams_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's has-flag along with its value and a fixed name, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("teams", hasTeams, teams_, writer);
    }
    #region MessageLite
    
    /// <summary>
    /// Every ParseFrom overload makes a new Builder, merges the input into it and finishes with
    /// BuildParsed, so parsing never touches an existing message.
    /// </summary>
    public static TOGuildMatchRole ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRole ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRole ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRole ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRole ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRole ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix, so several messages can be read one
    /// after another from one stream.
    /// </summary>
    public static TOGuildMatchRole ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildMatchRole ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRole ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRole ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. The message counts as read-only only because the Builder stops
    /// writing to it once resultIsReadOnly is set.
    /// </summary>
    private TOGuildMatchRole MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this instance with the new Builder; no copy is made until the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchRole prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchRole, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message); any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchRole result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchRole cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original), because MergeFrom and
      /// the setters call back into this method; with the flag still true, each call would copy
      /// again without end. Once the flag is false, later calls just return result.
      /// </summary>
      private TOGuildMatchRole PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchRole original = result;
          result = new TOGuildMatchRole();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routed through PrepareBuilder so the base class only ever receives a private, writable
      /// copy.
      /// </summary>
      protected override TOGuildMatchRole MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance without allocating; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through a
      /// fresh Builder, so the two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchRole DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchRole.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only means any later setter on this
      /// builder copies first, so the returned message stays unchanged.
      /// </summary>
      public override TOGuildMatchRole BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are passed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchRole) {
          return MergeFrom((TOGuildMatchRole) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchRole other) {
        // Merging the default instance by reference returns at once without copying. Only fields
        // set in other overwrite: if the builder holds level 3 and other has only vip 1, the
        // result has level 3 and vip 1.
        if (other == global::com.garratia.trash.TOGuildMatchRole.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasTeams) {
          Teams = other.Teams;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// PrepareBuilder runs before the loop because each case below writes into result's fields
      /// directly. A field seen twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from inputs that identify fields by name. The name is
          // mapped to its numeric tag, and unknown names are passed to ParseUnknownField instead
          // of the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchRoleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchRoleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A genuine numeric tag of 0 is never valid in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and returns, so an enclosing group parse can
              // continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 = field 1 with varint wire type 0; the other int cases follow the same rule:
            // 16, 24, 32 and 48 for fields 2, 3, 4 and 6.
            case 8: {
              // The value is read into the field by reference, and the read's returned bool
              // becomes the has-flag.
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
            case 16: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 24: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 32: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            // Tag 42 = field 5 with wire type 2, the length-prefixed string.
            case 42: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 48: {
              result.hasTeams = input.ReadInt32(ref result.teams_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// The Has getters read result directly without PrepareBuilder, so reading never causes a
      /// copy.
      /// </summary>
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public int RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      /// <summary>
      /// Copies first if needed, then sets both the flag and the value, and returns the builder so
      /// calls can be chained.
      /// </summary>
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the default 0 and drops the flag, so the field is left out of output and
      /// equality again.
      /// </summary>
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = 0;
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
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Resets to the same empty string the field starts with.
        result.name_ = "";
        return this;
      }
      
      public bool HasTeams {
        get { return result.hasTeams; }
      }
      public int Teams {
        get { return result.Teams; }
        set { SetTeams(value); }
      }
      public Builder SetTeams(int value) {
        PrepareBuilder();
        result.hasTeams = true;
        result.teams_ = value;
        return this;
      }
      public Builder ClearTeams() {
        PrepareBuilder();
        result.hasTeams = false;
        result.teams_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor forces that type's static initialization before this class is
    /// used. The comparison's result is discarded.
    /// </summary>
    static TOGuildMatchRole() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
