/*
 * Defines a response message with no fields of its own, carried as an extension of TOMessage at
 * field number 585. Its Builder keeps a copy-on-write result: it shares a read-only instance until
 * the first change, copies it in PrepareBuilder, and BuildPartial freezes it again. With no
 * fields, the serialized size is always 0 and every instance equals every other. Parsing only
 * consumes unknown fields until the input ends or an end-group tag appears.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildRedPacketSendRes : pb::GeneratedMessageLite<GuildRedPacketSendRes, GuildRedPacketSendRes.Builder> {
    public const int MsgFieldNumber = 585;
    /// <summary>
    /// Extension handle that attaches this message to TOMessage under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.GuildRedPacketSendRes> Msg;
    /// <summary>
    /// Shared empty instance that every new Builder starts from. MergeFrom compares against it by
    /// reference to skip work.
    /// </summary>
    private static readonly GuildRedPacketSendRes defaultInstance = new GuildRedPacketSendRes().MakeReadOnly();
    /// <summary>
    /// Kept parallel with the tag array below for the ordinal binary search in MergeFrom. With no
    /// entries, every named field falls through to ParseUnknownField.
    /// </summary>
    private static readonly string[] _guildRedPacketSendResFieldNames = new string[] {  };
    private static readonly uint[] _guildRedPacketSendResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed. Any other value is reused directly by SerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private GuildRedPacketSendRes() {
    }
    
    public static GuildRedPacketSendRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildRedPacketSendRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildRedPacketSendRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildRedPacketSendResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Returns the cached size if there is one. Otherwise the size is 0, since there are no fields,
    /// and that 0 is stored so later calls take the fast path.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the runtime type contributes, which matches Equals treating all instances alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      GuildRedPacketSendRes other = obj as GuildRedPacketSendRes;
      // Any non-null instance of this type counts as equal, because there are no fields to
      // compare.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private GuildRedPacketSendRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildRedPacketSendRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildRedPacketSendRes, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// Holds either a shared read-only message (the default or a prototype) or a private mutable
      /// copy, as resultIsReadOnly says.
      /// </summary>
      private GuildRedPacketSendRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = GuildRedPacketSendRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildRedPacketSendRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The first mutating call replaces a shared read-only result with a new
      /// instance and merges the old contents into it. This way, the default instance and any
      /// prototype passed to CreateBuilder are never changed.
      /// </summary>
      private GuildRedPacketSendRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildRedPacketSendRes original = result;
          result = new GuildRedPacketSendRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildRedPacketSendRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = GuildRedPacketSendRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one is copied through MergeFrom
      /// so the two builders cannot change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildRedPacketSendRes DefaultInstanceForType {
        get { return global::com.garratia.trash.GuildRedPacketSendRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it. A later change on this builder goes through
      /// PrepareBuilder onto a new copy, so the returned message stays as it was.
      /// </summary>
      public override GuildRedPacketSendRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildRedPacketSendRes) {
          return MergeFrom((GuildRedPacketSendRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GuildRedPacketSendRes other) {
        // Merging the default instance is a no-op, detected by reference.
        if (other == global::com.garratia.trash.GuildRedPacketSendRes.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input. A tag of 0 that comes with a field name is
        // mapped to its wire tag through the parallel name and tag arrays.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildRedPacketSendResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildRedPacketSendResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a recognised name is never a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group, so parsing
              // stops here.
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
    /// Reading PBMessage.Descriptor makes that type's static initialization run before this type is
    /// first used.
    /// </summary>
    static GuildRedPacketSendRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
