/*
 * Represents a message with no fields, carried as extension 533 of TOMessage and handled through
 * the protocol buffers lite library. Its serialized size is always zero, WriteTo emits nothing,
 * and every instance equals every other. Parsing passes every field it meets to the unknown-field
 * handler. The Builder still follows the shared-result pattern: it points at the default instance
 * until something forces a private copy, and BuildPartial marks the result shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildAnnounceRes : pb::GeneratedMessageLite<TOGuildAnnounceRes, TOGuildAnnounceRes.Builder> {
    /// <summary>
    /// Field number under which this message sits as the Msg extension of TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 533;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildAnnounceRes> Msg;
    private static readonly TOGuildAnnounceRes defaultInstance = new TOGuildAnnounceRes().MakeReadOnly();
    /// <summary>
    /// Empty, so the name lookup during parsing always misses and every named field is treated as
    /// unknown. Must stay index-aligned with the tag array below.
    /// </summary>
    private static readonly string[] _tOGuildAnnounceResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildAnnounceResFieldTags = new uint[] {  };
    /// <summary>
    /// Minus one marks the size as not yet computed. The only value ever stored here is zero.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildAnnounceRes() {
    }
    
    public static TOGuildAnnounceRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildAnnounceRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildAnnounceRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize caches the size. No field follows, so nothing is written.
      int size = SerializedSize;
      string[] field_names = _tOGuildAnnounceResFieldNames;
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
      // Only the type contributes, so all instances share one hash code, which matches Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildAnnounceRes other = obj as TOGuildAnnounceRes;
      if (other == null) return false;
      // With no fields to compare, any two instances of this type are equal.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildAnnounceRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildAnnounceRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildAnnounceRes, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a message already
      /// handed out, so it must be replaced before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildAnnounceRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildAnnounceRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildAnnounceRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps the shared result for a fresh instance. The flag is cleared before MergeFrom, so the
      /// nested PrepareBuilder call does not copy again without end.
      /// </summary>
      private TOGuildAnnounceRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildAnnounceRes original = result;
          result = new TOGuildAnnounceRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildAnnounceRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildAnnounceRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again. A private one is copied, so the two builders never
        // hold the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildAnnounceRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildAnnounceRes.DefaultInstance; }
      }
      
      public override TOGuildAnnounceRes BuildPartial() {
        // Marks the result shared again, so any later change copies it first and the returned
        // message is left alone.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildAnnounceRes) {
          return MergeFrom((TOGuildAnnounceRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildAnnounceRes other) {
        // Merging the default instance is a no-op. Any other instance only forces the private
        // copy, since there are no fields to take over.
        if (other == global::com.garratia.trash.TOGuildAnnounceRes.DefaultInstance) return this;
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
          // A zero tag with a name comes from name-keyed input. Because the name list is empty,
          // BinarySearch returns a negative value and the field is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildAnnounceResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildAnnounceResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every numeric tag lands here, since no field cases exist.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static TOGuildAnnounceRes() {
      // Reading PBMessage.Descriptor forces its static initialization before this type is used.
      // The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
