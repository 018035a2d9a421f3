/*
 * Holds a troop invitation sent over chat: an optional nested TKRole, a TKChannel, a text string
 * and three 32-bit integers named key, id and bossId. It converts this to and from the protocol
 * buffer wire format using the Google.ProtocolBuffers lite runtime. Every field has a has-flag,
 * and only flagged fields are hashed, compared, sized and written. The nested Builder does
 * copy-on-write: it shares a read-only message until the first write, then copies it, and
 * BuildPartial hands the copy out as read-only again. Parsing reads tags in a loop, maps text
 * field names to tags by binary search, and merges a repeated role instead of replacing it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKTroopInvite : pb::GeneratedMessageLite<TKTroopInvite, TKTroopInvite.Builder> {
    public const int RoleFieldNumber = 1;
    public const int ChannelFieldNumber = 2;
    public const int MsgFieldNumber = 3;
    public const int KeyFieldNumber = 4;
    public const int IdFieldNumber = 5;
    public const int BossIdFieldNumber = 6;
    /// <summary>
    /// Shared empty message that builders start from. MergeFrom compares a source against it by
    /// reference and does nothing when they match.
    /// </summary>
    private static readonly TKTroopInvite defaultInstance = new TKTroopInvite().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order for Array.BinarySearch. The tags array below runs
    /// parallel to it, so "key" at index 3 pairs with tag 32.
    /// </summary>
    private static readonly string[] _tKTroopInviteFieldNames = new string[] { "bossId", "channel", "id", "key", "msg", "role" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type. The three
    /// integers are varints: key is 4&lt;&lt;3 = 32, id is 5&lt;&lt;3 = 40, bossId is 6&lt;&lt;3 =
    /// 48. Role and msg are length-delimited: 1&lt;&lt;3|2 = 10 and 3&lt;&lt;3|2 = 26. Channel is
    /// 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _tKTroopInviteFieldTags = new uint[] { 48, 16, 40, 32, 26, 10 };
    private bool hasRole;
    private global::com.zenvovex.chat.protocol.protobuf.TKRole role_;
    private bool hasChannel;
    /// <summary>
    /// Unset fields read as these defaults through the getters. Because of the has-flags, a field
    /// explicitly set to the default still counts as present, so it is written and compared.
    /// </summary>
    private global::com.zenvovex.chat.protocol.protobuf.TKChannel channel_ = global::com.zenvovex.chat.protocol.protobuf.TKChannel.TK_CHN_SYSTEM;
    private bool hasMsg;
    private string msg_ = "";
    private bool hasKey;
    private int key_;
    private bool hasId;
    private int id_;
    private bool hasBossId;
    private int bossId_;
    /// <summary>
    /// -1 means not yet computed. The first SerializedSize call caches the total. This stays
    /// correct only because builders never write to a message they have already handed out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKTroopInvite() {
    }
    
    public static TKTroopInvite DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKTroopInvite DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKTroopInvite ThisMessage {
      get { return this; }
    }
    
    public bool HasRole {
      get { return hasRole; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKRole Role {
      // ClearRole stores null, so this getter falls back to TKRole.DefaultInstance.
      get { return role_ ?? global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance; }
    }
    
    public bool HasChannel {
      get { return hasChannel; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKChannel Channel {
      get { return channel_; }
    }
    
    public bool HasMsg {
      get { return hasMsg; }
    }
    public string Msg {
      get { return msg_; }
    }
    
    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasBossId {
      get { return hasBossId; }
    }
    public int BossId {
      get { return bossId_; }
    }
    
    /// <summary>
    /// Only the nested role is checked; the integer, enum and string fields are always valid.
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
    /// Writes in field-number order. The name index for each field comes from the sorted array:
    /// role 5, channel 1, msg 4, key 3, id 2, bossId 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKTroopInviteFieldNames;
      if (hasRole) {
        output.WriteMessage(1, field_names[5], Role);
      }
      if (hasChannel) {
        output.WriteEnum(2, field_names[1], (int) Channel, Channel);
      }
      if (hasMsg) {
        output.WriteString(3, field_names[4], Msg);
      }
      if (hasKey) {
        output.WriteInt32(4, field_names[3], Key);
      }
      if (hasId) {
        output.WriteInt32(5, field_names[2], Id);
      }
      if (hasBossId) {
        output.WriteInt32(6, field_names[0], BossId);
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
    /// Adds up each present field's tag and value size. For example, key = 300 takes one tag byte
    /// plus a two-byte varint, 3 bytes in all. A negative Int32 is sign-extended to a ten-byte
    /// varint, so key = -1 costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRole) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Role);
      }
      if (hasChannel) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Channel);
      }
      if (hasMsg) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Msg);
      }
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Key);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Id);
      }
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, BossId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hashes of the present fields only, so two messages that Equals
    /// treats as equal always hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRole) hash ^= role_.GetHashCode();
      if (hasChannel) hash ^= channel_.GetHashCode();
      if (hasMsg) hash ^= msg_.GetHashCode();
      if (hasKey) hash ^= key_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKTroopInvite other = obj as TKTroopInvite;
      if (other == null) return false;
      // Presence must match first, then the values are compared. role_ is only dereferenced when
      // hasRole is true, and SetRole and MergeRole both reject null.
      if (hasRole != other.hasRole || (hasRole && !role_.Equals(other.role_))) return false;
      if (hasChannel != other.hasChannel || (hasChannel && !channel_.Equals(other.channel_))) return false;
      if (hasMsg != other.hasMsg || (hasMsg && !msg_.Equals(other.msg_))) return false;
      if (hasKey != other.hasKey || (hasKey && !key_.Equals(other.key_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("role", hasRole, role_, writer);
      PrintField("channel", hasChannel, channel_, writer);
      PrintField("msg", hasMsg, msg_, writer);
      PrintField("key", hasKey, key_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("bossId", hasBossId, bossId_, writer);
    }
    
    /// <summary>
    /// Returns the same instance. Read-only status is tracked by the builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private TKTroopInvite MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKTroopInvite prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKTroopInvite, Builder> {
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype or a
      /// built message); every setter copies it first through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TKTroopInvite result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKTroopInvite.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKTroopInvite cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared message into a fresh one before the first write. The flag is cleared
      /// before MergeFrom because MergeFrom and the setters call back into this method; if the flag
      /// were still set, every nested call would start another copy.
      /// </summary>
      private TKTroopInvite PrepareBuilder() {
        if (resultIsReadOnly) {
          TKTroopInvite original = result;
          result = new TKTroopInvite();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKTroopInvite MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKTroopInvite.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by the clone. A mutable one is copied so the two builders
      /// never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKTroopInvite DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared before returning it, so any later setter copies it instead of
      /// changing the message the caller now holds.
      /// </summary>
      public override TKTroopInvite BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKTroopInvite) {
          return MergeFrom((TKTroopInvite) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKTroopInvite other) {
        // Reference check only. An empty message that is a different object still goes through the
        // copies below, with the same end result.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.DefaultInstance) return this;
        PrepareBuilder();
        // The nested role is merged, while every other present field in other overwrites this
        // builder's value. Fields absent in other are left unchanged.
        if (other.HasRole) {
          MergeRole(other.Role);
        }
        if (other.HasChannel) {
          Channel = other.Channel;
        }
        if (other.HasMsg) {
          Msg = other.Msg;
        }
        if (other.HasKey) {
          Key = other.Key;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of the input. A field that appears more than once
      /// overwrites a plain value but merges a role.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input arrives with tag 0. For example, "bossId" is found at index 0 and becomes
          // tag 48. A name not in the array is passed to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKTroopInviteFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKTroopInviteFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name identifies no field, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Other unrecognized tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Starts from the role already present, so a repeated role field merges into it
              // rather than replacing it.
              global::com.zenvovex.chat.protocol.protobuf.TKRole.Builder subBuilder = global::com.zenvovex.chat.protocol.protobuf.TKRole.CreateBuilder();
              if (result.hasRole) {
                subBuilder.MergeFrom(Role);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Role = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              object unknown;
              // hasChannel becomes true only when ReadEnum reports success.
              if(input.ReadEnum(ref result.channel_, out unknown)) {
                result.hasChannel = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 26: {
              result.hasMsg = input.ReadString(ref result.msg_);
              break;
            }
            case 32: {
              // Each has-flag is set from the read call's return value, together with the value it
              // stores.
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
            case 40: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 48: {
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRole {
        get { return result.hasRole; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKRole Role {
        get { return result.Role; }
        set { SetRole(value); }
      }
      public Builder SetRole(global::com.zenvovex.chat.protocol.protobuf.TKRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = value;
        return this;
      }
      public Builder SetRole(global::com.zenvovex.chat.protocol.protobuf.TKRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default role is already present, value is merged into a copy of it; otherwise
      /// value replaces it. The role is marked present either way.
      /// </summary>
      public Builder MergeRole(global::com.zenvovex.chat.protocol.protobuf.TKRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRole &&
            result.role_ != global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance) {
            result.role_ = global::com.zenvovex.chat.protocol.protobuf.TKRole.CreateBuilder(result.role_).MergeFrom(value).BuildPartial();
        } else {
          result.role_ = value;
        }
        result.hasRole = true;
        return this;
      }
      public Builder ClearRole() {
        PrepareBuilder();
        result.hasRole = false;
        // The Role getter maps this null back to TKRole.DefaultInstance.
        result.role_ = null;
        return this;
      }
      
      public bool HasChannel {
        get { return result.hasChannel; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKChannel Channel {
        get { return result.Channel; }
        set { SetChannel(value); }
      }
      public Builder SetChannel(global::com.zenvovex.chat.protocol.protobuf.TKChannel value) {
        PrepareBuilder();
        result.hasChannel = true;
        result.channel_ = value;
        return this;
      }
      public Builder ClearChannel() {
        PrepareBuilder();
        result.hasChannel = false;
        result.channel_ = global::com.zenvovex.chat.protocol.protobuf.TKChannel.TK_CHN_SYSTEM;
        return this;
      }
      
      public bool HasMsg {
        get { return result.hasMsg; }
      }
      public string Msg {
        get { return result.Msg; }
        set { SetMsg(value); }
      }
      public Builder SetMsg(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsg = true;
        result.msg_ = value;
        return this;
      }
      public Builder ClearMsg() {
        PrepareBuilder();
        result.hasMsg = false;
        result.msg_ = "";
        return this;
      }
      
      public bool HasKey {
        get { return result.hasKey; }
      }
      public int Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
      public Builder SetKey(int value) {
        PrepareBuilder();
        result.hasKey = true;
        result.key_ = value;
        return this;
      }
      public Builder ClearKey() {
        PrepareBuilder();
        result.hasKey = false;
        // Clearing resets the stored value to 0 as well as the flag, so a cleared builder reads
        // the same as a new message. ClearId and ClearBossId do the same.
        result.key_ = 0;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasBossId {
        get { return result.hasBossId; }
      }
      public int BossId {
        get { return result.BossId; }
        set { SetBossId(value); }
      }
      public Builder SetBossId(int value) {
        PrepareBuilder();
        result.hasBossId = true;
        result.bossId_ = value;
        return this;
      }
      public Builder ClearBossId() {
        PrepareBuilder();
        result.hasBossId = false;
        result.bossId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBTalk.Descriptor forces that type's static initialization before TKTroopInvite is
    /// first used. The comparison's result is thrown away.
    /// </summary>
    static TKTroopInvite() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
