/*
 * A protocol-buffer message with no fields of its own, carried inside TOMessage as an extension
 * under field number 785. Any two instances are equal, the encoded size is always zero and writing
 * emits nothing, so the message carries meaning only by being present. The nested Builder starts
 * from the shared default instance and makes its own copy only when a change is requested. Parsing
 * walks the input and hands every field to ParseUnknownField until the input ends or an end-group
 * tag appears.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SocialGetRetainingRewardRes : pb::GeneratedMessageLite<SocialGetRetainingRewardRes, SocialGetRetainingRewardRes.Builder> {
    /// <summary>
    /// Field number inside TOMessage under which this message is attached through Msg.
    /// </summary>
    public const int MsgFieldNumber = 785;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.SocialGetRetainingRewardRes> Msg;
    /// <summary>
    /// Single shared empty instance. Builders start from it, and MergeFrom treats a reference to it
    /// as having nothing to merge.
    /// </summary>
    private static readonly SocialGetRetainingRewardRes defaultInstance = new SocialGetRetainingRewardRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so a field reported by name never matches and always goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _socialGetRetainingRewardResFieldNames = new string[] {  };
    private static readonly uint[] _socialGetRetainingRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is the cached result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private SocialGetRetainingRewardRes() {
    }
    
    public static SocialGetRetainingRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SocialGetRetainingRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SocialGetRetainingRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any output is written;
      // with no fields, nothing follows.
      int size = SerializedSize;
      string[] field_names = _socialGetRetainingRewardResFieldNames;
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
      
      // No fields contribute, so the cached size is 0 and later reads return it through the -1
      // check.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash depends only on the runtime type, which matches Equals treating every instance of
      // this type as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      SocialGetRetainingRewardRes other = obj as SocialGetRetainingRewardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private SocialGetRetainingRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SocialGetRetainingRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SocialGetRetainingRewardRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private SocialGetRetainingRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = SocialGetRetainingRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SocialGetRetainingRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom so that MergeFrom's own call to
      /// PrepareBuilder sees a private result and does not copy again.
      /// </summary>
      private SocialGetRetainingRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          SocialGetRetainingRewardRes original = result;
          result = new SocialGetRetainingRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SocialGetRetainingRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = SocialGetRetainingRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A private one is copied so the two builders
      /// never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SocialGetRetainingRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.SocialGetRetainingRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag again makes any later change through this builder copy first, so the
      /// message just returned is never altered.
      /// </summary>
      public override SocialGetRetainingRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SocialGetRetainingRewardRes) {
          return MergeFrom((SocialGetRetainingRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SocialGetRetainingRewardRes other) {
        // A reference comparison skips the copy when the argument is the shared default instance.
        if (other == global::com.garratia.trash.SocialGetRetainingRewardRes.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input. A zero tag together with a name means the
        // field was identified by name, and that name is looked up in the sorted name table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_socialGetRetainingRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _socialGetRetainingRewardResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, and control
              // returns to the enclosing parser.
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
    static SocialGetRetainingRewardRes() {
      // Reading PBMessage.Descriptor forces that type's static initialization to run before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
