/*
 * Holds a message with no fields, attached to TOMessage as an extension under field number 427
 * through the static Msg handle. It uses the same builder and parsing shape as the other messages.
 * Every instance serializes to zero bytes, prints nothing and equals every other instance of the
 * type. Parsing accepts any input by passing each field to ParseUnknownField, and stops at the end
 * of input or at an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityBuyRes : pb::GeneratedMessageLite<TOActivityBuyRes, TOActivityBuyRes.Builder> {
    public const int MsgFieldNumber = 427;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityBuyRes> Msg;
    private static readonly TOActivityBuyRes defaultInstance = new TOActivityBuyRes().MakeReadOnly();
    /// <summary>
    /// Empty, so the binary search in MergeFrom never finds a name.
    /// </summary>
    private static readonly string[] _tOActivityBuyResFieldNames = new string[] {  };
    private static readonly uint[] _tOActivityBuyResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOActivityBuyRes() {
    }
    
    public static TOActivityBuyRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityBuyRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityBuyRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no fields, nothing can be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There is nothing to write; the call to SerializedSize only fills the cache, which is always
    /// 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOActivityBuyResFieldNames;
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
    /// Uses only the type's hash, since there are no fields; equal instances therefore hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type is equal, as there are no fields to differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOActivityBuyRes other = obj as TOActivityBuyRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOActivityBuyRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityBuyRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityBuyRes, Builder> {
      private bool resultIsReadOnly;
      private TOActivityBuyRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityBuyRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityBuyRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// MergeFrom calls this, so a builder that has merged anything other than the default
      /// instance holds its own instance.
      /// </summary>
      private TOActivityBuyRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityBuyRes original = result;
          result = new TOActivityBuyRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityBuyRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityBuyRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Follows the same copy rules as the other builders: share a read-only result, copy a
      /// private one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityBuyRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityBuyRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared so later merges copy before writing.
      /// </summary>
      public override TOActivityBuyRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityBuyRes) {
          return MergeFrom((TOActivityBuyRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// With no fields, merging only makes the builder's instance private; the default instance
      /// returns at once.
      /// </summary>
      public override Builder MergeFrom(TOActivityBuyRes other) {
        if (other == global::com.garratia.trash.TOActivityBuyRes.DefaultInstance) return this;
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
          // For a named field, BinarySearch on the empty array returns -1 (the complement of
          // insertion point 0), so every name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityBuyResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityBuyResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every numbered field lands here, since this message declares none.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that class's static setup first; the comparison result is
    /// discarded.
    /// </summary>
    static TOActivityBuyRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
