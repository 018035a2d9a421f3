/*
 * Defines a protocol buffer message with no fields of its own, together with its builder, and
 * exposes it as an extension that a TOMessage can carry under field number 425. Instances are made
 * through the nested Builder, which shares an immutable instance until the first change and then
 * works on its own copy. Parsing still reads every tag from a coded stream and passes each one to
 * the unknown-field handler, since no field is declared. The serialized size is always 0 and all
 * instances compare equal. The static constructor touches PBMessage's descriptor so that class is
 * initialized before this one is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityGetRes : pb::GeneratedMessageLite<TOActivityGetRes, TOActivityGetRes.Builder> {
    public const int MsgFieldNumber = 425;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityGetRes> Msg;
    /// <summary>
    /// Shared read-only empty instance. Builders start from it, and MergeFrom recognises it by
    /// reference and treats it as a source with nothing to copy.
    /// </summary>
    private static readonly TOActivityGetRes defaultInstance = new TOActivityGetRes().MakeReadOnly();
    private static readonly string[] _tOActivityGetResFieldNames = new string[] {  };
    private static readonly uint[] _tOActivityGetResFieldTags = new uint[] {  };
    /// <summary>
    /// A value of -1 means the size has not been computed yet; CalcSerializedSize stores 0 here on
    /// the first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOActivityGetRes() {
    }
    
    public static TOActivityGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityGetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache. With no fields declared, nothing else is
      // written.
      int size = SerializedSize;
      string[] field_names = _tOActivityGetResFieldNames;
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
    /// With no fields to compare, any two instances of this type are equal. Only null or an object
    /// of another type returns false.
    /// </summary>
    public override bool Equals(object obj) {
      TOActivityGetRes other = obj as TOActivityGetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOActivityGetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityGetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityGetRes, Builder> {
      private bool resultIsReadOnly;
      private TOActivityGetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: while result is the shared default or an already built message, it is
      /// replaced with a fresh instance before any change. The flag is cleared before MergeFrom so
      /// that the merge's own PrepareBuilder call does not copy again.
      /// </summary>
      private TOActivityGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityGetRes original = result;
          result = new TOActivityGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityGetRes.DefaultInstance;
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
      
      public override TOActivityGetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only, so later changes through this builder copy it first instead of
      /// changing the message already returned.
      /// </summary>
      public override TOActivityGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityGetRes) {
          return MergeFrom((TOActivityGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivityGetRes other) {
        // The shared default carries nothing, so it is skipped without copying. Any other instance
        // only makes result writable.
        if (other == global::com.garratia.trash.TOActivityGetRes.DefaultInstance) return this;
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
        // Loops until ReadTag reports end of input. A tag of 0 that comes with a field name is
        // looked up by name, and because the name table is empty every such name goes to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityGetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not valid protocol buffer input, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other tag is
              // handed to ParseUnknownField along with the registry.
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
    static TOActivityGetRes() {
      // Reading the descriptor runs PBMessage's static initialization first; the result of the
      // comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
