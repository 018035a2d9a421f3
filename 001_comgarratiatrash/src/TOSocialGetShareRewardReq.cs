/*
 * Defines an immutable protocol buffers lite message with no fields, carried inside TOMessage as
 * extension field 780. Instances come from a nested Builder that keeps a shared instance until a
 * change is needed, then copies it into a private one. Because there are no fields, the size is
 * always 0, nothing is written, any two instances are equal, and the parser hands every tag it
 * meets to ParseUnknownField until input or an enclosing group ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSocialGetShareRewardReq : pb::GeneratedMessageLite<TOSocialGetShareRewardReq, TOSocialGetShareRewardReq.Builder> {
    public const int MsgFieldNumber = 780;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSocialGetShareRewardReq> Msg;
    /// <summary>
    /// Single shared empty instance, returned by DefaultInstance and used as every new builder's
    /// starting result; builders copy it before any change.
    /// </summary>
    private static readonly TOSocialGetShareRewardReq defaultInstance = new TOSocialGetShareRewardReq().MakeReadOnly();
    /// <summary>
    /// Empty names and parallel empty tags: a name lookup here always fails, so named fields go to
    /// the unknown-field path.
    /// </summary>
    private static readonly string[] _tOSocialGetShareRewardReqFieldNames = new string[] {  };
    private static readonly uint[] _tOSocialGetShareRewardReqFieldTags = new uint[] {  };
    /// <summary>
    /// Sentinel -1 means not computed yet; after the first SerializedSize call it holds 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSocialGetShareRewardReq() {
    }
    
    public static TOSocialGetShareRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSocialGetShareRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSocialGetShareRewardReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSocialGetShareRewardReqFieldNames;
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
    
    /// <summary>
    /// Hash depends only on the runtime type, which agrees with Equals treating all instances of
    /// this type as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSocialGetShareRewardReq other = obj as TOSocialGetShareRewardReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// With no fields there is nothing to freeze, so the same instance is returned.
    /// </summary>
    private TOSocialGetShareRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSocialGetShareRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSocialGetShareRewardReq, Builder> {
      /// <summary>
      /// While true, result may be referenced elsewhere (the default instance, a prototype or a
      /// built message) and has to be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSocialGetShareRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSocialGetShareRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSocialGetShareRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// If result is shared, a new instance replaces it and the old contents are merged in.
      /// resultIsReadOnly is set to false first, so the MergeFrom inside finds a private result and
      /// does not copy a second time.
      /// </summary>
      private TOSocialGetShareRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSocialGetShareRewardReq original = result;
          result = new TOSocialGetShareRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSocialGetShareRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSocialGetShareRewardReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can go straight to the new builder; a private one is merged into a fresh
      /// builder so the two never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSocialGetShareRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSocialGetShareRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting resultIsReadOnly again means further edits on this builder copy first, so the
      /// returned message is not changed afterwards.
      /// </summary>
      public override TOSocialGetShareRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSocialGetShareRewardReq) {
          return MergeFrom((TOSocialGetShareRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSocialGetShareRewardReq other) {
        // The default instance adds nothing, so returning early avoids the copy in PrepareBuilder.
        if (other == global::com.garratia.trash.TOSocialGetShareRewardReq.DefaultInstance) return this;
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
        // Loops until ReadTag reports no more input; this message knows no field, so each field
        // read is passed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from input that names its fields; the sorted names array
          // maps the name to a tag, and a miss is handled as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSocialGetShareRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSocialGetShareRewardReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field, so parsing fails here.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is nested as a group, so
              // parsing returns without reading past it.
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
    /// Touching PBMessage.Descriptor makes that class's static initialization run before this type
    /// is first used.
    /// </summary>
    static TOSocialGetShareRewardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
