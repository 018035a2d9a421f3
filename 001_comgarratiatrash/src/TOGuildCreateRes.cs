/*
 * Defines a message with an optional string token (field 1) and an optional int filedWorkTaskId
 * (field 2), typed as an extension of TOMessage under number 521. Each field pairs a value with a
 * presence flag, and only present fields are written, sized, hashed, compared and printed.
 * Instances come from a Builder that shares a read-only result until the first change and then
 * works on a private copy. BuildPartial hands that copy out and marks it shared again. The
 * Builder's stream MergeFrom reads fields by wire tag or, for named input, by field name.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildCreateRes : pb::GeneratedMessageLite<TOGuildCreateRes, TOGuildCreateRes.Builder> {
    public const int MsgFieldNumber = 521;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildCreateRes> Msg;
    public const int TokenFieldNumber = 1;
    public const int FiledWorkTaskIdFieldNumber = 2;
    private static readonly TOGuildCreateRes defaultInstance = new TOGuildCreateRes().MakeReadOnly();
    /// <summary>
    /// Ordinal order for the parser's binary search puts filedWorkTaskId first. Tags line up by
    /// index: 16 for it and 10 for token.
    /// </summary>
    private static readonly string[] _tOGuildCreateResFieldNames = new string[] { "filedWorkTaskId", "token" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: 10 is field 1 length-delimited and
    /// 16 is field 2 as a varint.
    /// </summary>
    private static readonly uint[] _tOGuildCreateResFieldTags = new uint[] { 16, 10 };
    private bool hasToken;
    /// <summary>
    /// Empty string, not null, so Token is never null even when unset.
    /// </summary>
    private string token_ = "";
    private bool hasFiledWorkTaskId;
    private int filedWorkTaskId_;
    /// <summary>
    /// -1 until the size is first computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildCreateRes() {
    }
    
    public static TOGuildCreateRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildCreateRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildCreateRes ThisMessage {
      get { return this; }
    }
    
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public bool HasFiledWorkTaskId {
      get { return hasFiledWorkTaskId; }
    }
    public int FiledWorkTaskId {
      get { return filedWorkTaskId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache. Names are picked by sorted index, so token
    /// (field 1) uses index 1 and filedWorkTaskId (field 2) uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildCreateResFieldNames;
      if (hasToken) {
        output.WriteString(1, field_names[1], Token);
      }
      if (hasFiledWorkTaskId) {
        output.WriteInt32(2, field_names[0], FiledWorkTaskId);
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
    /// Example: token "xyz" takes 1 tag + 1 length + 3 bytes = 5, and filedWorkTaskId 200 takes 1
    /// tag + 2 bytes = 3, for 8 in all. An unset field adds 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Token);
      }
      if (hasFiledWorkTaskId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FiledWorkTaskId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields feed the XOR, consistent with Equals ignoring the stored value of an
    /// absent field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasFiledWorkTaskId) hash ^= filedWorkTaskId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Both presence flags must match, and values are compared only when set.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildCreateRes other = obj as TOGuildCreateRes;
      if (other == null) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasFiledWorkTaskId != other.hasFiledWorkTaskId || (hasFiledWorkTaskId && !filedWorkTaskId_.Equals(other.filedWorkTaskId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("token", hasToken, token_, writer);
      PrintField("filedWorkTaskId", hasFiledWorkTaskId, filedWorkTaskId_, writer);
    }
    
    /// <summary>
    /// There is nothing to freeze, so the instance is returned unchanged.
    /// </summary>
    private TOGuildCreateRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildCreateRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildCreateRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildCreateRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildCreateRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildCreateRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on first write. The flag is cleared before MergeFrom(original) because MergeFrom
      /// calls PrepareBuilder again; with the flag still set, that call would recurse without end.
      /// </summary>
      private TOGuildCreateRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildCreateRes original = result;
          result = new TOGuildCreateRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildCreateRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildCreateRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied by merging so
      /// the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildCreateRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildCreateRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so a later change through this builder copies it
      /// rather than altering the returned message.
      /// </summary>
      public override TOGuildCreateRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildCreateRes) {
          return MergeFrom((TOGuildCreateRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildCreateRes other) {
        // An early return for the default avoids making a private copy when there is nothing to
        // merge.
        if (other == global::com.garratia.trash.TOGuildCreateRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasToken) {
          // Assignment goes through SetToken and its null check. Fields absent in other leave this
          // builder's values alone.
          Token = other.Token;
        }
        if (other.HasFiledWorkTaskId) {
          FiledWorkTaskId = other.FiledWorkTaskId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag hands control back to an enclosing reader.
      /// Unknown tags are passed to ParseUnknownField and do not stop the loop.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input: the name is mapped to its tag through the sorted table. An unknown name
          // is skipped and reading continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildCreateResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildCreateResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field.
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
              // ReadString reports whether a value was read, and that sets hasToken. A repeated
              // field 1 keeps the last value.
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 16: {
              // ReadInt32 returns whether a value was read, which becomes hasFiledWorkTaskId.
              result.hasFiledWorkTaskId = input.ReadInt32(ref result.filedWorkTaskId_);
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
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        // Restores the empty-string default, so Token reads as it did before it was set.
        result.token_ = "";
        return this;
      }
      
      public bool HasFiledWorkTaskId {
        get { return result.hasFiledWorkTaskId; }
      }
      public int FiledWorkTaskId {
        get { return result.FiledWorkTaskId; }
        set { SetFiledWorkTaskId(value); }
      }
      public Builder SetFiledWorkTaskId(int value) {
        PrepareBuilder();
        result.hasFiledWorkTaskId = true;
        result.filedWorkTaskId_ = value;
        return this;
      }
      public Builder ClearFiledWorkTaskId() {
        PrepareBuilder();
        result.hasFiledWorkTaskId = false;
        // Zero matches the field's starting value.
        result.filedWorkTaskId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used. The comparison itself is discarded.
    /// </summary>
    static TOGuildCreateRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
