/*
 * Holds one optional text field for a message declared as extension Msg of TOMessage, and pairs an
 * immutable message with a copy-on-write Builder. A Builder points at the shared, read-only
 * DefaultInstance and allocates its own instance only on its first change, in PrepareBuilder, so a
 * built message is never altered afterwards. MergeFrom(ICodedInputStream) maps each wire tag or
 * field name to the text field and passes anything else to ParseUnknownField. WriteTo and
 * SerializedSize emit the field only when HasText is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildAnnouncementRes : pb::GeneratedMessageLite<TOGuildAnnouncementRes, TOGuildAnnouncementRes.Builder> {
    public const int MsgFieldNumber = 555;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildAnnouncementRes> Msg;
    public const int TextFieldNumber = 1;
    private static readonly TOGuildAnnouncementRes defaultInstance = new TOGuildAnnouncementRes().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays: a name found by binary search gives the tag at the same
    /// index, so names must stay in ordinal sorted order. Tag 10 is field 1 with wire type 2
    /// (length-delimited), that is (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly string[] _tOGuildAnnouncementResFieldNames = new string[] { "text" };
    private static readonly uint[] _tOGuildAnnouncementResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Presence is tracked apart from text_, so an explicitly set empty string is still written,
    /// while an unset field is not.
    /// </summary>
    private bool hasText;
    private string text_ = "";
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildAnnouncementRes() {
    }
    
    public static TOGuildAnnouncementRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildAnnouncementRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildAnnouncementRes ThisMessage {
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
      int size = SerializedSize;
      string[] field_names = _tOGuildAnnouncementResFieldNames;
      if (hasText) {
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
    
    /// <summary>
    /// Example: Text "hi" costs 1 tag byte, 1 length byte and 2 UTF-8 bytes, 4 in all, and an unset
    /// field costs 0. The size is cached after the first call, which relies on a message not
    /// changing once it has been built.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match, and when the field is present the strings must be equal. GetHashCode
    /// mixes in text_ only when it is present, which keeps it consistent with this.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildAnnouncementRes other = obj as TOGuildAnnouncementRes;
      if (other == null) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("text", hasText, text_, writer);
    }
    
    private TOGuildAnnouncementRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildAnnouncementRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildAnnouncementRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildAnnouncementRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildAnnouncementRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildAnnouncementRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. While result is shared (DefaultInstance or a message returned by
      /// BuildPartial), a fresh instance is made and the old values are merged into it. Every
      /// mutator calls this first; without it, a change would alter a message that others already
      /// hold.
      /// </summary>
      private TOGuildAnnouncementRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildAnnouncementRes original = result;
          result = new TOGuildAnnouncementRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildAnnouncementRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildAnnouncementRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone because either builder copies it before
      /// changing it. A private result is copied through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildAnnouncementRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildAnnouncementRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so the next change copies it instead of altering the
      /// returned message. Repeated calls with no change in between return the same instance.
      /// </summary>
      public override TOGuildAnnouncementRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildAnnouncementRes) {
          return MergeFrom((TOGuildAnnouncementRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildAnnouncementRes other) {
        // Merging DefaultInstance, checked by reference, does nothing. Only fields that are set in
        // other overwrite this builder's values.
        if (other == global::com.garratia.trash.TOGuildAnnouncementRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasText) {
          Text = other.Text;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends. A zero tag with a name comes from a named-field reader:
      /// the name is looked up to get the real tag, and unknown names are skipped. A zero tag with
      /// no name is rejected. An end-group tag returns early to the enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildAnnouncementResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildAnnouncementResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's return value becomes the presence flag. If field 1 appears more than
              // once, the last value wins.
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
      /// <summary>
      /// Null is rejected before any copy is made, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetText(string value) {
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
    /// Touching PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGuildAnnouncementRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
