/*
 * Defines TKMsgSendReq, a flat message of eight optional scalar fields: an enum Channel, two
 * strings Text and EncRoleId, and five ints Vip, Portrait, Key, Id and BossId. Each field has a
 * has-flag, so a value left at its default differs from one never set, in size, in equality and in
 * output. The nested Builder holds a copy-on-write reference and detaches in PrepareBuilder before
 * any write. MergeFrom(input) maps wire tags or field names to fields, and WriteTo emits set
 * fields in field-number order. No field is required, so every instance counts as initialized.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKMsgSendReq : pb::GeneratedMessageLite<TKMsgSendReq, TKMsgSendReq.Builder> {
    /// <summary>
    /// Extension number paired with the static Msg field on TKMessage; it is distinct from this
    /// message's own field numbers 1 to 8.
    /// </summary>
    public const int MsgFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq> Msg;
    public const int ChannelFieldNumber = 1;
    public const int TextFieldNumber = 2;
    public const int EncRoleIdFieldNumber = 3;
    public const int VipFieldNumber = 4;
    public const int PortraitFieldNumber = 5;
    public const int KeyFieldNumber = 6;
    public const int IdFieldNumber = 7;
    public const int BossIdFieldNumber = 8;
    private static readonly TKMsgSendReq defaultInstance = new TKMsgSendReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for Array.BinarySearch in the parser, with _tKMsgSendReqFieldTags parallel
    /// to it: "encRoleId" sits at index 2 and maps to tag 26. Adding a field means inserting its
    /// name in sorted position and its tag at the same index.
    /// </summary>
    private static readonly string[] _tKMsgSendReqFieldNames = new string[] { "bossId", "channel", "encRoleId", "id", "key", "portrait", "text", "vip" };
    /// <summary>
    /// Tags follow the protobuf rule of field number &lt;&lt; 3 | wire type: 64 is BossId
    /// (8&lt;&lt;3|0, varint), 8 is Channel (1&lt;&lt;3|0) and 26 is EncRoleId (3&lt;&lt;3|2,
    /// length-delimited).
    /// </summary>
    private static readonly uint[] _tKMsgSendReqFieldTags = new uint[] { 64, 8, 26, 56, 48, 40, 18, 32 };
    private bool hasChannel;
    /// <summary>
    /// This starting value is the one ClearChannel restores, and Channel reports it whenever the
    /// field is unset.
    /// </summary>
    private global::com.zenvovex.chat.protocol.protobuf.TKChannel channel_ = global::com.zenvovex.chat.protocol.protobuf.TKChannel.TK_CHN_SYSTEM;
    private bool hasText;
    /// <summary>
    /// Strings start empty and the setters reject null, so text_ and encRoleId_ are never null and
    /// Equals and GetHashCode can call methods on them directly.
    /// </summary>
    private string text_ = "";
    private bool hasEncRoleId;
    private string encRoleId_ = "";
    private bool hasVip;
    private int vip_;
    private bool hasPortrait;
    private int portrait_;
    private bool hasKey;
    private int key_;
    private bool hasId;
    private int id_;
    private bool hasBossId;
    private int bossId_;
    /// <summary>
    /// -1 means not yet computed; any other value is the cached byte size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKMsgSendReq() {
    }
    
    public static TKMsgSendReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKMsgSendReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKMsgSendReq ThisMessage {
      get { return this; }
    }
    
    public bool HasChannel {
      get { return hasChannel; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKChannel Channel {
      get { return channel_; }
    }
    
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    
    public bool HasEncRoleId {
      get { return hasEncRoleId; }
    }
    public string EncRoleId {
      get { return encRoleId_; }
    }
    
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public bool HasPortrait {
      get { return hasPortrait; }
    }
    public int Portrait {
      get { return portrait_; }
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
    /// Always true: there are no required fields and no sub-messages to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKMsgSendReqFieldNames;
      // field_names is indexed by sorted position, not by field number: channel is index 1, text
      // 6, vip 7 and bossId 0.
      if (hasChannel) {
        // The enum goes out as its integer value, with the enum value passed along beside the
        // field name.
        output.WriteEnum(1, field_names[1], (int) Channel, Channel);
      }
      if (hasText) {
        output.WriteString(2, field_names[6], Text);
      }
      if (hasEncRoleId) {
        output.WriteString(3, field_names[2], EncRoleId);
      }
      if (hasVip) {
        output.WriteInt32(4, field_names[7], Vip);
      }
      if (hasPortrait) {
        output.WriteInt32(5, field_names[5], Portrait);
      }
      if (hasKey) {
        output.WriteInt32(6, field_names[4], Key);
      }
      if (hasId) {
        output.WriteInt32(7, field_names[3], Id);
      }
      if (hasBossId) {
        output.WriteInt32(8, field_names[0], BossId);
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
    /// Sums the encoded size of every set field, tag included, then caches it; with nothing set the
    /// result is 0. Strings are sized by their encoded bytes and ints by their varint length.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasChannel) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Channel);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Text);
      }
      if (hasEncRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(3, EncRoleId);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Vip);
      }
      if (hasPortrait) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Portrait);
      }
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Key);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Id);
      }
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, BossId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the set fields. Equal instances get equal
      // hashes, but XOR lets different ones collide: Vip=5 and Key=5 set together cancel out to
      // the same hash as an instance with neither set.
      int hash = GetType().GetHashCode();
      if (hasChannel) hash ^= channel_.GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      if (hasEncRoleId) hash ^= encRoleId_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasPortrait) hash ^= portrait_.GetHashCode();
      if (hasKey) hash ^= key_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKMsgSendReq other = obj as TKMsgSendReq;
      if (other == null) return false;
      // A field set to its default is not equal to an unset one: HasVip true with Vip 0 differs
      // from HasVip false.
      if (hasChannel != other.hasChannel || (hasChannel && !channel_.Equals(other.channel_))) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      if (hasEncRoleId != other.hasEncRoleId || (hasEncRoleId && !encRoleId_.Equals(other.encRoleId_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasPortrait != other.hasPortrait || (hasPortrait && !portrait_.Equals(other.portrait_))) return false;
      if (hasKey != other.hasKey || (hasKey && !key_.Equals(other.key_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("channel", hasChannel, channel_, writer);
      PrintField("text", hasText, text_, writer);
      PrintField("encRoleId", hasEncRoleId, encRoleId_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("portrait", hasPortrait, portrait_, writer);
      PrintField("key", hasKey, key_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("bossId", hasBossId, bossId_, writer);
    }
    
    private TKMsgSendReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKMsgSendReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKMsgSendReq, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or an already built
      /// message; PrepareBuilder copies before any write while this is set.
      /// </summary>
      private bool resultIsReadOnly;
      private TKMsgSendReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKMsgSendReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKMsgSendReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before every write. If result is shared, it is replaced by a new instance refilled
      /// from the old one. The flag is cleared first because MergeFrom also calls PrepareBuilder
      /// and would otherwise recurse.
      /// </summary>
      private TKMsgSendReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TKMsgSendReq original = result;
          result = new TKMsgSendReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKMsgSendReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKMsgSendReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is passed on directly; a private one is copied by merging, so two builders
      /// never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKMsgSendReq DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so the next setter on this builder
      /// copies instead of altering the message already returned.
      /// </summary>
      public override TKMsgSendReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKMsgSendReq) {
          return MergeFrom((TKMsgSendReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field that other has set through the property setters, which overwrite; fields
      /// unset in other leave this builder's values alone. Passing the default instance returns
      /// before the builder even detaches.
      /// </summary>
      public override Builder MergeFrom(TKMsgSendReq other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChannel) {
          Channel = other.Channel;
        }
        if (other.HasText) {
          Text = other.Text;
        }
        if (other.HasEncRoleId) {
          EncRoleId = other.EncRoleId;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasPortrait) {
          Portrait = other.Portrait;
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
      /// Reads pairs until ReadTag returns false; a field that appears more than once keeps its
      /// last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input: the name is looked up in the sorted table to recover its tag, and
          // names not found are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKMsgSendReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKMsgSendReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag zero without a name is never valid in protobuf, so parsing aborts.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End-group tag: this message was being read as a group, so control returns to the
              // outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasChannel is set only when ReadEnum reports success; otherwise the has-flag keeps
              // its previous state.
              if(input.ReadEnum(ref result.channel_, out unknown)) {
                result.hasChannel = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Each has-flag comes from the success result of the read, so a read that fails does
              // not mark the field present.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            case 26: {
              result.hasEncRoleId = input.ReadString(ref result.encRoleId_);
              break;
            }
            case 32: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 40: {
              result.hasPortrait = input.ReadInt32(ref result.portrait_);
              break;
            }
            case 48: {
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
            case 56: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 64: {
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasChannel {
        get { return result.hasChannel; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKChannel Channel {
        get { return result.Channel; }
        set { SetChannel(value); }
      }
      /// <summary>
      /// Enums are value types, so no null check is needed here, unlike SetText.
      /// </summary>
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
      
      public bool HasText {
        get { return result.hasText; }
      }
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      public Builder SetText(string value) {
        // Null is refused before PrepareBuilder, so a rejected call leaves the builder untouched
        // and still sharing its instance if it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        // Clearing restores the empty string rather than null, which keeps the non-null rule that
        // Equals and GetHashCode depend on.
        result.text_ = "";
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
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncRoleId = true;
        result.encRoleId_ = value;
        return this;
      }
      public Builder ClearEncRoleId() {
        PrepareBuilder();
        result.hasEncRoleId = false;
        // Same rule as ClearText: back to the empty string, never null.
        result.encRoleId_ = "";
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
    /// Reading PBTalk.Descriptor makes PBTalk's static initialization run before this type is first
    /// used; the comparison result is thrown away.
    /// </summary>
    static TKMsgSendReq() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
