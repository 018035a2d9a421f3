/*
 * Models a message with no fields, registered as an extension of TOMessage. Only its presence
 * carries information. The nested Builder keeps the usual copy-on-write flow: a shared read-only
 * instance is replaced by a private copy on the first merge or parse. BuildPartial marks that copy
 * read-only again. Every instance encodes to zero bytes and compares equal to every other. Parsing
 * discards all incoming fields as unknown.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenExitRes : pb::GeneratedMessageLite<TOGardenExitRes, TOGardenExitRes.Builder> {
    public const int MsgFieldNumber = 919;
    /// <summary>
    /// Extension handle for this message under field number 919 of TOMessage.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenExitRes> Msg;
    private static readonly TOGardenExitRes defaultInstance = new TOGardenExitRes().MakeReadOnly();
    /// <summary>
    /// Empty names array: an ordinal binary search over it always misses, so named input fields are
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOGardenExitResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenExitResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGardenExitRes() {
    }
    
    public static TOGardenExitRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenExitRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenExitRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize caches the size. No field exists, so nothing reaches output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenExitResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is always 0, and it is cached like in the other message types.
    /// </summary>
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
    /// Every instance of this type is equal to every other. The hash is the type hash alone,
    /// matching Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenExitRes other = obj as TOGardenExitRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenExitRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenExitRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenExitRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenExitRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenExitRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenExitRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom because MergeFrom calls back into
      /// PrepareBuilder, which would otherwise recurse.
      /// </summary>
      private TOGardenExitRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenExitRes original = result;
          result = new TOGardenExitRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenExitRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenExitRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result stays unchanged, because each builder copies before editing.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenExitRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenExitRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the edited instance and marks it read-only, so later merges start a new copy.
      /// </summary>
      public override TOGardenExitRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenExitRes) {
          return MergeFrom((TOGardenExitRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenExitRes other) {
        // Compares by reference: another empty instance is not the default, so PrepareBuilder runs
        // even though there is nothing to copy.
        if (other == global::com.garratia.trash.TOGardenExitRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenExitResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenExitResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // With no field cases, a zero tag throws, an end-group tag returns, and any other tag
          // goes to ParseUnknownField.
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
    /// Touching PBMessage.Descriptor forces that class's static initializer to run before this type
    /// is first used.
    /// </summary>
    static TOGardenExitRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
