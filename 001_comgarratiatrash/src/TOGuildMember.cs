/*
 * Defines an immutable guild member message with eight integer and string fields, plus a nested
 * Builder that creates and edits instances and reads and writes them in protocol buffer wire
 * format. Each field has a has-flag next to its value. Serialization, equality, hashing and the
 * required-field check only look at fields whose flag is set. A builder starts by sharing a
 * read-only message, copies it on its first change, and hands that object back from BuildPartial;
 * later edits copy again, so a built message is left unchanged. Parsing runs ParseFrom, then
 * Builder.MergeFrom, then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace com.garratia.trash {

  #region Messages

  #region TOGuildMember
  /// <summary>
  /// IsInitialized requires all eight fields, so a message is complete only when every has-flag is
  /// true. The private constructor leaves creation to DefaultInstance and the Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMember : pb::GeneratedMessageLite<TOGuildMember, TOGuildMember.Builder> {
    private TOGuildMember() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Builders start from it, and
    /// MergeFrom(TOGuildMember) treats a reference to it as having nothing to copy.
    /// </summary>
    private static readonly TOGuildMember defaultInstance = new TOGuildMember().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can binary-search them. Each entry lines
    /// up with the tag at the same index in the next array; for example, "contribute" at index 0
    /// pairs with 48.
    /// </summary>
    private static readonly string[] _tOGuildMemberFieldNames = new string[] { "contribute", "encRoleId", "head", "level", "logoutTime", "name", "roleId", "vip" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus the wire type: 48 = 6&lt;&lt;3|0
    /// (varint), 18 = 2&lt;&lt;3|2 and 66 = 8&lt;&lt;3|2 (length-delimited strings).
    /// </summary>
    private static readonly uint[] _tOGuildMemberFieldTags = new uint[] { 48, 66, 24, 32, 56, 18, 8, 40 };

    public static TOGuildMember DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOGuildMember DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOGuildMember ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field numbers match the ones WriteTo and CalcSerializedSize pass to the stream. The has-flag
    /// tells an unset field apart from one set to 0 or to an empty string.
    /// </summary>
    public const int RoleIdFieldNumber = 1;
    private bool hasRoleId;
    private int roleId_;
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }

    public const int NameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// An unset string reads as empty rather than null; HasName tells whether it was actually set.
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

    public const int VipFieldNumber = 5;
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }

    public const int ContributeFieldNumber = 6;
    private bool hasContribute;
    private int contribute_;
    public bool HasContribute {
      get { return hasContribute; }
    }
    public int Contribute {
      get { return contribute_; }
    }

    public const int LogoutTimeFieldNumber = 7;
    private bool hasLogoutTime;
    private int logoutTime_;
    public bool HasLogoutTime {
      get { return hasLogoutTime; }
    }
    public int LogoutTime {
      get { return logoutTime_; }
    }

    public const int EncRoleIdFieldNumber = 8;
    private bool hasEncRoleId;
    private string encRoleId_ = "";
    public bool HasEncRoleId {
      get { return hasEncRoleId; }
    }
    public string EncRoleId {
      get { return encRoleId_; }
    }

    /// <summary>
    /// Returns false at the first missing field, checked in field-number order. A message parsed
    /// from bytes that lacked encRoleId reports false even if the other seven fields were present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRoleId) return false;
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasContribute) return false;
        if (!hasLogoutTime) return false;
        if (!hasEncRoleId) return false;
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order, skipping any whose flag is clear. The name array
    /// is sorted alphabetically, so index 6 is "roleId", index 5 is "name", and so on.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMemberFieldNames;
      if (hasRoleId) {
        output.WriteInt32(1, field_names[6], RoleId);
      }
      if (hasName) {
        output.WriteString(2, field_names[5], Name);
      }
      if (hasHead) {
        output.WriteInt32(3, field_names[2], Head);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[3], Level);
      }
      if (hasVip) {
        output.WriteInt32(5, field_names[7], Vip);
      }
      if (hasContribute) {
        output.WriteInt32(6, field_names[0], Contribute);
      }
      if (hasLogoutTime) {
        output.WriteInt32(7, field_names[4], LogoutTime);
      }
      if (hasEncRoleId) {
        output.WriteString(8, field_names[1], EncRoleId);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed; any other value is returned as it stands.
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
    /// Adds up the encoded size (tag plus value) of each set field once and stores the total. For
    /// example, a message with only roleId = 1 set needs one tag byte for field 1 and one varint
    /// byte, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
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
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Vip);
      }
      if (hasContribute) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Contribute);
      }
      if (hasLogoutTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, LogoutTime);
      }
      if (hasEncRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(8, EncRoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field. Unset fields add
    /// nothing, so two messages that are equal under Equals get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasContribute) hash ^= contribute_.GetHashCode();
      if (hasLogoutTime) hash ^= logoutTime_.GetHashCode();
      if (hasEncRoleId) hash ^= encRoleId_.GetHashCode();

      return hash;
    }

    /// <summary>
    /// Two messages are equal only when every has-flag matches and each set field's value matches.
    /// Values behind a clear flag are not compared.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMember other = obj as TOGuildMember;
      if (other == null) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasContribute != other.hasContribute || (hasContribute && !contribute_.Equals(other.contribute_))) return false;
      if (hasLogoutTime != other.hasLogoutTime || (hasLogoutTime && !logoutTime_.Equals(other.logoutTime_))) return false;
      if (hasEncRoleId != other.hasEncRoleId || (hasEncRoleId && !encRoleId_.Equals(other.encRoleId_))) return false;

      return true;
    }

    /// <summary>
    /// Passes each field with its flag to PrintField in field-number order, leaving it to
    /// PrintField whether unset fields appear.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("contribute", hasContribute, contribute_, writer);
      PrintField("logoutTime", hasLogoutTime, logoutTime_, writer);
      PrintField("encRoleId", hasEncRoleId, encRoleId_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed; the Delimited variants read through MergeDelimitedFrom instead.
    /// </summary>
    public static TOGuildMember ParseFrom(pb::ByteString data) {
      return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGuildMember ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMember ParseFrom(byte[] data) {
      return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGuildMember ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMember ParseFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGuildMember ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMember ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildMember ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMember ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGuildMember ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion

    /// <summary>
    /// Returns the same object; read-only state is tracked by each builder's resultIsReadOnly flag,
    /// not on the message.
    /// </summary>
    private TOGuildMember MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) share the existing message with the new builder. The
    /// builder's first edit copies it, so the original stays unchanged.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMember prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result is either a shared message (resultIsReadOnly true) or a
    /// private copy that is being edited.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMember, Builder> {
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype or an
      /// already built message), so it must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMember result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = global::com.garratia.trash.TOGuildMember.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(TOGuildMember cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first change after sharing, swaps in a new empty message, clears the flag, then
      /// merges the old message in. The nested MergeFrom calls PrepareBuilder again, but the flag
      /// is already false, so that call just returns. If the old message is DefaultInstance, the
      /// merge returns at once and the copy stays empty.
      /// </summary>
      private TOGuildMember PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMember original = result;
          result = new TOGuildMember();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOGuildMember MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to sharing the default instance rather than clearing fields one by one, so the
      /// next edit starts from a fresh copy. A message built earlier keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = global::com.garratia.trash.TOGuildMember.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can simply be shared again. An editable one is copied field by field so
      /// the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOGuildMember DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMember.DefaultInstance; }
      }

      /// <summary>
      /// Marks result read-only and returns it. The builder keeps the reference, so the next setter
      /// copies it before changing anything, and the returned message stays as it was.
      /// </summary>
      public override TOGuildMember BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this type go to the typed merge below; any other type is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMember) {
          return MergeFrom((TOGuildMember) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields set in other, overwriting this builder's values for those and
      /// leaving the rest alone. Merging DefaultInstance is skipped, since it has no fields set.
      /// </summary>
      public override Builder MergeFrom(TOGuildMember other) {
        if (other == global::com.garratia.trash.TOGuildMember.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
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
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasContribute) {
          Contribute = other.Contribute;
        }
        if (other.HasLogoutTime) {
          LogoutTime = other.LogoutTime;
        }
        if (other.HasEncRoleId) {
          EncRoleId = other.EncRoleId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Each known tag stores its
      /// value and sets the has-flag from the read's return value; unknown tags go to
      /// ParseUnknownField. A field number that repeats overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name identifies the field by name. The name is turned
          // into its tag through the sorted arrays, for example "level" gives index 3 and tag 32.
          // A name that is not found is passed on as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMemberFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMemberFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data, so the loop returns without reading
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 encoded as a varint.
            case 8: {
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
            // Tag 18 is field 2 encoded as length-delimited bytes.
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
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 48: {
              result.hasContribute = input.ReadInt32(ref result.contribute_);
              break;
            }
            case 56: {
              result.hasLogoutTime = input.ReadInt32(ref result.logoutTime_);
              break;
            }
            // Tag 66 is field 8 encoded as length-delimited bytes.
            case 66: {
              result.hasEncRoleId = input.ReadString(ref result.encRoleId_);
              break;
            }
          }
        }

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
      /// Each setter copies a shared result first, then sets the value and its flag. Setting 0
      /// still marks roleId as present.
      /// </summary>
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default 0 and drops the flag. The field then leaves serialization and
      /// equality, and IsInitialized counts it as missing.
      /// </summary>
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = 0;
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
      /// Null is rejected before any copy is made, so a failed call leaves the builder as it was.
      /// </summary>
      public Builder SetName(string value) {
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
      /// <summary>
      /// Works like SetRoleId: the copy happens first, then the value and its flag are set.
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

      public bool HasContribute {
        get { return result.hasContribute; }
      }
      public int Contribute {
        get { return result.Contribute; }
        set { SetContribute(value); }
      }
      public Builder SetContribute(int value) {
        PrepareBuilder();
        result.hasContribute = true;
        result.contribute_ = value;
        return this;
      }
      public Builder ClearContribute() {
        PrepareBuilder();
        result.hasContribute = false;
        result.contribute_ = 0;
        return this;
      }

      public bool HasLogoutTime {
        get { return result.hasLogoutTime; }
      }
      public int LogoutTime {
        get { return result.LogoutTime; }
        set { SetLogoutTime(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negative values; only the flag records that the field
      /// was given.
      /// </summary>
      public Builder SetLogoutTime(int value) {
        PrepareBuilder();
        result.hasLogoutTime = true;
        result.logoutTime_ = value;
        return this;
      }
      public Builder ClearLogoutTime() {
        PrepareBuilder();
        result.hasLogoutTime = false;
        result.logoutTime_ = 0;
        return this;
      }

      public bool HasEncRoleId {
        get { return result.hasEncRoleId; }
      }
      public string EncRoleId {
        get { return result.EncRoleId; }
        set { SetEncRoleId(value); }
      }
      /// <summary>
      /// Like SetName, checks for null before PrepareBuilder, so a rejected value causes no copy.
      /// </summary>
      public Builder SetEncRoleId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncRoleId = true;
        result.encRoleId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to "" and clears the flag, so the message is no longer initialized until
      /// encRoleId is set again.
      /// </summary>
      public Builder ClearEncRoleId() {
        PrepareBuilder();
        result.hasEncRoleId = false;
        result.encRoleId_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that class's static initialization run when this type is
    /// first initialized; the comparison result itself is discarded.
    /// </summary>
    static TOGuildMember() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }

  #endregion
  
  #endregion
  
}

#endregion Designer generated code
