/*
 * Defines a protocol buffer message with optional token (string, field 1), roleId (string, field
 * 2), bestLevel (int32, field 3) and a nested TORole message in role (field 4), plus its builder.
 * Presence flags decide which fields are written, measured, compared and merged. Role is the only
 * field that can make IsInitialized false. The nested role is written as a length-delimited
 * submessage, and both parsing and MergeFrom merge a new role into an existing one rather than
 * replacing it. The builder copies its result before the first change whenever it is shared, so
 * messages already returned stay fixed. Msg is typed as an extension of TOMessage carrying this
 * message and is paired with field number 103.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLoginRes : pb::GeneratedMessageLite<TOLoginRes, TOLoginRes.Builder> {
    public const int MsgFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLoginRes> Msg;
    public const int TokenFieldNumber = 1;
    public const int RoleIdFieldNumber = 2;
    public const int BestLevelFieldNumber = 3;
    public const int RoleFieldNumber = 4;
    private static readonly TOLoginRes defaultInstance = new TOLoginRes().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search in MergeFrom, so they do not follow
    /// field numbers. Each tag sits at its name's index: for example, "role" at index 1 pairs with
    /// 34, which is field 4 times 8 plus wire type 2.
    /// </summary>
    private static readonly string[] _tOLoginResFieldNames = new string[] { "bestLevel", "role", "roleId", "token" };
    private static readonly uint[] _tOLoginResFieldTags = new uint[] { 24, 34, 18, 10 };
    private bool hasToken;
    private string token_ = "";
    private bool hasRoleId;
    private string roleId_ = "";
    private bool hasBestLevel;
    private int bestLevel_;
    private bool hasRole;
    /// <summary>
    /// Stays null until a role is set, and ClearRole returns it to null. The Role getter
    /// substitutes TORole.DefaultInstance. Every setter and the parse path store a non-null value
    /// whenever they set hasRole.
    /// </summary>
    private global::com.garratia.trash.TORole role_;
    private int memoizedSerializedSize = -1;
    
    private TOLoginRes() {
    }
    
    public static TOLoginRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLoginRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLoginRes ThisMessage {
      get { return this; }
    }
    
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public string RoleId {
      get { return roleId_; }
    }
    
    public bool HasBestLevel {
      get { return hasBestLevel; }
    }
    public int BestLevel {
      get { return bestLevel_; }
    }
    
    public bool HasRole {
      get { return hasRole; }
    }
    public global::com.garratia.trash.TORole Role {
      get { return role_ ?? global::com.garratia.trash.TORole.DefaultInstance; }
    }
    
    /// <summary>
    /// Only a role that is present is checked, and the answer comes from TORole's own
    /// IsInitialized. An absent role counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasRole) {
          if (!Role.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, so the sorted name array is indexed out of order:
    /// token at 3, roleId at 2, bestLevel at 0, role at 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLoginResFieldNames;
      if (hasToken) {
        output.WriteString(1, field_names[3], Token);
      }
      if (hasRoleId) {
        output.WriteString(2, field_names[2], RoleId);
      }
      if (hasBestLevel) {
        output.WriteInt32(3, field_names[0], BestLevel);
      }
      if (hasRole) {
        output.WriteMessage(4, field_names[1], Role);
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
    /// Role contributes its tag, a length prefix and its own serialized size through
    /// ComputeMessageSize. Example: token "t" (3 bytes) and bestLevel 10 (2 bytes) with nothing
    /// else set total 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Token);
      }
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, RoleId);
      }
      if (hasBestLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BestLevel);
      }
      if (hasRole) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Role);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasBestLevel) hash ^= bestLevel_.GetHashCode();
      if (hasRole) hash ^= role_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOLoginRes other = obj as TOLoginRes;
      if (other == null) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasBestLevel != other.hasBestLevel || (hasBestLevel && !bestLevel_.Equals(other.bestLevel_))) return false;
      if (hasRole != other.hasRole || (hasRole && !role_.Equals(other.role_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("token", hasToken, token_, writer);
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("bestLevel", hasBestLevel, bestLevel_, writer);
      PrintField("role", hasRole, role_, writer);
    }
    
    private TOLoginRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLoginRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLoginRes, Builder> {
      private bool resultIsReadOnly;
      private TOLoginRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLoginRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLoginRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag must be cleared before MergeFrom(original), since that call returns here; the
      /// merge also runs MergeRole, which stores the original's role instance.
      /// </summary>
      private TOLoginRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLoginRes original = result;
          result = new TOLoginRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLoginRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLoginRes.DefaultInstance;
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
      
      public override TOLoginRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLoginRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not consult IsInitialized, so a message whose role reports uninitialized can still be
      /// returned here.
      /// </summary>
      public override TOLoginRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLoginRes) {
          return MergeFrom((TOLoginRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars overwrite, but role goes through MergeRole. The fields set on other's role are
      /// laid over the builder's current role.
      /// </summary>
      public override Builder MergeFrom(TOLoginRes other) {
        if (other == global::com.garratia.trash.TOLoginRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasBestLevel) {
          BestLevel = other.BestLevel;
        }
        if (other.HasRole) {
          MergeRole(other.Role);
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
        while (input.ReadTag(out tag, out field_name)) {
          // A known name maps to its tag through the shared index, e.g. "roleId" at index 2
          // becomes 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLoginResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLoginResFieldTags[field_ordinal];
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
            case 10: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 18: {
              result.hasRoleId = input.ReadString(ref result.roleId_);
              break;
            }
            case 24: {
              result.hasBestLevel = input.ReadInt32(ref result.bestLevel_);
              break;
            }
            // The role submessage is read into a TORole builder seeded with any role already read,
            // so several role entries in the input are merged in order. BuildPartial then takes
            // the result without an initialization check.
            case 34: {
              global::com.garratia.trash.TORole.Builder subBuilder = global::com.garratia.trash.TORole.CreateBuilder();
              if (result.hasRole) {
                subBuilder.MergeFrom(Role);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Role property calls SetRole, which stores the merged role
              // and sets hasRole.
              Role = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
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
        // A null value throws before PrepareBuilder, leaving the builder unchanged.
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
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public string RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      public Builder SetRoleId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = "";
        return this;
      }
      
      public bool HasBestLevel {
        get { return result.hasBestLevel; }
      }
      public int BestLevel {
        get { return result.BestLevel; }
        set { SetBestLevel(value); }
      }
      public Builder SetBestLevel(int value) {
        PrepareBuilder();
        result.hasBestLevel = true;
        result.bestLevel_ = value;
        return this;
      }
      public Builder ClearBestLevel() {
        PrepareBuilder();
        result.hasBestLevel = false;
        result.bestLevel_ = 0;
        return this;
      }
      
      public bool HasRole {
        get { return result.hasRole; }
      }
      public global::com.garratia.trash.TORole Role {
        get { return result.Role; }
        set { SetRole(value); }
      }
      /// <summary>
      /// Replaces any existing role outright, unlike MergeRole. A null value throws before any
      /// change.
      /// </summary>
      public Builder SetRole(global::com.garratia.trash.TORole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message from builderForValue.Build(), whereas the parse path takes
      /// BuildPartial.
      /// </summary>
      public Builder SetRole(global::com.garratia.trash.TORole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default role is already present, value's fields are merged onto it through a
      /// TORole builder created from the current role. Otherwise value is stored as is. Either way
      /// hasRole ends up true.
      /// </summary>
      public Builder MergeRole(global::com.garratia.trash.TORole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRole &&
            result.role_ != global::com.garratia.trash.TORole.DefaultInstance) {
            result.role_ = global::com.garratia.trash.TORole.CreateBuilder(result.role_).MergeFrom(value).BuildPartial();
        } else {
          result.role_ = value;
        }
        result.hasRole = true;
        return this;
      }
      /// <summary>
      /// Sets role_ back to null rather than the default instance; the getter still returns
      /// TORole.DefaultInstance.
      /// </summary>
      public Builder ClearRole() {
        PrepareBuilder();
        result.hasRole = false;
        result.role_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Touches PBMessage.Descriptor so that class's static initialization runs before this type's
    /// statics are used; the comparison result is discarded.
    /// </summary>
    static TOLoginRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
