/*
 * Describes a message with no fields, attached to TOMessage as extension number 203 through the
 * static Msg handle, together with its Builder. Every instance is empty: it serializes to zero
 * bytes, equals any other instance of the type, and parsing discards whatever fields the input
 * holds. The Builder starts out pointing at the shared default instance and switches to a private
 * instance on the first change. BuildPartial returns that instance and marks it shared again, so a
 * message already returned is not changed by later builder calls.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquipQualityUpRes : pb::GeneratedMessageLite<TOEquipQualityUpRes, TOEquipQualityUpRes.Builder> {
    public const int MsgFieldNumber = 203;
    /// <summary>
    /// Typed handle for reading or writing this message as an extension of TOMessage under
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOEquipQualityUpRes> Msg;
    private static readonly TOEquipQualityUpRes defaultInstance = new TOEquipQualityUpRes().MakeReadOnly();
    /// <summary>
    /// With no names here, the ordinal binary search during parsing always returns a negative
    /// index, so any field reported by name is passed to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOEquipQualityUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOEquipQualityUpResFieldTags = new uint[] {  };
    /// <summary>
    /// Cached result of CalcSerializedSize; -1 marks it as not yet computed, and no real size can
    /// equal that because sizes start at 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOEquipQualityUpRes() {
    }
    
    public static TOEquipQualityUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquipQualityUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquipQualityUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipQualityUpResFieldNames;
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
    /// The type has no fields, so any non-null instance equals any other, and null or a different
    /// type returns false; GetHashCode returning only the type's hash agrees with this.
    /// </summary>
    public override bool Equals(object obj) {
      TOEquipQualityUpRes other = obj as TOEquipQualityUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOEquipQualityUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquipQualityUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquipQualityUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOEquipQualityUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOEquipQualityUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquipQualityUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: while result is the shared read-only instance, it is swapped for a new
      /// one and the old contents are merged in. The flag is cleared before MergeFrom runs, because
      /// MergeFrom calls back into this method and would otherwise start another copy.
      /// </summary>
      private TOEquipQualityUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquipQualityUpRes original = result;
          result = new TOEquipQualityUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquipQualityUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOEquipQualityUpRes.DefaultInstance;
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
      
      public override TOEquipQualityUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquipQualityUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// A read-only result is returned as it is; otherwise the flag is set, so the next change
      /// through this builder copies first instead of altering the message just handed out.
      /// </summary>
      public override TOEquipQualityUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquipQualityUpRes) {
          return MergeFrom((TOEquipQualityUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns at once for the default instance. For any other instance there are no fields to
      /// copy, and the only effect is that the builder now holds its own instance.
      /// </summary>
      public override Builder MergeFrom(TOEquipQualityUpRes other) {
        if (other == global::com.garratia.trash.TOEquipQualityUpRes.DefaultInstance) return this;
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
        // Reads tags until ReadTag reports no more or an end-group tag appears; tag 0 without a
        // name is rejected as invalid, and every other tag is skipped through ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipQualityUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipQualityUpResFieldTags[field_ordinal];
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
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Reads PBMessage.Descriptor and discards it; touching that static member makes PBMessage's
    /// static initialization run no later than this type's.
    /// </summary>
    static TOEquipQualityUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
