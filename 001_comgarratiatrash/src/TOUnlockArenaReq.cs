/*
 * Defines an empty protocol buffers lite message and its builder. Writing it emits no bytes, its
 * size is always 0, and any two non-null instances are equal. Reading consumes the whole input or
 * group and forwards each field to ParseUnknownField. The builder keeps a reference to a read-only
 * instance and makes a private copy through PrepareBuilder only when a change requires one.
 * BuildPartial hands out the current instance and marks it read-only, so later changes start from
 * a fresh copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOUnlockArenaReq : pb::GeneratedMessageLite<TOUnlockArenaReq, TOUnlockArenaReq.Builder> {
    /// <summary>
    /// Field number paired with the Msg extension, which attaches this message type to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 120;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOUnlockArenaReq> Msg;
    /// <summary>
    /// Shared immutable instance used as every new builder's starting point; MergeFrom returns
    /// early when given it.
    /// </summary>
    private static readonly TOUnlockArenaReq defaultInstance = new TOUnlockArenaReq().MakeReadOnly();
    /// <summary>
    /// These parallel arrays are empty, so BinarySearch in MergeFrom returns -1 for every field
    /// name.
    /// </summary>
    private static readonly string[] _tOUnlockArenaReqFieldNames = new string[] {  };
    private static readonly uint[] _tOUnlockArenaReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means not yet computed; once set, SerializedSize returns the stored value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOUnlockArenaReq() {
    }
    
    public static TOUnlockArenaReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUnlockArenaReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUnlockArenaReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The call to SerializedSize caches 0; the message has no fields, so output receives nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOUnlockArenaReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Rechecks the cache so it can be called on its own; with no fields the result is 0, stored on
    /// the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Hash depends only on the type, in line with Equals accepting any instance of it.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equality depends only on the type: null or a different type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOUnlockArenaReq other = obj as TOUnlockArenaReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// No-op; read-only state lives in the builder's resultIsReadOnly flag, not in the message.
    /// </summary>
    private TOUnlockArenaReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUnlockArenaReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOUnlockArenaReq, Builder> {
      /// <summary>
      /// True while result may be shared (default, prototype or built message) and must be copied
      /// before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUnlockArenaReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUnlockArenaReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOUnlockArenaReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again; with the flag still set, each call would make another copy and
      /// recurse without end.
      /// </summary>
      private TOUnlockArenaReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUnlockArenaReq original = result;
          result = new TOUnlockArenaReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUnlockArenaReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOUnlockArenaReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; a mutable one is copied so the two builders never modify
      /// the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOUnlockArenaReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUnlockArenaReq.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the returned message is frozen for this builder; the next change copies it
      /// first.
      /// </summary>
      public override TOUnlockArenaReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUnlockArenaReq) {
          return MergeFrom((TOUnlockArenaReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOUnlockArenaReq other) {
        // Skips the copy when the source is the default, since merging it changes nothing.
        if (other == global::com.garratia.trash.TOUnlockArenaReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input; a named field is looked up in the empty name
      /// array and so is always handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUnlockArenaReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUnlockArenaReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag of 0 is never a valid field and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of the group holding this message, so control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every real tag is unknown to this message and is passed on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static TOUnlockArenaReq() {
      // Reading PBMessage.Descriptor forces that type's static initializer to run before this type
      // is used; the result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
