/*
 * Holds a protocol-buffers lite response whose only field is an optional nested TOGardenVideo at
 * field 1. It also serves as an extension of TOMessage at number 927. The nested Builder starts by
 * sharing a read-only instance, either the default or a prototype, and copies it into a fresh one
 * on the first change. Stream parsing fills that working instance, and BuildPartial freezes it.
 * Serialization writes the nested message only when its presence flag is set, and caches the byte
 * size after the first computation.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenVideoRes : pb::GeneratedMessageLite<TOGardenVideoRes, TOGardenVideoRes.Builder> {
    public const int MsgFieldNumber = 927;
    /// <summary>
    /// Extension handle pairing TOMessage with this type at MsgFieldNumber; it has no initializer
    /// here, so it stays null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenVideoRes> Msg;
    public const int VideoFieldNumber = 1;
    private static readonly TOGardenVideoRes defaultInstance = new TOGardenVideoRes().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays, and names must stay in ordinal order because the parser
    /// looks them up with Array.BinarySearch. Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the
    /// length-delimited wire type.
    /// </summary>
    private static readonly string[] _tOGardenVideoResFieldNames = new string[] { "video" };
    private static readonly uint[] _tOGardenVideoResFieldTags = new uint[] { 10 };
    /// <summary>
    /// This flag, not a null check, decides whether video_ is written, hashed, compared or printed.
    /// </summary>
    private bool hasVideo;
    private global::com.garratia.trash.TOGardenVideo video_;
    /// <summary>
    /// A value of -1 means not yet computed. Caching holds because the builder copies an instance
    /// before changing it, so an instance it has handed out is never mutated.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenVideoRes() {
    }
    
    public static TOGardenVideoRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenVideoRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenVideoRes ThisMessage {
      get { return this; }
    }
    
    public bool HasVideo {
      get { return hasVideo; }
    }
    public global::com.garratia.trash.TOGardenVideo Video {
      // Never returns null: an absent video reads as TOGardenVideo.DefaultInstance, so use
      // HasVideo to tell absent from empty.
      get { return video_ ?? global::com.garratia.trash.TOGardenVideo.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // An absent optional field never fails the check, but a present video must be initialized
        // itself.
        if (HasVideo) {
          if (!Video.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenVideoResFieldNames;
      if (hasVideo) {
        output.WriteMessage(1, field_names[0], Video);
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
      // Computes only when the cache holds -1. An absent video adds 0 bytes, so an empty message
      // has size 0.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasVideo) {
        // Counts the tag byte, the varint length prefix and the nested message's own size.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Video);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs in the nested hash only when present; video_ is non-null whenever hasVideo is true,
      // because every setter rejects null.
      if (hasVideo) hash ^= video_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenVideoRes other = obj as TOGardenVideoRes;
      if (other == null) return false;
      // Presence must match first, and values are compared only when both sides hold a video.
      if (hasVideo != other.hasVideo || (hasVideo && !video_.Equals(other.video_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("video", hasVideo, video_, writer);
    }
    
    private TOGardenVideoRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenVideoRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenVideoRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenVideoRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenVideoRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it; the read-only flag forces a copy before the first
      /// write, so the prototype never changes.
      /// </summary>
      internal Builder(TOGardenVideoRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that swaps a shared instance for a new one and merges the old values
      /// in. The flag is cleared before MergeFrom, so that call's own PrepareBuilder returns at
      /// once instead of recursing.
      /// </summary>
      private TOGardenVideoRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenVideoRes original = result;
          result = new TOGardenVideoRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenVideoRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenVideoRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, but a mutable one is copied so their
        // edits stay apart.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenVideoRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenVideoRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the working instance and returns it. A later setter on this builder copies it
      /// first, so the returned message stays unchanged.
      /// </summary>
      public override TOGardenVideoRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenVideoRes) {
          return MergeFrom((TOGardenVideoRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenVideoRes other) {
        // A reference check against the shared default skips the copy for an empty source.
        if (other == global::com.garratia.trash.TOGardenVideoRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVideo) {
          MergeVideo(other.Video);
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
          // A zero tag that carries a name comes from a named-field reader. The name is mapped to
          // its tag, for example "video" to 10, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenVideoResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenVideoResFieldTags[field_ordinal];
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
              global::com.garratia.trash.TOGardenVideo.Builder subBuilder = global::com.garratia.trash.TOGardenVideo.CreateBuilder();
              // Repeated occurrences of field 1 merge into the existing video rather than
              // replacing it.
              if (result.hasVideo) {
                subBuilder.MergeFrom(Video);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Video = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasVideo {
        get { return result.hasVideo; }
      }
      public global::com.garratia.trash.TOGardenVideo Video {
        get { return result.Video; }
        set { SetVideo(value); }
      }
      public Builder SetVideo(global::com.garratia.trash.TOGardenVideo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideo = true;
        result.video_ = value;
        return this;
      }
      public Builder SetVideo(global::com.garratia.trash.TOGardenVideo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVideo = true;
        result.video_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVideo(global::com.garratia.trash.TOGardenVideo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a real, non-default video is already held; otherwise the
        // incoming value is stored as is.
        if (result.hasVideo &&
            result.video_ != global::com.garratia.trash.TOGardenVideo.DefaultInstance) {
            result.video_ = global::com.garratia.trash.TOGardenVideo.CreateBuilder(result.video_).MergeFrom(value).BuildPartial();
        } else {
          result.video_ = value;
        }
        result.hasVideo = true;
        return this;
      }
      public Builder ClearVideo() {
        PrepareBuilder();
        result.hasVideo = false;
        result.video_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor runs that type's static initialization before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGardenVideoRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
