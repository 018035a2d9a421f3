/*
 * Holds an immutable reply with two optional strings, guildName (field 1) and token (field 2), and
 * travels inside TOMessage as extension field 559. Instances come only from the nested Builder.
 * The Builder copies a shared message before its first change, so a message returned by
 * BuildPartial is never altered afterwards, and that is what lets the byte size be cached.
 * WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo all act only on fields whose has
 * flag is set. The stream parser in Builder.MergeFrom sets each flag from the result of its read.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFastJoinRes : pb::GeneratedMessageLite<TOGuildFastJoinRes, TOGuildFastJoinRes.Builder> {
    public const int MsgFieldNumber = 559;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFastJoinRes> Msg;
    public const int GuildNameFieldNumber = 1;
    public const int TokenFieldNumber = 2;
    private static readonly TOGuildFastJoinRes defaultInstance = new TOGuildFastJoinRes().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal order because MergeFrom looks them up with Array.BinarySearch.
    /// Each name stays paired with the tag at the same index in the next array, so a new field must
    /// go into both arrays at the matching position.
    /// </summary>
    private static readonly string[] _tOGuildFastJoinResFieldNames = new string[] { "guildName", "token" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus wire type 2 (length-delimited):
    /// 1&lt;&lt;3|2 = 10 and 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _tOGuildFastJoinResFieldTags = new uint[] { 10, 18 };
    /// <summary>
    /// Presence is decided by the has flags, not by the strings. A field set to the empty string is
    /// still written and compared, while an unset field holding its empty default is skipped.
    /// </summary>
    private bool hasGuildName;
    private string guildName_ = "";
    private bool hasToken;
    private string token_ = "";
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildFastJoinRes() {
    }
    
    public static TOGuildFastJoinRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFastJoinRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFastJoinRes ThisMessage {
      get { return this; }
    }
    
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }
    
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildFastJoinResFieldNames;
      if (hasGuildName) {
        output.WriteString(1, field_names[0], GuildName);
      }
      if (hasToken) {
        output.WriteString(2, field_names[1], Token);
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
    /// Each present field counts as one tag byte, a length varint and its UTF-8 bytes. For example,
    /// GuildName "abc" alone gives 1 + 1 + 3 = 5, and that total is then cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, GuildName);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash starts from the type hash and XORs in only present values, so messages that
      // Equals treats as equal also hash alike.
      int hash = GetType().GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildFastJoinRes other = obj as TOGuildFastJoinRes;
      if (other == null) return false;
      // A field present on only one side makes the messages unequal, even when both values are
      // empty strings.
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("token", hasToken, token_, writer);
    }
    
    private TOGuildFastJoinRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFastJoinRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFastJoinRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFastJoinRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFastJoinRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFastJoinRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While result is shared (the default instance, a prototype, or an already built message),
      /// it is swapped for a fresh instance and the old values are merged in before any setter
      /// writes. The flag is cleared first so that the nested MergeFrom call comes back here
      /// without copying again.
      /// </summary>
      private TOGuildFastJoinRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFastJoinRes original = result;
          result = new TOGuildFastJoinRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFastJoinRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildFastJoinRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A private result is copied into a new
      /// builder, so two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildFastJoinRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFastJoinRes.DefaultInstance; }
      }
      
      /// <summary>
      /// The result is marked shared so that later setters copy it instead of changing the message
      /// just returned. Calling this again with no changes in between returns the same instance.
      /// </summary>
      public override TOGuildFastJoinRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFastJoinRes) {
          return MergeFrom((TOGuildFastJoinRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildFastJoinRes other) {
        if (other == global::com.garratia.trash.TOGuildFastJoinRes.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; absent ones leave the
        // current values untouched.
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A zero tag that comes with a name is mapped to its
      /// numeric tag through the sorted names array, and an unknown name goes to ParseUnknownField.
      /// A bare zero tag throws, and an end-group tag returns control to the caller.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFastJoinResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFastJoinResFieldTags[field_ordinal];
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
              // ReadString fills the field by reference, and its return value becomes the has
              // flag.
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 18: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      public Builder SetGuildName(string value) {
        // Null is refused, so a present string field never holds null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the empty default and drops the flag, so the field is no longer written,
      /// hashed or compared.
      /// </summary>
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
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
    /// Reading PBMessage.Descriptor makes that class's static initializer run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGuildFastJoinRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
