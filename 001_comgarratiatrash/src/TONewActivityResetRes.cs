/*
 * Defines an empty protocol-buffer lite message, carried as field 865 of TOMessage, with no fields
 * of its own, along with its copy-on-write Builder. Every instance serializes to zero bytes and
 * compares equal to every other instance. When parsing, every tag other than an end-group tag or
 * an invalid zero tag is handed to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityResetRes : pb::GeneratedMessageLite<TONewActivityResetRes, TONewActivityResetRes.Builder> {
    /// <summary>
    /// Extension field number on TOMessage; Msg is the matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 865;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityResetRes> Msg;
    private static readonly TONewActivityResetRes defaultInstance = new TONewActivityResetRes().MakeReadOnly();
    /// <summary>
    /// With no known names, BinarySearch on this empty array returns a negative index, so any field
    /// arriving by name is treated as unknown.
    /// </summary>
    private static readonly string[] _tONewActivityResetResFieldNames = new string[] {  };
    private static readonly uint[] _tONewActivityResetResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewActivityResetRes() {
    }
    
    public static TONewActivityResetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityResetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityResetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// With no fields, nothing is written; reading SerializedSize still fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityResetResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The result is always 0 and is cached after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the runtime type feeds the hash, so all instances share one hash code, consistent with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type is equal to any other, since there are no fields to
    /// compare.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityResetRes other = obj as TONewActivityResetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns the same instance; read-only status is kept by the Builder's flag.
    /// </summary>
    private TONewActivityResetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityResetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityResetRes, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared and is replaced by a fresh instance
      /// before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityResetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityResetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityResetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging so the nested PrepareBuilder call inside MergeFrom
      /// returns at once instead of copying again.
      /// </summary>
      private TONewActivityResetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityResetRes original = result;
          result = new TONewActivityResetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityResetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewActivityResetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone; otherwise a new builder merges it, which
      /// here copies nothing.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityResetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityResetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the builder's result, so any later change on this builder first makes a new copy.
      /// </summary>
      public override TONewActivityResetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityResetRes) {
          return MergeFrom((TONewActivityResetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// No fields exist to copy; a non-default source only makes the builder take its own private
      /// instance.
      /// </summary>
      public override Builder MergeFrom(TONewActivityResetRes other) {
        if (other == global::com.garratia.trash.TONewActivityResetRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end. A zero tag without a name throws InvalidTag, and an
      /// end-group tag returns to the caller.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityResetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityResetResFieldTags[field_ordinal];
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
              // Every other tag is passed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes that class's static initializer run before this type is
    /// first used.
    /// </summary>
    static TONewActivityResetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
