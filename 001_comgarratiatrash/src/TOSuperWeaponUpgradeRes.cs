/*
 * Defines a Protocol Buffers lite message with no fields, carried inside TOMessage as extension
 * 967, together with its builder. With nothing to hold, every instance serializes to zero bytes,
 * equals every other instance and hashes to its type's hash. The builder works copy-on-write: it
 * starts on the shared read-only default, PrepareBuilder swaps in a private instance before any
 * change, and BuildPartial hands that instance out and marks it shared again. Parsing only skips
 * unknown fields until the stream ends or a group closes.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponUpgradeRes : pb::GeneratedMessageLite<TOSuperWeaponUpgradeRes, TOSuperWeaponUpgradeRes.Builder> {
    /// <summary>
    /// Extension field number of this message on TOMessage; Msg is the matching extension, typed
    /// from TOMessage to TOSuperWeaponUpgradeRes.
    /// </summary>
    public const int MsgFieldNumber = 967;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponUpgradeRes> Msg;
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used by new and cleared builders;
    /// builders copy it before changing anything, so it is never modified.
    /// </summary>
    private static readonly TOSuperWeaponUpgradeRes defaultInstance = new TOSuperWeaponUpgradeRes().MakeReadOnly();
    /// <summary>
    /// Sorted name table and parallel tag table used to resolve named fields while parsing; both
    /// are empty, so every named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOSuperWeaponUpgradeResFieldNames = new string[] {  };
    private static readonly uint[] _tOSuperWeaponUpgradeResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means not computed yet; CalcSerializedSize stores 0 here on its first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponUpgradeRes() {
    }
    
    public static TOSuperWeaponUpgradeRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponUpgradeRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponUpgradeRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponUpgradeResFieldNames;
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
    /// Any non-null TOSuperWeaponUpgradeRes counts as equal because there are no fields to compare;
    /// null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOSuperWeaponUpgradeRes other = obj as TOSuperWeaponUpgradeRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOSuperWeaponUpgradeRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponUpgradeRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponUpgradeRes, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponUpgradeRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponUpgradeRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponUpgradeRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: while result is still shared, a fresh instance replaces it and the old
      /// values are merged in. The flag is cleared before MergeFrom so that MergeFrom's own call to
      /// PrepareBuilder returns at once instead of recursing.
      /// </summary>
      private TOSuperWeaponUpgradeRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponUpgradeRes original = result;
          result = new TOSuperWeaponUpgradeRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponUpgradeRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponUpgradeRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be given to the new builder as is, since either builder copies it
      /// before changing it; a private result is copied so the two builders never share a mutable
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponUpgradeRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponUpgradeRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared again, so any later change through this builder copies it first and
      /// the returned message stays as it is.
      /// </summary>
      public override TOSuperWeaponUpgradeRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponUpgradeRes) {
          return MergeFrom((TOSuperWeaponUpgradeRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponUpgradeRes other) {
        // Merging the default instance adds nothing, so this returns before PrepareBuilder makes a
        // copy.
        if (other == global::com.garratia.trash.TOSuperWeaponUpgradeRes.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input. A tag of 0 with a field name comes from input
        // that names its fields; the name is looked up in the sorted name table and, if found,
        // replaced by its numeric tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponUpgradeResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponUpgradeResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not resolved from a name is not valid in the wire format, so
              // parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so parsing stops here and leaves the
              // rest of the stream to the caller.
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
    /// Reading PBMessage.Descriptor makes the runtime initialize PBMessage before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static TOSuperWeaponUpgradeRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
