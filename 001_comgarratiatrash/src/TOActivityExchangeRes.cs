/*
 * Holds a response message with no fields, carried as extension field 671 of TOMessage through the
 * static Msg handle. Every instance serializes to zero bytes, equals every other instance and
 * prints nothing. The Builder keeps the same copy-on-write shape as the other messages, and
 * parsing treats every incoming field as unknown, passing it to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityExchangeRes : pb::GeneratedMessageLite<TOActivityExchangeRes, TOActivityExchangeRes.Builder> {
    public const int MsgFieldNumber = 671;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityExchangeRes> Msg;
    private static readonly TOActivityExchangeRes defaultInstance = new TOActivityExchangeRes().MakeReadOnly();
    /// <summary>
    /// The name and tag tables are empty, so the BinarySearch in MergeFrom always misses and every
    /// named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOActivityExchangeResFieldNames = new string[] {  };
    private static readonly uint[] _tOActivityExchangeResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOActivityExchangeRes() {
    }
    
    public static TOActivityExchangeRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityExchangeRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityExchangeRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// With no fields, nothing is written to output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOActivityExchangeResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The result is always 0; after the first call the cache holds 0 instead of -1.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the runtime type contributes, so every instance of this message hashes the same.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityExchangeRes other = obj as TOActivityExchangeRes;
      // Any non-null TOActivityExchangeRes equals any other, since there is no field to compare;
      // null or another type gives false.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// No fields, so nothing to freeze.
    /// </summary>
    private TOActivityExchangeRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityExchangeRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityExchangeRes, Builder> {
      /// <summary>
      /// True while result is shared; PrepareBuilder then swaps in a new instance before any
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivityExchangeRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityExchangeRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityExchangeRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the flag before MergeFrom because MergeFrom calls PrepareBuilder again; here the
      /// copy carries no data.
      /// </summary>
      private TOActivityExchangeRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityExchangeRes original = result;
          result = new TOActivityExchangeRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityExchangeRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityExchangeRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result is shared outright; otherwise the new builder starts from the default
        // and merges.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityExchangeRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityExchangeRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result itself and marks it read-only, so any later change on this builder starts
      /// from a fresh copy.
      /// </summary>
      public override TOActivityExchangeRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityExchangeRes) {
          return MergeFrom((TOActivityExchangeRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivityExchangeRes other) {
        // Merging the default instance does nothing. Any other instance still runs PrepareBuilder,
        // though there is nothing to copy.
        if (other == global::com.garratia.trash.TOActivityExchangeRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the end of input and skips every field through ParseUnknownField. Only a bare
      /// tag 0 throws, and an end-group tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityExchangeResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityExchangeResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOActivityExchangeRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
