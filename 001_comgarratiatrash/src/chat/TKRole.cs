/*
 * Defines an immutable protocol buffers lite message describing a role with five optional fields,
 * RoleId, EncRoleId, Name, Portrait and Vip, plus a Builder that creates and edits it.
 * TKRedBagNotice embeds it as its nested role. Every field has a has-flag, and only flagged fields
 * are written, counted in the size, compared, hashed or printed. The Builder holds one instance
 * and copies it on the first change, so the shared default, a prototype passed to CreateBuilder
 * and a message returned from BuildPartial are never changed. Parsing maps each wire tag or field
 * name to one field and reads its value straight into the Builder's instance.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKRole : pb::GeneratedMessageLite<TKRole, TKRole.Builder> {
    public const int RoleIdFieldNumber = 1;
    public const int EncRoleIdFieldNumber = 2;
    public const int NameFieldNumber = 3;
    public const int PortraitFieldNumber = 4;
    public const int VipFieldNumber = 5;
    private static readonly TKRole defaultInstance = new TKRole().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order for BinarySearch, so an index no longer matches its field
    /// number: "roleId" (field 1) sits at index 3, which is why WriteTo uses field_names[3] for it.
    /// </summary>
    private static readonly string[] _tKRoleFieldNames = new string[] { "encRoleId", "name", "portrait", "roleId", "vip" };
    /// <summary>
    /// These run parallel to the names, and each tag is field &lt;&lt; 3 | wire type: encRoleId is
    /// 2&lt;&lt;3|2 = 18 (length-delimited), roleId is 1&lt;&lt;3|0 = 8 and vip is 5&lt;&lt;3|0 =
    /// 40 (varint).
    /// </summary>
    private static readonly uint[] _tKRoleFieldTags = new uint[] { 18, 26, 32, 8, 40 };
    private bool hasRoleId;
    private int roleId_;
    private bool hasEncRoleId;
    /// <summary>
    /// String fields start out empty so their getters never return null; presence is tracked only
    /// by the has-flags.
    /// </summary>
    private string encRoleId_ = "";
    private bool hasName;
    private string name_ = "";
    private bool hasPortrait;
    private int portrait_;
    private bool hasVip;
    private int vip_;
    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKRole() {
    }
    
    public static TKRole DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKRole DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKRole ThisMessage {
      get { return this; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }
    
    public bool HasEncRoleId {
      get { return hasEncRoleId; }
    }
    public string EncRoleId {
      get { return encRoleId_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasPortrait {
      get { return hasPortrait; }
    }
    public int Portrait {
      get { return portrait_; }
    }
    
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    /// <summary>
    /// There are no required fields, so a role is always initialized, and the check TKRedBagNotice
    /// makes on a present role always passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order, 1 to 5; the name argument comes from the
    /// sorted table, which is why the indexes are out of order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKRoleFieldNames;
      if (hasRoleId) {
        output.WriteInt32(1, field_names[3], RoleId);
      }
      if (hasEncRoleId) {
        output.WriteString(2, field_names[0], EncRoleId);
      }
      if (hasName) {
        output.WriteString(3, field_names[1], Name);
      }
      if (hasPortrait) {
        output.WriteInt32(4, field_names[2], Portrait);
      }
      if (hasVip) {
        output.WriteInt32(5, field_names[4], Vip);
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
    /// Example: roleId 7 and name "ab" cost 1+1 bytes for roleId plus 1+1+2 bytes for the name, 6
    /// in all, while a negative RoleId, Portrait or Vip costs 1+10 bytes. The sum is cached so
    /// later calls skip this work.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
      }
      if (hasEncRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, EncRoleId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Name);
      }
      if (hasPortrait) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Portrait);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Vip);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR of the type hash and each present field; absent fields add nothing, matching Equals,
      // which ignores the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasEncRoleId) hash ^= encRoleId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasPortrait) hash ^= portrait_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKRole other = obj as TKRole;
      if (other == null) return false;
      // A field set to 0 differs from an unset one, because the has-flags are compared before the
      // values.
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasEncRoleId != other.hasEncRoleId || (hasEncRoleId && !encRoleId_.Equals(other.encRoleId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasPortrait != other.hasPortrait || (hasPortrait && !portrait_.Equals(other.portrait_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("encRoleId", hasEncRoleId, encRoleId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("portrait", hasPortrait, portrait_, writer);
      PrintField("vip", hasVip, vip_, writer);
    }
    
    private TKRole MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKRole prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKRole, Builder> {
      private bool resultIsReadOnly;
      private TKRole result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKRole.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// CreateBuilder(prototype) lands here: the prototype is shared, not copied, until the first
      /// change.
      /// </summary>
      internal Builder(TKRole cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared instance is swapped for a new one with the same fields before any
      /// change is made. Clearing resultIsReadOnly before MergeFrom matters because MergeFrom and
      /// the setters it calls run PrepareBuilder again.
      /// </summary>
      private TKRole PrepareBuilder() {
        if (resultIsReadOnly) {
          TKRole original = result;
          result = new TKRole();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKRole MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKRole.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is safely shared because either builder copies before writing; a
      /// writable one is copied so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKRole DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so a later setter on this builder copies first
      /// and leaves the returned role unchanged.
      /// </summary>
      public override TKRole BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKRole) {
          return MergeFrom((TKRole) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKRole other) {
        // Fields set in other overwrite this builder's and fields unset in other are left alone.
        // Example: a builder holding {roleId 5, vip 1} merged with {vip 3} yields {roleId 5, vip
        // 3}. Merging the empty default returns at once without copying.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasEncRoleId) {
          EncRoleId = other.EncRoleId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasPortrait) {
          Portrait = other.Portrait;
        }
        if (other.HasVip) {
          Vip = other.Vip;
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
          // Input keyed by name: the name is binary-searched in the sorted table and replaced by
          // its tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKRoleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKRoleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; other unlisted tags
              // go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each case reads the value into its field by reference and stores the reader's
              // result as the has-flag, so a repeated tag overwrites the earlier value.
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
            case 18: {
              result.hasEncRoleId = input.ReadString(ref result.encRoleId_);
              break;
            }
            case 26: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 32: {
              result.hasPortrait = input.ReadInt32(ref result.portrait_);
              break;
            }
            case 40: {
              result.hasVip = input.ReadInt32(ref result.vip_);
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
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        // Clearing resets the value to 0 so an unset RoleId reads as 0.
        result.roleId_ = 0;
        return this;
      }
      
      public bool HasEncRoleId {
        get { return result.hasEncRoleId; }
      }
      public string EncRoleId {
        get { return result.EncRoleId; }
        set { SetEncRoleId(value); }
      }
      public Builder SetEncRoleId(string value) {
        // Null strings are rejected; ClearEncRoleId unsets the field instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncRoleId = true;
        result.encRoleId_ = value;
        return this;
      }
      public Builder ClearEncRoleId() {
        PrepareBuilder();
        result.hasEncRoleId = false;
        // Restores the empty string so the getter stays non-null.
        result.encRoleId_ = "";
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
      
    }
    /// <summary>
    /// Reading PBTalk.Descriptor runs that class's static initialization before this type is first
    /// used; the comparison result is discarded.
    /// </summary>
    static TKRole() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
