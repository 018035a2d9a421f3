/*
 * Defines a protocol-buffer message with no fields, carried as extension field 207 of TOMessage,
 * together with its Builder. Serializing writes nothing, the size is always 0, and any two
 * instances are equal. Parsing rejects tag 0, stops at an end-group tag and passes every other tag
 * to ParseUnknownField. The Builder holds a read-only instance until a change is requested;
 * PrepareBuilder then swaps in a private copy, and BuildPartial returns that copy and marks it
 * read-only again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquipStarDownRes : pb::GeneratedMessageLite<TOEquipStarDownRes, TOEquipStarDownRes.Builder> {
    public const int MsgFieldNumber = 207;
    /// <summary>
    /// Extension handle pairing TOMessage with this type under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOEquipStarDownRes> Msg;
    /// <summary>
    /// Shared empty instance that builders start from; merging it changes nothing.
    /// </summary>
    private static readonly TOEquipStarDownRes defaultInstance = new TOEquipStarDownRes().MakeReadOnly();
    /// <summary>
    /// Name and tag tables used when ReadTag reports a field name instead of a numeric tag. Both
    /// are empty because there are no fields, so every named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOEquipStarDownResFieldNames = new string[] {  };
    private static readonly uint[] _tOEquipStarDownResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size is not yet computed; CalcSerializedSize stores the real value, here 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOEquipStarDownRes() {
    }
    
    public static TOEquipStarDownRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquipStarDownRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquipStarDownRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipStarDownResFieldNames;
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
    /// Any non-null instance counts as equal, which matches GetHashCode using only the runtime
    /// type.
    /// </summary>
    public override bool Equals(object obj) {
      TOEquipStarDownRes other = obj as TOEquipStarDownRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOEquipStarDownRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquipStarDownRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquipStarDownRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a built message), so it
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOEquipStarDownRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOEquipStarDownRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquipStarDownRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again. With
      /// the flag still set, that call would copy once more and recurse without end.
      /// </summary>
      private TOEquipStarDownRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquipStarDownRes original = result;
          result = new TOEquipStarDownRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquipStarDownRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOEquipStarDownRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared because each builder copies it before writing. A private
      /// result is copied so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOEquipStarDownRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquipStarDownRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only makes the next change on this builder copy first, so the returned
      /// message is left untouched.
      /// </summary>
      public override TOEquipStarDownRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquipStarDownRes) {
          return MergeFrom((TOEquipStarDownRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOEquipStarDownRes other) {
        // Merging the default instance returns at once without making a copy.
        if (other == global::com.garratia.trash.TOEquipStarDownRes.DefaultInstance) return this;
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
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipStarDownResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipStarDownResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Numeric tag 0 is invalid and throws. An end-group tag returns here so an enclosing
          // group can resume. Anything else is skipped through ParseUnknownField.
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
    /// Reads PBMessage.Descriptor only to run PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOEquipStarDownRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
