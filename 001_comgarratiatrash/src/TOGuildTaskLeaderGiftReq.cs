/*
 * Defines a message with no data beyond its own type, declared as an extension payload for
 * TOMessage through the static Msg member. Its size is always 0 and WriteTo emits nothing, so only
 * the presence of the message carries meaning. The Builder keeps the copy-on-write pattern: it
 * points at a shared instance until the first change and hands instances out read-only. Reading
 * accepts any input, sending each field it meets to the unknown-field handler until the input or
 * an enclosing group ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTaskLeaderGiftReq : pb::GeneratedMessageLite<TOGuildTaskLeaderGiftReq, TOGuildTaskLeaderGiftReq.Builder> {
    public const int MsgFieldNumber = 452;
    /// <summary>
    /// Declared without a value, so it is null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTaskLeaderGiftReq> Msg;
    /// <summary>
    /// Read-only empty instance shared by every new or cleared builder.
    /// </summary>
    private static readonly TOGuildTaskLeaderGiftReq defaultInstance = new TOGuildTaskLeaderGiftReq().MakeReadOnly();
    /// <summary>
    /// Empty name and tag lists; a binary search over them returns a negative index for any name.
    /// </summary>
    private static readonly string[] _tOGuildTaskLeaderGiftReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildTaskLeaderGiftReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 is the "not computed" mark; the first size request replaces it with 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildTaskLeaderGiftReq() {
    }
    
    public static TOGuildTaskLeaderGiftReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTaskLeaderGiftReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTaskLeaderGiftReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No fields exist, so nothing reaches the output stream.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTaskLeaderGiftReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is always 0, cached after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// All instances hash alike, consistent with Equals returning true for any two of them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal to any other non-null instance of this type; null or a different type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTaskLeaderGiftReq other = obj as TOGuildTaskLeaderGiftReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildTaskLeaderGiftReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskLeaderGiftReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTaskLeaderGiftReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTaskLeaderGiftReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildTaskLeaderGiftReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskLeaderGiftReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, replaces the shared instance with a private one. resultIsReadOnly is
      /// set false before merging so that MergeFrom's call back here returns at once rather than
      /// looping.
      /// </summary>
      private TOGuildTaskLeaderGiftReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskLeaderGiftReq original = result;
          result = new TOGuildTaskLeaderGiftReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskLeaderGiftReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTaskLeaderGiftReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is safe to share between builders; a private one is merged into a fresh
      /// builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTaskLeaderGiftReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskLeaderGiftReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and flags it read-only, so a later change on this builder allocates a new
      /// instance instead of touching the returned one.
      /// </summary>
      public override TOGuildTaskLeaderGiftReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskLeaderGiftReq) {
          return MergeFrom((TOGuildTaskLeaderGiftReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance is skipped by reference; any other instance only makes the result
      /// private, as there are no values to copy.
      /// </summary>
      public override Builder MergeFrom(TOGuildTaskLeaderGiftReq other) {
        if (other == global::com.garratia.trash.TOGuildTaskLeaderGiftReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports end of input. Named fields never match the empty list, and
      /// numbered tags find no case of their own, so every field ends up in ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskLeaderGiftReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskLeaderGiftReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be a field and aborts the read.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag, leaving the rest of the stream for the enclosing
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Forces PBMessage's static initialization to run before this type is used; the
    /// ReferenceEquals result is discarded.
    /// </summary>
    static TOGuildTaskLeaderGiftReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
