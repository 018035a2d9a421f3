/*
 * A response with no fields of its own, carried inside TOMessage as extension number 961. Its size
 * is always zero and WriteTo emits no bytes. Every instance equals every other, and the parser
 * consumes and sets aside whatever fields arrive. The nested Builder still follows the same
 * copy-on-write scheme as the field-bearing messages: it shares an existing instance until the
 * first edit and freezes it on BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponUnlockRes : pb::GeneratedMessageLite<TOSuperWeaponUnlockRes, TOSuperWeaponUnlockRes.Builder> {
    public const int MsgFieldNumber = 961;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponUnlockRes> Msg;
    /// <summary>
    /// A single frozen empty instance is shared by every new builder.
    /// </summary>
    private static readonly TOSuperWeaponUnlockRes defaultInstance = new TOSuperWeaponUnlockRes().MakeReadOnly();
    /// <summary>
    /// With empty tables, a binary search for any field name misses, so every named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOSuperWeaponUnlockResFieldNames = new string[] {  };
    private static readonly uint[] _tOSuperWeaponUnlockResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponUnlockRes() {
    }
    
    public static TOSuperWeaponUnlockRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponUnlockRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponUnlockRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // With no fields, the only effect here is filling the size cache.
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponUnlockResFieldNames;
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
      
      // The size is always 0, because no field ever contributes bytes.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Every instance hashes to the type's own hash, which agrees with Equals treating any two
      // instances as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeaponUnlockRes other = obj as TOSuperWeaponUnlockRes;
      // With nothing to compare, any non-null instance of this type counts as equal.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Freezing needs no work, because the message holds no mutable members.
    /// </summary>
    private TOSuperWeaponUnlockRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponUnlockRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponUnlockRes, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponUnlockRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponUnlockRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponUnlockRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) so that the merge's own
      /// PrepareBuilder call does not recurse.
      /// </summary>
      private TOSuperWeaponUnlockRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponUnlockRes original = result;
          result = new TOSuperWeaponUnlockRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponUnlockRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponUnlockRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // An edited result is copied into the new builder rather than shared.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponUnlockRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponUnlockRes.DefaultInstance; }
      }
      
      /// <summary>
      /// A shared result is returned unchanged. Otherwise the flag is set so that any later edit
      /// copies first.
      /// </summary>
      public override TOSuperWeaponUnlockRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponUnlockRes) {
          return MergeFrom((TOSuperWeaponUnlockRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponUnlockRes other) {
        // Merging the default returns at once. Merging any other instance still triggers the copy,
        // although there is no field to carry over.
        if (other == global::com.garratia.trash.TOSuperWeaponUnlockRes.DefaultInstance) return this;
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
        // The loop runs until ReadTag reports the end of the input.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Array.BinarySearch on an empty array always returns a negative value, so every named
            // field goes to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponUnlockResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponUnlockResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Only the zero and default cases exist, so every nonzero tag is either an end-group
          // marker that returns or an unknown field that is skipped.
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
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization ahead of this type's
    /// first use.
    /// </summary>
    static TOSuperWeaponUnlockRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
