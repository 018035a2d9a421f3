/*
 * Holds a request message with three required fields, two integers and one string, in the
 * protocol-buffers lite runtime, together with a nested Builder that is the only way to set them.
 * Parsing goes through the static ParseFrom overloads, which create a Builder, merge the input
 * into it field by field and then call BuildParsed. Code builds a message through CreateBuilder,
 * the Set methods and Build. The Builder writes into one message instance and copies it before any
 * write once that instance has been handed out, so a built message is not changed through its
 * Builder afterwards. Serialization writes each field only when its has-flag is set, and the
 * encoded size is computed once per instance and cached.
 */
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivitySubmitReq : Google.ProtocolBuffers.GeneratedMessageLite<TOActivitySubmitReq, TOActivitySubmitReq.Builder> {
    /// <summary>
    /// Static extension handle tying this message to TOMessage under field number 428; nothing in
    /// this class assigns it.
    /// </summary>
    public static Google.ProtocolBuffers.GeneratedExtensionLite<TOMessage, global::com.garratia.trash.TOActivitySubmitReq> Msg;
    public const int MsgFieldNumber = 428;

    private TOActivitySubmitReq() { }
    /// <summary>
    /// Shared empty instance: every has-flag is false and Context is empty. Builders start from it
    /// and MergeFrom returns early when handed it, so it must not be written to.
    /// </summary>
    private static readonly TOActivitySubmitReq defaultInstance = new TOActivitySubmitReq().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, which the BinarySearch in the Builder's parse loop
    /// requires; index 0 is context, 1 is id and 2 is type. A new field's name must go in sorted
    /// position, with its tag at the same index in the table below.
    /// </summary>
    private static readonly string[] _tOActivitySubmitReqFieldNames = new string[] { "context", "id", "type" };
    /// <summary>
    /// Wire tags parallel to the names above, each (field number &lt;&lt; 3) | wire type: context
    /// is 3&lt;&lt;3|2 = 26 (length-delimited), id is 2&lt;&lt;3|0 = 16 and type is 1&lt;&lt;3|0 =
    /// 8 (varint).
    /// </summary>
    private static readonly uint[] _tOActivitySubmitReqFieldTags = new uint[] { 26, 16, 8 };
    
    public static TOActivitySubmitReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivitySubmitReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivitySubmitReq ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int IdFieldNumber = 2;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int ContextFieldNumber = 3;
    private bool hasContext;
    private string context_ = "";
    public bool HasContext {
      get { return hasContext; }
    }
    public string Context {
      get { return context_; }
    }
    
    public override bool IsInitialized {
      get {
        // All three fields are required, so a message missing any one of them reports itself
        // uninitialized, although WriteTo and the size calculation still handle it by skipping the
        // absent field.
        if (!hasType) return false;
        if (!hasId) return false;
        if (!hasContext) return false;
        return true;
      }
    }
    
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache before any field is written.
      int size = SerializedSize;
      // Names are passed alongside numbers for streams that write by name; because the array is
      // sorted alphabetically, type is at index 2 and context at index 0, not in field order.
      string[] field_names = _tOActivitySubmitReqFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[2], Type);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[1], Id);
      }
      if (hasContext) {
        output.WriteString(3, field_names[0], Context);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, and any real size is 0 or more. The cache is never reset, so it
    /// keeps the size the fields had when first measured.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag-plus-value size of each present field. Example: with Type 1, Id 300 and an
    /// empty Context, type costs 1 tag byte + 1 varint byte = 2, id costs 1 + 2 = 3 (300 needs two
    /// 7-bit groups), and context costs 1 tag byte + 1 length byte + 0 = 2, for a total of 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // Repeats the cache check so that a direct call also returns the stored value without
      // recounting.
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Id);
      }
      if (hasContext) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Context);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the present fields, matching Equals, which
      // ignores the value of an absent field; two messages that Equals accepts therefore hash
      // alike.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasContext) hash ^= context_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivitySubmitReq other = obj as TOActivitySubmitReq;
      if (other == null) return false;
      // A field counts as equal when both sides lack it, whatever value is stored, or when both
      // have it with equal values; one side set and the other unset is unequal even if both hold
      // 0.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasContext != other.hasContext || (hasContext && !context_.Equals(other.context_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("context", hasContext, context_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh Builder, a
    /// MergeFrom over the input (with the given extension registry where one is passed), then
    /// BuildParsed. The delimited forms read a length prefix first, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static TOActivitySubmitReq ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivitySubmitReq ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing because every field is a value or an immutable string; returning the
    /// instance lets the static initializer and BuildPartial chain the call.
    /// </summary>
    private TOActivitySubmitReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this very instance without copying; the Builder copies it only on its first
    /// write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(global::com.garratia.trash.TOActivitySubmitReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<TOActivitySubmitReq, Builder> {
      /// <summary>
      /// True while result is an instance that may be shared (the default instance, a prototype or
      /// a built message); any write must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivitySubmitReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TOActivitySubmitReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivitySubmitReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator. The flag is cleared before MergeFrom(original)
      /// because MergeFrom itself calls PrepareBuilder; clearing it afterwards would recurse
      /// without end. Merging from the default instance returns at once and leaves the fresh
      /// instance empty.
      /// </summary>
      private TOActivitySubmitReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivitySubmitReq original = result;
          result = new TOActivitySubmitReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivitySubmitReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.garratia.trash.TOActivitySubmitReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared read-only result can be shared again; a private one still being written is
        // copied by merging into a new Builder, so the two builders never write into the same
        // instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override global::com.garratia.trash.TOActivitySubmitReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivitySubmitReq.DefaultInstance; }
      }
      
      public override TOActivitySubmitReq BuildPartial() {
        // Hands back the current result without copying and marks it read-only, so the next write
        // through this Builder copies it instead of altering the message just returned. The
        // required fields are not checked here.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is TOActivitySubmitReq) {
          return MergeFrom((TOActivitySubmitReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivitySubmitReq other) {
        // Merging the empty default instance changes nothing, so the method returns before
        // PrepareBuilder and leaves a shared result uncopied.
        if (other == global::com.garratia.trash.TOActivitySubmitReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this Builder's values, and absent ones keep
        // theirs. Example: a Builder with Type 5 and Id 9, merged with a message that has only Id
        // 7, ends with Type 5 and Id 7.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasContext) {
          Context = other.Context;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        // The loop writes straight into result's private fields, so the copy must be made first.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from streams that identify fields by name. The name is
          // mapped to its wire tag through the sorted tables, so the switch below handles both
          // kinds of input alike; an unknown name goes to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivitySubmitReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivitySubmitReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field key, so parsing stops with an exception.
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another one,
              // and control returns to the enclosing parse. Any other unrecognized tag is skipped
              // through ParseUnknownField.
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field through ref and its return value is stored as the
              // has-flag. A second occurrence in the input overwrites the earlier value.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 26: {
              result.hasContext = input.ReadString(ref result.context_);
              break;
            }
          }
        }
        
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
        // Set methods mark the field present even when the value is 0, so an explicit 0 is written
        // out and compared, unlike a cleared field.
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Clearing restores the default value as well as the flag, so a cleared builder field
        // reads back as 0.
        result.type_ = 0;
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
      
      public bool HasContext {
        get { return result.hasContext; }
      }
      public string Context {
        get { return result.Context; }
        set { SetContext(value); }
      }
      public Builder SetContext(string value) {
        // Null is rejected before the copy is made, so a failed call leaves the Builder untouched
        // and Context is never null.
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContext = true;
        result.context_ = value;
        return this;
      }
      public Builder ClearContext() {
        PrepareBuilder();
        result.hasContext = false;
        // Restores the empty string rather than null, keeping Context non-null for GetHashCode and
        // Equals.
        result.context_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reads PBMessage.Descriptor only for its side effect: under C# rules this runs PBMessage's
    /// static initialization before this type is first used. The comparison result is discarded.
    /// </summary>
    static TOActivitySubmitReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
