/*
 * Defines an immutable protocol-buffer message with no fields, carried inside a TOMessage under
 * extension number 569, and a copy-on-write Builder for it. A Builder starts from the shared
 * default instance and makes a private copy only when something first prepares it for change.
 * BuildPartial returns the result and marks it read-only again. Parsing walks the tags until the
 * input ends or an end-group tag appears and passes each non-zero tag to ParseUnknownField.
 * Serializing writes no bytes and reports a size of 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSlotsAcceptRes : pb::GeneratedMessageLite<TOGuildSlotsAcceptRes, TOGuildSlotsAcceptRes.Builder> {
    /// <summary>
    /// Extension field number inside TOMessage for this message; the matching request type uses
    /// 568.
    /// </summary>
    public const int MsgFieldNumber = 569;
    /// <summary>
    /// Never assigned in this class; the static constructor at the end only forces PBMessage to
    /// initialize.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSlotsAcceptRes> Msg;
    /// <summary>
    /// Empty shared instance; new builders point at it, and MergeFrom returns early when given this
    /// exact reference.
    /// </summary>
    private static readonly TOGuildSlotsAcceptRes defaultInstance = new TOGuildSlotsAcceptRes().MakeReadOnly();
    /// <summary>
    /// Name and tag arrays used for name-based lookups while parsing; being empty, they send every
    /// named field to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGuildSlotsAcceptResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildSlotsAcceptResFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache: -1 until CalcSerializedSize first runs, then the computed value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances are made only through DefaultInstance and the Builder.
    /// </summary>
    private TOGuildSlotsAcceptRes() {
    }
    
    public static TOGuildSlotsAcceptRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSlotsAcceptRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSlotsAcceptRes ThisMessage {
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
    /// Touching SerializedSize caches the size; there are no fields, so no bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildSlotsAcceptResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Returns a cached size if there is one; otherwise stores and returns 0, the size of a message
    /// with no fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Uses only the type's hash, so every instance hashes the same, in line with Equals treating
    /// them all as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type equals any other because there is no field data; other
    /// types and null give false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSlotsAcceptRes other = obj as TOGuildSlotsAcceptRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// No fields to freeze, so this returns itself.
    /// </summary>
    private TOGuildSlotsAcceptRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSlotsAcceptRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder that shares a read-only result until a change is needed, tracked by
    /// resultIsReadOnly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSlotsAcceptRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildSlotsAcceptRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildSlotsAcceptRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSlotsAcceptRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared read-only result for a fresh private instance and merges the old contents
      /// into it. The flag is cleared first so the nested PrepareBuilder call inside MergeFrom does
      /// not copy a second time.
      /// </summary>
      private TOGuildSlotsAcceptRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSlotsAcceptRes original = result;
          result = new TOGuildSlotsAcceptRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSlotsAcceptRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default and drops any private copy.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildSlotsAcceptRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When result is read-only, both builders can share it; otherwise the copy goes through
      /// MergeFrom so later changes stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSlotsAcceptRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSlotsAcceptRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only when handing it out, so any further change through this builder
      /// works on a new copy.
      /// </summary>
      public override TOGuildSlotsAcceptRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSlotsAcceptRes) {
          return MergeFrom((TOGuildSlotsAcceptRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildSlotsAcceptRes other) {
        // Merging the default instance is a no-op. Any other instance only forces a private
        // result, since there are no fields to copy.
        if (other == global::com.garratia.trash.TOGuildSlotsAcceptRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false. When a tag of 0 comes with a name, the name is
      /// searched in the field-name array with ordinal comparison; a miss goes to ParseUnknownField
      /// and the loop moves on.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSlotsAcceptResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSlotsAcceptResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 throws an invalid-tag exception. An end-group tag returns, which closes this
          // message when it is read as a group, and all other tags are unknown fields.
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
    /// Accessing PBMessage.Descriptor ensures PBMessage's static initialization has run before this
    /// class is used; the comparison itself is ignored.
    /// </summary>
    static TOGuildSlotsAcceptRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
