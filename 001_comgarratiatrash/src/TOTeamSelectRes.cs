/*
 * Defines a message type with no fields of its own, declared as an extension of TOMessage under
 * number 221, along with its builder. Every instance serializes to zero bytes, equals any other
 * instance of the type, and hashes by type alone. The builder holds a shared read-only instance
 * until a change is requested, then swaps in a private copy. During parsing, every field other
 * than an end-group tag is handed to ParseUnknownField, because the type knows no fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTeamSelectRes : pb::GeneratedMessageLite<TOTeamSelectRes, TOTeamSelectRes.Builder> {
    public const int MsgFieldNumber = 221;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTeamSelectRes> Msg;
    /// <summary>
    /// Built once and frozen. Builders start from this shared instance, and MergeFrom compares
    /// against it by reference to skip merging an empty source.
    /// </summary>
    private static readonly TOTeamSelectRes defaultInstance = new TOTeamSelectRes().MakeReadOnly();
    /// <summary>
    /// Empty, so the name lookup in the parse loop never finds a match and every named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOTeamSelectResFieldNames = new string[] {  };
    private static readonly uint[] _tOTeamSelectResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed. CalcSerializedSize stores its result here, so later
    /// reads skip the recomputation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTeamSelectRes() {
    }
    
    public static TOTeamSelectRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTeamSelectRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTeamSelectRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTeamSelectResFieldNames;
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
    /// With no fields to compare, any two instances of this type are equal, which matches
    /// GetHashCode hashing only the type.
    /// </summary>
    public override bool Equals(object obj) {
      TOTeamSelectRes other = obj as TOTeamSelectRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTeamSelectRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTeamSelectRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTeamSelectRes, Builder> {
      private bool resultIsReadOnly;
      private TOTeamSelectRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTeamSelectRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTeamSelectRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called before any change. While result is the shared read-only instance, it is replaced by
      /// a fresh one and the old contents are merged in, so a message already returned by
      /// BuildPartial or passed to the constructor is never altered.
      /// </summary>
      private TOTeamSelectRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTeamSelectRes original = result;
          result = new TOTeamSelectRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTeamSelectRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTeamSelectRes.DefaultInstance;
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
      
      public override TOTeamSelectRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTeamSelectRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags result read-only before returning it, so the next change goes through PrepareBuilder
      /// and copies instead of touching the returned message.
      /// </summary>
      public override TOTeamSelectRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTeamSelectRes) {
          return MergeFrom((TOTeamSelectRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTeamSelectRes other) {
        // Reference check against the shared empty instance. Since the type has no fields, any
        // other source only forces PrepareBuilder.
        if (other == global::com.garratia.trash.TOTeamSelectRes.DefaultInstance) return this;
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
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // looked up in the sorted names array and mapped to the tag at the same index.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTeamSelectResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTeamSelectResFieldTags[field_ordinal];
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
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller reading that group. ReadTag returning false ends the loop at end of
              // input.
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
    static TOTeamSelectRes() {
      // Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
      // type is first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
