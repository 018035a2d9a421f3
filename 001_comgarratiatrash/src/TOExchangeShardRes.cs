/*
 * Represents an empty reply sent as extension 169 of a TOMessage. It declares no fields, so it
 * serializes to zero bytes and any two instances are equal. It follows the same pattern as the
 * request types: an immutable message, a copy-on-write Builder, and a tag loop that passes every
 * nonzero tag to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOExchangeShardRes : pb::GeneratedMessageLite<TOExchangeShardRes, TOExchangeShardRes.Builder> {
    public const int MsgFieldNumber = 169;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOExchangeShardRes> Msg;
    private static readonly TOExchangeShardRes defaultInstance = new TOExchangeShardRes().MakeReadOnly();
    /// <summary>
    /// The name and tag tables are empty, so the named-field lookup in the parser never matches and
    /// every named field goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOExchangeShardResFieldNames = new string[] {  };
    private static readonly uint[] _tOExchangeShardResFieldTags = new uint[] {  };
    /// <summary>
    /// Starts at -1 (unmeasured); the first measurement stores 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOExchangeShardRes() {
    }
    
    public static TOExchangeShardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOExchangeShardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOExchangeShardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing because there are no fields; reading SerializedSize still fills the cached
    /// size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOExchangeShardResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size is always 0. It is stored so later calls return at the sentinel
    /// check.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type contributes, so all instances share one hash, which agrees with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOExchangeShardRes equals any other; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOExchangeShardRes other = obj as TOExchangeShardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOExchangeShardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOExchangeShardRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Same copy-on-write builder as the request types. With no setters, the only ways to change
    /// result are parsing and merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOExchangeShardRes, Builder> {
      private bool resultIsReadOnly;
      private TOExchangeShardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOExchangeShardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOExchangeShardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On first write, swaps a fresh instance in for the shared one. resultIsReadOnly is cleared
      /// before MergeFrom because MergeFrom calls back here.
      /// </summary>
      private TOExchangeShardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOExchangeShardRes original = result;
          result = new TOExchangeShardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOExchangeShardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOExchangeShardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone; a private one is copied via MergeFrom, so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOExchangeShardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOExchangeShardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it shared, so later writes on this builder copy it
      /// first.
      /// </summary>
      public override TOExchangeShardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOExchangeShardRes) {
          return MergeFrom((TOExchangeShardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOExchangeShardRes other) {
        // Only the default instance is skipped without a copy; any other instance triggers
        // PrepareBuilder but adds no fields.
        if (other == global::com.garratia.trash.TOExchangeShardRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Apart from end of input, a bare zero tag (which throws) and an end-group tag (which
      /// returns early), every tag is passed to ParseUnknownField, since no field case exists.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOExchangeShardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOExchangeShardResFieldTags[field_ordinal];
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
    /// Touches PBMessage.Descriptor so that class's static initialization runs before this type is
    /// used.
    /// </summary>
    static TOExchangeShardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
