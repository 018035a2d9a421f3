/*
 * Defines a protocol buffer message with an optional string token (field 1) and an optional int32
 * version (field 2), plus a builder that assembles and parses it. Each field has its own presence
 * flag, which decides what WriteTo emits, what CalcSerializedSize counts and what Equals,
 * GetHashCode and MergeFrom consider. The builder writes only into a private copy of the message,
 * made on the first change after construction, Clear or BuildPartial, so instances already handed
 * out stay as they are. Msg is typed as an extension of TOMessage carrying this message and is
 * paired with field number 102.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLoginReq : pb::GeneratedMessageLite<TOLoginReq, TOLoginReq.Builder> {
    public const int MsgFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLoginReq> Msg;
    public const int TokenFieldNumber = 1;
    public const int VersionFieldNumber = 2;
    private static readonly TOLoginReq defaultInstance = new TOLoginReq().MakeReadOnly();
    /// <summary>
    /// Names are sorted, with tags at matching indexes. Tag 10 is field 1 with wire type 2
    /// (length-delimited) and tag 16 is field 2 with wire type 0 (varint); each is the field number
    /// times 8 plus the wire type.
    /// </summary>
    private static readonly string[] _tOLoginReqFieldNames = new string[] { "token", "version" };
    private static readonly uint[] _tOLoginReqFieldTags = new uint[] { 10, 16 };
    private bool hasToken;
    /// <summary>
    /// Starts as the empty string, and SetToken rejects null.
    /// </summary>
    private string token_ = "";
    private bool hasVersion;
    private int version_;
    private int memoizedSerializedSize = -1;
    
    private TOLoginReq() {
    }
    
    public static TOLoginReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLoginReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLoginReq ThisMessage {
      get { return this; }
    }
    
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public bool HasVersion {
      get { return hasVersion; }
    }
    public int Version {
      get { return version_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, token first, each only when its flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLoginReqFieldNames;
      if (hasToken) {
        output.WriteString(1, field_names[0], Token);
      }
      if (hasVersion) {
        output.WriteInt32(2, field_names[1], Version);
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
    /// Example: token "abc" with version 3 gives 5 bytes for the string (tag, length 3, three UTF-8
    /// bytes) plus 2 for the varint, 7 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Token);
      }
      if (hasVersion) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Version);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasVersion) hash ^= version_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOLoginReq other = obj as TOLoginReq;
      if (other == null) return false;
      // A token set to "" differs from an unset token, although both read back as "".
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasVersion != other.hasVersion || (hasVersion && !version_.Equals(other.version_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("token", hasToken, token_, writer);
      PrintField("version", hasVersion, version_, writer);
    }
    
    private TOLoginReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLoginReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLoginReq, Builder> {
      private bool resultIsReadOnly;
      private TOLoginReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLoginReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLoginReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom(original), which itself calls
      /// PrepareBuilder, so the copy happens once and does not recurse.
      /// </summary>
      private TOLoginReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLoginReq original = result;
          result = new TOLoginReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLoginReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLoginReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A builder with pending changes hands a copy to the clone, so the two builders never write
      /// to the same instance; a read-only result is simply shared.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLoginReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLoginReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result itself, not a copy, and sets the flag so the next change goes to a new
      /// instance.
      /// </summary>
      public override TOLoginReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLoginReq) {
          return MergeFrom((TOLoginReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies through the Token and Version setters, and only for fields set on other, so values
      /// set here stay when other leaves them unset.
      /// </summary>
      public override Builder MergeFrom(TOLoginReq other) {
        if (other == global::com.garratia.trash.TOLoginReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasVersion) {
          Version = other.Version;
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
        // Each case assigns straight into result, so a field that appears twice in the input keeps
        // its last value.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLoginReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLoginReqFieldTags[field_ordinal];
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
              // ReadString fills token_ through ref, and its return value becomes hasToken.
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 16: {
              result.hasVersion = input.ReadInt32(ref result.version_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      public Builder SetToken(string value) {
        // The null check runs before PrepareBuilder, so a null value throws and leaves the builder
        // exactly as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string rather than null, matching the field's initial value.
      /// </summary>
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
      
      public bool HasVersion {
        get { return result.hasVersion; }
      }
      public int Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      public Builder SetVersion(int value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      public Builder ClearVersion() {
        PrepareBuilder();
        result.hasVersion = false;
        result.version_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches PBMessage.Descriptor so that class's static initialization runs first; the
    /// comparison result is discarded.
    /// </summary>
    static TOLoginReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
