/*
 * Holds one optional enum field, error, of type TOResults, and reads and writes it in
 * protocol-buffer wire format; it travels inside TKMessage as extension 101 through Msg. A built
 * message never changes. The nested Builder holds a reference to a shared instance (the default or
 * a prototype) and copies it only when first modified. It hands that copy out on BuildPartial and
 * copies again if edited afterwards. Presence is tracked apart from the value, so an explicit
 * SUCCESS and an unset field read the same through Error but differ in HasError, Equals and
 * serialized output.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKErrorRes : pb::GeneratedMessageLite<TKErrorRes, TKErrorRes.Builder> {
    public const int MsgFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKErrorRes> Msg;
    public const int ErrorFieldNumber = 1;
    private static readonly TKErrorRes defaultInstance = new TKErrorRes().MakeReadOnly();
    private static readonly string[] _tKErrorResFieldNames = new string[] { "error" };
    /// <summary>
    /// Wire tags parallel to the names above: field 1 with varint wire type 0 gives (1 &lt;&lt; 3)
    /// | 0 = 8.
    /// </summary>
    private static readonly uint[] _tKErrorResFieldTags = new uint[] { 8 };
    private bool hasError;
    /// <summary>
    /// SUCCESS is what Error returns while the field is unset.
    /// </summary>
    private global::com.garratia.trash.TOResults error_ = global::com.garratia.trash.TOResults.SUCCESS;
    /// <summary>
    /// -1 means not yet computed. The size is cached on first use, which stays correct because a
    /// built message is never modified.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKErrorRes() {
    }
    
    public static TKErrorRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKErrorRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKErrorRes ThisMessage {
      get { return this; }
    }
    
    public bool HasError {
      get { return hasError; }
    }
    public global::com.garratia.trash.TOResults Error {
      get { return error_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing for an unset field, so the default instance serializes to zero bytes; reading
    /// SerializedSize first fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKErrorResFieldNames;
      if (hasError) {
        output.WriteEnum(1, field_names[0], (int) Error, Error);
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
    /// Example: with hasError set, an enum value below 128 costs one tag byte plus one varint byte,
    /// so 2. With it unset the size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasError) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Error);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash so that instances of different message types with no fields
      // set do not share a hash by default.
      int hash = GetType().GetHashCode();
      if (hasError) hash ^= error_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKErrorRes other = obj as TKErrorRes;
      if (other == null) return false;
      // Presence must agree before values are compared: a message with Error explicitly set to
      // SUCCESS is not equal to the default instance, although both report SUCCESS.
      if (hasError != other.hasError || (hasError && !error_.Equals(other.error_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("error", hasError, error_, writer);
    }
    
    /// <summary>
    /// Nothing to freeze, since the only field is an enum value.
    /// </summary>
    private TKErrorRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKErrorRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKErrorRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already built)
      /// and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TKErrorRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKErrorRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKErrorRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging because MergeFrom calls this method again; with the
      /// flag still set it would start another copy and recurse without end. Merging from the
      /// default instance returns at once, leaving a fresh unset message.
      /// </summary>
      private TKErrorRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TKErrorRes original = result;
          result = new TKErrorRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKErrorRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next write makes a new copy.
      /// </summary>
      public override Builder Clear() {
        result = TKErrorRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well, since either builder copies before
      /// writing. A private result is merged into a new builder so the two never edit the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKErrorRes DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKErrorRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared, so a later setter on this builder copies it instead of altering
      /// the message just returned.
      /// </summary>
      public override TKErrorRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKErrorRes) {
          return MergeFrom((TKErrorRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKErrorRes other) {
        // Reference check: merging the shared default changes nothing and skips the copy.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKErrorRes.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present field overwrites. An unset Error in other leaves this builder's value
        // alone, while a present SUCCESS replaces it.
        if (other.HasError) {
          Error = other.Error;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry, any extension or unexpected tag in the stream is passed to
        // ParseUnknownField.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A stream that reports a field by name gives tag 0 plus the name. The name is looked up
          // in the ordinally sorted name table and mapped to its wire tag; an unlisted name is
          // passed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKErrorResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKErrorResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid in the wire format, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning to the
              // caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasError is set only when ReadEnum returns true; otherwise hasError keeps its
              // earlier state.
              if(input.ReadEnum(ref result.error_, out unknown)) {
                result.hasError = true;
              } else if(unknown is int) {
              }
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
      /// <summary>
      /// An enum needs no null check, and the write lands in this builder's private copy.
      /// </summary>
      public Builder SetError(global::com.garratia.trash.TOResults value) {
        PrepareBuilder();
        result.hasError = true;
        result.error_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to SUCCESS as well as clearing presence, so Error reads the same as on a
      /// new builder.
      /// </summary>
      public Builder ClearError() {
        PrepareBuilder();
        result.hasError = false;
        result.error_ = global::com.garratia.trash.TOResults.SUCCESS;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static constructor, which assigns Msg; this
    /// makes Msg available even when this class is used before PBMessage.
    /// </summary>
    static TKErrorRes() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
