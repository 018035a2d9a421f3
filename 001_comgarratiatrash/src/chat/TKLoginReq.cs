/*
 * Defines a protocol-buffer message with an optional string token and two optional 32-bit
 * integers, portrait and vip, plus its copy-on-write Builder. Present fields are written in
 * field-number order, and the computed size is cached after first use. The Builder starts from a
 * shared frozen instance and copies it on the first change. Fields are filled by parsing tags from
 * a coded stream or by merging another message, and BuildPartial freezes the result and returns
 * it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKLoginReq : pb::GeneratedMessageLite<TKLoginReq, TKLoginReq.Builder> {
    /// <summary>
    /// Field number 102 pairs with the static Msg handle, which links this message as an extension
    /// of TKMessage.
    /// </summary>
    public const int MsgFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKLoginReq> Msg;
    public const int TokenFieldNumber = 1;
    public const int PortraitFieldNumber = 2;
    public const int VipFieldNumber = 3;
    private static readonly TKLoginReq defaultInstance = new TKLoginReq().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order for BinarySearch, so their positions do not follow
    /// field numbers; the parallel tags give "portrait" 16 (field 2, varint), "token" 10 (field 1,
    /// length-delimited) and "vip" 24 (field 3, varint).
    /// </summary>
    private static readonly string[] _tKLoginReqFieldNames = new string[] { "portrait", "token", "vip" };
    private static readonly uint[] _tKLoginReqFieldTags = new uint[] { 16, 10, 24 };
    private bool hasToken;
    /// <summary>
    /// The token starts as an empty string instead of null, so Token can always be read; HasToken
    /// tells an unset token from one explicitly set to empty.
    /// </summary>
    private string token_ = "";
    private bool hasPortrait;
    private int portrait_;
    private bool hasVip;
    private int vip_;
    private int memoizedSerializedSize = -1;
    
    private TKLoginReq() {
    }
    
    public static TKLoginReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKLoginReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKLoginReq ThisMessage {
      get { return this; }
    }
    
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public bool HasPortrait {
      get { return hasPortrait; }
    }
    public int Portrait {
      get { return portrait_; }
    }
    
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    /// <summary>
    /// No field is required, so any instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKLoginReqFieldNames;
      // Because the name table is sorted, the token's name sits at index 1 and the portrait's at
      // index 0, even though they are written as fields 1 and 2.
      if (hasToken) {
        output.WriteString(1, field_names[1], Token);
      }
      if (hasPortrait) {
        output.WriteInt32(2, field_names[0], Portrait);
      }
      if (hasVip) {
        output.WriteInt32(3, field_names[2], Vip);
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
    /// A string costs its tag, a varint length and its UTF-8 bytes; for example, Token "abc" adds 1
    /// + 1 + 3 = 5 and Vip = 2 adds 2, giving 7. The result is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Token);
      }
      if (hasPortrait) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Portrait);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Vip);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The token is hashed only when present, and token_ is never null, so the call cannot fail.
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasPortrait) hash ^= portrait_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKLoginReq other = obj as TKLoginReq;
      if (other == null) return false;
      // Tokens are compared with string.Equals, which is ordinal and case-sensitive.
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasPortrait != other.hasPortrait || (hasPortrait && !portrait_.Equals(other.portrait_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("token", hasToken, token_, writer);
      PrintField("portrait", hasPortrait, portrait_, writer);
      PrintField("vip", hasVip, vip_, writer);
    }
    
    private TKLoginReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKLoginReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKLoginReq, Builder> {
      /// <summary>
      /// While this flag is true, result may be a shared instance, and PrepareBuilder must copy it
      /// before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TKLoginReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKLoginReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKLoginReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the shared original is merged into a fresh TKLoginReq. The flag is cleared
      /// before the merge so that the nested PrepareBuilder call does nothing.
      /// </summary>
      private TKLoginReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TKLoginReq original = result;
          result = new TKLoginReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKLoginReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKLoginReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKLoginReq DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKLoginReq.DefaultInstance; }
      }
      
      public override TKLoginReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKLoginReq) {
          return MergeFrom((TKLoginReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKLoginReq other) {
        // Merging the empty instance is skipped by reference, and each present field of other then
        // overwrites the builder's value through the setters.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKLoginReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasPortrait) {
          Portrait = other.Portrait;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop runs until ReadTag reports the end of input. An end-group tag returns early, and
      /// a tag that matches no field goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input reports a field by name with a zero tag, the sorted name table maps it
          // back to the numeric tag used in the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKLoginReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKLoginReqFieldTags[field_ordinal];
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
            // ReadString stores the token in place, and its return value becomes the presence
            // flag.
            case 10: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 16: {
              result.hasPortrait = input.ReadInt32(ref result.portrait_);
              break;
            }
            case 24: {
              result.hasVip = input.ReadInt32(ref result.vip_);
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
        // A null token is rejected before anything is copied or changed, so the builder keeps its
        // previous state.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        // Clearing restores the empty string, so Token still reads as non-null after ClearToken.
        result.token_ = "";
        return this;
      }
      
      public bool HasPortrait {
        get { return result.hasPortrait; }
      }
      public int Portrait {
        get { return result.Portrait; }
        set { SetPortrait(value); }
      }
      public Builder SetPortrait(int value) {
        PrepareBuilder();
        result.hasPortrait = true;
        result.portrait_ = value;
        return this;
      }
      public Builder ClearPortrait() {
        PrepareBuilder();
        result.hasPortrait = false;
        result.portrait_ = 0;
        return this;
      }
      
      public bool HasVip {
        get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's type initializer to run before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TKLoginReq() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
