/*
 * Defines a message type with no fields, together with the Builder that produces it. Instances are
 * frozen by MakeReadOnly, and the shared DefaultInstance is handed out whenever nothing has been
 * changed. The Builder holds a possibly shared result and copies it in PrepareBuilder before the
 * first change; BuildPartial freezes the result again. Parsing reads tags until the stream or an
 * end-group tag ends and passes every field to ParseUnknownField. The serialized size is always 0,
 * and any two instances compare equal.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOUnlockChallengeReq : pb::GeneratedMessageLite<TOUnlockChallengeReq, TOUnlockChallengeReq.Builder> {
    public const int MsgFieldNumber = 124;
    /// <summary>
    /// Typed as an extension of TOMessage whose value is a TOUnlockChallengeReq; MsgFieldNumber
    /// holds 124 next to it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOUnlockChallengeReq> Msg;
    /// <summary>
    /// Shared frozen empty instance; new builders start from it, and MergeFrom treats a reference
    /// to it as a no-op.
    /// </summary>
    private static readonly TOUnlockChallengeReq defaultInstance = new TOUnlockChallengeReq().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag tables used to turn a field name read from input into a tag; both are
    /// empty because the message declares no fields, so every name lookup misses.
    /// </summary>
    private static readonly string[] _tOUnlockChallengeReqFieldNames = new string[] {  };
    private static readonly uint[] _tOUnlockChallengeReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means not yet computed; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOUnlockChallengeReq() {
    }
    
    public static TOUnlockChallengeReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUnlockChallengeReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUnlockChallengeReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The message has no fields, so nothing is written to output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOUnlockChallengeReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size is 0; caching it lets later calls return from the -1 check at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Depends only on the runtime type, which matches Equals treating every instance as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOUnlockChallengeReq is equal because there is nothing to compare; null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOUnlockChallengeReq other = obj as TOUnlockChallengeReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is no collection to freeze, so the instance is returned as it is.
    /// </summary>
    private TOUnlockChallengeReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUnlockChallengeReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOUnlockChallengeReq, Builder> {
      /// <summary>
      /// While true, result may be shared with the default instance or a prototype and must not be
      /// changed; PrepareBuilder copies it before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUnlockChallengeReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUnlockChallengeReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOUnlockChallengeReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) so that MergeFrom's own
      /// PrepareBuilder call sees a writable result and does not recurse.
      /// </summary>
      private TOUnlockChallengeReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUnlockChallengeReq original = result;
          result = new TOUnlockChallengeReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUnlockChallengeReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOUnlockChallengeReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders; a writable one is copied through MergeFrom
      /// so edits in either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOUnlockChallengeReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUnlockChallengeReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag makes the next change through this builder copy first, so the returned
      /// message is never altered afterwards.
      /// </summary>
      public override TOUnlockChallengeReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUnlockChallengeReq) {
          return MergeFrom((TOUnlockChallengeReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOUnlockChallengeReq other) {
        // Merging the default adds nothing, so no copy is made; any other instance only forces the
        // copy, as there are no fields to take over.
        if (other == global::com.garratia.trash.TOUnlockChallengeReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end. A zero tag paired with a field name comes from
      /// name-based input and is resolved through the sorted name table; with an empty table the
      /// search always fails and the field goes to ParseUnknownField. A zero tag with no name
      /// throws InvalidTag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUnlockChallengeReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUnlockChallengeReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message's fields, so parsing stops here with what has
              // been read.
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
    /// Reads PBMessage.Descriptor only for the side effect of running PBMessage's static
    /// initialization before this type is first used; the comparison result is discarded.
    /// </summary>
    static TOUnlockChallengeReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
