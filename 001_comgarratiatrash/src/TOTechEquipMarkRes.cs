/*
 * Defines a message with no fields that TOMessage carries as extension number 831, so it always
 * encodes as zero bytes and its meaning lies only in being present. Instances are made through the
 * nested Builder. The Builder starts from the shared default instance and copies it on the first
 * change. BuildPartial hands the result out and marks it shared again. Parsing reads tags until
 * the input ends or an end-group tag appears, and sends every field it meets to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipMarkRes : pb::GeneratedMessageLite<TOTechEquipMarkRes, TOTechEquipMarkRes.Builder> {
    public const int MsgFieldNumber = 831;
    /// <summary>
    /// Extension slot that ties this type to TOMessage under MsgFieldNumber; nothing in this class
    /// assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipMarkRes> Msg;
    private static readonly TOTechEquipMarkRes defaultInstance = new TOTechEquipMarkRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the name lookup during parsing always gets a negative index and
    /// every field reported by name is treated as unknown.
    /// </summary>
    private static readonly string[] _tOTechEquipMarkResFieldNames = new string[] {  };
    private static readonly uint[] _tOTechEquipMarkResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize replaces it with the real
    /// size, which is always 0 here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipMarkRes() {
    }
    
    public static TOTechEquipMarkRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipMarkRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipMarkRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// With no fields, nothing reaches the output stream and the message encodes as zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipMarkResFieldNames;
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
    /// Any two instances of this type compare equal because there is no field to differ on, which
    /// agrees with GetHashCode hashing only the runtime type.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipMarkRes other = obj as TOTechEquipMarkRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechEquipMarkRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipMarkRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipMarkRes, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipMarkRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipMarkRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipMarkRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result may be shared, either the default instance or a message
      /// already handed out, the first change swaps in a fresh instance. The flag is cleared before
      /// MergeFrom(original) because that merge calls PrepareBuilder again and would otherwise
      /// recurse.
      /// </summary>
      private TOTechEquipMarkRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipMarkRes original = result;
          result = new TOTechEquipMarkRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipMarkRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipMarkRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be given to the copy as is; a private one is merged into a new builder
      /// so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipMarkRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipMarkRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared before returning it, so a later change through this builder copies
      /// it instead of altering the returned message.
      /// </summary>
      public override TOTechEquipMarkRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipMarkRes) {
          return MergeFrom((TOTechEquipMarkRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechEquipMarkRes other) {
        // Reference check against the default instance: merging it changes nothing, so the copy
        // PrepareBuilder would make is skipped.
        if (other == global::com.garratia.trash.TOTechEquipMarkRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input. A zero tag with a name comes from inputs that
      /// identify fields by name, and the name is turned into a numeric tag through the sorted
      /// names array.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipMarkResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipMarkResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is never a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message sat inside a group, so parsing returns and
              // leaves the rest of the stream to the caller.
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
    /// used; the comparison result is thrown away.
    /// </summary>
    static TOTechEquipMarkRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
