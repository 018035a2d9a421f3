/*
 * Defines two protocol buffer lite message types, each with a builder: a guild join notice and an
 * empty guild quit request. The notice carries a mail message, a guild name, an integer id and a
 * token, and IsInitialized requires all four. Each type is tied to TOMessage through an extension
 * handle numbered 525 or 526. Each Builder holds a result instance and a read-only flag, copies
 * the result on the first change after a build, and freezes it again in BuildPartial. Parsing runs
 * through the builder's MergeFrom loop, which maps wire tags, or field names found in a sorted
 * static name table, to fields; serialization first computes and caches the byte size.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOGuildJoinNotice : pb::GeneratedMessageLite<TOGuildJoinNotice, TOGuildJoinNotice.Builder> {
    /// <summary>
    /// Field number under which this message is carried as an extension of TOMessage; Msg is the
    /// matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 525;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildJoinNotice> Msg;
    /// <summary>
    /// Instances come only from DefaultInstance or from a Builder, which writes the fields
    /// directly.
    /// </summary>
    private TOGuildJoinNotice() { }
    
    /// <summary>
    /// Shared empty instance: every has-flag false, strings empty, id 0. Builders start from it and
    /// copy it before any change, so it is never mutated.
    /// </summary>
    private static readonly TOGuildJoinNotice defaultInstance = new TOGuildJoinNotice().MakeReadOnly();
    
    public static TOGuildJoinNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildJoinNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildJoinNotice ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field pairs a value with a has-flag, and only the flag tells an unset field from one
    /// set to its default; GuildName reads "" both when unset and when set to an empty string.
    /// </summary>
    private bool hasMail;
    private global::com.garratia.trash.TOMail mail_;
    public bool HasMail {
      get { return hasMail; }
    }
    public global::com.garratia.trash.TOMail Mail {
      // mail_ is null until set and again after ClearMail, so readers get TOMail.DefaultInstance
      // rather than null.
      get { return mail_ ?? global::com.garratia.trash.TOMail.DefaultInstance; }
    }
    
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }
    
    private bool hasFiledWorkTaskId;
    private int filedWorkTaskId_;
    public bool HasFiledWorkTaskId {
      get { return hasFiledWorkTaskId; }
    }
    public int FiledWorkTaskId {
      get { return filedWorkTaskId_; }
    }
    
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    /// <summary>
    /// True only when all four fields are set and the nested mail is itself initialized; a message
    /// missing only the token still fails.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasMail) return false;
        if (!hasGuildName) return false;
        if (!hasFiledWorkTaskId) return false;
        if (!hasToken) return false;
        if (!Mail.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing. Fields are then written in field-number order
      // 1 to 4, each only when its has-flag is set, so unset fields produce no bytes.
      CalcSerializedSize();
      // Names are indexed by position in the alphabetically sorted table, not by field number:
      // index 2 is mail, 1 guildName, 0 filedWorkTaskId, 3 token.
      string[] field_names = _tOGuildJoinNoticeFieldNames;
      if (hasMail) {
        output.WriteMessage(1, field_names[2], Mail);
      }
      if (hasGuildName) {
        output.WriteString(2, field_names[1], GuildName);
      }
      if (hasFiledWorkTaskId) {
        output.WriteInt32(3, field_names[0], FiledWorkTaskId);
      }
      if (hasToken) {
        output.WriteString(4, field_names[3], Token);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is 0 or more.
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
    /// Sums the encoded size of each present field and caches it; later calls return the cached
    /// value. A lone FiledWorkTaskId of 5 costs one tag byte plus one varint byte, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMail) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Mail);
      }
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, GuildName);
      }
      if (hasFiledWorkTaskId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, FiledWorkTaskId);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present field, so unset fields
      // add nothing and messages that Equals accepts hash alike.
      int hashCode = GetType().GetHashCode();
      if (hasMail) hashCode ^= mail_.GetHashCode();
      if (hasGuildName) hashCode ^= guildName_.GetHashCode();
      if (hasFiledWorkTaskId) hashCode ^= filedWorkTaskId_.GetHashCode();
      if (hasToken) hashCode ^= token_.GetHashCode();
      return hashCode;
    }
    
    public override bool Equals(object obj) {
      TOGuildJoinNotice other = obj as TOGuildJoinNotice;
      if (other == null) return false;
      // Fields must agree on presence, and present values must be equal; an unset field does not
      // equal the same field set to its default value.
      if (hasMail != other.hasMail || (hasMail && !mail_.Equals(other.mail_))) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasFiledWorkTaskId != other.hasFiledWorkTaskId || (hasFiledWorkTaskId && !filedWorkTaskId_.Equals(other.filedWorkTaskId_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mail", hasMail, mail_, writer);
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("filedWorkTaskId", hasFiledWorkTaskId, filedWorkTaskId_, writer);
      PrintField("token", hasToken, token_, writer);
    }
    
    public static TOGuildJoinNotice ParseFrom(pb::ByteString data) {
      // Every overload starts a fresh builder, merges the input into it and finishes with
      // BuildParsed; the ExtensionRegistry overloads pass the registry down to the merge.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildJoinNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildJoinNotice ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildJoinNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildJoinNotice ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildJoinNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildJoinNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first, so several messages can follow one another in one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildJoinNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildJoinNotice ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildJoinNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; the frozen state lives in the builder's resultIsReadOnly
    /// flag, not in the message.
    /// </summary>
    private TOGuildJoinNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, which copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildJoinNotice prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOGuildJoinNotice, Builder> {
      
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// returned by BuildPartial. Every mutator must copy it first through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildJoinNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starting read-only means the shared default instance is copied, not altered, on the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildJoinNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator. The flag is cleared before MergeFrom(original)
      /// runs, because that MergeFrom calls PrepareBuilder again and would otherwise copy without
      /// end; merging the default instance returns at once, so a fresh builder's first change costs
      /// one allocation.
      /// </summary>
      private TOGuildJoinNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildJoinNotice original = result;
          result = new TOGuildJoinNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the message under construction is a private copy before it
      /// is handed out.
      /// </summary>
      protected override TOGuildJoinNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without touching it; a message returned earlier by BuildPartial
      /// keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied through
      /// MergeFrom so later edits in either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildJoinNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildJoinNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Freezes the current result and returns it; two calls in a
      /// row return the same instance, and a setter afterwards works on a new copy instead of the
      /// returned message.
      /// </summary>
      public override TOGuildJoinNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildJoinNotice) {
          return MergeFrom((TOGuildJoinNotice) other);
        } else {
          // Messages of any other type go to the base merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildJoinNotice other) {
        // Merging the default instance changes nothing, so the copy is skipped. Otherwise present
        // fields of other win: the strings and the id overwrite, while mail goes through
        // MergeMail.
        if (other == global::com.garratia.trash.TOGuildJoinNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMail) {
          MergeMail(other.Mail);
        }
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasFiledWorkTaskId) {
          FiledWorkTaskId = other.FiledWorkTaskId;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag arrives. Each tag is field
      /// number times 8 plus wire type: 10 is field 1 length-delimited, 18 field 2
      /// length-delimited, 24 field 3 as a varint, 34 field 4 length-delimited.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field instead of numbering it; the
          // name is looked up in the sorted table and replaced by the tag at the same index, so
          // "token" is found at index 3 and becomes 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildJoinNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildJoinNoticeFieldTags[field_ordinal];
            else {
              // Unknown names are handed on and skipped without reaching the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data, so the loop stops and hands the input
              // back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag, including a field number this message does not define, goes to
              // ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If mail was already read, the new occurrence is merged onto it, so a mail field
              // that appears twice on the wire combines both instead of keeping only the last.
              global::com.garratia.trash.TOMail.Builder subBuilder = global::com.garratia.trash.TOMail.CreateBuilder();
              if (result.hasMail) {
                subBuilder.MergeFrom(Mail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Mail property calls SetMail, which sets hasMail; its
              // PrepareBuilder call does nothing because the result is already writable.
              Mail = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // The string is read straight into the result field, and the has-flag takes the
              // reader's return value.
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 24: {
              result.hasFiledWorkTaskId = input.ReadInt32(ref result.filedWorkTaskId_);
              break;
            }
            case 34: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasMail {
        get { return result.hasMail; }
      }
      public global::com.garratia.trash.TOMail Mail {
        get { return result.Mail; }
        set { SetMail(value); }
      }
      /// <summary>
      /// Null is rejected; use ClearMail to unset the field.
      /// </summary>
      public Builder SetMail(global::com.garratia.trash.TOMail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from the sub-builder, not the builder itself.
      /// </summary>
      public Builder SetMail(global::com.garratia.trash.TOMail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When mail is already set to something other than the shared default, value is merged onto
      /// it into a new TOMail; otherwise value simply replaces it. Either way hasMail ends true.
      /// </summary>
      public Builder MergeMail(global::com.garratia.trash.TOMail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMail &&
            result.mail_ != global::com.garratia.trash.TOMail.DefaultInstance) {
          result.mail_ = global::com.garratia.trash.TOMail.CreateBuilder(result.mail_).MergeFrom(value).BuildPartial();
        } else {
          result.mail_ = value;
        }
        result.hasMail = true;
        return this;
      }
      /// <summary>
      /// Stores null, which the Mail getter turns back into TOMail.DefaultInstance.
      /// </summary>
      public Builder ClearMail() {
        PrepareBuilder();
        result.hasMail = false;
        result.mail_ = null;
        return this;
      }
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      /// <summary>
      /// Null is rejected; an empty string is accepted and still counts as set.
      /// </summary>
      public Builder SetGuildName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        // Cleared strings go back to "" so readers never see null.
        result.guildName_ = "";
        return this;
      }
      
      public bool HasFiledWorkTaskId {
        get { return result.hasFiledWorkTaskId; }
      }
      public int FiledWorkTaskId {
        get { return result.FiledWorkTaskId; }
        set { SetFiledWorkTaskId(value); }
      }
      /// <summary>
      /// Any int is accepted, 0 and negatives included; only ClearFiledWorkTaskId makes the field
      /// absent again.
      /// </summary>
      public Builder SetFiledWorkTaskId(int value) {
        PrepareBuilder();
        result.hasFiledWorkTaskId = true;
        result.filedWorkTaskId_ = value;
        return this;
      }
      public Builder ClearFiledWorkTaskId() {
        PrepareBuilder();
        result.hasFiledWorkTaskId = false;
        result.filedWorkTaskId_ = 0;
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static TOGuildJoinNotice() {
      object.ReferenceEquals(com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
}

#region Static variables

namespace com.garratia.trash {
  public sealed partial class TOGuildJoinNotice : pb::GeneratedMessageLite<TOGuildJoinNotice, TOGuildJoinNotice.Builder> {
    /// <summary>
    /// Field numbers behind the parser's tags: tag = number * 8 + wire type, so field 4 with a
    /// length-delimited value gives 34.
    /// </summary>
    public const int MailFieldNumber = 1;
    public const int GuildNameFieldNumber = 2;
    public const int FiledWorkTaskIdFieldNumber = 3;
    public const int TokenFieldNumber = 4;
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom finds names with Array.BinarySearch and the
    /// ordinal comparer; WriteTo also picks names by these positions.
    /// </summary>
    private static readonly string[] _tOGuildJoinNoticeFieldNames = new string[] { "filedWorkTaskId", "guildName", "mail", "token" };
    /// <summary>
    /// Parallel to the name table: each entry is the tag for the name at the same index.
    /// </summary>
    private static readonly uint[] _tOGuildJoinNoticeFieldTags = new uint[] { 24, 18, 10, 34 };
  }
}

#endregion


namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOGuildQuitReq : pb::GeneratedMessageLite<TOGuildQuitReq, TOGuildQuitReq.Builder> {
    /// <summary>
    /// Extension field number under which this empty request is carried in TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 526;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildQuitReq> Msg;
    private TOGuildQuitReq() { }
    
    private static readonly TOGuildQuitReq defaultInstance = new TOGuildQuitReq().MakeReadOnly();
    
    public static TOGuildQuitReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildQuitReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildQuitReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no fields there is nothing required, so every instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes no bytes; the size computation still runs and caches 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildQuitReqFieldNames;
    }
    
    private int memoizedSerializedSize = -1;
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
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// With no fields, every instance hashes alike and equals every other instance of this type.
    /// </summary>
    public override int GetHashCode() {
      int hashCode = GetType().GetHashCode();
      return hashCode;
    }
    
    public override bool Equals(object obj) {
      TOGuildQuitReq other = obj as TOGuildQuitReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    public static TOGuildQuitReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildQuitReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildQuitReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildQuitReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildQuitReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildQuitReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TOGuildQuitReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildQuitReq prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOGuildQuitReq, Builder> {
      
      private bool resultIsReadOnly;
      private TOGuildQuitReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildQuitReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write step as the notice builder; the flag is cleared before merging so the
      /// nested PrepareBuilder call does not copy again.
      /// </summary>
      private TOGuildQuitReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildQuitReq original = result;
          result = new TOGuildQuitReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildQuitReq MessageBeingBuilt {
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
      
      public override TOGuildQuitReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildQuitReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result; a later change works on a new copy.
      /// </summary>
      public override TOGuildQuitReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildQuitReq) {
          return MergeFrom((TOGuildQuitReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// With no fields to copy, a merge only makes the result writable.
      /// </summary>
      public override Builder MergeFrom(TOGuildQuitReq other) {
        if (other == global::com.garratia.trash.TOGuildQuitReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every field on the wire is unknown to this message and goes to ParseUnknownField; with the
      /// empty name table, any named field takes that path too.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildQuitReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildQuitReqFieldTags[field_ordinal];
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
          }
        }
        
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is used.
    /// </summary>
    static TOGuildQuitReq() {
      object.ReferenceEquals(com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
}

#region Static variables

namespace com.garratia.trash {
  public sealed partial class TOGuildQuitReq : pb::GeneratedMessageLite<TOGuildQuitReq, TOGuildQuitReq.Builder> {
    /// <summary>
    /// Empty tables, so BinarySearch on the names always returns a negative index.
    /// </summary>
    private static readonly string[] _tOGuildQuitReqFieldNames = new string[0];
    private static readonly uint[] _tOGuildQuitReqFieldTags = new uint[0];
  }
}

#endregion
