/*
 * Represents an empty message carried as extension 554 of TOMessage, using the protocol buffers
 * lite library's copy-on-write builder pattern. With no fields, its size is fixed at zero and
 * writing emits no bytes. Equality depends only on the type, and any field found while parsing is
 * skipped through the unknown-field handler. The Builder shares the default instance or a
 * prototype until a change forces a fresh copy. BuildPartial returns that copy and flags it as
 * shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildAnnouncementReq : pb::GeneratedMessageLite<TOGuildAnnouncementReq, TOGuildAnnouncementReq.Builder> {
    /// <summary>
    /// Field number used for the Msg extension of TOMessage that carries this message.
    /// </summary>
    public const int MsgFieldNumber = 554;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildAnnouncementReq> Msg;
    private static readonly TOGuildAnnouncementReq defaultInstance = new TOGuildAnnouncementReq().MakeReadOnly();
    /// <summary>
    /// No names are listed, so every name-keyed field in the input misses the lookup and is
    /// skipped.
    /// </summary>
    private static readonly string[] _tOGuildAnnouncementReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildAnnouncementReqFieldTags = new uint[] {  };
    /// <summary>
    /// Starts at minus one meaning not computed. CalcSerializedSize replaces it with zero on first
    /// use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildAnnouncementReq() {
    }
    
    public static TOGuildAnnouncementReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildAnnouncementReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildAnnouncementReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size up front. There is no field to write afterwards.
      int size = SerializedSize;
      string[] field_names = _tOGuildAnnouncementReqFieldNames;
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
      // The hash depends only on the type, which is consistent with Equals treating all instances
      // as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildAnnouncementReq other = obj as TOGuildAnnouncementReq;
      if (other == null) return false;
      // Any non-null instance of this type matches, as there is no field state to differ.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildAnnouncementReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildAnnouncementReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildAnnouncementReq, Builder> {
      /// <summary>
      /// Set while result may be referenced elsewhere, such as the default instance, a prototype or
      /// a built message, so PrepareBuilder must replace it before use.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildAnnouncementReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildAnnouncementReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildAnnouncementReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance. Clearing the flag before MergeFrom stops the
      /// nested PrepareBuilder call from repeating the copy endlessly.
      /// </summary>
      private TOGuildAnnouncementReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildAnnouncementReq original = result;
          result = new TOGuildAnnouncementReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildAnnouncementReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildAnnouncementReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result is passed on by reference. A private one is merged into a new builder so
        // edits in either builder stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildAnnouncementReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildAnnouncementReq.DefaultInstance; }
      }
      
      public override TOGuildAnnouncementReq BuildPartial() {
        // Flags the result as shared, so a later change on this builder first makes a new copy.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildAnnouncementReq) {
          return MergeFrom((TOGuildAnnouncementReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildAnnouncementReq other) {
        // The default instance adds nothing. Other instances just trigger PrepareBuilder, because
        // there is nothing to copy across.
        if (other == global::com.garratia.trash.TOGuildAnnouncementReq.DefaultInstance) return this;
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
          // Name-keyed input arrives with a zero tag and a name. The empty name list makes
          // BinarySearch negative, so the field goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildAnnouncementReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildAnnouncementReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify a field, so the parse fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every numeric tag falls through to here, because the switch has no field cases.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static TOGuildAnnouncementReq() {
      // Touches PBMessage.Descriptor so that type's static initialization runs before this one is
      // used. The returned value is ignored.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
