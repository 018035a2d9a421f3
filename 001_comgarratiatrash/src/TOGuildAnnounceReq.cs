/*
 * Represents a message with one optional string field, text, carried as extension 532 of TOMessage
 * and read or written with the protocol buffers lite library. Builders start out pointing at the
 * shared default instance and allocate a private copy only when first changed. BuildPartial hands
 * that copy out and marks it shared again, so later edits copy once more. The serialized size is
 * computed once and cached. Parsing maps either numeric tags or field names onto the single case
 * for tag 10.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildAnnounceReq : pb::GeneratedMessageLite<TOGuildAnnounceReq, TOGuildAnnounceReq.Builder> {
    /// <summary>
    /// Field number under which this message sits as the Msg extension of TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 532;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildAnnounceReq> Msg;
    public const int TextFieldNumber = 1;
    private static readonly TOGuildAnnounceReq defaultInstance = new TOGuildAnnounceReq().MakeReadOnly();
    /// <summary>
    /// Names must stay sorted ordinally because parsing finds them with Array.BinarySearch. Each
    /// index lines up with the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _tOGuildAnnounceReqFieldNames = new string[] { "text" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits, combined with wire type 2 for length-delimited
    /// data: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOGuildAnnounceReqFieldTags = new uint[] { 10 };
    private bool hasText;
    private string text_ = "";
    /// <summary>
    /// Minus one means the size has not been computed yet. Only CalcSerializedSize stores a value
    /// here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildAnnounceReq() {
    }
    
    public static TOGuildAnnounceReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildAnnounceReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildAnnounceReq ThisMessage {
      get { return this; }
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
      // Reading SerializedSize first fills the size cache before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOGuildAnnounceReqFieldNames;
      if (hasText) {
        // Text is written only when it was set, so a cleared field and an unset field both produce
        // no bytes.
        output.WriteString(1, field_names[0], Text);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasText) {
        // For Text "hi" this adds 4: one tag byte, one length byte and two UTF-8 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(1, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The text feeds the hash only when present, which keeps the hash consistent with Equals,
      // since Equals ignores text_ of unset fields.
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildAnnounceReq other = obj as TOGuildAnnounceReq;
      if (other == null) return false;
      // Presence must match on both sides. The strings are compared ordinally only when both are
      // set.
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("text", hasText, text_, writer);
    }
    
    /// <summary>
    /// Returns the same instance unchanged. Whether a message may still be written is tracked by
    /// the builder's flag, not by the message.
    /// </summary>
    private TOGuildAnnounceReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildAnnounceReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildAnnounceReq, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a message already
      /// handed out, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildAnnounceReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildAnnounceReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildAnnounceReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: swaps the shared result for a fresh instance and merges the original
      /// into it. The flag is cleared before MergeFrom runs because MergeFrom calls PrepareBuilder
      /// again, which would otherwise copy and recurse without end.
      /// </summary>
      private TOGuildAnnounceReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildAnnounceReq original = result;
          result = new TOGuildAnnounceReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildAnnounceReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildAnnounceReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can simply be shared again. A private one is copied into a new builder,
        // so the two builders never write to the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildAnnounceReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildAnnounceReq.DefaultInstance; }
      }
      
      public override TOGuildAnnounceReq BuildPartial() {
        // After this point the builder treats the returned message as shared. A later setter
        // copies it first, so the caller's message stays unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildAnnounceReq) {
          return MergeFrom((TOGuildAnnounceReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildAnnounceReq other) {
        // Reference check: merging the default instance changes nothing, which also keeps
        // PrepareBuilder cheap for a fresh builder.
        if (other == global::com.garratia.trash.TOGuildAnnounceReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasText) {
          // Only fields that are set overwrite. An unset Text in other leaves this builder's text
          // as it is.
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
        // ReadTag returns false at the end of input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is looked up and replaced
          // by its numeric tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildAnnounceReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildAnnounceReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is nested as a group, so
              // parsing stops there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence overwrites the previous one, so the last text in the input wins.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
          }
        }
        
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
        // Null is rejected before the copy step, which leaves the builder untouched on failure.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        // Resets to the same empty string a new message starts with, so a cleared field equals an
        // unset one.
        result.text_ = "";
        return this;
      }
      
    }
    static TOGuildAnnounceReq() {
      // Reading PBMessage.Descriptor forces that type's static initialization before this message
      // is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
