/*
 * Defines the TKSearchRoleRes message and its Builder on the Google.ProtocolBuffers lite runtime;
 * the message carries four optional fields: status (1), roleId (2) and portrait (4) as int32, and
 * roleName (3) as a string. A Builder fills one shared instance through setters or MergeFrom,
 * copies it on the first change, and BuildPartial hands it out, after which further changes go to
 * a new copy. WriteTo emits only the fields whose has-flag is set, SerializedSize counts the same
 * fields once and caches the result, and the stream MergeFrom reads them back by wire tag or, for
 * named input, by name. Msg is typed as a TKMessage extension carrying this message, and
 * MsgFieldNumber gives its number.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKSearchRoleRes : pb::GeneratedMessageLite<TKSearchRoleRes, TKSearchRoleRes.Builder> {
    public const int MsgFieldNumber = 119;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKSearchRoleRes> Msg;
    public const int StatusFieldNumber = 1;
    public const int RoleIdFieldNumber = 2;
    public const int RoleNameFieldNumber = 3;
    public const int PortraitFieldNumber = 4;
    private static readonly TKSearchRoleRes defaultInstance = new TKSearchRoleRes().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, not by field number, so Array.BinarySearch works: "roleId" precedes
    /// "roleName" because 'I' sorts before 'N'. WriteTo and MergeFrom index this array by sorted
    /// position.
    /// </summary>
    private static readonly string[] _tKSearchRoleResFieldNames = new string[] { "portrait", "roleId", "roleName", "status" };
    /// <summary>
    /// Parallel to the names: tag is field number times 8 plus wire type, so portrait 4*8+0=32,
    /// roleId 2*8+0=16, roleName 3*8+2=26 (length-delimited), status 1*8+0=8.
    /// </summary>
    private static readonly uint[] _tKSearchRoleResFieldTags = new uint[] { 32, 16, 26, 8 };
    /// <summary>
    /// Each has-flag marks its field as explicitly set; an unset field keeps its default of 0 or
    /// empty and is skipped when writing, sizing, hashing and comparing.
    /// </summary>
    private bool hasStatus;
    private int status_;
    private bool hasRoleId;
    private int roleId_;
    private bool hasRoleName;
    private string roleName_ = "";
    private bool hasPortrait;
    private int portrait_;
    /// <summary>
    /// -1 marks the size as not yet computed; a real result, even 0, replaces it for good.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKSearchRoleRes() {
    }
    
    public static TKSearchRoleRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKSearchRoleRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKSearchRoleRes ThisMessage {
      get { return this; }
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }
    
    public bool HasRoleName {
      get { return hasRoleName; }
    }
    public string RoleName {
      get { return roleName_; }
    }
    
    public bool HasPortrait {
      get { return hasPortrait; }
    }
    public int Portrait {
      get { return portrait_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order 1 to 4, while each name is picked by its sorted index,
    /// so status uses field_names[3] and portrait field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKSearchRoleResFieldNames;
      if (hasStatus) {
        output.WriteInt32(1, field_names[3], Status);
      }
      if (hasRoleId) {
        output.WriteInt32(2, field_names[1], RoleId);
      }
      if (hasRoleName) {
        output.WriteString(3, field_names[2], RoleName);
      }
      if (hasPortrait) {
        output.WriteInt32(4, field_names[0], Portrait);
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
    /// Example: Status 1 and RoleName "abc" give 2 bytes (tag plus one-byte varint) plus 5 bytes
    /// (tag, length, three chars), 7 in all. A negative int32 is written as a 10-byte varint, so
    /// Status -1 alone costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
      }
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RoleId);
      }
      if (hasRoleName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, RoleName);
      }
      if (hasPortrait) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Portrait);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are set, so unset fields never
    /// change the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasRoleName) hash ^= roleName_.GetHashCode();
      if (hasPortrait) hash ^= portrait_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field counts as different when one side has it set and the other does not, or both have it
    /// set with unequal values; Status 0 set is not equal to Status unset.
    /// </summary>
    public override bool Equals(object obj) {
      TKSearchRoleRes other = obj as TKSearchRoleRes;
      if (other == null) return false;
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasRoleName != other.hasRoleName || (hasRoleName && !roleName_.Equals(other.roleName_))) return false;
      if (hasPortrait != other.hasPortrait || (hasPortrait && !portrait_.Equals(other.portrait_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("roleName", hasRoleName, roleName_, writer);
      PrintField("portrait", hasPortrait, portrait_, writer);
    }
    
    private TKSearchRoleRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKSearchRoleRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKSearchRoleRes, Builder> {
      private bool resultIsReadOnly;
      private TKSearchRoleRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKSearchRoleRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKSearchRoleRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: replaces a shared result with a fresh instance filled from the old one. The
      /// flag is cleared before MergeFrom(original), because MergeFrom calls PrepareBuilder again
      /// and would otherwise recurse without end.
      /// </summary>
      private TKSearchRoleRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TKSearchRoleRes original = result;
          result = new TKSearchRoleRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKSearchRoleRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; the next setter copies it through
      /// PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = TKSearchRoleRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result may be shared because each builder copies before writing; a mutable one
      /// is merged into a new builder so edits on one do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKSearchRoleRes DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKSearchRoleRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Once handed out, the result is marked read-only, so any later change on this builder goes
      /// to a fresh copy and the returned message keeps its values.
      /// </summary>
      public override TKSearchRoleRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a TKSearchRoleRes takes the field-by-field path below; any other message type goes to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKSearchRoleRes) {
          return MergeFrom((TKSearchRoleRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder: merging one with just RoleId 5 into a
      /// builder holding Status 1 gives Status 1 and RoleId 5. The default instance is skipped
      /// before any copy is made.
      /// </summary>
      public override Builder MergeFrom(TKSearchRoleRes other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKSearchRoleRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasRoleName) {
          RoleName = other.RoleName;
        }
        if (other.HasPortrait) {
          Portrait = other.Portrait;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. Zero tags with a name are resolved through
      /// the sorted name table; a zero tag without a name throws, an end-group tag ends this
      /// message early, and tags other than 8, 16, 26 and 32 go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Example: "roleName" is found at index 2 and becomes tag 26, taking the roleName
            // branch below; a name not in the table gives a negative index.
            int field_ordinal = global::System.Array.BinarySearch(_tKSearchRoleResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKSearchRoleResFieldTags[field_ordinal];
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
              // Each read writes straight into the result's field and sets its has-flag from the
              // reader's return value; a repeated field simply overwrites the earlier value.
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
            case 16: {
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
            case 26: {
              result.hasRoleName = input.ReadString(ref result.roleName_);
              break;
            }
            case 32: {
              result.hasPortrait = input.ReadInt32(ref result.portrait_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so Status reads 0 and HasStatus is false, unlike SetStatus(0),
      /// which leaves HasStatus true.
      /// </summary>
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = 0;
        return this;
      }
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public int RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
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
      
      public bool HasRoleName {
        get { return result.hasRoleName; }
      }
      public string RoleName {
        get { return result.RoleName; }
        set { SetRoleName(value); }
      }
      public Builder SetRoleName(string value) {
        // Rejects null before PrepareBuilder runs, so a failing call leaves the builder's state
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleName = true;
        result.roleName_ = value;
        return this;
      }
      /// <summary>
      /// Puts roleName_ back to its empty default and clears the flag, so WriteTo skips field 3
      /// again.
      /// </summary>
      public Builder ClearRoleName() {
        PrepareBuilder();
        result.hasRoleName = false;
        result.roleName_ = "";
        return this;
      }
      
      public bool HasPortrait {
        get { return result.hasPortrait; }
      }
      public int Portrait {
        get { return result.Portrait; }
        set { SetPortrait(value); }
      }
      public Builder SetPortrait(int value) {
        PrepareBuilder();
        result.hasPortrait = true;
        result.portrait_ = value;
        return this;
      }
      public Builder ClearPortrait() {
        PrepareBuilder();
        result.hasPortrait = false;
        result.portrait_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBTalk.Descriptor makes the runtime run PBTalk's static initialisation before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TKSearchRoleRes() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
