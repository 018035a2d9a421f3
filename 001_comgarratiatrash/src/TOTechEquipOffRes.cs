/*
 * Defines an empty message that TOMessage carries as extension 827, so the message carries meaning
 * only by being present and never adds bytes to the wire. The nested Builder keeps one result
 * instance and copies it before the first change. Parsing walks the tags until the input ends or a
 * group closes, and sends every field to ParseUnknownField because none are declared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipOffRes : pb::GeneratedMessageLite<TOTechEquipOffRes, TOTechEquipOffRes.Builder> {
    public const int MsgFieldNumber = 827;
    /// <summary>
    /// Extension slot for attaching this message to TOMessage under MsgFieldNumber; this class
    /// never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipOffRes> Msg;
    private static readonly TOTechEquipOffRes defaultInstance = new TOTechEquipOffRes().MakeReadOnly();
    /// <summary>
    /// Empty lookup tables: a field reported by name is never found, so it always falls through to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOTechEquipOffResFieldNames = new string[] {  };
    private static readonly uint[] _tOTechEquipOffResFieldTags = new uint[] {  };
    /// <summary>
    /// Holds -1 until the size is first computed, then caches that size, which is always 0 for this
    /// type.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipOffRes() {
    }
    
    public static TOTechEquipOffRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipOffRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipOffRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No fields means nothing is written; the encoded message is zero bytes long.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipOffResFieldNames;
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
    /// The hash depends only on the runtime type, consistent with Equals returning true for every
    /// non-null instance of this type.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechEquipOffRes other = obj as TOTechEquipOffRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechEquipOffRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipOffRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipOffRes, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipOffRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipOffRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipOffRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While resultIsReadOnly is set, result may be the shared default or a message already
      /// returned, so it is replaced by a new instance before any change. The flag is cleared first
      /// because MergeFrom(original) calls this method again.
      /// </summary>
      private TOTechEquipOffRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipOffRes original = result;
          result = new TOTechEquipOffRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipOffRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear points back at the shared default instead of allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOTechEquipOffRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is merged into a new builder so the clone never shares a mutable instance
      /// with this one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipOffRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipOffRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared on the way out, so this builder copies it before any later change.
      /// </summary>
      public override TOTechEquipOffRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipOffRes) {
          return MergeFrom((TOTechEquipOffRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechEquipOffRes other) {
        // The default instance is detected by reference and ignored; anything else only forces the
        // copy, since there are no fields to move.
        if (other == global::com.garratia.trash.TOTechEquipOffRes.DefaultInstance) return this;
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
        // Loops until ReadTag reports the end of input; a named field with a zero tag is looked up
        // in the empty names array and so is always unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipOffResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipOffResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero numeric tag is never valid, so the parse fails with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning on an end-group tag hands control back to whoever is reading the
              // enclosing group.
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
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// used.
    /// </summary>
    static TOTechEquipOffRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
