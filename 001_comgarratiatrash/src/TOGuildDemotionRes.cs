/*
 * Field-less message; the static Msg handle ties it to TOMessage under extension number 541. Its
 * serialized size is always 0, all instances are equal, and the hash depends only on the type.
 * Stream parsing skips every field it meets. Its nested Builder shares DefaultInstance until a
 * merge forces a private copy, and BuildPartial returns that copy and re-marks the builder
 * read-only.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildDemotionRes : pb::GeneratedMessageLite<TOGuildDemotionRes, TOGuildDemotionRes.Builder> {
    public const int MsgFieldNumber = 541;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildDemotionRes> Msg;
    private static readonly TOGuildDemotionRes defaultInstance = new TOGuildDemotionRes().MakeReadOnly();
    /// <summary>
    /// The empty names array makes any lookup by field name miss, so named input is always skipped
    /// as unknown.
    /// </summary>
    private static readonly string[] _tOGuildDemotionResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildDemotionResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks an uncomputed size. CalcSerializedSize replaces it with 0 on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildDemotionRes() {
    }
    
    public static TOGuildDemotionRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildDemotionRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildDemotionRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildDemotionResFieldNames;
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
    
    /// <summary>
    /// No field data to mix in, so all instances share the type's hash, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOGuildDemotionRes counts as equal. Null and other types do not.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildDemotionRes other = obj as TOGuildDemotionRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildDemotionRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildDemotionRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildDemotionRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildDemotionRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildDemotionRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildDemotionRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before the merge so that the nested PrepareBuilder
      /// inside MergeFrom returns at once instead of recursing.
      /// </summary>
      private TOGuildDemotionRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildDemotionRes original = result;
          result = new TOGuildDemotionRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildDemotionRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildDemotionRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When the result is read-only both builders may hold it, since neither will write it
      /// without copying. Otherwise the clone merges into its own fresh instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildDemotionRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildDemotionRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Handing out the private instance and setting the flag means a later merge copies first,
      /// leaving the returned message unchanged.
      /// </summary>
      public override TOGuildDemotionRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildDemotionRes) {
          return MergeFrom((TOGuildDemotionRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A non-default other only triggers the private copy. There are no fields to take over.
      /// </summary>
      public override Builder MergeFrom(TOGuildDemotionRes other) {
        if (other == global::com.garratia.trash.TOGuildDemotionRes.DefaultInstance) return this;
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
        // Loops until the stream has no more tags. Each one is skipped, except that zero throws
        // and an end-group tag returns early.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildDemotionResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildDemotionResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a field name is not a valid field, so parsing fails with an
            // exception.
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
    /// Accessing PBMessage.Descriptor makes that class's static initialization run before this type
    /// is used.
    /// </summary>
    static TOGuildDemotionRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
