/*
 * Holds a chat message with an optional nested TKRole, a TKChannel and a text string, and converts
 * it to and from the protocol buffer wire format using the Google.ProtocolBuffers lite runtime. A
 * message that has been handed out is never changed. The nested Builder keeps a result instance,
 * copies it on the first write, fills it through setters or MergeFrom, and returns it from
 * BuildPartial; any later write makes a fresh copy. Serialization works out and caches the encoded
 * size, then writes only the fields whose has-flag is set. Parsing reads tags in a loop and
 * switches on the tag value, and a repeated role is merged rather than replaced.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKTalk : pb::GeneratedMessageLite<TKTalk, TKTalk.Builder> {
    public const int RoleFieldNumber = 1;
    public const int ChannelFieldNumber = 2;
    public const int MsgFieldNumber = 3;
    /// <summary>
    /// Shared empty message that builders start from. MergeFrom compares a source against it by
    /// reference and does nothing when they match.
    /// </summary>
    private static readonly TKTalk defaultInstance = new TKTalk().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order so MergeFrom can binary-search them.
    /// _tKTalkFieldTags runs parallel to this array, so index i in both arrays describes the same
    /// field.
    /// </summary>
    private static readonly string[] _tKTalkFieldNames = new string[] { "channel", "msg", "role" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type. Role is
    /// 1&lt;&lt;3|2 = 10 (length-delimited), channel is 2&lt;&lt;3|0 = 16 (varint), and msg is
    /// 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _tKTalkFieldTags = new uint[] { 16, 26, 10 };
    private bool hasRole;
    private global::com.zenvovex.chat.protocol.protobuf.TKRole role_;
    private bool hasChannel;
    /// <summary>
    /// An unset field still returns this default through its getter. Equals, GetHashCode and
    /// WriteTo check the has-flag, though, so a channel explicitly set to TK_CHN_SYSTEM is not
    /// equal to one never set.
    /// </summary>
    private global::com.zenvovex.chat.protocol.protobuf.TKChannel channel_ = global::com.zenvovex.chat.protocol.protobuf.TKChannel.TK_CHN_SYSTEM;
    private bool hasMsg;
    private string msg_ = "";
    /// <summary>
    /// -1 means the size has not been computed yet. Once computed it is cached and never
    /// recomputed. This is correct because builders copy a message before writing to it once it has
    /// been handed out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKTalk() {
    }
    
    public static TKTalk DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKTalk DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKTalk ThisMessage {
      get { return this; }
    }
    
    public bool HasRole {
      get { return hasRole; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKRole Role {
      // ClearRole leaves role_ null, so this getter falls back to TKRole.DefaultInstance instead
      // of returning null.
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
    
    /// <summary>
    /// Only an absent-but-required part of the nested role can make this message uninitialized;
    /// channel and msg are plain values that are always valid.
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
    /// Fields are written in field-number order. Each one is written with the name found at its
    /// index in the sorted name array: role is index 2, channel is 0 and msg is 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKTalkFieldNames;
      if (hasRole) {
        output.WriteMessage(1, field_names[2], Role);
      }
      if (hasChannel) {
        output.WriteEnum(2, field_names[0], (int) Channel, Channel);
      }
      if (hasMsg) {
        output.WriteString(3, field_names[1], Msg);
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
    /// Adds up the encoded size of each present field. With no fields set the total is 0, and that
    /// 0 is cached like any other size.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hashes of the present fields only. This matches Equals, which
    /// ignores the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRole) hash ^= role_.GetHashCode();
      if (hasChannel) hash ^= channel_.GetHashCode();
      if (hasMsg) hash ^= msg_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKTalk other = obj as TKTalk;
      if (other == null) return false;
      // Presence must match before values are compared. role_ is only dereferenced when hasRole is
      // true, and SetRole and MergeRole both reject null.
      if (hasRole != other.hasRole || (hasRole && !role_.Equals(other.role_))) return false;
      if (hasChannel != other.hasChannel || (hasChannel && !channel_.Equals(other.channel_))) return false;
      if (hasMsg != other.hasMsg || (hasMsg && !msg_.Equals(other.msg_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("role", hasRole, role_, writer);
      PrintField("channel", hasChannel, channel_, writer);
      PrintField("msg", hasMsg, msg_, writer);
    }
    
    /// <summary>
    /// Returns the same instance. Immutability comes from the builder's resultIsReadOnly flag, not
    /// from anything this method does.
    /// </summary>
    private TKTalk MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKTalk prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKTalk, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// built. Any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TKTalk result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKTalk.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKTalk cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that swaps in a fresh message and copies the shared one into it. The
      /// flag must be cleared before MergeFrom, because MergeFrom and the setters call this method
      /// again; with the flag still set, each call would start another copy without end.
      /// </summary>
      private TKTalk PrepareBuilder() {
        if (resultIsReadOnly) {
          TKTalk original = result;
          result = new TKTalk();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKTalk MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKTalk.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared by both builders. A mutable result is copied so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKTalk DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKTalk.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared before returning it, so the next write through this builder
      /// makes a copy instead of changing the message just returned. Calling it again without any
      /// writes in between returns the same instance.
      /// </summary>
      public override TKTalk BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKTalk) {
          return MergeFrom((TKTalk) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKTalk other) {
        // This is a reference check only. A different message that happens to be empty still runs
        // the copies below, and the end result is the same.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKTalk.DefaultInstance) return this;
        PrepareBuilder();
        // Role is merged field by field into any role already present, while channel and msg
        // simply overwrite. Fields that are absent in other leave this builder's values unchanged.
        if (other.HasRole) {
          MergeRole(other.Role);
        }
        if (other.HasChannel) {
          Channel = other.Channel;
        }
        if (other.HasMsg) {
          Msg = other.Msg;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports the end of the input. A field that appears twice overwrites a
      /// plain value but merges a role.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some input formats identify fields by name and report tag 0. The name is mapped to its
          // numeric tag: for example, "msg" is found at index 1 and becomes tag 26. Names that are
          // not found go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKTalkFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKTalkFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name cannot identify any field, so parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Any other unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Seeds the sub-builder with the role already present, so a second role field merges
              // into the first instead of replacing it.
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
              // hasChannel is set only when ReadEnum reports success; otherwise channel_ keeps its
              // earlier state.
              if(input.ReadEnum(ref result.channel_, out unknown)) {
                result.hasChannel = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 26: {
              // The has-flag is set from ReadString's return value, together with the string it
              // reads.
              result.hasMsg = input.ReadString(ref result.msg_);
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
      /// value replaces it outright. In both cases the role ends up marked present.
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
        // The Role getter turns this null back into TKRole.DefaultInstance.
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
        // Restores the field initializer's value, so a cleared builder reads the same as a new
        // message.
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
      
    }
    /// <summary>
    /// Reading PBTalk.Descriptor forces that type's static initialization before TKTalk is first
    /// used. The comparison's result is thrown away.
    /// </summary>
    static TKTalk() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
