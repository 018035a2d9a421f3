using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODone : pb::ExtendableMessageLite<TODone, TODone.Builder> {
    public const int EventFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TODone> Event;
    /// <summary>
    /// Shared frozen instance with no extensions; new and cleared builders start from it.
    /// </summary>
    private static readonly TODone defaultInstance = new TODone().MakeReadOnly();
    private static readonly string[] _tODoneFieldNames = new string[] {  };
    private static readonly uint[] _tODoneFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TODone() {
    }
    
    public static TODone DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TODone DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TODone ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        // With no fields of its own, the message is initialized exactly when its extensions are.
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tODoneFieldNames;
      pb::ExtendableMessageLite<TODone, TODone.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // 536870912 is 2^29, one above the largest field number protocol buffers allows, so every
      // extension set on this message is written.
      extensionWriter.WriteUntil(536870912, output);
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
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs the base class hash into the type hash; Equals likewise decides through base.Equals.
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TODone other = obj as TODone;
      if (other == null) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      base.PrintTo(writer);
    }
    
    /// <summary>
    /// There are no fields or lists to freeze, so the instance is returned as is.
    /// </summary>
    private TODone MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TODone prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TODone, Builder> {
      private bool resultIsReadOnly;
      private TODone result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TODone.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODone cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared or built result is swapped for a new instance and merged into it
      /// before any change. The flag is cleared first, so that merge does not re-enter this branch.
      /// </summary>
      private TODone PrepareBuilder() {
        if (resultIsReadOnly) {
          TODone original = result;
          result = new TODone();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TODone MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TODone.DefaultInstance;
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
      
      public override TODone DefaultInstanceForType {
        get { return global::com.garratia.trash.TODone.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only, so further extension changes through this builder land on a new
      /// copy.
      /// </summary>
      public override TODone BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODone) {
          return MergeFrom((TODone) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TODone other) {
        // The shared empty instance has no extensions to copy, so the merge returns at once.
        if (other == global::com.garratia.trash.TODone.DefaultInstance) return this;
        PrepareBuilder();
        // Copies the extension fields of other into the now writable result.
        this.MergeExtensionFields(other);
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
            // The name table is empty, so a field reported by name never matches and is handed on
            // as unknown.
            int field_ordinal = global::System.Array.BinarySearch(_tODoneFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODoneFieldTags[field_ordinal];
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
    /// The comparison result is discarded; reading PBBattle.Descriptor only forces that class's
    /// static initialization to run first.
    /// </summary>
    static TODone() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
