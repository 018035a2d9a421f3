/*
 * Defines an immutable protocol buffers lite message with an optional nested TKRole and two
 * optional int32 fields, Type and Ts, plus a Builder that creates and edits it. The Builder holds
 * one message instance and copies it on the first change, so a message returned by BuildPartial
 * and the shared default are never modified. Parsing reads tags from a coded stream into the
 * Builder's instance. WriteTo and SerializedSize walk the same fields in field-number order, and
 * each field carries a has-flag so an unset field is skipped rather than written as zero. The
 * message can also be carried inside a TKMessage as the Msg extension.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKRedBagNotice : pb::GeneratedMessageLite<TKRedBagNotice, TKRedBagNotice.Builder> {
    /// <summary>
    /// Field number under which this message is carried as an extension of TKMessage through Msg.
    /// </summary>
    public const int MsgFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKRedBagNotice> Msg;
    public const int RoleFieldNumber = 1;
    public const int TypeFieldNumber = 2;
    public const int TsFieldNumber = 3;
    /// <summary>
    /// Shared message with no field set; builders start from it, and MergeFrom treats it as nothing
    /// to merge.
    /// </summary>
    private static readonly TKRedBagNotice defaultInstance = new TKRedBagNotice().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so MergeFrom can BinarySearch them, and
    /// _tKRedBagNoticeFieldTags runs parallel to them, so "ts" at index 1 maps to tag 24. Because
    /// of this sorting, WriteTo takes "type" from index 2 and "ts" from index 1 rather than by
    /// field number.
    /// </summary>
    private static readonly string[] _tKRedBagNoticeFieldNames = new string[] { "role", "ts", "type" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with the wire type: role is
    /// 1&lt;&lt;3|2 = 10 (length-delimited), type is 2&lt;&lt;3|0 = 16 and ts is 3&lt;&lt;3|0 = 24
    /// (varint).
    /// </summary>
    private static readonly uint[] _tKRedBagNoticeFieldTags = new uint[] { 10, 24, 16 };
    /// <summary>
    /// Each has-flag records whether its field was set; Equals, GetHashCode, WriteTo and the size
    /// ignore a field's value while its flag is false.
    /// </summary>
    private bool hasRole;
    private global::com.zenvovex.chat.protocol.protobuf.TKRole role_;
    private bool hasType;
    private int type_;
    private bool hasTs;
    private int ts_;
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores its result here so
    /// later calls reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKRedBagNotice() {
    }
    
    public static TKRedBagNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKRedBagNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKRedBagNotice ThisMessage {
      get { return this; }
    }
    
    public bool HasRole {
      get { return hasRole; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKRole Role {
      // Never returns null: with no role set, the shared empty TKRole stands in, so callers must
      // check HasRole to tell an absent role from an empty one.
      get { return role_ ?? global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public bool HasTs {
      get { return hasTs; }
    }
    public int Ts {
      get { return ts_; }
    }
    
    /// <summary>
    /// Only a role that is present is checked; an absent role and the int fields never make this
    /// message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasRole) {
          if (!Role.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKRedBagNoticeFieldNames;
      // Fields go out in field-number order, each only when its has-flag is set.
      if (hasRole) {
        output.WriteMessage(1, field_names[0], Role);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[2], Type);
      }
      if (hasTs) {
        output.WriteInt32(3, field_names[1], Ts);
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
    /// Sums the encoded length of each present field. Example: type = 2 alone costs one tag byte
    /// plus one varint byte, 2 in all, while a negative int32 such as -1 takes ten varint bytes,
    /// giving 11. A role adds its tag, a length prefix and the role's own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRole) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Role);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasTs) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Ts);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so two messages that Equals
      // accepts always hash alike.
      int hash = GetType().GetHashCode();
      if (hasRole) hash ^= role_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasTs) hash ^= ts_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKRedBagNotice other = obj as TKRedBagNotice;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field.
      if (hasRole != other.hasRole || (hasRole && !role_.Equals(other.role_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTs != other.hasTs || (hasTs && !ts_.Equals(other.ts_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("role", hasRole, role_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("ts", hasTs, ts_, writer);
    }
    
    private TKRedBagNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKRedBagNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKRedBagNotice, Builder> {
      private bool resultIsReadOnly;
      private TKRedBagNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// A new builder shares the default instance marked read-only, so nothing is allocated until
      /// the first change.
      /// </summary>
      public Builder() {
        result = TKRedBagNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKRedBagNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: a shared result is replaced by a fresh
      /// message and the old fields are merged into it. resultIsReadOnly is cleared before
      /// MergeFrom because MergeFrom itself calls PrepareBuilder; in the other order the call would
      /// recurse without end.
      /// </summary>
      private TKRedBagNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TKRedBagNotice original = result;
          result = new TKRedBagNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKRedBagNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKRedBagNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either copies before writing; a
      /// writable one is copied field by field so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKRedBagNotice DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKRedBagNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it read-only, so the next change on this builder
      /// copies it first and the returned message stays as it is.
      /// </summary>
      public override TKRedBagNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKRedBagNotice) {
          return MergeFrom((TKRedBagNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKRedBagNotice other) {
        // Merging the empty default changes nothing, so it returns before PrepareBuilder would
        // allocate a copy.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKRedBagNotice.DefaultInstance) return this;
        PrepareBuilder();
        // Role is merged field by field into any existing role, while Type and Ts simply
        // overwrite.
        if (other.HasRole) {
          MergeRole(other.Role);
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTs) {
          Ts = other.Ts;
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
          // Tag 0 together with a field name comes from input keyed by name; the name is mapped to
          // its tag through the sorted name table, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKRedBagNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKRedBagNoticeFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is being read as a group inside an
              // outer one; any other tag not listed below is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If a role was already read, the new bytes merge into it instead of replacing it,
              // so a role spread across several occurrences in the stream ends up combined.
              // BuildPartial is used, so the nested message is not checked for completeness here.
              global::com.zenvovex.chat.protocol.protobuf.TKRole.Builder subBuilder = global::com.zenvovex.chat.protocol.protobuf.TKRole.CreateBuilder();
              if (result.hasRole) {
                subBuilder.MergeFrom(Role);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Role = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 writes straight into the message field, and its return value becomes the
              // has-flag.
              result.hasType = input.ReadInt32(ref result.type_);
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
        // The given builder is built at this moment and its result is stored.
        result.role_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRole(global::com.zenvovex.chat.protocol.protobuf.TKRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: an existing role {roleId 5, name "a"} merged with {name "b", vip 2} becomes
        // {roleId 5, name "b", vip 2}. With no role yet, or only the empty default, value is
        // stored as it is.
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
        // With role_ null, the Role getter returns the empty default.
        result.role_ = null;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Resetting to 0 keeps Type reading as 0 after a clear.
        result.type_ = 0;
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
    /// Reading PBTalk.Descriptor runs that class's static initialization before this type is first
    /// used; the comparison result is discarded.
    /// </summary>
    static TKRedBagNotice() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
