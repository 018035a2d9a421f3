/*
 * Defines an immutable request with no fields of its own, sent inside TOMessage as extension field
 * 574. With nothing to hold, every instance serializes to zero bytes, prints nothing, hashes to
 * the type's hash and equals every other instance of the type. The nested Builder still shares a
 * read-only instance until a change is asked for, then works on a fresh copy. When parsing a
 * stream, every field is handed to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFieldWorkRewardReq : pb::GeneratedMessageLite<TOGuildFieldWorkRewardReq, TOGuildFieldWorkRewardReq.Builder> {
    public const int MsgFieldNumber = 574;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFieldWorkRewardReq> Msg;
    private static readonly TOGuildFieldWorkRewardReq defaultInstance = new TOGuildFieldWorkRewardReq().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so BinarySearch on any field name returns a negative index and every
    /// named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildFieldWorkRewardReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildFieldWorkRewardReqFieldTags = new uint[] {  };
    /// <summary>
    /// Stays -1 until CalcSerializedSize runs, and holds 0 from then on.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildFieldWorkRewardReq() {
    }
    
    public static TOGuildFieldWorkRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFieldWorkRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFieldWorkRewardReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // There are no fields, so nothing is written; reading the size only fills the cache.
      int size = SerializedSize;
      string[] field_names = _tOGuildFieldWorkRewardReqFieldNames;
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
    /// Any non-null instance of this type counts as equal, which matches the constant hash above.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildFieldWorkRewardReq other = obj as TOGuildFieldWorkRewardReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildFieldWorkRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFieldWorkRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFieldWorkRewardReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFieldWorkRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFieldWorkRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFieldWorkRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, a shared result is replaced by a new instance. The flag is cleared
      /// before the merge, so the merge's own call back here returns at once.
      /// </summary>
      private TOGuildFieldWorkRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFieldWorkRewardReq original = result;
          result = new TOGuildFieldWorkRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFieldWorkRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance; nothing is copied until the next change.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildFieldWorkRewardReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone, and a private one is copied, so the two
      /// builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildFieldWorkRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFieldWorkRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result and marks it shared, so any later change copies it first.
      /// </summary>
      public override TOGuildFieldWorkRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFieldWorkRewardReq) {
          return MergeFrom((TOGuildFieldWorkRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Apart from the shortcut for the default instance, merging only forces a private copy,
      /// since there are no fields to transfer.
      /// </summary>
      public override Builder MergeFrom(TOGuildFieldWorkRewardReq other) {
        if (other == global::com.garratia.trash.TOGuildFieldWorkRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag returns false. A zero tag throws, an end-group tag returns to the
      /// caller, and every other tag goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFieldWorkRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFieldWorkRewardReqFieldTags[field_ordinal];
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
    /// Touching PBMessage.Descriptor runs that class's static initializer before this type is used.
    /// </summary>
    static TOGuildFieldWorkRewardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
