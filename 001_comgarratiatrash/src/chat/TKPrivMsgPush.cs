/*
 * Defines an immutable protocol-buffer message with an optional nested role, a text string and an
 * int ts, plus the Builder that fills it in. The Builder begins by sharing a read-only message and
 * copies it into a fresh mutable instance on its first change (PrepareBuilder). BuildPartial then
 * hands that instance out and flips the builder back to read-only. Parsing writes decoded fields
 * straight into the builder's result. Serialization, size, hashing, equality and printing all look
 * only at fields whose has-flag is set. The Msg extension lets the message travel inside a
 * TKMessage under field number 117.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKPrivMsgPush : pb::GeneratedMessageLite<TKPrivMsgPush, TKPrivMsgPush.Builder> {
    public const int MsgFieldNumber = 117;
    /// <summary>
    /// Extension handle for carrying this message inside a TKMessage at MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgPush> Msg;
    public const int RoleFieldNumber = 1;
    public const int TextFieldNumber = 2;
    public const int TsFieldNumber = 3;
    /// <summary>
    /// Shared empty message behind DefaultInstance; new builders start from it, and MergeFrom
    /// treats a reference to it as having nothing to copy.
    /// </summary>
    private static readonly TKPrivMsgPush defaultInstance = new TKPrivMsgPush().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order because the parser looks names up with Array.BinarySearch,
    /// and must stay parallel to the tag array so index i in one matches index i in the other.
    /// </summary>
    private static readonly string[] _tKPrivMsgPushFieldNames = new string[] { "role", "text", "ts" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits, OR'd with the wire type: role
    /// 1&lt;&lt;3|2 = 10 and text 2&lt;&lt;3|2 = 18 are length-delimited, ts 3&lt;&lt;3|0 = 24 is a
    /// varint.
    /// </summary>
    private static readonly uint[] _tKPrivMsgPushFieldTags = new uint[] { 10, 18, 24 };
    /// <summary>
    /// A has-flag sits beside each value because the stored default alone cannot tell an unset
    /// field from one set to an empty or zero value; these flags decide what is written, sized,
    /// hashed, compared and printed.
    /// </summary>
    private bool hasRole;
    private global::com.zenvovex.chat.protocol.protobuf.TKRole role_;
    private bool hasText;
    private string text_ = "";
    private bool hasTs;
    private int ts_;
    /// <summary>
    /// Cached encoded length; -1 means it has not been computed yet, and once set it is returned
    /// without recomputation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKPrivMsgPush() {
    }
    
    public static TKPrivMsgPush DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKPrivMsgPush DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKPrivMsgPush ThisMessage {
      get { return this; }
    }
    
    public bool HasRole {
      get { return hasRole; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKRole Role {
      // Returns TKRole.DefaultInstance while role_ is null (before any set and after ClearRole),
      // so callers never receive null even when HasRole is false.
      get { return role_ ?? global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance; }
    }
    
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    
    public bool HasTs {
      get { return hasTs; }
    }
    public int Ts {
      get { return ts_; }
    }
    
    /// <summary>
    /// Only the nested role can make this message incomplete: when present, its own IsInitialized
    /// decides; text and ts carry no requirement.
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
    /// Emits present fields in field-number order; here the sorted name array happens to match that
    /// order, so index 0 is role, 1 text and 2 ts.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKPrivMsgPushFieldNames;
      if (hasRole) {
        output.WriteMessage(1, field_names[0], Role);
      }
      if (hasText) {
        output.WriteString(2, field_names[1], Text);
      }
      if (hasTs) {
        output.WriteInt32(3, field_names[2], Ts);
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
    /// Sums tag, length prefix and payload for each present field and stores the total; a message
    /// with no fields set measures 0 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRole) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Role);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Text);
      }
      if (hasTs) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Ts);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, so messages that Equals
    /// considers equal hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRole) hash ^= role_.GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      if (hasTs) hash ^= ts_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when the same fields are present and every present value matches; values stored
    /// behind a false has-flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TKPrivMsgPush other = obj as TKPrivMsgPush;
      if (other == null) return false;
      if (hasRole != other.hasRole || (hasRole && !role_.Equals(other.role_))) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      if (hasTs != other.hasTs || (hasTs && !ts_.Equals(other.ts_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("role", hasRole, role_, writer);
      PrintField("text", hasText, text_, writer);
      PrintField("ts", hasTs, ts_, writer);
    }
    
    private TKPrivMsgPush MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only and copies it only when first changed, so
    /// calling ToBuilder copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKPrivMsgPush prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKPrivMsgPush, Builder> {
      private bool resultIsReadOnly;
      private TKPrivMsgPush result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKPrivMsgPush.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKPrivMsgPush cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before MergeFrom so
      /// the setters it calls see a mutable result and do not copy a second time.
      /// </summary>
      private TKPrivMsgPush PrepareBuilder() {
        if (resultIsReadOnly) {
          TKPrivMsgPush original = result;
          result = new TKPrivMsgPush();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKPrivMsgPush MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKPrivMsgPush.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied into the clone
      /// so later edits on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKPrivMsgPush DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgPush.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized and marks it read-only, so the next change
      /// on this builder starts a new copy instead of altering the returned message.
      /// </summary>
      public override TKPrivMsgPush BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKPrivMsgPush) {
          return MergeFrom((TKPrivMsgPush) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present in other: text and ts overwrite, while role is merged through
      /// MergeRole. Passing the default instance returns at once, without even triggering the copy.
      /// </summary>
      public override Builder MergeFrom(TKPrivMsgPush other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgPush.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRole) {
          MergeRole(other.Role);
        }
        if (other.HasText) {
          Text = other.Text;
        }
        if (other.HasTs) {
          Ts = other.Ts;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs into result until the stream runs out of tags or yields an end-group
      /// tag. A field that repeats overwrites the earlier value, except role, which is merged.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name means the stream identified the field by name; the name
          // is mapped to its wire tag, e.g. "ts" is found at index 2 and becomes 24, and unknown
          // names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKPrivMsgPushFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKPrivMsgPushFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A genuine zero tag is never valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is being read as a group; any other
              // unrecognised tag is skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenvovex.chat.protocol.protobuf.TKRole.Builder subBuilder = global::com.zenvovex.chat.protocol.protobuf.TKRole.CreateBuilder();
              // Seeds the sub-builder with any role already read, so two role entries in one
              // stream combine instead of the later replacing the earlier.
              if (result.hasRole) {
                subBuilder.MergeFrom(Role);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Role = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // ReadString fills text_ by reference, and its return value becomes the has-flag.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            case 24: {
              result.hasTs = input.ReadInt32(ref result.ts_);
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
      /// When a non-default role is already present, value is merged into a copy of it; otherwise
      /// value is stored as it is. Either way HasRole ends up true.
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
        // With role_ null, the Role getter reports TKRole.DefaultInstance again.
        result.role_ = null;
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
        // The null check comes before PrepareBuilder, so a rejected call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        result.text_ = "";
        return this;
      }
      
      public bool HasTs {
        get { return result.hasTs; }
      }
      public int Ts {
        get { return result.Ts; }
        set { SetTs(value); }
      }
      public Builder SetTs(int value) {
        PrepareBuilder();
        result.hasTs = true;
        result.ts_ = value;
        return this;
      }
      public Builder ClearTs() {
        PrepareBuilder();
        result.hasTs = false;
        result.ts_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads PBTalk.Descriptor only so that PBTalk's static initialization runs before this type is
    /// first used; the comparison's result is discarded.
    /// </summary>
    static TKPrivMsgPush() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
