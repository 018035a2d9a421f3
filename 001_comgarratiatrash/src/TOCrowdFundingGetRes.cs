/*
 * Defines TOCrowdFundingGetRes, a protocol buffers lite message with no fields, reachable from
 * TOMessage through the Msg extension numbered MsgFieldNumber. Having no data, it serializes to
 * zero bytes, every instance equals every other, and parsing only skips whatever the input
 * carries. The nested Builder shares the read-only DefaultInstance until a change is requested,
 * then works on a private copy that BuildPartial freezes and hands back.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCrowdFundingGetRes : pb::GeneratedMessageLite<TOCrowdFundingGetRes, TOCrowdFundingGetRes.Builder> {
    public const int MsgFieldNumber = 433;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOCrowdFundingGetRes> Msg;
    private static readonly TOCrowdFundingGetRes defaultInstance = new TOCrowdFundingGetRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the name lookup during parsing never matches and every named field
    /// goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOCrowdFundingGetResFieldNames = new string[] {  };
    private static readonly uint[] _tOCrowdFundingGetResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed; CalcSerializedSize stores the result here so later
    /// reads reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOCrowdFundingGetRes() {
    }
    
    public static TOCrowdFundingGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOCrowdFundingGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOCrowdFundingGetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOCrowdFundingGetResFieldNames;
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
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// With no fields to compare, any non-null TOCrowdFundingGetRes equals any other, and
    /// GetHashCode depends only on the type, so equal instances always hash alike.
    /// </summary>
    public override bool Equals(object obj) {
      TOCrowdFundingGetRes other = obj as TOCrowdFundingGetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOCrowdFundingGetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCrowdFundingGetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCrowdFundingGetRes, Builder> {
      /// <summary>
      /// True while result may be held elsewhere too (DefaultInstance, a prototype or an already
      /// built message); every edit must first pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOCrowdFundingGetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOCrowdFundingGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOCrowdFundingGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: replaces a shared result with a fresh instance and merges the old
      /// contents into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private TOCrowdFundingGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCrowdFundingGetRes original = result;
          result = new TOCrowdFundingGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOCrowdFundingGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOCrowdFundingGetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing; a
      /// private one is copied by merging so the clone does not see later edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOCrowdFundingGetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCrowdFundingGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared instance as is when nothing changed; otherwise freezes the private copy
      /// and marks it shared, so a later edit on this builder makes a new copy instead of altering
      /// the returned message.
      /// </summary>
      public override TOCrowdFundingGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCrowdFundingGetRes) {
          return MergeFrom((TOCrowdFundingGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOCrowdFundingGetRes other) {
        if (other == global::com.garratia.trash.TOCrowdFundingGetRes.DefaultInstance) return this;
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
        // Loops until the stream ends or an end-group tag closes an enclosing group. Inputs that
        // identify fields by name report tag 0 plus a name, which is mapped to a tag through the
        // sorted name array or else skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCrowdFundingGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCrowdFundingGetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name is not a valid field, so parsing stops with an exception.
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
    /// Reading PBMessage.Descriptor forces that class's static initialization before any static
    /// member of this class is first used; the value itself is discarded.
    /// </summary>
    static TOCrowdFundingGetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
