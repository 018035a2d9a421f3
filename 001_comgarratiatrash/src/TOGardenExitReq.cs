/*
 * Models a message with no fields, registered as an extension of TOMessage. Its presence alone
 * carries meaning. The nested Builder follows the same copy-on-write pattern as the other message
 * types, but there is nothing to set. Every built or parsed instance is therefore equivalent.
 * Serialization writes no bytes and the size is always 0. Parsing skips every field it meets as
 * unknown.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenExitReq : pb::GeneratedMessageLite<TOGardenExitReq, TOGardenExitReq.Builder> {
    public const int MsgFieldNumber = 918;
    /// <summary>
    /// Extension handle for this message under field number 918 of TOMessage.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenExitReq> Msg;
    private static readonly TOGardenExitReq defaultInstance = new TOGardenExitReq().MakeReadOnly();
    /// <summary>
    /// With an empty names array, BinarySearch returns a negative index, so every named field in
    /// the input is handled as unknown.
    /// </summary>
    private static readonly string[] _tOGardenExitReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenExitReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGardenExitReq() {
    }
    
    public static TOGardenExitReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenExitReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenExitReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache, and with no fields nothing is written to
    /// output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenExitReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always caches and returns 0, since there is no field to count.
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
    /// Any two instances compare equal. The type-only hash in GetHashCode keeps that consistent.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenExitReq other = obj as TOGardenExitReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenExitReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenExitReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenExitReq, Builder> {
      private bool resultIsReadOnly;
      private TOGardenExitReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenExitReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenExitReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder and would otherwise recurse.
      /// </summary>
      private TOGardenExitReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenExitReq original = result;
          result = new TOGardenExitReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenExitReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenExitReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, since either builder copies before writing.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenExitReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenExitReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the edited instance and marks it read-only, so later merges work on a fresh copy.
      /// </summary>
      public override TOGardenExitReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenExitReq) {
          return MergeFrom((TOGardenExitReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenExitReq other) {
        // Reference check only: a distinct empty instance is not the default, so PrepareBuilder
        // still runs, though nothing is copied.
        if (other == global::com.garratia.trash.TOGardenExitReq.DefaultInstance) return this;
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
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenExitReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenExitReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // No field cases exist. A zero tag throws, an end-group tag ends a nested group, and
          // every other tag goes to ParseUnknownField.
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
    static TOGardenExitReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
