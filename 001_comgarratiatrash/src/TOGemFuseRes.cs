/*
 * Empty response message, attached to TOMessage as extension 943, whose only content is its type.
 * Its Builder has no setters and can only copy, clear or parse. Every field read from input goes
 * to ParseUnknownField, nothing is written on output and the serialized size is always 0. All
 * instances compare equal and share one hash.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGemFuseRes : pb::GeneratedMessageLite<TOGemFuseRes, TOGemFuseRes.Builder> {
    /// <summary>
    /// Field number under which this response rides on TOMessage as an extension.
    /// </summary>
    public const int MsgFieldNumber = 943;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGemFuseRes> Msg;
    private static readonly TOGemFuseRes defaultInstance = new TOGemFuseRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty: BinarySearch on an empty array returns ~0 = -1, so every named field
    /// in the parser is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGemFuseResFieldNames = new string[] {  };
    private static readonly uint[] _tOGemFuseResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGemFuseRes() {
    }
    
    public static TOGemFuseRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGemFuseRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGemFuseRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There is nothing to write, so the message adds no bytes to the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGemFuseResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields, the total stays 0; it is cached after the first call like in the other
    /// messages.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash depends only on the type, so every instance hashes alike, in line with Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOGemFuseRes equals any other because there is no field that could differ; null
    /// or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGemFuseRes other = obj as TOGemFuseRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGemFuseRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGemFuseRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGemFuseRes, Builder> {
      private bool resultIsReadOnly;
      private TOGemFuseRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGemFuseRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGemFuseRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Still swaps in a fresh instance on the first write, so a message returned by BuildPartial
      /// is never reused as the builder's working object.
      /// </summary>
      private TOGemFuseRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGemFuseRes original = result;
          result = new TOGemFuseRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGemFuseRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGemFuseRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result; otherwise it starts a new builder and merges the current one in.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGemFuseRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGemFuseRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it; with no fields, every built instance carries
      /// the same content.
      /// </summary>
      public override TOGemFuseRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGemFuseRes) {
          return MergeFrom((TOGemFuseRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging has nothing to copy; it only makes sure the builder holds its own instance, and
      /// returns at once for the default instance.
      /// </summary>
      public override Builder MergeFrom(TOGemFuseRes other) {
        if (other == global::com.garratia.trash.TOGemFuseRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGemFuseResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGemFuseResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Only two outcomes exist: a zero tag throws, and any other tag either ends a nested
          // group or is skipped through ParseUnknownField.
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
    static TOGemFuseRes() {
      // Reading PBMessage.Descriptor forces that type's static initialization before this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
