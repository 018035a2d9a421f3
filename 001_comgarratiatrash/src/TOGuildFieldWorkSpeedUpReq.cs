/*
 * Defines an immutable request that carries no fields, sent inside TOMessage as extension field
 * 572. Its size is always 0 and WriteTo emits nothing. All instances are equal to one another and
 * share the type's hash code. The nested Builder keeps a read-only instance until something asks
 * to change it, then switches to a private copy. When parsing a stream, every tag it meets goes to
 * ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFieldWorkSpeedUpReq : pb::GeneratedMessageLite<TOGuildFieldWorkSpeedUpReq, TOGuildFieldWorkSpeedUpReq.Builder> {
    public const int MsgFieldNumber = 572;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFieldWorkSpeedUpReq> Msg;
    private static readonly TOGuildFieldWorkSpeedUpReq defaultInstance = new TOGuildFieldWorkSpeedUpReq().MakeReadOnly();
    /// <summary>
    /// With both arrays empty, a name lookup always misses, so named fields in the input are handed
    /// to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGuildFieldWorkSpeedUpReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildFieldWorkSpeedUpReqFieldTags = new uint[] {  };
    /// <summary>
    /// Holds -1 before the first size request and 0 after it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildFieldWorkSpeedUpReq() {
    }
    
    public static TOGuildFieldWorkSpeedUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFieldWorkSpeedUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFieldWorkSpeedUpReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading the size only fills the cache; no field exists to write.
      int size = SerializedSize;
      string[] field_names = _tOGuildFieldWorkSpeedUpReqFieldNames;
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
    /// Returns true for any non-null instance of this type, consistent with the hash built from the
    /// type alone.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildFieldWorkSpeedUpReq other = obj as TOGuildFieldWorkSpeedUpReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildFieldWorkSpeedUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFieldWorkSpeedUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFieldWorkSpeedUpReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFieldWorkSpeedUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFieldWorkSpeedUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFieldWorkSpeedUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The first change replaces a shared result with a new instance. The flag is reset before
      /// merging, so the merge's own call back here does nothing more.
      /// </summary>
      private TOGuildFieldWorkSpeedUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFieldWorkSpeedUpReq original = result;
          result = new TOGuildFieldWorkSpeedUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFieldWorkSpeedUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Shares the default instance again; a copy is made only on the next change.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildFieldWorkSpeedUpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Keeps the two builders apart: a read-only result is shared and a private one is copied.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildFieldWorkSpeedUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFieldWorkSpeedUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// The returned message is marked shared, so any later change first makes a copy.
      /// </summary>
      public override TOGuildFieldWorkSpeedUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFieldWorkSpeedUpReq) {
          return MergeFrom((TOGuildFieldWorkSpeedUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance returns at once. Anything else only forces a private copy,
      /// since there is nothing to copy over.
      /// </summary>
      public override Builder MergeFrom(TOGuildFieldWorkSpeedUpReq other) {
        if (other == global::com.garratia.trash.TOGuildFieldWorkSpeedUpReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A bare zero tag throws, an end-group tag returns
      /// control to the caller, and all other tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFieldWorkSpeedUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFieldWorkSpeedUpReqFieldTags[field_ordinal];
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
    /// Accessing PBMessage.Descriptor makes that class's static initializer run before this type is
    /// used.
    /// </summary>
    static TOGuildFieldWorkSpeedUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
