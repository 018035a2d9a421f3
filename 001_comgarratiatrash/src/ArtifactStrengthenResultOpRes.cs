/*
 * Defines a protocol-buffer message with no fields, along with its builder. Its encoded body is
 * always 0 bytes, and any two instances are equal and hash alike. Parsing only consumes the
 * stream, handing every valid tag it meets to ParseUnknownField. The builder still follows the
 * copy-on-write pattern: it shares a read-only instance until PrepareBuilder copies it, and
 * BuildPartial marks it shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArtifactStrengthenResultOpRes : pb::GeneratedMessageLite<ArtifactStrengthenResultOpRes, ArtifactStrengthenResultOpRes.Builder> {
    public const int MsgFieldNumber = 883;
    /// <summary>
    /// Extension handle that carries this message inside a TOMessage under field number
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.ArtifactStrengthenResultOpRes> Msg;
    private static readonly ArtifactStrengthenResultOpRes defaultInstance = new ArtifactStrengthenResultOpRes().MakeReadOnly();
    /// <summary>
    /// Empty, so the binary search in MergeFrom never finds a name and every named field goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _artifactStrengthenResultOpResFieldNames = new string[] {  };
    private static readonly uint[] _artifactStrengthenResultOpResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private ArtifactStrengthenResultOpRes() {
    }
    
    public static ArtifactStrengthenResultOpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ArtifactStrengthenResultOpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ArtifactStrengthenResultOpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There are no fields, so nothing is written and the body of this message is zero bytes long.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _artifactStrengthenResultOpResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the sum stays 0. It is still cached under the same -1 sentinel used by the
    /// messages that have fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type contributes, so every instance has the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type equals any other, because there is no field that could
    /// differ.
    /// </summary>
    public override bool Equals(object obj) {
      ArtifactStrengthenResultOpRes other = obj as ArtifactStrengthenResultOpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is nothing to freeze, so the same instance is returned.
    /// </summary>
    private ArtifactStrengthenResultOpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype until its first change, so creating one copies nothing.
    /// </summary>
    public static Builder CreateBuilder(ArtifactStrengthenResultOpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ArtifactStrengthenResultOpRes, Builder> {
      private bool resultIsReadOnly;
      private ArtifactStrengthenResultOpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = ArtifactStrengthenResultOpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArtifactStrengthenResultOpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: replaces a shared result with a new instance before any change. The
      /// flag is cleared before MergeFrom because that merge calls PrepareBuilder again.
      /// </summary>
      private ArtifactStrengthenResultOpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ArtifactStrengthenResultOpRes original = result;
          result = new ArtifactStrengthenResultOpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ArtifactStrengthenResultOpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of changing the current result.
      /// </summary>
      public override Builder Clear() {
        result = ArtifactStrengthenResultOpRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone; a writable one is copied, so the two builders
      /// never hold the same writable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ArtifactStrengthenResultOpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.ArtifactStrengthenResultOpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so a later change on this builder copies it
      /// first.
      /// </summary>
      public override ArtifactStrengthenResultOpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall back to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArtifactStrengthenResultOpRes) {
          return MergeFrom((ArtifactStrengthenResultOpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There are no fields to copy. A non-default other only makes PrepareBuilder give this
      /// builder its own instance.
      /// </summary>
      public override Builder MergeFrom(ArtifactStrengthenResultOpRes other) {
        if (other == global::com.garratia.trash.ArtifactStrengthenResultOpRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 0 throws, and an end-group tag returns when this message is nested in a group. Every
      /// other tag goes to ParseUnknownField, because this message recognises none.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_artifactStrengthenResultOpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _artifactStrengthenResultOpResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor forces that type's static initialisation before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static ArtifactStrengthenResultOpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
