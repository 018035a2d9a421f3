/*
 * Represents an empty protocol buffer message that a TOMessage carries as extension field 611, so
 * its presence is its whole content. It has no fields: it serializes to zero bytes, every instance
 * equals every other, and its hash is only the type's hash. The nested Builder uses the same
 * copy-on-write scheme as messages that have fields, sharing a read-only instance until
 * PrepareBuilder swaps in a fresh one. Parsing sends every incoming field through
 * ParseUnknownField because no tag is recognised.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopChangeHeroRes : pb::GeneratedMessageLite<TOTroopChangeHeroRes, TOTroopChangeHeroRes.Builder> {
    public const int MsgFieldNumber = 611;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopChangeHeroRes> Msg;
    private static readonly TOTroopChangeHeroRes defaultInstance = new TOTroopChangeHeroRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a name lookup in the parser always yields a negative index and
    /// sends the field to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOTroopChangeHeroResFieldNames = new string[] {  };
    private static readonly uint[] _tOTroopChangeHeroResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOTroopChangeHeroRes() {
    }
    
    public static TOTroopChangeHeroRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopChangeHeroRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopChangeHeroRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // With no fields, nothing follows the size lookup; this message writes no bytes to the
      // output stream.
      int size = SerializedSize;
      string[] field_names = _tOTroopChangeHeroResFieldNames;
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
      
      // The size is always 0, so the cache stores 0 on first use.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Depends only on the type, which keeps it consistent with Equals treating all instances as
      // equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopChangeHeroRes other = obj as TOTroopChangeHeroRes;
      if (other == null) return false;
      // Any non-null instance of this type compares equal; null or any other type gives false.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTroopChangeHeroRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopChangeHeroRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopChangeHeroRes, Builder> {
      private bool resultIsReadOnly;
      private TOTroopChangeHeroRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopChangeHeroRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopChangeHeroRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared read-only result with a new mutable instance; the flag is cleared before
      /// MergeFrom because that call comes back here.
      /// </summary>
      private TOTroopChangeHeroRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopChangeHeroRes original = result;
          result = new TOTroopChangeHeroRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopChangeHeroRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopChangeHeroRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared between builders; a mutable one is merged into a new builder
      /// instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopChangeHeroRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopChangeHeroRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and sets the flag, so any later change copies first.
      /// </summary>
      public override TOTroopChangeHeroRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopChangeHeroRes) {
          return MergeFrom((TOTroopChangeHeroRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopChangeHeroRes other) {
        // There are no fields to copy, so merging only makes the result mutable. A reference to
        // the default instance is skipped entirely.
        if (other == global::com.garratia.trash.TOTroopChangeHeroRes.DefaultInstance) return this;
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
        // Reads until no tag remains: tag 0 without a name throws, an end-group tag returns, and
        // everything else is skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopChangeHeroResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopChangeHeroResFieldTags[field_ordinal];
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
    static TOTroopChangeHeroRes() {
      // Touches PBMessage.Descriptor only to force that class's static initialization before this
      // type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
