/*
 * Defines a fieldless response message that travels as extension 661 of TOMessage, with a builder
 * for making and parsing it. It encodes to zero bytes, any two instances are equal, and parsing
 * only passes input fields to ParseUnknownField. The builder refers to a message marked read-only
 * and replaces it with a private copy on the first change, so the shared default and built
 * messages stay fixed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetPopcornRes : pb::GeneratedMessageLite<TOGetPopcornRes, TOGetPopcornRes.Builder> {
    /// <summary>
    /// Field number of this message within a TOMessage, used with the Msg extension handle.
    /// </summary>
    public const int MsgFieldNumber = 661;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetPopcornRes> Msg;
    /// <summary>
    /// Frozen empty instance shared by every caller and used as the starting point of each builder.
    /// </summary>
    private static readonly TOGetPopcornRes defaultInstance = new TOGetPopcornRes().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag arrays searched by ordinal name during parsing; empty since no fields
    /// exist.
    /// </summary>
    private static readonly string[] _tOGetPopcornResFieldNames = new string[] {  };
    private static readonly uint[] _tOGetPopcornResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 until the size is first computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGetPopcornRes() {
    }
    
    public static TOGetPopcornRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetPopcornRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetPopcornRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing: there are no fields, so an encoded instance has length 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGetPopcornResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Computes 0 once and keeps it, so later SerializedSize reads return without recomputing.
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
    /// Equality only needs the type because there are no fields; this matches the type-only hash
    /// code.
    /// </summary>
    public override bool Equals(object obj) {
      TOGetPopcornRes other = obj as TOGetPopcornRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGetPopcornRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetPopcornRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetPopcornRes, Builder> {
      private bool resultIsReadOnly;
      private TOGetPopcornRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetPopcornRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetPopcornRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before every change. A read-only result is swapped for a new instance and the old
      /// contents are merged in. The flag is cleared first because MergeFrom calls this method in
      /// turn and would loop otherwise.
      /// </summary>
      private TOGetPopcornRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetPopcornRes original = result;
          result = new TOGetPopcornRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetPopcornRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetPopcornRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result with the copy; a result still being edited is merged into a fresh
      /// builder so the two never share a writable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetPopcornRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetPopcornRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After freezing, later builder edits copy first, so the returned message never changes.
      /// </summary>
      public override TOGetPopcornRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetPopcornRes) {
          return MergeFrom((TOGetPopcornRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetPopcornRes other) {
        if (other == global::com.garratia.trash.TOGetPopcornRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until input ends. A 0 tag carrying a name is looked up among the sorted names and
      /// goes to ParseUnknownField when absent. A bare 0 tag throws, and an end-group tag returns
      /// so an enclosing group can go on.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetPopcornResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetPopcornResFieldTags[field_ordinal];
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
    /// Touching PBMessage.Descriptor runs PBMessage's static initialization first; the comparison
    /// result is discarded.
    /// </summary>
    static TOGetPopcornRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
