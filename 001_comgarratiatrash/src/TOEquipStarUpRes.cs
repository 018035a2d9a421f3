/*
 * Defines the protocol-buffer response carried as extension field 205 of TOMessage, a message with
 * no fields, plus its Builder. Its serialized form is empty, its size is always 0, and equality
 * and hashing depend only on the type. Incoming tags are all unknown: tag 0 throws, an end-group
 * tag stops parsing, and the rest go to ParseUnknownField. The Builder keeps a shared read-only
 * instance until PrepareBuilder makes a private copy, and BuildPartial returns that copy
 * read-only.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquipStarUpRes : pb::GeneratedMessageLite<TOEquipStarUpRes, TOEquipStarUpRes.Builder> {
    public const int MsgFieldNumber = 205;
    /// <summary>
    /// Extension handle binding this type to TOMessage under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOEquipStarUpRes> Msg;
    /// <summary>
    /// Single shared empty instance; new builders point at it, and merging it is skipped.
    /// </summary>
    private static readonly TOEquipStarUpRes defaultInstance = new TOEquipStarUpRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables, so a field name reported by ReadTag is never found and is passed
    /// to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOEquipStarUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOEquipStarUpResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks an uncomputed size; after the first calculation it holds 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOEquipStarUpRes() {
    }
    
    public static TOEquipStarUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquipStarUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquipStarUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipStarUpResFieldNames;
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
    /// Returns true for every non-null instance of this type, consistent with the type-only hash
    /// code.
    /// </summary>
    public override bool Equals(object obj) {
      TOEquipStarUpRes other = obj as TOEquipStarUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOEquipStarUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquipStarUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquipStarUpRes, Builder> {
      /// <summary>
      /// Set while result may be shared with other builders or with a built message; any write must
      /// copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOEquipStarUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOEquipStarUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquipStarUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is set to false before MergeFrom runs, because MergeFrom calls back into
      /// PrepareBuilder and would otherwise copy again endlessly.
      /// </summary>
      private TOEquipStarUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquipStarUpRes original = result;
          result = new TOEquipStarUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquipStarUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOEquipStarUpRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is fine because each builder copies it before editing. A
      /// writable result is copied so the new builder does not alias it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOEquipStarUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquipStarUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder treats result as shared, so a later edit cannot alter the
      /// message just returned.
      /// </summary>
      public override TOEquipStarUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquipStarUpRes) {
          return MergeFrom((TOEquipStarUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOEquipStarUpRes other) {
        // A merge from the default instance is skipped without creating a copy.
        if (other == global::com.garratia.trash.TOEquipStarUpRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipStarUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipStarUpResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Rejects tag 0, returns on an end-group tag so an outer group can go on, and skips
          // every other tag.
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
    /// Accessing PBMessage.Descriptor makes PBMessage's static initialization run first; the
    /// comparison itself is unused.
    /// </summary>
    static TOEquipStarUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
