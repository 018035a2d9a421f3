/*
 * Defines an immutable message holding one optional nested TORedPacketDetail, attached to
 * TOMessage as extension 589, along with its builder. Reading Detail never returns null: an unset
 * field reads as TORedPacketDetail's default instance. The message counts as initialized only if a
 * present Detail is initialized. The builder copies a shared result before editing. Detail can be
 * replaced with SetDetail or combined with MergeDetail, and parsing merges repeated occurrences of
 * field 1 into one nested message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildRedPacketDetailRes : pb::GeneratedMessageLite<TOGuildRedPacketDetailRes, TOGuildRedPacketDetailRes.Builder> {
    /// <summary>
    /// Extension number under which Msg carries this message inside TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 589;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildRedPacketDetailRes> Msg;
    public const int DetailFieldNumber = 1;
    private static readonly TOGuildRedPacketDetailRes defaultInstance = new TOGuildRedPacketDetailRes().MakeReadOnly();
    /// <summary>
    /// Must stay ordinally sorted for BinarySearch; each entry lines up with the tag at the same
    /// index.
    /// </summary>
    private static readonly string[] _tOGuildRedPacketDetailResFieldNames = new string[] { "detail" };
    /// <summary>
    /// Field 1 with length-delimited wire type 2 gives (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOGuildRedPacketDetailResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Presence of Detail; detail_ is null when it has never been set or has been cleared.
    /// </summary>
    private bool hasDetail;
    private global::com.garratia.trash.TORedPacketDetail detail_;
    /// <summary>
    /// The value -1 means the size has not been calculated yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildRedPacketDetailRes() {
    }
    
    public static TOGuildRedPacketDetailRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildRedPacketDetailRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildRedPacketDetailRes ThisMessage {
      get { return this; }
    }
    
    public bool HasDetail {
      get { return hasDetail; }
    }
    public global::com.garratia.trash.TORedPacketDetail Detail {
      // Falls back to the default instance, so callers never have to check for null.
      get { return detail_ ?? global::com.garratia.trash.TORedPacketDetail.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        if (HasDetail) {
          // A message with no Detail is always initialized; otherwise the answer depends on the
          // nested message.
          if (!Detail.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first caches this message's size before the nested message is
      // written.
      int size = SerializedSize;
      string[] field_names = _tOGuildRedPacketDetailResFieldNames;
      if (hasDetail) {
        output.WriteMessage(1, field_names[0], Detail);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDetail) {
        // Counts the tag byte, a varint holding the nested length, and the nested bytes. For
        // example, a 20-byte detail takes 1 + 1 + 20 = 22 bytes, and a 200-byte one takes 1 + 2 +
        // 200 = 203.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Detail);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Uses detail_ directly; every builder path that sets hasDetail also stores a non-null
      // value.
      if (hasDetail) hash ^= detail_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildRedPacketDetailRes other = obj as TOGuildRedPacketDetailRes;
      if (other == null) return false;
      // Presence must match, and nested messages are compared with their own Equals only when both
      // are present.
      if (hasDetail != other.hasDetail || (hasDetail && !detail_.Equals(other.detail_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("detail", hasDetail, detail_, writer);
    }
    
    private TOGuildRedPacketDetailRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildRedPacketDetailRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildRedPacketDetailRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildRedPacketDetailRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildRedPacketDetailRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildRedPacketDetailRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced by a fresh instance before any change. The flag
      /// is cleared first because MergeFrom(original) re-enters this method.
      /// </summary>
      private TOGuildRedPacketDetailRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildRedPacketDetailRes original = result;
          result = new TOGuildRedPacketDetailRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildRedPacketDetailRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildRedPacketDetailRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result is shared; a mutable one is copied so the two builders stay
          // separate.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildRedPacketDetailRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildRedPacketDetailRes.DefaultInstance; }
      }
      
      public override TOGuildRedPacketDetailRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result frozen, so a later SetDetail or MergeDetail on this builder copies it
        // instead of altering the returned message.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildRedPacketDetailRes) {
          return MergeFrom((TOGuildRedPacketDetailRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildRedPacketDetailRes other) {
        // Merging the default instance adds nothing and avoids a copy.
        if (other == global::com.garratia.trash.TOGuildRedPacketDetailRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDetail) {
          // Combines the nested messages field by field through MergeDetail instead of replacing
          // the builder's Detail outright.
          MergeDetail(other.Detail);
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
          // A named field is mapped to its tag; an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildRedPacketDetailResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildRedPacketDetailResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is not a legal tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message within an enclosing group, and the caller
              // carries on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.garratia.trash.TORedPacketDetail.Builder subBuilder = global::com.garratia.trash.TORedPacketDetail.CreateBuilder();
              // If field 1 has already been read, the new bytes are merged on top of it, so a
              // split nested message ends up as one.
              if (result.hasDetail) {
                subBuilder.MergeFrom(Detail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does no initialization check; IsInitialized reports an incomplete
              // nested message.
              Detail = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDetail {
        get { return result.hasDetail; }
      }
      public global::com.garratia.trash.TORedPacketDetail Detail {
        get { return result.Detail; }
        set { SetDetail(value); }
      }
      public Builder SetDetail(global::com.garratia.trash.TORedPacketDetail value) {
        // Rejects null, which keeps the rule that a present Detail always has a non-null value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetail = true;
        result.detail_ = value;
        return this;
      }
      public Builder SetDetail(global::com.garratia.trash.TORedPacketDetail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetail = true;
        // Stores the message built from builderForValue, not the builder itself.
        result.detail_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDetail(global::com.garratia.trash.TORedPacketDetail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a real nested message is already present. In that case value's set
        // fields are layered over a copy of the existing one, and value wins wherever both set a
        // field. Otherwise value is stored as it is.
        if (result.hasDetail &&
            result.detail_ != global::com.garratia.trash.TORedPacketDetail.DefaultInstance) {
            // The existing detail_ is not changed; a new merged message replaces it.
            result.detail_ = global::com.garratia.trash.TORedPacketDetail.CreateBuilder(result.detail_).MergeFrom(value).BuildPartial();
        } else {
          result.detail_ = value;
        }
        result.hasDetail = true;
        return this;
      }
      public Builder ClearDetail() {
        PrepareBuilder();
        result.hasDetail = false;
        // Setting null makes the Detail getter return the default instance again.
        result.detail_ = null;
        return this;
      }
      
    }
    static TOGuildRedPacketDetailRes() {
      // Reads PBMessage.Descriptor only to make its static initialization run before this type is
      // used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
