/*
 * Defines an immutable protocol-buffer message holding an optional int status and an optional text
 * string. Its Builder is the only way to set them and works copy-on-write. The Builder shares a
 * read-only instance until PrepareBuilder copies it on the first change. BuildPartial returns the
 * built instance and makes the builder copy again before any later edit. Parsing fills the
 * builder's result from tagged fields, and serialization, sizing, hashing, equality and printing
 * consider only fields whose has-flag is set. The Msg extension places the message in a TKMessage
 * under field number 116.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKPrivMsgSendRes : pb::GeneratedMessageLite<TKPrivMsgSendRes, TKPrivMsgSendRes.Builder> {
    public const int MsgFieldNumber = 116;
    /// <summary>
    /// Extension handle for carrying this message inside a TKMessage at MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSendRes> Msg;
    public const int StatusFieldNumber = 1;
    public const int TextFieldNumber = 2;
    private static readonly TKPrivMsgSendRes defaultInstance = new TKPrivMsgSendRes().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for Array.BinarySearch and parallel to the tag array below; the sorted
    /// order here coincides with field order.
    /// </summary>
    private static readonly string[] _tKPrivMsgSendResFieldNames = new string[] { "status", "text" };
    /// <summary>
    /// Tags are field number &lt;&lt; 3 | wire type: status 1&lt;&lt;3|0 = 8 as a varint, text
    /// 2&lt;&lt;3|2 = 18 as length-delimited.
    /// </summary>
    private static readonly uint[] _tKPrivMsgSendResFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// The has-flags separate "not set" from a status of 0 or an empty text, and they alone decide
    /// what is written and compared.
    /// </summary>
    private bool hasStatus;
    private int status_;
    private bool hasText;
    private string text_ = "";
    /// <summary>
    /// Cached encoded length; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKPrivMsgSendRes() {
    }
    
    public static TKPrivMsgSendRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKPrivMsgSendRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKPrivMsgSendRes ThisMessage {
      get { return this; }
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    
    /// <summary>
    /// Neither field is required, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes status then text, each only if its has-flag is set; an empty message writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKPrivMsgSendResFieldNames;
      if (hasStatus) {
        output.WriteInt32(1, field_names[0], Status);
      }
      if (hasText) {
        output.WriteString(2, field_names[1], Text);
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
    /// Example: status = 1 with text "ok" gives 1 tag + 1 varint byte for status, plus 1 tag + 1
    /// length byte + 2 bytes for text, totalling 6; the result is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs each present value into the type's hash, so messages that Equals accepts hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Matches only when both messages have the same fields present with equal values.
    /// </summary>
    public override bool Equals(object obj) {
      TKPrivMsgSendRes other = obj as TKPrivMsgSendRes;
      if (other == null) return false;
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("text", hasText, text_, writer);
    }
    
    private TKPrivMsgSendRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKPrivMsgSendRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKPrivMsgSendRes, Builder> {
      private bool resultIsReadOnly;
      private TKPrivMsgSendRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKPrivMsgSendRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKPrivMsgSendRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run by every mutator; the flag is cleared first so that MergeFrom's
      /// setters write into the new instance without copying again.
      /// </summary>
      private TKPrivMsgSendRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TKPrivMsgSendRes original = result;
          result = new TKPrivMsgSendRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKPrivMsgSendRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKPrivMsgSendRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, but copies a mutable one so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKPrivMsgSendRes DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSendRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized and marks it read-only, protecting the
      /// returned message from later setters.
      /// </summary>
      public override TKPrivMsgSendRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKPrivMsgSendRes) {
          return MergeFrom((TKPrivMsgSendRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields in other overwrite this builder's values; the default instance is ignored
      /// without making a copy.
      /// </summary>
      public override Builder MergeFrom(TKPrivMsgSendRes other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSendRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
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
      /// Reads fields until the input ends or an end-group tag is met; a repeated field keeps its
      /// last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name is translated through the sorted arrays, e.g. "text" at
          // index 1 becomes tag 18; unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKPrivMsgSendResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKPrivMsgSendResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is never valid, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; other tags are
              // skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes status_ by reference, and its return value sets the has-flag.
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
            case 18: {
              result.hasText = input.ReadString(ref result.text_);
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
      /// <summary>
      /// Accepts any int32 and marks status present, including 0.
      /// </summary>
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = 0;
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
        // Null is rejected before PrepareBuilder, so the builder stays unchanged on failure.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        // Restores the empty string, matching a fresh message.
        result.text_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reads PBTalk.Descriptor only to make PBTalk's static initialization run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TKPrivMsgSendRes() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
