/*
 * Holds a single optional string token and converts it to and from the protocol buffer wire format
 * using the Google.ProtocolBuffers lite runtime. It also declares an extension handle, Msg,
 * through which a TKMessage can carry a TKUpdateReq at field number 104. The nested Builder shares
 * a read-only message until the first write, copies it at that point, and BuildPartial hands the
 * copy out as read-only. Serialization caches the encoded size and writes the token only when its
 * has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKUpdateReq : pb::GeneratedMessageLite<TKUpdateReq, TKUpdateReq.Builder> {
    /// <summary>
    /// This number belongs to the extension on TKMessage, not to TKUpdateReq's own fields, which
    /// start at 1.
    /// </summary>
    public const int MsgFieldNumber = 104;
    /// <summary>
    /// Nothing in this class assigns this handle.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKUpdateReq> Msg;
    public const int TokenFieldNumber = 1;
    private static readonly TKUpdateReq defaultInstance = new TKUpdateReq().MakeReadOnly();
    private static readonly string[] _tKUpdateReqFieldNames = new string[] { "token" };
    /// <summary>
    /// Token is field 1 with the length-delimited wire type, so its tag is 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly uint[] _tKUpdateReqFieldTags = new uint[] { 10 };
    private bool hasToken;
    /// <summary>
    /// An unset token reads as the initializer's value, but the has-flag keeps it out of Equals,
    /// GetHashCode and the output.
    /// </summary>
    private string token_ = "";
    /// <summary>
    /// -1 means not yet computed. The size is cached on first use, which is correct because built
    /// messages are never written to again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKUpdateReq() {
    }
    
    public static TKUpdateReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKUpdateReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKUpdateReq ThisMessage {
      get { return this; }
    }
    
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    /// <summary>
    /// With a single string field there is nothing that can be missing, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKUpdateReqFieldNames;
      if (hasToken) {
        output.WriteString(1, field_names[0], Token);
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
    /// The total is 0 with no token, and otherwise the token's tag byte, length varint and UTF-8
    /// bytes. For example, a 5-character ASCII token takes 1 + 1 + 5 = 7 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKUpdateReq other = obj as TKUpdateReq;
      if (other == null) return false;
      // Presence must match first; only then are the token values compared.
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("token", hasToken, token_, writer);
    }
    
    private TKUpdateReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKUpdateReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKUpdateReq, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype or a built message. Any
      /// write copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TKUpdateReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKUpdateReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKUpdateReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom because MergeFrom calls SetToken,
      /// which calls this method again; if the flag were still set, the copying would never end.
      /// </summary>
      private TKUpdateReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TKUpdateReq original = result;
          result = new TKUpdateReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKUpdateReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKUpdateReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable result is copied so the two
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKUpdateReq DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKUpdateReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared before returning it, so the next SetToken copies it instead of
      /// changing the message the caller holds.
      /// </summary>
      public override TKUpdateReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKUpdateReq) {
          return MergeFrom((TKUpdateReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKUpdateReq other) {
        // Reference check against the shared empty message. Otherwise the token is copied only
        // when other has one.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKUpdateReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasToken) {
          Token = other.Token;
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
          // Named input arrives with tag 0; "token" maps to tag 10, and any other name is passed
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKUpdateReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKUpdateReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group; other unrecognized
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The has-flag is set from ReadString's return value. If the token appears twice,
              // the later value wins.
              result.hasToken = input.ReadString(ref result.token_);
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
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialization before TKUpdateReq is
    /// first used. The comparison's result is thrown away.
    /// </summary>
    static TKUpdateReq() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
