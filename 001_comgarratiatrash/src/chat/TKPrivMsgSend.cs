/*
 * Defines an immutable protocol-buffer message with five optional fields: targetRoleId, encRoleId,
 * portrait, vip and text. It also carries a copy-on-write Builder that is the only way to set
 * them. A Builder shares a read-only instance until its first change, then copies it through
 * PrepareBuilder. BuildPartial hands the instance out and makes the builder copy again on the next
 * change. Parsing maps wire tags, or field names, onto the fields, and every output path skips
 * fields whose has-flag is false. The Msg extension attaches the message to a TKMessage under
 * field number 115.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKPrivMsgSend : pb::GeneratedMessageLite<TKPrivMsgSend, TKPrivMsgSend.Builder> {
    public const int MsgFieldNumber = 115;
    /// <summary>
    /// Extension handle for carrying this message inside a TKMessage at MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSend> Msg;
    public const int TargetRoleIdFieldNumber = 1;
    public const int EncRoleIdFieldNumber = 2;
    public const int PortraitFieldNumber = 3;
    public const int VipFieldNumber = 4;
    public const int TextFieldNumber = 5;
    /// <summary>
    /// Shared empty message; builders start from it, and MergeFrom treats it as having nothing to
    /// copy.
    /// </summary>
    private static readonly TKPrivMsgSend defaultInstance = new TKPrivMsgSend().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order for Array.BinarySearch, which differs from field-number order;
    /// anything indexing this array must use the sorted position, e.g. targetRoleId (field 1) sits
    /// at index 2.
    /// </summary>
    private static readonly string[] _tKPrivMsgSendFieldNames = new string[] { "encRoleId", "portrait", "targetRoleId", "text", "vip" };
    /// <summary>
    /// Parallel to the sorted names, each entry being field number &lt;&lt; 3 | wire type:
    /// encRoleId 2&lt;&lt;3|2 = 18, portrait 3&lt;&lt;3|0 = 24, targetRoleId 1&lt;&lt;3|0 = 8, text
    /// 5&lt;&lt;3|2 = 42, vip 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly uint[] _tKPrivMsgSendFieldTags = new uint[] { 18, 24, 8, 42, 32 };
    /// <summary>
    /// Each value keeps a has-flag, because an int 0 or an empty string cannot by itself show
    /// whether the field was set; only flagged fields are written, sized, hashed, compared or
    /// printed.
    /// </summary>
    private bool hasTargetRoleId;
    private int targetRoleId_;
    private bool hasEncRoleId;
    private string encRoleId_ = "";
    private bool hasPortrait;
    private int portrait_;
    private bool hasVip;
    private int vip_;
    private bool hasText;
    private string text_ = "";
    /// <summary>
    /// Cached encoded length; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKPrivMsgSend() {
    }
    
    public static TKPrivMsgSend DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKPrivMsgSend DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKPrivMsgSend ThisMessage {
      get { return this; }
    }
    
    public bool HasTargetRoleId {
      get { return hasTargetRoleId; }
    }
    public int TargetRoleId {
      get { return targetRoleId_; }
    }
    
    public bool HasEncRoleId {
      get { return hasEncRoleId; }
    }
    public string EncRoleId {
      get { return encRoleId_; }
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
    
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    
    /// <summary>
    /// No field is required and none is a nested message, so every instance, the default one
    /// included, counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order 1 to 5 but takes names by sorted index, which is
    /// why the indices run 2, 0, 1, 4, 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKPrivMsgSendFieldNames;
      if (hasTargetRoleId) {
        output.WriteInt32(1, field_names[2], TargetRoleId);
      }
      if (hasEncRoleId) {
        output.WriteString(2, field_names[0], EncRoleId);
      }
      if (hasPortrait) {
        output.WriteInt32(3, field_names[1], Portrait);
      }
      if (hasVip) {
        output.WriteInt32(4, field_names[4], Vip);
      }
      if (hasText) {
        output.WriteString(5, field_names[3], Text);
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
    /// Example: with only targetRoleId = 5 set, one tag byte and one varint byte give 2; a negative
    /// int32 is encoded as a ten-byte varint, so targetRoleId = -1 alone gives 11. The result is
    /// cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTargetRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TargetRoleId);
      }
      if (hasEncRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, EncRoleId);
      }
      if (hasPortrait) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Portrait);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Vip);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, consistent with Equals ignoring
    /// absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTargetRoleId) hash ^= targetRoleId_.GetHashCode();
      if (hasEncRoleId) hash ^= encRoleId_.GetHashCode();
      if (hasPortrait) hash ^= portrait_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Requires identical has-flags and, for each present field, an equal value; stored values
    /// behind a false flag do not count.
    /// </summary>
    public override bool Equals(object obj) {
      TKPrivMsgSend other = obj as TKPrivMsgSend;
      if (other == null) return false;
      if (hasTargetRoleId != other.hasTargetRoleId || (hasTargetRoleId && !targetRoleId_.Equals(other.targetRoleId_))) return false;
      if (hasEncRoleId != other.hasEncRoleId || (hasEncRoleId && !encRoleId_.Equals(other.encRoleId_))) return false;
      if (hasPortrait != other.hasPortrait || (hasPortrait && !portrait_.Equals(other.portrait_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("targetRoleId", hasTargetRoleId, targetRoleId_, writer);
      PrintField("encRoleId", hasEncRoleId, encRoleId_, writer);
      PrintField("portrait", hasPortrait, portrait_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("text", hasText, text_, writer);
    }
    
    private TKPrivMsgSend MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this instance until its first change, so no copy is made here.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKPrivMsgSend prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKPrivMsgSend, Builder> {
      private bool resultIsReadOnly;
      private TKPrivMsgSend result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKPrivMsgSend.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKPrivMsgSend cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called at the start of every mutator. Clearing the flag before MergeFrom lets the setters
      /// it invokes write into the fresh instance without copying it again.
      /// </summary>
      private TKPrivMsgSend PrepareBuilder() {
        if (resultIsReadOnly) {
          TKPrivMsgSend original = result;
          result = new TKPrivMsgSend();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKPrivMsgSend MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKPrivMsgSend.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared outright, while a mutable one is copied, so edits through the
      /// clone never reach this builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKPrivMsgSend DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSend.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking IsInitialized and marks it read-only, so a later setter
      /// copies rather than altering the message just returned.
      /// </summary>
      public override TKPrivMsgSend BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKPrivMsgSend) {
          return MergeFrom((TKPrivMsgSend) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Every field here is a scalar or a string, so present values in other overwrite this
      /// builder's and absent ones leave existing values alone; the default instance returns
      /// immediately without copying.
      /// </summary>
      public override Builder MergeFrom(TKPrivMsgSend other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSend.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTargetRoleId) {
          TargetRoleId = other.TargetRoleId;
        }
        if (other.HasEncRoleId) {
          EncRoleId = other.EncRoleId;
        }
        if (other.HasPortrait) {
          Portrait = other.Portrait;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasText) {
          Text = other.Text;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports no more input or an end-group tag arrives; a field seen twice
      /// keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the stream names the field instead of giving a tag (tag 0 with a name), the name
          // is turned into its wire tag, e.g. "vip" is found at index 4 and becomes 32; an unknown
          // name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKPrivMsgSendFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKPrivMsgSendFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag cannot occur in valid input, so parsing fails with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message when it is read as a group; other
              // unrecognised tags are skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into the field by reference and its return value becomes the
              // has-flag.
              result.hasTargetRoleId = input.ReadInt32(ref result.targetRoleId_);
              break;
            }
            case 18: {
              result.hasEncRoleId = input.ReadString(ref result.encRoleId_);
              break;
            }
            case 24: {
              result.hasPortrait = input.ReadInt32(ref result.portrait_);
              break;
            }
            case 32: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 42: {
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTargetRoleId {
        get { return result.hasTargetRoleId; }
      }
      public int TargetRoleId {
        get { return result.TargetRoleId; }
        set { SetTargetRoleId(value); }
      }
      /// <summary>
      /// Any int32 is accepted; there is no range check.
      /// </summary>
      public Builder SetTargetRoleId(int value) {
        PrepareBuilder();
        result.hasTargetRoleId = true;
        result.targetRoleId_ = value;
        return this;
      }
      public Builder ClearTargetRoleId() {
        PrepareBuilder();
        result.hasTargetRoleId = false;
        result.targetRoleId_ = 0;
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
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncRoleId = true;
        result.encRoleId_ = value;
        return this;
      }
      public Builder ClearEncRoleId() {
        PrepareBuilder();
        result.hasEncRoleId = false;
        // Restores the empty string, so EncRoleId reads the same as on a fresh message.
        result.encRoleId_ = "";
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
      
      public bool HasText {
        get { return result.hasText; }
      }
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      public Builder SetText(string value) {
        // Same null check as SetEncRoleId, again before any copy is made.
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
      
    }
    /// <summary>
    /// Reads PBTalk.Descriptor only so that PBTalk's static initialization runs before this type is
    /// first used; the result of the comparison is discarded.
    /// </summary>
    static TKPrivMsgSend() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
