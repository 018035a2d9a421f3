/*
 * Carries three optional strings, facebookid, facebookName and facebookIconUrl, and converts them
 * to and from protocol-buffer wire format; it rides inside TKMessage as extension 106 through Msg.
 * Each string has its own presence flag, set by the builder setters or by the parser. WriteTo,
 * CalcSerializedSize, Equals and GetHashCode check those flags, so an unset field and an
 * explicitly set empty string are distinct. The nested Builder points at a shared instance until
 * the first change, then edits a private copy and gives that copy away on BuildPartial. The static
 * constructor touches PBMessage so that Msg gets assigned.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKFacebookBind : pb::GeneratedMessageLite<TKFacebookBind, TKFacebookBind.Builder> {
    public const int MsgFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookBind> Msg;
    public const int FacebookidFieldNumber = 1;
    public const int FacebookNameFieldNumber = 2;
    public const int FacebookIconUrlFieldNumber = 3;
    private static readonly TKFacebookBind defaultInstance = new TKFacebookBind().MakeReadOnly();
    private static readonly string[] _tKFacebookBindFieldNames = new string[] { "facebookIconUrl", "facebookName", "facebookid" };
    /// <summary>
    /// Parallel to the names: field n with length-delimited wire type 2 gives (n &lt;&lt; 3) | 2,
    /// so 26, 18 and 10 for fields 3, 2 and 1.
    /// </summary>
    private static readonly uint[] _tKFacebookBindFieldTags = new uint[] { 26, 18, 10 };
    private bool hasFacebookid;
    /// <summary>
    /// Unset strings read as empty, not null.
    /// </summary>
    private string facebookid_ = "";
    private bool hasFacebookName;
    private string facebookName_ = "";
    private bool hasFacebookIconUrl;
    private string facebookIconUrl_ = "";
    private int memoizedSerializedSize = -1;
    
    private TKFacebookBind() {
    }
    
    public static TKFacebookBind DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKFacebookBind DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKFacebookBind ThisMessage {
      get { return this; }
    }
    
    public bool HasFacebookid {
      get { return hasFacebookid; }
    }
    public string Facebookid {
      get { return facebookid_; }
    }
    
    public bool HasFacebookName {
      get { return hasFacebookName; }
    }
    public string FacebookName {
      get { return facebookName_; }
    }
    
    public bool HasFacebookIconUrl {
      get { return hasFacebookIconUrl; }
    }
    public string FacebookIconUrl {
      get { return facebookIconUrl_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in number order 1, 2, 3, each only when its flag is set; an explicitly set
    /// empty string is still written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKFacebookBindFieldNames;
      if (hasFacebookid) {
        // field_names[2] is facebookid because of the sorted order of the name table, so
        // reordering that table means updating these indexes.
        output.WriteString(1, field_names[2], Facebookid);
      }
      if (hasFacebookName) {
        output.WriteString(2, field_names[1], FacebookName);
      }
      if (hasFacebookIconUrl) {
        output.WriteString(3, field_names[0], FacebookIconUrl);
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
    /// Each present string adds a one-byte tag, a varint length prefix and its UTF-8 bytes.
    /// Example: facebookid "12345" alone gives 1 + 1 + 5 = 7 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFacebookid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Facebookid);
      }
      if (hasFacebookName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FacebookName);
      }
      if (hasFacebookIconUrl) {
        size += pb::CodedOutputStream.ComputeStringSize(3, FacebookIconUrl);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR over the present fields, so swapping values between two fields keeps the same hash;
      // Equals still tells such messages apart.
      int hash = GetType().GetHashCode();
      if (hasFacebookid) hash ^= facebookid_.GetHashCode();
      if (hasFacebookName) hash ^= facebookName_.GetHashCode();
      if (hasFacebookIconUrl) hash ^= facebookIconUrl_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKFacebookBind other = obj as TKFacebookBind;
      if (other == null) return false;
      // Each field must match in presence and, when present, by ordinal string equality.
      if (hasFacebookid != other.hasFacebookid || (hasFacebookid && !facebookid_.Equals(other.facebookid_))) return false;
      if (hasFacebookName != other.hasFacebookName || (hasFacebookName && !facebookName_.Equals(other.facebookName_))) return false;
      if (hasFacebookIconUrl != other.hasFacebookIconUrl || (hasFacebookIconUrl && !facebookIconUrl_.Equals(other.facebookIconUrl_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("facebookid", hasFacebookid, facebookid_, writer);
      PrintField("facebookName", hasFacebookName, facebookName_, writer);
      PrintField("facebookIconUrl", hasFacebookIconUrl, facebookIconUrl_, writer);
    }
    
    /// <summary>
    /// Strings cannot change, so there is nothing to freeze.
    /// </summary>
    private TKFacebookBind MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKFacebookBind prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKFacebookBind, Builder> {
      /// <summary>
      /// True while result is still shared with the default instance, a prototype or a built
      /// message.
      /// </summary>
      private bool resultIsReadOnly;
      private TKFacebookBind result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKFacebookBind.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKFacebookBind cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy takes over only the string references; sharing them is harmless because strings
      /// are immutable. The flag is cleared before MergeFrom because MergeFrom calls back into this
      /// method.
      /// </summary>
      private TKFacebookBind PrepareBuilder() {
        if (resultIsReadOnly) {
          TKFacebookBind original = result;
          result = new TKFacebookBind();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKFacebookBind MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to the shared default, so all three fields read as
      /// unset.
      /// </summary>
      public override Builder Clear() {
        result = TKFacebookBind.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared, because both builders copy before writing; a private one
      /// is merged into a new builder so edits do not leak between them.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKFacebookBind DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKFacebookBind.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the builder treats result as shared, so the next setter copies rather than
      /// changing the returned message.
      /// </summary>
      public override TKFacebookBind BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKFacebookBind) {
          return MergeFrom((TKFacebookBind) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKFacebookBind other) {
        // The shared default has no fields set, so returning early avoids making a private copy
        // for nothing.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKFacebookBind.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields are copied, through the setters. Example: merging {facebookName "A"}
        // into a builder holding facebookid "1" and facebookName "B" keeps facebookid "1" and
        // gives facebookName "A".
        if (other.HasFacebookid) {
          Facebookid = other.Facebookid;
        }
        if (other.HasFacebookName) {
          FacebookName = other.FacebookName;
        }
        if (other.HasFacebookIconUrl) {
          FacebookIconUrl = other.FacebookIconUrl;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes the private copy before reading, so parsed values never land in a shared instance.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // BinarySearch with ordinal comparison works only because the name table is sorted the
          // same way. A miss returns a negative index and the field is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKFacebookBindFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKFacebookBindFieldTags[field_ordinal];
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
            // Tags 10, 18 and 26 are fields 1, 2 and 3 as length-delimited strings. ReadString's
            // result becomes the presence flag, and a later entry with the same tag overwrites the
            // earlier value.
            case 10: {
              result.hasFacebookid = input.ReadString(ref result.facebookid_);
              break;
            }
            case 18: {
              result.hasFacebookName = input.ReadString(ref result.facebookName_);
              break;
            }
            case 26: {
              result.hasFacebookIconUrl = input.ReadString(ref result.facebookIconUrl_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFacebookid {
        get { return result.hasFacebookid; }
      }
      public string Facebookid {
        get { return result.Facebookid; }
        set { SetFacebookid(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failing call leaves the builder's state and
      /// sharing unchanged.
      /// </summary>
      public Builder SetFacebookid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookid = true;
        result.facebookid_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty default and clears presence, so the field is left out of output and of
      /// equality checks.
      /// </summary>
      public Builder ClearFacebookid() {
        PrepareBuilder();
        result.hasFacebookid = false;
        result.facebookid_ = "";
        return this;
      }
      
      public bool HasFacebookName {
        get { return result.hasFacebookName; }
      }
      public string FacebookName {
        get { return result.FacebookName; }
        set { SetFacebookName(value); }
      }
      /// <summary>
      /// Same order as SetFacebookid: null check, then copy, then write.
      /// </summary>
      public Builder SetFacebookName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookName = true;
        result.facebookName_ = value;
        return this;
      }
      public Builder ClearFacebookName() {
        PrepareBuilder();
        result.hasFacebookName = false;
        result.facebookName_ = "";
        return this;
      }
      
      public bool HasFacebookIconUrl {
        get { return result.hasFacebookIconUrl; }
      }
      public string FacebookIconUrl {
        get { return result.FacebookIconUrl; }
        set { SetFacebookIconUrl(value); }
      }
      /// <summary>
      /// Setting an empty string still marks the field present, so it is written as a zero-length
      /// entry.
      /// </summary>
      public Builder SetFacebookIconUrl(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookIconUrl = true;
        result.facebookIconUrl_ = value;
        return this;
      }
      public Builder ClearFacebookIconUrl() {
        PrepareBuilder();
        result.hasFacebookIconUrl = false;
        result.facebookIconUrl_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static constructor, which is what assigns Msg
    /// above.
    /// </summary>
    static TKFacebookBind() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
