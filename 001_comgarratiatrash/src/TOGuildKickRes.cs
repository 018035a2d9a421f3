/*
 * Defines a protocol-buffer lite message with no fields, together with its Builder; Msg links it
 * to TOMessage as extension field 535. Because it carries nothing, it always serializes to zero
 * bytes, all its instances compare equal, and parsing passes every incoming field to
 * ParseUnknownField. The Builder still follows copy-on-write: it shares an existing instance until
 * PrepareBuilder swaps in a fresh one, and BuildPartial marks that instance shared again before
 * returning it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildKickRes : pb::GeneratedMessageLite<TOGuildKickRes, TOGuildKickRes.Builder> {
    public const int MsgFieldNumber = 535;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildKickRes> Msg;
    private static readonly TOGuildKickRes defaultInstance = new TOGuildKickRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so BinarySearch on a named field always returns a negative index and
    /// the field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildKickResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildKickResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildKickRes() {
    }
    
    public static TOGuildKickRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildKickRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildKickRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written; reading SerializedSize only fills the cached size, which is 0.
      int size = SerializedSize;
      string[] field_names = _tOGuildKickResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the sum stays 0, so the first call replaces the -1 sentinel with 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type contributes, which fits Equals treating every instance of this type as
      // equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildKickRes other = obj as TOGuildKickRes;
      // Any non-null instance of this type is equal; null or another type gives false.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildKickRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildKickRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildKickRes, Builder> {
      /// <summary>
      /// Set while result may be referenced elsewhere, such as the default instance, a prototype or
      /// a message already handed out, so it has to be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildKickRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildKickRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildKickRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging, so the nested PrepareBuilder call inside MergeFrom
      /// returns at once instead of copying again.
      /// </summary>
      private TOGuildKickRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildKickRes original = result;
          result = new TOGuildKickRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildKickRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildKickRes.DefaultInstance;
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
      
      public override TOGuildKickRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildKickRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the next mutating call copies instead of altering the returned message.
      /// </summary>
      public override TOGuildKickRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildKickRes) {
          return MergeFrom((TOGuildKickRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildKickRes other) {
        // Unless other is the default instance, merging still calls PrepareBuilder, so the builder
        // moves to its own fresh instance even though no data is copied.
        if (other == global::com.garratia.trash.TOGuildKickRes.DefaultInstance) return this;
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
        // Reads until ReadTag reports the end of input; a tag of 0 with a name comes from
        // name-keyed input and is looked up in the empty table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildKickResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildKickResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so parsing stops and
              // leaves the rest of the stream to the caller.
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
    static TOGuildKickRes() {
      // Touching PBMessage.Descriptor runs PBMessage's static initialization before this type is
      // used; the comparison result is ignored.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
