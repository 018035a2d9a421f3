/*
 * Represents an empty protocol-buffers lite message that travels as TOMessage extension 905,
 * paired with its Builder. Having no fields, the message has size 0, writes no bytes, prints
 * nothing and equals every other instance of its type. Parsing reads tags until the input ends or
 * an end-group tag appears, and gives every field to ParseUnknownField. The Builder points at the
 * shared default until PrepareBuilder swaps in a private instance, and BuildPartial marks that
 * instance read-only again before returning it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenCollectRes : pb::GeneratedMessageLite<TOGardenCollectRes, TOGardenCollectRes.Builder> {
    public const int MsgFieldNumber = 905;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenCollectRes> Msg;
    /// <summary>
    /// This single shared instance is what new builders start from and what the merge shortcut
    /// compares against by reference.
    /// </summary>
    private static readonly TOGardenCollectRes defaultInstance = new TOGardenCollectRes().MakeReadOnly();
    /// <summary>
    /// Because the name table is empty, any field identified by name fails the lookup and is
    /// handled as unknown.
    /// </summary>
    private static readonly string[] _tOGardenCollectResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenCollectResFieldTags = new uint[] {  };
    /// <summary>
    /// Holds -1 until the first size request, then 0 from then on.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenCollectRes() {
    }
    
    public static TOGardenCollectRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenCollectRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenCollectRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size even though there are no fields to write.
      int size = SerializedSize;
      string[] field_names = _tOGardenCollectResFieldNames;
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
    /// Every instance is equal, so only the type contributes to the hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for any instance of this type, and false for null or another type.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenCollectRes other = obj as TOGardenCollectRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is no field state to freeze, so the instance is returned as it is.
    /// </summary>
    private TOGardenCollectRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenCollectRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenCollectRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenCollectRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenCollectRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenCollectRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging the original back in, because that merge itself calls
      /// PrepareBuilder.
      /// </summary>
      private TOGardenCollectRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenCollectRes original = result;
          result = new TOGardenCollectRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenCollectRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default; nothing is allocated until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = TOGardenCollectRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; otherwise it copies by merging into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenCollectRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenCollectRes.DefaultInstance; }
      }
      
      /// <summary>
      /// A second call with no change in between returns the same instance again.
      /// </summary>
      public override TOGardenCollectRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenCollectRes) {
          return MergeFrom((TOGardenCollectRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// With no fields, the only effect is giving the builder a private instance, and even that is
      /// skipped when other is the default.
      /// </summary>
      public override Builder MergeFrom(TOGardenCollectRes other) {
        if (other == global::com.garratia.trash.TOGardenCollectRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag returns false or an end-group tag arrives. Every other nonzero tag
      /// goes to ParseUnknownField, since no field cases exist.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that addresses fields by name; no name can
          // match here.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenCollectResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenCollectResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Rejects a zero tag that has no name, because it cannot identify any field.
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
    /// Touching PBMessage.Descriptor brings in PBMessage's static initialization on first use of
    /// this type.
    /// </summary>
    static TOGardenCollectRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
