/*
 * Defines a protocol buffer message with no fields of its own. It always serializes to zero bytes,
 * every instance equals every other, and its hash is simply the type's hash. The nested Builder
 * shares an existing instance until PrepareBuilder makes a private one, and BuildPartial marks it
 * shared again. Parsing accepts any input and passes every field it meets to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponEquipRes : pb::GeneratedMessageLite<TOSuperWeaponEquipRes, TOSuperWeaponEquipRes.Builder> {
    public const int MsgFieldNumber = 971;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponEquipRes> Msg;
    private static readonly TOSuperWeaponEquipRes defaultInstance = new TOSuperWeaponEquipRes().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty, so any field name met while parsing gives a negative
    /// BinarySearch result and goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOSuperWeaponEquipResFieldNames = new string[] {  };
    private static readonly uint[] _tOSuperWeaponEquipResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponEquipRes() {
    }
    
    public static TOSuperWeaponEquipRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponEquipRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponEquipRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize only fills the size cache; there is nothing to write.
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponEquipResFieldNames;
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
      
      // With no fields the size is always 0, and it is cached after the first call.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any other TOSuperWeaponEquipRes is equal because there is no field to compare; null or
    /// another type is not.
    /// </summary>
    public override bool Equals(object obj) {
      TOSuperWeaponEquipRes other = obj as TOSuperWeaponEquipRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOSuperWeaponEquipRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponEquipRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponEquipRes, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponEquipRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// A new builder shares the default instance and copies it only when it is first changed.
      /// </summary>
      public Builder() {
        result = TOSuperWeaponEquipRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponEquipRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOSuperWeaponEquipRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponEquipRes original = result;
          result = new TOSuperWeaponEquipRes();
          // The flag is cleared before MergeFrom(original), which calls PrepareBuilder again and
          // would otherwise copy in a loop.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponEquipRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponEquipRes.DefaultInstance;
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
      
      public override TOSuperWeaponEquipRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponEquipRes.DefaultInstance; }
      }
      
      public override TOSuperWeaponEquipRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result shared again makes the next change copy first, so the returned
        // message stays fixed.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponEquipRes) {
          return MergeFrom((TOSuperWeaponEquipRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponEquipRes other) {
        // Merging copies nothing, but a non-default other still makes the builder switch to its
        // own instance.
        if (other == global::com.garratia.trash.TOSuperWeaponEquipRes.DefaultInstance) return this;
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
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponEquipResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponEquipResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 without a name is invalid on the wire and raises an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends parsing when this message is nested as a group; any other
              // tag is skipped as unknown.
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
    static TOSuperWeaponEquipRes() {
      // Reading PBMessage.Descriptor makes PBMessage's static initialization run as part of
      // initializing this type.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
