/*
 * Defines a message with no fields, so its encoded form is always zero bytes. It also defines a
 * Builder that shares a read-only instance until something needs to change. Parsing and merging
 * both run through the Builder: it starts on the shared DefaultInstance, copies it in
 * PrepareBuilder on the first write, and seals the copy again in BuildPartial. Any two instances
 * compare equal and hash to their type's hash, because there is no content to tell them apart.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenReplayReq : pb::GeneratedMessageLite<TOGardenReplayReq, TOGardenReplayReq.Builder> {
    /// <summary>
    /// Field number paired with Msg, the extension handle that carries this message inside a
    /// TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 914;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenReplayReq> Msg;
    /// <summary>
    /// Shared empty instance that every new Builder starts from; the Builder treats it as read-only
    /// and copies it before any change.
    /// </summary>
    private static readonly TOGardenReplayReq defaultInstance = new TOGardenReplayReq().MakeReadOnly();
    /// <summary>
    /// The name table and the tag table below are parallel and must stay in ordinal order for the
    /// BinarySearch in MergeFrom. Both are empty, so any field name read from input is treated as
    /// unknown.
    /// </summary>
    private static readonly string[] _tOGardenReplayReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenReplayReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been worked out yet; any other value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenReplayReq() {
    }
    
    public static TOGardenReplayReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenReplayReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenReplayReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing, since there are no fields, but reading SerializedSize still fills the size
    /// cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenReplayReqFieldNames;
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
    /// Any instance of this type equals any other, while null or an object of another type does
    /// not.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenReplayReq other = obj as TOGardenReplayReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenReplayReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenReplayReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenReplayReq, Builder> {
      private bool resultIsReadOnly;
      private TOGardenReplayReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenReplayReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenReplayReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: while result is a shared read-only instance, a fresh one is swapped in
      /// and the old contents are merged into it. The flag is cleared before MergeFrom, so the
      /// PrepareBuilder call inside MergeFrom sees a writable result and does not recurse.
      /// </summary>
      private TOGardenReplayReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenReplayReq original = result;
          result = new TOGardenReplayReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenReplayReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenReplayReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A builder still pointing at a sealed instance can share it, because both builders copy
      /// before writing; an editable result is merged into a new builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenReplayReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenReplayReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Seals result and hands it out without copying. Setting the flag makes the next change
      /// through this builder copy first, so the returned message is not altered.
      /// </summary>
      public override TOGardenReplayReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenReplayReq) {
          return MergeFrom((TOGardenReplayReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenReplayReq other) {
        // Merging the default instance changes nothing. This check also ends PrepareBuilder's own
        // merge at once when it copies from DefaultInstance.
        if (other == global::com.garratia.trash.TOGardenReplayReq.DefaultInstance) return this;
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
        // A reader may yield a field name with tag 0 instead of a numeric tag. The name is looked
        // up in the tables above, and with both tables empty it always goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenReplayReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenReplayReqFieldTags[field_ordinal];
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
              // An end-group tag closes a group-encoded message, so parsing stops there and the
              // rest of the stream is left to the caller.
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
    /// Reading PBMessage.Descriptor makes PBMessage's static initialisation run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGardenReplayReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
