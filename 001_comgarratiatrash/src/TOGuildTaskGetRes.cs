/*
 * Defines an immutable protocol-buffer message with no fields, carried inside a TOMessage under
 * extension number 451, and its copy-on-write Builder. A Builder starts from the shared default
 * instance and makes a private copy only just before a change. BuildPartial returns the result and
 * marks it read-only again. The stream parser treats every non-zero tag as unknown and stops at
 * the end of input or at an end-group tag. Serializing emits nothing, and the size is 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTaskGetRes : pb::GeneratedMessageLite<TOGuildTaskGetRes, TOGuildTaskGetRes.Builder> {
    /// <summary>
    /// Extension field number of this message inside TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 451;
    /// <summary>
    /// Never set in this class; the static constructor at the end only triggers PBMessage's
    /// initialization.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTaskGetRes> Msg;
    /// <summary>
    /// Empty shared instance that new builders start from and that MergeFrom recognizes by
    /// reference.
    /// </summary>
    private static readonly TOGuildTaskGetRes defaultInstance = new TOGuildTaskGetRes().MakeReadOnly();
    /// <summary>
    /// Name and tag lookup tables for name-based parsing; being empty, they match no name.
    /// </summary>
    private static readonly string[] _tOGuildTaskGetResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildTaskGetResFieldTags = new uint[] {  };
    /// <summary>
    /// Holds -1 until CalcSerializedSize caches the computed size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from DefaultInstance or from the Builder.
    /// </summary>
    private TOGuildTaskGetRes() {
    }
    
    public static TOGuildTaskGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTaskGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTaskGetRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Without required fields, an instance is always complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only caches the size through SerializedSize; there is nothing to write.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTaskGetResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Stores 0 the first time, because a message with no fields has no bytes, and returns the
    /// cached value afterwards.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The type's hash alone, identical for all instances, as Equals requires.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// There is no field data, so all instances of this type are equal to each other; null and
    /// other types are not.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTaskGetRes other = obj as TOGuildTaskGetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns itself, since there is nothing to freeze.
    /// </summary>
    private TOGuildTaskGetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskGetRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder whose result is shared and read-only until PrepareBuilder makes a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTaskGetRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTaskGetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance and merges the old one into it. The flag is
      /// cleared before the merge so MergeFrom's own PrepareBuilder call does not repeat the copy.
      /// </summary>
      private TOGuildTaskGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskGetRes original = result;
          result = new TOGuildTaskGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default, dropping any private copy.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the clone; a private result is copied through MergeFrom so
      /// the builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTaskGetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only when returning it, so a later change through this builder first
      /// makes a new copy.
      /// </summary>
      public override TOGuildTaskGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskGetRes) {
          return MergeFrom((TOGuildTaskGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildTaskGetRes other) {
        // Does nothing for the default instance; otherwise it only makes result private, because
        // no fields exist to copy.
        if (other == global::com.garratia.trash.TOGuildTaskGetRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more. A zero tag with a name is searched among the
      /// field names, and each miss is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskGetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A bare 0 tag throws. An end-group tag finishes a message read as a group, and every
          // other tag is an unknown field.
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
    /// Touching PBMessage.Descriptor makes PBMessage's static initialization run before this class
    /// is used; the comparison result is not used.
    /// </summary>
    static TOGuildTaskGetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
