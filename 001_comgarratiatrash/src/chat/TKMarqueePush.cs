/*
 * Holds one marquee push, an optional int order and an optional text string, as an immutable
 * protocol buffer lite message, and reads or writes it on coded streams. The fields have
 * has-flags, so only fields that were set are serialized, hashed, compared and printed. A Builder
 * makes every change, copying the shared instance before its first write and handing back a frozen
 * message from BuildPartial. The Msg extension, typed on TKMessage with number 120, lets the push
 * travel inside a TKMessage.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKMarqueePush : pb::GeneratedMessageLite<TKMarqueePush, TKMarqueePush.Builder> {
    public const int MsgFieldNumber = 120;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMarqueePush> Msg;
    public const int OrderFieldNumber = 1;
    public const int TextFieldNumber = 2;
    /// <summary>
    /// Empty shared instance. Builders start from it, and merging it is skipped by a reference
    /// check.
    /// </summary>
    private static readonly TKMarqueePush defaultInstance = new TKMarqueePush().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal order for the binary search in MergeFrom, with _tKMarqueePushFieldTags
    /// aligned to it: order gives tag 8 (field 1, varint) and text gives tag 18 (field 2,
    /// length-delimited).
    /// </summary>
    private static readonly string[] _tKMarqueePushFieldNames = new string[] { "order", "text" };
    private static readonly uint[] _tKMarqueePushFieldTags = new uint[] { 8, 18 };
    private bool hasOrder;
    private int order_;
    private bool hasText;
    private string text_ = "";
    /// <summary>
    /// Set to -1 until CalcSerializedSize stores a size, after which the cached value is returned
    /// as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKMarqueePush() {
    }
    
    public static TKMarqueePush DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKMarqueePush DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKMarqueePush ThisMessage {
      get { return this; }
    }
    
    public bool HasOrder {
      get { return hasOrder; }
    }
    public int Order {
      get { return order_; }
    }
    
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Evaluating SerializedSize first leaves the size cached. Fields are then written in
      // field-number order, order and then text.
      int size = SerializedSize;
      string[] field_names = _tKMarqueePushFieldNames;
      if (hasOrder) {
        output.WriteInt32(1, field_names[0], Order);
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
    /// Order is sized as a varint, so a negative value takes 10 bytes. Worked case: Order 5 and
    /// Text "hi" take 1 tag plus 1 value byte, then 1 tag, 1 length and 2 data bytes, giving 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOrder) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Order);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The type hash is XORed with the hash of each set field only, so two messages that are equal
    /// under Equals hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOrder) hash ^= order_.GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKMarqueePush other = obj as TKMarqueePush;
      if (other == null) return false;
      if (hasOrder != other.hasOrder || (hasOrder && !order_.Equals(other.order_))) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("order", hasOrder, order_, writer);
      PrintField("text", hasText, text_, writer);
    }
    
    private TKMarqueePush MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKMarqueePush prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKMarqueePush, Builder> {
      private bool resultIsReadOnly;
      private TKMarqueePush result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKMarqueePush.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKMarqueePush cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first write, swaps a shared result for a new instance holding the merged old
      /// values, so no shared or built message is ever changed.
      /// </summary>
      private TKMarqueePush PrepareBuilder() {
        if (resultIsReadOnly) {
          TKMarqueePush original = result;
          result = new TKMarqueePush();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKMarqueePush MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKMarqueePush.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can be reused by the copy. A writable one is merged into a new
      /// builder so the two do not share state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKMarqueePush DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKMarqueePush.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezing here means the next setter call makes a fresh copy instead of changing the
      /// returned message.
      /// </summary>
      public override TKMarqueePush BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKMarqueePush) {
          return MergeFrom((TKMarqueePush) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKMarqueePush other) {
        // Returns early without copying for the default instance. Otherwise only fields present on
        // other overwrite: merging a message with only Text "a" into a builder with Order 3 yields
        // Order 3 and Text "a".
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKMarqueePush.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOrder) {
          Order = other.Order;
        }
        if (other.HasText) {
          Text = other.Text;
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
          // A zero tag paired with a name comes from name-keyed input. The name is looked up in
          // the sorted names and replaced by its tag, and unmatched names are passed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKMarqueePushFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKMarqueePushFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be decoded, so parsing fails with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag returns, so a message nested as a group stops at its own
              // end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Has-flags come from the read calls, so a field is marked present only when a value
              // was actually read.
              result.hasOrder = input.ReadInt32(ref result.order_);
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
      
      
      public bool HasOrder {
        get { return result.hasOrder; }
      }
      public int Order {
        get { return result.Order; }
        set { SetOrder(value); }
      }
      public Builder SetOrder(int value) {
        PrepareBuilder();
        result.hasOrder = true;
        result.order_ = value;
        return this;
      }
      public Builder ClearOrder() {
        PrepareBuilder();
        result.hasOrder = false;
        // Clearing also resets the value to 0 (and text to the empty string below), so getters on
        // a cleared field return defaults.
        result.order_ = 0;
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
        // Null text is refused before PrepareBuilder, so the builder keeps its previous state when
        // this throws.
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
    static TKMarqueePush() {
      // Reads PBTalk.Descriptor only to force that class's static initialization before this type
      // is used.
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
