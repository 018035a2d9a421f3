/*
 * Defines an immutable protocol buffers lite message with no fields, placed inside TOMessage as
 * extension field 781. A nested Builder starts from the shared DefaultInstance and copies it into
 * a private instance only before a change, so built messages are not altered by later builder use.
 * With no fields, serialization produces zero bytes, every instance equals every other, and
 * parsing skips all tags until the input or an enclosing group ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSocialGetShareRewardRes : pb::GeneratedMessageLite<TOSocialGetShareRewardRes, TOSocialGetShareRewardRes.Builder> {
    /// <summary>
    /// Extension field number inside TOMessage; Msg is the typed handle that reads or sets this
    /// message in that slot.
    /// </summary>
    public const int MsgFieldNumber = 781;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSocialGetShareRewardRes> Msg;
    /// <summary>
    /// Shared empty instance behind DefaultInstance and the starting result of every new builder;
    /// builders copy it before any change.
    /// </summary>
    private static readonly TOSocialGetShareRewardRes defaultInstance = new TOSocialGetShareRewardRes().MakeReadOnly();
    /// <summary>
    /// Empty arrays, so every name lookup in the parser misses and named fields end up in
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOSocialGetShareRewardResFieldNames = new string[] {  };
    private static readonly uint[] _tOSocialGetShareRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed; CalcSerializedSize stores 0 here on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSocialGetShareRewardRes() {
    }
    
    public static TOSocialGetShareRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSocialGetShareRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSocialGetShareRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Calling SerializedSize fills the size cache; with no fields, nothing reaches output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSocialGetShareRewardResFieldNames;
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
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Every non-null TOSocialGetShareRewardRes is equal because there is nothing to compare; null
    /// or a different type returns false.
    /// </summary>
    public override bool Equals(object obj) {
      TOSocialGetShareRewardRes other = obj as TOSocialGetShareRewardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOSocialGetShareRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSocialGetShareRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSocialGetShareRewardRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a message already
      /// built), meaning it has to be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSocialGetShareRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSocialGetShareRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSocialGetShareRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// If result is shared, a new instance takes its place and the old contents are merged in.
      /// The flag is cleared before MergeFrom, so that call sees a private result and does not copy
      /// again.
      /// </summary>
      private TOSocialGetShareRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSocialGetShareRewardRes original = result;
          result = new TOSocialGetShareRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSocialGetShareRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSocialGetShareRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be passed on directly; a private one is merged into a fresh builder so
      /// the two builders never share a writable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSocialGetShareRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSocialGetShareRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result shared again makes the next change on this builder copy first, so the
      /// message returned here stays as it is.
      /// </summary>
      public override TOSocialGetShareRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSocialGetShareRewardRes) {
          return MergeFrom((TOSocialGetShareRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSocialGetShareRewardRes other) {
        // Merging the default instance changes nothing, so the copy is skipped.
        if (other == global::com.garratia.trash.TOSocialGetShareRewardRes.DefaultInstance) return this;
        PrepareBuilder();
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
          // Input that names its fields sends tag 0 with a name; the name is looked up in the
          // sorted names array to find its tag, and a miss is treated as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSocialGetShareRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSocialGetShareRewardResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name cannot be a field, so an exception is thrown.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, so parsing
              // returns at that point.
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
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is first used.
    /// </summary>
    static TOSocialGetShareRewardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
