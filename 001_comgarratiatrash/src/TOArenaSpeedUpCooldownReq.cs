/*
 * Defines TOArenaSpeedUpCooldownReq, a protocol-buffer lite message with no fields that TOMessage
 * carries under extension field 356, along with its Builder. Its serialized size is always zero,
 * so WriteTo emits nothing, and any two instances are equal with the same hash. The Builder keeps
 * a reference to a shared read-only instance and copies it only when a change is requested.
 * Parsing reads tags until the input ends or an end-group tag appears, and passes every field on
 * as unknown.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaSpeedUpCooldownReq : pb::GeneratedMessageLite<TOArenaSpeedUpCooldownReq, TOArenaSpeedUpCooldownReq.Builder> {
    /// <summary>
    /// Extension field number inside TOMessage; Msg is the extension handle for that field.
    /// </summary>
    public const int MsgFieldNumber = 356;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaSpeedUpCooldownReq> Msg;
    /// <summary>
    /// Frozen shared instance used as the starting point and reset target for builders.
    /// </summary>
    private static readonly TOArenaSpeedUpCooldownReq defaultInstance = new TOArenaSpeedUpCooldownReq().MakeReadOnly();
    /// <summary>
    /// Empty lookup tables: a field named in the input never matches, so it is parsed as unknown.
    /// </summary>
    private static readonly string[] _tOArenaSpeedUpCooldownReqFieldNames = new string[] {  };
    private static readonly uint[] _tOArenaSpeedUpCooldownReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 until the first size computation stores its result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaSpeedUpCooldownReq() {
    }
    
    public static TOArenaSpeedUpCooldownReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaSpeedUpCooldownReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaSpeedUpCooldownReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArenaSpeedUpCooldownReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// There are no fields, so the stored and returned size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type contributes, in line with Equals treating every instance as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaSpeedUpCooldownReq other = obj as TOArenaSpeedUpCooldownReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// No list fields, so there is nothing to freeze.
    /// </summary>
    private TOArenaSpeedUpCooldownReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaSpeedUpCooldownReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaSpeedUpCooldownReq, Builder> {
      /// <summary>
      /// Marks result as shared: set by both constructors, by Clear and by BuildPartial, and
      /// cleared only by PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaSpeedUpCooldownReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaSpeedUpCooldownReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaSpeedUpCooldownReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps in a fresh instance on first change and merges the old one into it. The flag must be
      /// cleared before MergeFrom, or MergeFrom's own PrepareBuilder call would copy again.
      /// </summary>
      private TOArenaSpeedUpCooldownReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaSpeedUpCooldownReq original = result;
          result = new TOArenaSpeedUpCooldownReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaSpeedUpCooldownReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArenaSpeedUpCooldownReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is harmless; a mutable one is copied so that changes on one
      /// builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaSpeedUpCooldownReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaSpeedUpCooldownReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Once this returns, the builder treats result as shared, so the returned message stays as
      /// it is.
      /// </summary>
      public override TOArenaSpeedUpCooldownReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaSpeedUpCooldownReq) {
          return MergeFrom((TOArenaSpeedUpCooldownReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Does nothing for the default instance; for any other instance it only makes result
      /// mutable.
      /// </summary>
      public override Builder MergeFrom(TOArenaSpeedUpCooldownReq other) {
        if (other == global::com.garratia.trash.TOArenaSpeedUpCooldownReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the end of input. Named fields are looked up in the empty name table and
      /// skipped, a bare tag 0 throws InvalidTag, an end-group tag returns, and any other tag goes
      /// to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaSpeedUpCooldownReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaSpeedUpCooldownReqFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization first; the comparison
    /// itself is discarded.
    /// </summary>
    static TOArenaSpeedUpCooldownReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
