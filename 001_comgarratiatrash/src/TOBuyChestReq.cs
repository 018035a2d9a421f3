/*
 * Defines an immutable protocol buffer message with no fields, carried as extension 306 of
 * TOMessage through Msg, plus a Builder. Because nothing is stored, every instance serializes to
 * zero bytes and all instances of the type are equal with one shared hash code. Parsing only skips
 * whatever fields the stream contains. The Builder still follows copy-on-write: it holds the
 * shared default instance until PrepareBuilder replaces it with a fresh one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyChestReq : pb::GeneratedMessageLite<TOBuyChestReq, TOBuyChestReq.Builder> {
    public const int MsgFieldNumber = 306;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyChestReq> Msg;
    private static readonly TOBuyChestReq defaultInstance = new TOBuyChestReq().MakeReadOnly();
    /// <summary>
    /// Empty name and tag arrays, so any named field from the stream misses the binary search and
    /// is skipped as unknown.
    /// </summary>
    private static readonly string[] _tOBuyChestReqFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyChestReqFieldTags = new uint[] {  };
    /// <summary>
    /// Cached size, -1 until computed; for this type it always becomes 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyChestReq() {
    }
    
    public static TOBuyChestReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyChestReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyChestReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no required fields, so an instance is always initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyChestReqFieldNames;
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
      
      // With no fields the size is 0, and storing it replaces the -1 sentinel so later calls
      // return early.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type's hash is used, which matches Equals treating any two instances as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBuyChestReq other = obj as TOBuyChestReq;
      if (other == null) return false;
      // Any non-null instance of this type equals any other, since there is nothing to compare.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is nothing to freeze; returns the same instance.
    /// </summary>
    private TOBuyChestReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyChestReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyChestReq, Builder> {
      private bool resultIsReadOnly;
      private TOBuyChestReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyChestReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyChestReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a fresh instance. Clearing the flag before MergeFrom keeps
      /// MergeFrom's own PrepareBuilder call from recursing.
      /// </summary>
      private TOBuyChestReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyChestReq original = result;
          result = new TOBuyChestReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyChestReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyChestReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result is shared with the clone; otherwise a new builder merges it, which
        // makes a copy.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyChestReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyChestReq.DefaultInstance; }
      }
      
      public override TOBuyChestReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result read-only, so the next change creates a new instance instead of
        // altering the returned one.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyChestReq) {
          return MergeFrom((TOBuyChestReq) other);
        } else {
          // Messages of any other type go to the base class handling.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyChestReq other) {
        // The default instance returns at once; any other instance only makes the result writable,
        // since there are no fields to copy.
        if (other == global::com.garratia.trash.TOBuyChestReq.DefaultInstance) return this;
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
        // Loops until the stream reports no more tags; every legal tag reaches the default branch
        // and is skipped.
        while (input.ReadTag(out tag, out field_name)) {
          // Named-field input is looked up in the empty name array, so every name goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyChestReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyChestReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is not a legal wire tag and raises an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns early when the message is read nested as a group.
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
    static TOBuyChestReq() {
      // Touching PBMessage.Descriptor runs that type's static initialization before this type is
      // used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
