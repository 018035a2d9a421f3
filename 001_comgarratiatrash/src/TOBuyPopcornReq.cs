/*
 * Defines an empty message, with no fields, that travels inside TOMessage as extension field 302,
 * together with its Builder. Its wire form is always zero bytes, all instances compare equal, and
 * the hash depends only on the type. When parsing, every tag is treated as unknown and passed to
 * ParseUnknownField until input ends or an end-group tag appears. The Builder shares a read-only
 * instance until a change forces PrepareBuilder to allocate its own.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyPopcornReq : pb::GeneratedMessageLite<TOBuyPopcornReq, TOBuyPopcornReq.Builder> {
    public const int MsgFieldNumber = 302;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyPopcornReq> Msg;
    private static readonly TOBuyPopcornReq defaultInstance = new TOBuyPopcornReq().MakeReadOnly();
    /// <summary>
    /// Empty lookup tables: a name-keyed field can never be found, so MergeFrom skips every such
    /// field as unknown.
    /// </summary>
    private static readonly string[] _tOBuyPopcornReqFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyPopcornReqFieldTags = new uint[] {  };
    /// <summary>
    /// Starts at -1 to mean not computed; the first SerializedSize call stores 0 here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyPopcornReq() {
    }
    
    public static TOBuyPopcornReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyPopcornReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyPopcornReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing, because the message has no fields; its size is always 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyPopcornReqFieldNames;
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
    /// Any non-null instance of this type is equal to any other, consistent with the type-only
    /// hash.
    /// </summary>
    public override bool Equals(object obj) {
      TOBuyPopcornReq other = obj as TOBuyPopcornReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOBuyPopcornReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyPopcornReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyPopcornReq, Builder> {
      private bool resultIsReadOnly;
      private TOBuyPopcornReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyPopcornReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyPopcornReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears resultIsReadOnly before MergeFrom(original), since MergeFrom calls back into
      /// PrepareBuilder and would loop if the flag were still true.
      /// </summary>
      private TOBuyPopcornReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyPopcornReq original = result;
          result = new TOBuyPopcornReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyPopcornReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyPopcornReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares result when it is read-only; otherwise merges into a fresh builder so the two
      /// builders never hold the same writable object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyPopcornReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyPopcornReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the read-only flag before returning result, so a later change on this builder starts
      /// from a copy.
      /// </summary>
      public override TOBuyPopcornReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyPopcornReq) {
          return MergeFrom((TOBuyPopcornReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyPopcornReq other) {
        // The merge only makes result writable, since there is nothing to copy from other.
        if (other == global::com.garratia.trash.TOBuyPopcornReq.DefaultInstance) return this;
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
        // Reads tags until the input ends; an end-group tag returns early, and anything else is
        // skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyPopcornReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyPopcornReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Without a field name, a zero tag matches nothing and is rejected.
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
    /// The dummy read of PBMessage.Descriptor makes PBMessage finish its static initialization
    /// first.
    /// </summary>
    static TOBuyPopcornReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
