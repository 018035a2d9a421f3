/*
 * Carries three optional fields, a pass flag, a token string and a FiledWorkTaskId integer, and
 * converts them to and from the protocol buffer wire format. The nested Builder edits a private
 * copy made on its first change: setters and the stream parser write straight into it, and
 * BuildPartial freezes it. Frozen instances are written by WriteTo, using a byte count cached on
 * first use. Every field has a has flag, so a field set to false, empty or 0 is still written and
 * still compared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApplyRes : pb::GeneratedMessageLite<TOGuildApplyRes, TOGuildApplyRes.Builder> {
    public const int MsgFieldNumber = 523;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApplyRes> Msg;
    public const int PassFieldNumber = 1;
    public const int TokenFieldNumber = 2;
    public const int FiledWorkTaskIdFieldNumber = 3;
    private static readonly TOGuildApplyRes defaultInstance = new TOGuildApplyRes().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the parser's binary search, with the tags in the same order:
    /// filedWorkTaskId 3&lt;&lt;3|0 = 24, pass 1&lt;&lt;3|0 = 8 and token 2&lt;&lt;3|2 = 18, the
    /// last being length-delimited.
    /// </summary>
    private static readonly string[] _tOGuildApplyResFieldNames = new string[] { "filedWorkTaskId", "pass", "token" };
    private static readonly uint[] _tOGuildApplyResFieldTags = new uint[] { 24, 8, 18 };
    private bool hasPass;
    private bool pass_;
    private bool hasToken;
    /// <summary>
    /// Starts empty rather than null; SetToken rejects null and ClearToken restores the empty
    /// string.
    /// </summary>
    private string token_ = "";
    private bool hasFiledWorkTaskId;
    private int filedWorkTaskId_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildApplyRes() {
    }
    
    public static TOGuildApplyRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApplyRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApplyRes ThisMessage {
      get { return this; }
    }
    
    public bool HasPass {
      get { return hasPass; }
    }
    public bool Pass {
      get { return pass_; }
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
    /// Writes in field-number order, and only the fields whose has flag is set. field_names follows
    /// the sorted order, so pass is index 1, token index 2 and filedWorkTaskId index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApplyResFieldNames;
      if (hasPass) {
        output.WriteBool(1, field_names[1], Pass);
      }
      if (hasToken) {
        output.WriteString(2, field_names[2], Token);
      }
      if (hasFiledWorkTaskId) {
        output.WriteInt32(3, field_names[0], FiledWorkTaskId);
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
    /// Sums the present fields: pass costs 1 + 1 = 2 bytes, token "abc" costs a tag byte, a
    /// one-byte length and three UTF-8 bytes = 5, and FiledWorkTaskId 7 costs 2, giving 9 for all
    /// three. The total is cached and reused.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPass) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Pass);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Token);
      }
      if (hasFiledWorkTaskId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, FiledWorkTaskId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with each present field's hash; unset fields contribute nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPass) hash ^= pass_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasFiledWorkTaskId) hash ^= filedWorkTaskId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Each field must match on its has flag before its value is compared, so a token set to the
    /// empty string differs from an unset token. The token is compared with string Equals, which is
    /// ordinal.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApplyRes other = obj as TOGuildApplyRes;
      if (other == null) return false;
      if (hasPass != other.hasPass || (hasPass && !pass_.Equals(other.pass_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasFiledWorkTaskId != other.hasFiledWorkTaskId || (hasFiledWorkTaskId && !filedWorkTaskId_.Equals(other.filedWorkTaskId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pass", hasPass, pass_, writer);
      PrintField("token", hasToken, token_, writer);
      PrintField("filedWorkTaskId", hasFiledWorkTaskId, filedWorkTaskId_, writer);
    }
    
    /// <summary>
    /// There is no collection to freeze, so the instance is returned as it is.
    /// </summary>
    private TOGuildApplyRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApplyRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApplyRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApplyRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApplyRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApplyRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: before the first change, a shared result is replaced by a new instance
      /// holding its values, so built messages and DefaultInstance are never altered. The flag is
      /// cleared first because MergeFrom calls this method again.
      /// </summary>
      private TOGuildApplyRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApplyRes original = result;
          result = new TOGuildApplyRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApplyRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildApplyRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied into a fresh builder, so the clone and this builder never edit
      /// the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildApplyRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApplyRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working instance and marks it as shared, so the next edit copies it; no
      /// initialization check is made.
      /// </summary>
      public override TOGuildApplyRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildApplyRes) {
          return MergeFrom((TOGuildApplyRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites each field only when it is set in other and leaves the rest untouched. For
      /// example, merging a message that holds only Pass false into one with Token "x" yields Pass
      /// false and Token "x".
      /// </summary>
      public override Builder MergeFrom(TOGuildApplyRes other) {
        if (other == global::com.garratia.trash.TOGuildApplyRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPass) {
          Pass = other.Pass;
        }
        if (other.HasToken) {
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
      /// Loops until ReadTag reports the end. Named input with tag 0 is mapped to a tag through the
      /// sorted names, unknown names and unknown tags go to ParseUnknownField, a bare zero tag
      /// throws, and an end-group tag returns to the enclosing parser.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApplyResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApplyResFieldTags[field_ordinal];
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
            case 8: {
              result.hasPass = input.ReadBool(ref result.pass_);
              break;
            }
            case 18: {
              // The has flag follows ReadString's return value, and a repeated token tag replaces
              // the earlier string.
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 24: {
              result.hasFiledWorkTaskId = input.ReadInt32(ref result.filedWorkTaskId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPass {
        get { return result.hasPass; }
      }
      public bool Pass {
        get { return result.Pass; }
        set { SetPass(value); }
      }
      public Builder SetPass(bool value) {
        PrepareBuilder();
        result.hasPass = true;
        result.pass_ = value;
        return this;
      }
      public Builder ClearPass() {
        PrepareBuilder();
        result.hasPass = false;
        result.pass_ = false;
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      /// <summary>
      /// Unsets the token and restores the empty string.
      /// </summary>
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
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
      /// <summary>
      /// Unsets the id and restores 0.
      /// </summary>
      public Builder ClearFiledWorkTaskId() {
        PrepareBuilder();
        result.hasFiledWorkTaskId = false;
        result.filedWorkTaskId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage complete its static initialization before this
    /// type is used; the result of the comparison is discarded.
    /// </summary>
    static TOGuildApplyRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
