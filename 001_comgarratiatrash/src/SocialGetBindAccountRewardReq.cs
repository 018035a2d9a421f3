/*
 * Defines a protocol buffers lite message with no fields, and the same copy-on-write builder the
 * other messages use. MsgFieldNumber gives 782 for its use as a TOMessage extension through Msg.
 * With nothing to store, every instance serializes to zero bytes, equals every other instance and
 * hashes to its type's hash. Parsing still walks the whole input, passing each field to
 * ParseUnknownField until the input or an end-group tag ends it. The static constructor reads
 * PBMessage.Descriptor so that class's static initializer runs first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SocialGetBindAccountRewardReq : pb::GeneratedMessageLite<SocialGetBindAccountRewardReq, SocialGetBindAccountRewardReq.Builder> {
    public const int MsgFieldNumber = 782;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.SocialGetBindAccountRewardReq> Msg;
    private static readonly SocialGetBindAccountRewardReq defaultInstance = new SocialGetBindAccountRewardReq().MakeReadOnly();
    /// <summary>
    /// Empty, so BinarySearch always returns a negative index and every named field is handled as
    /// unknown.
    /// </summary>
    private static readonly string[] _socialGetBindAccountRewardReqFieldNames = new string[] {  };
    private static readonly uint[] _socialGetBindAccountRewardReqFieldTags = new uint[] {  };
    /// <summary>
    /// Stays -1 until CalcSerializedSize runs; the size it computes is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private SocialGetBindAccountRewardReq() {
    }
    
    public static SocialGetBindAccountRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SocialGetBindAccountRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SocialGetBindAccountRewardReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing. Reading SerializedSize only fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _socialGetBindAccountRewardReqFieldNames;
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
    /// Any two non-null instances are equal, since there are no fields to compare. Null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      SocialGetBindAccountRewardReq other = obj as SocialGetBindAccountRewardReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There are no fields to freeze, so the same instance comes back.
    /// </summary>
    private SocialGetBindAccountRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SocialGetBindAccountRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SocialGetBindAccountRewardReq, Builder> {
      private bool resultIsReadOnly;
      private SocialGetBindAccountRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = SocialGetBindAccountRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SocialGetBindAccountRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies on first write: a fresh instance replaces the shared one before any change. The
      /// flag is cleared first because MergeFrom(original) calls back into this method and would
      /// otherwise recurse.
      /// </summary>
      private SocialGetBindAccountRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SocialGetBindAccountRewardReq original = result;
          result = new SocialGetBindAccountRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SocialGetBindAccountRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default; nothing is copied until the next write.
      /// </summary>
      public override Builder Clear() {
        result = SocialGetBindAccountRewardReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared because either builder copies before writing. A mutable
      /// one is merged into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SocialGetBindAccountRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.SocialGetBindAccountRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags the builder read-only before handing result out, so a later change copies first
      /// instead of altering the returned message.
      /// </summary>
      public override SocialGetBindAccountRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SocialGetBindAccountRewardReq) {
          return MergeFrom((SocialGetBindAccountRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging copies nothing because there are no fields, yet PrepareBuilder still detaches the
      /// builder from any shared instance.
      /// </summary>
      public override Builder MergeFrom(SocialGetBindAccountRewardReq other) {
        if (other == global::com.garratia.trash.SocialGetBindAccountRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// With no known fields the switch has no field case. Tag 0 throws, an end-group tag returns,
      /// and every other tag goes through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_socialGetBindAccountRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _socialGetBindAccountRewardReqFieldTags[field_ordinal];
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
    static SocialGetBindAccountRewardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
