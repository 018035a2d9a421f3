/*
 * Represents a message with no fields, carried inside TOMessage as extension field 361, along with
 * the Builder that creates and parses it. Every instance serializes to zero bytes, equals any
 * other instance of the type, and hashes to the type's own hash. Parsing has no known fields to
 * match, so every incoming field goes to ParseUnknownField. The Builder points at a read-only
 * instance until PrepareBuilder swaps in a fresh one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyItemRes : pb::GeneratedMessageLite<TOBuyItemRes, TOBuyItemRes.Builder> {
    public const int MsgFieldNumber = 361;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyItemRes> Msg;
    private static readonly TOBuyItemRes defaultInstance = new TOBuyItemRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the binary search in MergeFrom always returns a negative index and
    /// every named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOBuyItemResFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyItemResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks an uncomputed size; CalcSerializedSize always settles on 0 and caches it here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyItemRes() {
    }
    
    public static TOBuyItemRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyItemRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyItemRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyItemResFieldNames;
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
    /// With no fields to compare, any two instances of this type are equal, which matches
    /// GetHashCode returning only the type's hash.
    /// </summary>
    public override bool Equals(object obj) {
      TOBuyItemRes other = obj as TOBuyItemRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOBuyItemRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyItemRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyItemRes, Builder> {
      private bool resultIsReadOnly;
      private TOBuyItemRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyItemRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyItemRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The read-only flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private TOBuyItemRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyItemRes original = result;
          result = new TOBuyItemRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyItemRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyItemRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared as is; a writable one is merged into a new builder rather
      /// than aliased.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyItemRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyItemRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags result read-only before returning it, so further builder calls make a copy instead
      /// of touching the returned instance.
      /// </summary>
      public override TOBuyItemRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyItemRes) {
          return MergeFrom((TOBuyItemRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyItemRes other) {
        // There are no fields to copy; the call only ensures the builder owns a writable result.
        if (other == global::com.garratia.trash.TOBuyItemRes.DefaultInstance) return this;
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
        // The loop ends when ReadTag returns false at end of input, or when an end-group tag
        // closes an enclosing group.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyItemResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyItemResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name is invalid and aborts parsing.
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
    /// Touching PBMessage.Descriptor runs PBMessage's static initialization before this class is
    /// used; the comparison result is ignored.
    /// </summary>
    static TOBuyItemRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
