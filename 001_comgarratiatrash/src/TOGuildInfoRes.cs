/*
 * Defines a response carrying one optional nested TOGuildInfo (field 1), sent as extension 531 of
 * TOMessage, together with a builder. Presence is tracked by hasInfo separately from info_, and
 * the Info getter returns TOGuildInfo.DefaultInstance when nothing is set. The builder copies its
 * shared result before the first edit. Setting, merging and parsing all end up in result.info_,
 * and a second value for field 1 is merged into the first instead of replacing it. Completeness
 * checks, encoding, size, hashing and equality look at the nested message only when hasInfo is
 * true.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildInfoRes : pb::GeneratedMessageLite<TOGuildInfoRes, TOGuildInfoRes.Builder> {
    /// <summary>
    /// Extension number linking this response to TOMessage through Msg.
    /// </summary>
    public const int MsgFieldNumber = 531;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildInfoRes> Msg;
    public const int InfoFieldNumber = 1;
    private static readonly TOGuildInfoRes defaultInstance = new TOGuildInfoRes().MakeReadOnly();
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type, which is the form used for a nested
    /// message.
    /// </summary>
    private static readonly string[] _tOGuildInfoResFieldNames = new string[] { "info" };
    private static readonly uint[] _tOGuildInfoResFieldTags = new uint[] { 10 };
    /// <summary>
    /// hasInfo alone decides presence. info_ may be null while it is false, and it is non-null
    /// whenever the builder sets the flag, because SetInfo and MergeInfo reject null.
    /// </summary>
    private bool hasInfo;
    private global::com.garratia.trash.TOGuildInfo info_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildInfoRes() {
    }
    
    public static TOGuildInfoRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildInfoRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildInfoRes ThisMessage {
      get { return this; }
    }
    
    public bool HasInfo {
      get { return hasInfo; }
    }
    /// <summary>
    /// Never returns null: an unset field reads as the shared default TOGuildInfo.
    /// </summary>
    public global::com.garratia.trash.TOGuildInfo Info {
      get { return info_ ?? global::com.garratia.trash.TOGuildInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// The response is complete only if the nested info, when present, is complete too; a missing
    /// info does not count against it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasInfo) {
          if (!Info.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildInfoResFieldNames;
      // Written only when present, so an unset field adds no bytes even though Info would still
      // return a default.
      if (hasInfo) {
        output.WriteMessage(1, field_names[0], Info);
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
      // ComputeMessageSize counts the tag, the length prefix and the nested message's own encoded
      // size.
      if (hasInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Info);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // info_ is non-null here, because hasInfo is only set together with a non-null value.
      if (hasInfo) hash ^= info_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildInfoRes other = obj as TOGuildInfoRes;
      if (other == null) return false;
      // Two responses are equal when both lack info, or when both have it and the nested messages
      // are equal.
      if (hasInfo != other.hasInfo || (hasInfo && !info_.Equals(other.info_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("info", hasInfo, info_, writer);
    }
    
    private TOGuildInfoRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildInfoRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildInfoRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildInfoRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildInfoRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildInfoRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first edit, result is replaced with a new instance and the old one is merged
      /// into it, so a shared or built response is never modified. The flag is cleared first so the
      /// nested MergeFrom does not come back here.
      /// </summary>
      private TOGuildInfoRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildInfoRes original = result;
          result = new TOGuildInfoRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildInfoRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildInfoRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is reused, and a private one is copied through MergeFrom, so the two
      /// builders stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildInfoRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildInfoRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared again before returning it, so a later edit on this builder copies
      /// instead of altering the returned instance.
      /// </summary>
      public override TOGuildInfoRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildInfoRes) {
          return MergeFrom((TOGuildInfoRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only an info that is present is carried over, and it goes through MergeInfo so it combines
      /// with any info already held by the builder.
      /// </summary>
      public override Builder MergeFrom(TOGuildInfoRes other) {
        if (other == global::com.garratia.trash.TOGuildInfoRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInfo) {
          MergeInfo(other.Info);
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
        // A zero tag with a name is resolved through the name table: "info" becomes tag 10, and
        // any other name is skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildInfoResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildInfoResFieldTags[field_ordinal];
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
            // When info is already set, the new bytes are parsed on top of a builder seeded with
            // it, so repeated occurrences of field 1 merge field by field. BuildPartial does not
            // require the result to be complete, and the value is stored through the Info setter.
            case 10: {
              global::com.garratia.trash.TOGuildInfo.Builder subBuilder = global::com.garratia.trash.TOGuildInfo.CreateBuilder();
              if (result.hasInfo) {
                subBuilder.MergeFrom(Info);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Info = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasInfo {
        get { return result.hasInfo; }
      }
      public global::com.garratia.trash.TOGuildInfo Info {
        get { return result.Info; }
        set { SetInfo(value); }
      }
      /// <summary>
      /// Replaces any existing info outright. Null is rejected before the copy-on-write step, so a
      /// failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetInfo(global::com.garratia.trash.TOGuildInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInfo = true;
        result.info_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue's Build returns at the time of this call.
      /// </summary>
      public Builder SetInfo(global::com.garratia.trash.TOGuildInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInfo = true;
        result.info_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges field by field only when a non-default info is already present. Otherwise the value
      /// is stored directly, so merging into an empty builder keeps the caller's instance as it is.
      /// </summary>
      public Builder MergeInfo(global::com.garratia.trash.TOGuildInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInfo &&
            result.info_ != global::com.garratia.trash.TOGuildInfo.DefaultInstance) {
            result.info_ = global::com.garratia.trash.TOGuildInfo.CreateBuilder(result.info_).MergeFrom(value).BuildPartial();
        } else {
          result.info_ = value;
        }
        result.hasInfo = true;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value; Info then reads as the default again.
      /// </summary>
      public Builder ClearInfo() {
        PrepareBuilder();
        result.hasInfo = false;
        result.info_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Touches PBMessage.Descriptor only so that its static initializer runs before this type is
    /// used.
    /// </summary>
    static TOGuildInfoRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
