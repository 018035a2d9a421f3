/*
 * Defines a message with no fields, declared as extension Msg of TOMessage, so it carries no data
 * of its own. Every instance serializes to zero bytes, equals every other instance and has the
 * same hash. The Builder keeps the copy-on-write shape but has nothing to set, and parsing skips
 * every field it meets as unknown.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApplicationListReq : pb::GeneratedMessageLite<TOGuildApplicationListReq, TOGuildApplicationListReq.Builder> {
    public const int MsgFieldNumber = 528;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApplicationListReq> Msg;
    private static readonly TOGuildApplicationListReq defaultInstance = new TOGuildApplicationListReq().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the binary search for any named field returns a negative index and
    /// that field is skipped as unknown.
    /// </summary>
    private static readonly string[] _tOGuildApplicationListReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildApplicationListReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildApplicationListReq() {
    }
    
    public static TOGuildApplicationListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApplicationListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApplicationListReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing; reading SerializedSize only fills the cached size, which is always 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApplicationListReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size is always 0, and the -1 sentinel is replaced on the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type contributes, which matches Equals treating any two instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type is equal to this one; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApplicationListReq other = obj as TOGuildApplicationListReq;
      if (other == null) return false;
      return true;
    }
    
    /// <summary>
    /// Prints nothing because there are no fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildApplicationListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApplicationListReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApplicationListReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApplicationListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApplicationListReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApplicationListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// With no fields the merge copies nothing. A change still gives the builder its own
      /// instance, so BuildPartial then returns that instance instead of DefaultInstance.
      /// </summary>
      private TOGuildApplicationListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApplicationListReq original = result;
          result = new TOGuildApplicationListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApplicationListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildApplicationListReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildApplicationListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApplicationListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns DefaultInstance unless a merge or parse has already made a private instance.
      /// </summary>
      public override TOGuildApplicationListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildApplicationListReq) {
          return MergeFrom((TOGuildApplicationListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Adds no data. For any instance other than DefaultInstance, it only switches the builder to
      /// a private instance.
      /// </summary>
      public override Builder MergeFrom(TOGuildApplicationListReq other) {
        if (other == global::com.garratia.trash.TOGuildApplicationListReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every nonzero tag is skipped as unknown until the input ends or an end-group tag is
      /// reached; a zero tag with no name raises InvalidTag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApplicationListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApplicationListReqFieldTags[field_ordinal];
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
    /// <summary>
    /// Forces PBMessage's static initialization to run before this type is first used.
    /// </summary>
    static TOGuildApplicationListReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
