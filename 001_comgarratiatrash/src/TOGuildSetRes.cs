/*
 * Represents a guild settings response with no fields, registered as extension 547 of TOMessage.
 * Every instance encodes to zero bytes, hashes to its type's hash and equals every other instance,
 * so the message carries meaning only by being present. The Builder keeps the same copy-on-write
 * shape as the other messages. Its stream MergeFrom reads and skips every field it meets.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSetRes : pb::GeneratedMessageLite<TOGuildSetRes, TOGuildSetRes.Builder> {
    public const int MsgFieldNumber = 547;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSetRes> Msg;
    private static readonly TOGuildSetRes defaultInstance = new TOGuildSetRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables mean any named field in the input is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildSetResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildSetResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildSetRes() {
    }
    
    public static TOGuildSetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written; reading SerializedSize only fills the cached size of 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildSetResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is always 0, cached after the first call.
    /// </summary>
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
    /// Any non-null TOGuildSetRes equals any other, since there are no fields to differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSetRes other = obj as TOGuildSetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildSetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSetRes, Builder> {
      /// <summary>
      /// True while result is shared with a read-only instance and must be replaced before the
      /// builder counts as owning it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildSetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildSetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy carries no data; it only gives the builder its own instance. Clearing the flag
      /// before MergeFrom keeps MergeFrom's own PrepareBuilder call from recursing.
      /// </summary>
      private TOGuildSetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSetRes original = result;
          result = new TOGuildSetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildSetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by the clone; otherwise the clone gets a fresh instance
      /// through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so a later merge through this builder starts
      /// from a new copy.
      /// </summary>
      public override TOGuildSetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSetRes) {
          return MergeFrom((TOGuildSetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is skipped. Any other instance only triggers the copy, since
      /// there is nothing to take from it.
      /// </summary>
      public override Builder MergeFrom(TOGuildSetRes other) {
        if (other == global::com.garratia.trash.TOGuildSetRes.DefaultInstance) return this;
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
        // Every tag is either invalid (0), an end-group tag that stops reading, or an unknown
        // field passed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // BinarySearch over the empty names array always returns a negative index, so every
            // named field goes to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSetResFieldTags[field_ordinal];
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
    static TOGuildSetRes() {
      // Touching PBMessage.Descriptor runs that class's static initialization before this type is
      // first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
