/*
 * Holds an error reply made of a required TOResults code and an optional text string, as an
 * immutable protocol buffer lite message that can travel inside a TOMessage as extension field
 * 101. Messages are read through the static ParseFrom and ParseDelimitedFrom overloads, which fill
 * a Builder through its MergeFrom loop and then call BuildParsed, or are assembled by hand through
 * the Builder's setters. The Builder shares a read-only instance until its first change, copies it
 * at that point, and marks it read-only again when it hands it out. A presence flag beside each
 * field decides what is written, sized, compared, hashed and merged.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOErrorRes : Google.ProtocolBuffers.GeneratedMessageLite<TOErrorRes, TOErrorRes.Builder> {
    /// <summary>
    /// Field number under which a TOErrorRes is stored inside a TOMessage through the Msg
    /// extension.
    /// </summary>
    public const int MsgFieldNumber = 101;
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOErrorRes> Msg;
    public const int ErrorFieldNumber = 1;
    public const int TextFieldNumber = 2;
    /// <summary>
    /// Shared instance with no fields present; builders start from it, and MergeFrom treats it as
    /// having nothing to merge.
    /// </summary>
    private static readonly TOErrorRes defaultInstance = new TOErrorRes().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order and aligned with _tOErrorResFieldTags, because
    /// MergeFrom finds a name by binary search and uses the same index to pick its tag.
    /// </summary>
    private static readonly string[] _tOErrorResFieldNames = new string[] { "error", "text" };
    /// <summary>
    /// Each wire tag is the field number shifted left by three plus the wire type: error is (1
    /// &lt;&lt; 3) | 0 = 8 for a varint, and text is (2 &lt;&lt; 3) | 2 = 18 for a length-delimited
    /// string.
    /// </summary>
    private static readonly uint[] _tOErrorResFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// A field counts as set only when its flag is true, whatever its value. An explicitly set
    /// SUCCESS therefore differs from an absent error in Equals and on the wire.
    /// </summary>
    private bool hasError;
    private global::com.garratia.trash.TOResults error_ = global::com.garratia.trash.TOResults.SUCCESS;
    private bool hasText;
    private string text_ = "";
    /// <summary>
    /// -1 marks the encoded size as not yet computed; CalcSerializedSize stores its result here so
    /// later reads skip the count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOErrorRes() {
    }
    
    public static TOErrorRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOErrorRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOErrorRes ThisMessage {
      get { return this; }
    }
    
    public bool HasError {
      get { return hasError; }
    }
    
    public global::com.garratia.trash.TOResults Error {
      get { return error_; }
    }
    
    public bool HasText {
      get { return hasText; }
    }
    
    public string Text {
      get { return text_; }
    }
    
    /// <summary>
    /// Only error is required; text may be absent without failing this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasError) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the fields whose presence flag is set, in field-number order: error, then text.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOErrorResFieldNames;
      if (hasError) {
        output.WriteEnum(1, field_names[0], (int) Error, Error);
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
    /// Example: an error whose numeric value is below 128 costs 2 bytes (tag byte 8 plus one varint
    /// byte), and text "abc" costs 5 (tag 18, length byte 3, three data bytes), giving 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasError) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Error);
      }
      if (hasText) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so absent fields leave the hash
    /// unchanged and equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasError) hash ^= Error.GetHashCode();
      if (hasText) hash ^= Text.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOErrorRes other = obj as TOErrorRes;
      if (other == null) return false;
      // Two messages differ when one has a field the other lacks, even if the stored values match.
      if (hasError != other.hasError || (hasError && !Error.Equals(other.Error))) return false;
      if (hasText != other.hasText || (hasText && !Text.Equals(other.Text))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("error", hasError, Error, writer);
      PrintField("text", hasText, Text, writer);
    }
    
    public static TOErrorRes ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOErrorRes ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOErrorRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOErrorRes ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOErrorRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOErrorRes ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOErrorRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOErrorRes ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOErrorRes ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOErrorRes ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private TOErrorRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOErrorRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<TOErrorRes, Builder> {
      /// <summary>
      /// True while result is DefaultInstance, a prototype, or a message already handed out; any
      /// setter must then copy it through PrepareBuilder before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private TOErrorRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOErrorRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOErrorRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that replaces a shared result with a fresh instance and merges the old
      /// values into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself; clearing it afterwards would recurse without end.
      /// </summary>
      private TOErrorRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOErrorRes original = result;
          result = new TOErrorRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOErrorRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOErrorRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Both builders can share a read-only result, but a writable one is copied so that later
      /// changes to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOErrorRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOErrorRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it. A later setter on this builder then copies
      /// first instead of changing the message already handed out.
      /// </summary>
      public override TOErrorRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is TOErrorRes) {
          return MergeFrom((TOErrorRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOErrorRes other) {
        // Merging DefaultInstance returns before PrepareBuilder and changes nothing; this is also
        // the path PrepareBuilder takes when copying out of a fresh builder.
        if (other == global::com.garratia.trash.TOErrorRes.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; absent ones leave the
        // existing values in place.
        if (other.HasError) {
          Error = other.Error;
        }
        if (other.HasText) {
          Text = other.Text;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. Values go
      /// straight into result, and unrecognised fields go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input keyed by field name. The name is mapped to its
          // wire tag, and an unknown name is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOErrorResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOErrorResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is invalid in the wire format, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasError is set only when ReadEnum reports success. Otherwise the value returned
              // in unknown is discarded, and hasError keeps its earlier state.
              if(input.ReadEnum(ref result.error_, out unknown)) {
                result.hasError = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // The presence flag takes ReadString's return value directly.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasError {
        get { return result.hasError; }
      }
      public global::com.garratia.trash.TOResults Error {
        get { return result.Error; }
        set { SetError(value); }
      }
      public Builder SetError(global::com.garratia.trash.TOResults value) {
        PrepareBuilder();
        result.hasError = true;
        result.error_ = value;
        return this;
      }
      public Builder ClearError() {
        PrepareBuilder();
        result.hasError = false;
        // Clearing restores the default value as well as the flag, so Error reads SUCCESS
        // afterwards.
        result.error_ = global::com.garratia.trash.TOResults.SUCCESS;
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
        // The null check runs before PrepareBuilder, so a rejected value leaves both the builder
        // and any shared result untouched.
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
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static TOErrorRes() {
      object.ReferenceEquals(PBMessage.Descriptor, null);
    }
  }
  
}
