/*
 * Holds a response message with no fields of its own, declared with a `Msg` member typed as an
 * extension of `TOMessage` at field number 669. Every instance serializes to zero bytes, prints
 * nothing, hashes alike and equals every other instance. Its builder keeps the same copy-on-write
 * shape as the other messages. Parsing only consumes the input: every tag goes to unknown-field
 * handling, apart from a zero tag, which is rejected, and an end-group tag, which returns. The
 * static constructor forces `PBMessage.Descriptor` to initialize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOProgressActivityGetRes : pb::GeneratedMessageLite<TOProgressActivityGetRes, TOProgressActivityGetRes.Builder> {
    public const int MsgFieldNumber = 669;
    /// <summary>
    /// Typed as an extension of `TOMessage` whose value is this empty message. Its number is
    /// `MsgFieldNumber`.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOProgressActivityGetRes> Msg;
    private static readonly TOProgressActivityGetRes defaultInstance = new TOProgressActivityGetRes().MakeReadOnly();
    /// <summary>
    /// With no fields, both arrays are empty. `BinarySearch` on an empty array returns a negative
    /// value, so every named field in the input is treated as unknown.
    /// </summary>
    private static readonly string[] _tOProgressActivityGetResFieldNames = new string[] {  };
    private static readonly uint[] _tOProgressActivityGetResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOProgressActivityGetRes() {
    }
    
    public static TOProgressActivityGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOProgressActivityGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOProgressActivityGetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There are no fields, so nothing is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOProgressActivityGetResFieldNames;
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
      
      // The size is always 0, but it is still cached so repeated reads skip this method.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Depends only on the runtime type, so all instances share one hash code, consistent with
      // Equals.
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOProgressActivityGetRes other = obj as TOProgressActivityGetRes;
      if (other == null) return false;
      // Any non-null instance of this type is equal to any other, since there are no fields to
      // compare.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOProgressActivityGetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOProgressActivityGetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOProgressActivityGetRes, Builder> {
      /// <summary>
      /// True while `result` may be shared and must be copied before a change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOProgressActivityGetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOProgressActivityGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOProgressActivityGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result before changes. The flag is cleared before MergeFrom so the nested
      /// PrepareBuilder call does not repeat the copy.
      /// </summary>
      private TOProgressActivityGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOProgressActivityGetRes original = result;
          result = new TOProgressActivityGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOProgressActivityGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOProgressActivityGetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOProgressActivityGetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOProgressActivityGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it shared, so the builder copies again before any
      /// later change.
      /// </summary>
      public override TOProgressActivityGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOProgressActivityGetRes) {
          return MergeFrom((TOProgressActivityGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOProgressActivityGetRes other) {
        // With no fields to merge, this only ensures the builder holds its own copy, unless
        // `other` is the default instance.
        if (other == global::com.garratia.trash.TOProgressActivityGetRes.DefaultInstance) return this;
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
        // The loop continues until ReadTag reports no further tags.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOProgressActivityGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOProgressActivityGetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag never names a field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every nonzero tag that does not end a group goes to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Reading the property forces `PBMessage`'s type initializer to run before this type is first
    /// used. The result of the comparison is not kept.
    /// </summary>
    static TOProgressActivityGetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
