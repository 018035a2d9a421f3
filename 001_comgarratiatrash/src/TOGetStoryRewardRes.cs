/*
 * Defines an empty protocol buffer lite message and the builder that produces it; the message is
 * carried as extension 245 of TOMessage. It has no fields, so every instance serializes to zero
 * bytes, prints nothing and equals any other instance of the type. Only its presence carries
 * information. The builder is copy-on-write: it starts from the shared read-only default and
 * allocates a private message only when a mutating call needs one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetStoryRewardRes : pb::GeneratedMessageLite<TOGetStoryRewardRes, TOGetStoryRewardRes.Builder> {
    /// <summary>
    /// Field number of this message's slot inside TOMessage; Msg below holds the extension object
    /// for that slot.
    /// </summary>
    public const int MsgFieldNumber = 245;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetStoryRewardRes> Msg;
    /// <summary>
    /// Shared frozen instance. New builders start from it, and MergeFrom detects it by reference so
    /// it can skip the merge.
    /// </summary>
    private static readonly TOGetStoryRewardRes defaultInstance = new TOGetStoryRewardRes().MakeReadOnly();
    private static readonly string[] _tOGetStoryRewardResFieldNames = new string[] {  };
    private static readonly uint[] _tOGetStoryRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size is not computed yet. It cannot be 0, because 0 is the real size of this
    /// message.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGetStoryRewardRes() {
    }
    
    public static TOGetStoryRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetStoryRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetStoryRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize memoizes the size. Nothing is written afterwards because there are
      // no fields.
      int size = SerializedSize;
      string[] field_names = _tOGetStoryRewardResFieldNames;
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
      // With no fields the hash depends only on the runtime type. This keeps it consistent with
      // Equals, which accepts any instance of the type.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGetStoryRewardRes other = obj as TOGetStoryRewardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGetStoryRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetStoryRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetStoryRewardRes, Builder> {
      private bool resultIsReadOnly;
      private TOGetStoryRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Shares the default instance at first. The flag makes the first mutation copy it instead of
      /// altering the shared object.
      /// </summary>
      public Builder() {
        result = TOGetStoryRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetStoryRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that MergeFrom calls PrepareBuilder
      /// again. With the flag still set, the call would recurse without end.
      /// </summary>
      private TOGetStoryRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetStoryRewardRes original = result;
          result = new TOGetStoryRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetStoryRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetStoryRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom so the two never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetStoryRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetStoryRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag again, so a later mutation on this builder copies the result rather than
      /// changing the message already returned.
      /// </summary>
      public override TOGetStoryRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetStoryRewardRes) {
          return MergeFrom((TOGetStoryRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetStoryRewardRes other) {
        if (other == global::com.garratia.trash.TOGetStoryRewardRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// A zero tag with a field name is resolved by binary search over the name array. That array
      /// is empty here, so such fields always go to ParseUnknownField. A zero tag without a name
      /// throws. An end-group tag returns early so an enclosing parser can resume.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetStoryRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetStoryRewardResFieldTags[field_ordinal];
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
          }
        }
        
        return this;
      }
      
      
    }
    static TOGetStoryRewardRes() {
      // The comparison result is discarded. The line only reads PBMessage.Descriptor so that
      // type's static initializer runs before this message is first used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
