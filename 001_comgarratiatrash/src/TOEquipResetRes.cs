/*
 * Defines a message with no fields, attached to TOMessage as extension number 209 through the
 * static Msg handle, and its Builder. Writing emits nothing, the size is always 0, and reading
 * skips every field in the input until it ends or an end-group tag appears. The Builder keeps the
 * shared default instance until something forces a private copy, and BuildPartial returns the
 * current instance while marking it read-only.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquipResetRes : pb::GeneratedMessageLite<TOEquipResetRes, TOEquipResetRes.Builder> {
    public const int MsgFieldNumber = 209;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOEquipResetRes> Msg;
    /// <summary>
    /// Created once and shared; the Builder constructors and Clear point at it instead of
    /// allocating.
    /// </summary>
    private static readonly TOEquipResetRes defaultInstance = new TOEquipResetRes().MakeReadOnly();
    private static readonly string[] _tOEquipResetResFieldNames = new string[] {  };
    private static readonly uint[] _tOEquipResetResFieldTags = new uint[] {  };
    /// <summary>
    /// Stays -1 until CalcSerializedSize first runs; the stored 0 is then returned without
    /// recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOEquipResetRes() {
    }
    
    public static TOEquipResetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquipResetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquipResetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipResetResFieldNames;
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
    /// Only the runtime type is checked: every non-null TOEquipResetRes equals every other, which
    /// agrees with GetHashCode using only the type's hash.
    /// </summary>
    public override bool Equals(object obj) {
      TOEquipResetRes other = obj as TOEquipResetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOEquipResetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquipResetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquipResetRes, Builder> {
      private bool resultIsReadOnly;
      private TOEquipResetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOEquipResetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquipResetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a new instance replaces the shared one and MergeFrom copies the old
      /// contents. The flag is cleared before that call because MergeFrom reenters this method.
      /// </summary>
      private TOEquipResetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquipResetRes original = result;
          result = new TOEquipResetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquipResetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOEquipResetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result may be shared, so the clone just points at it; a private result is
      /// merged into a new builder, so the two builders never share a mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOEquipResetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquipResetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, resultIsReadOnly is true, so any later change through the builder first copies
      /// the instance instead of altering the returned one.
      /// </summary>
      public override TOEquipResetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquipResetRes) {
          return MergeFrom((TOEquipResetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns at once for the default instance. Otherwise nothing is copied, because the type
      /// has no fields, but the builder still switches to its own instance.
      /// </summary>
      public override Builder MergeFrom(TOEquipResetRes other) {
        if (other == global::com.garratia.trash.TOEquipResetRes.DefaultInstance) return this;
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
          // A named field can never match the empty names array, so it goes to ParseUnknownField
          // and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipResetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipResetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is not a valid field tag and throws; every other tag either ends the group or
            // is skipped as unknown.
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
    /// Reading PBMessage.Descriptor forces that type's static initialization to have run before
    /// this type is used.
    /// </summary>
    static TOEquipResetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
