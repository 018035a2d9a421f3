/*
 * Holds an immutable protocol buffer message with one optional string, name, attached as extension
 * 105 to TOGardenEvent rather than TOMessage, together with its Builder. A builder begins on the
 * shared DefaultInstance or a prototype and copies it on first change through PrepareBuilder.
 * BuildPartial then returns that copy and marks it shared again. Serialization writes field 1 only
 * when hasName is set, and the computed length is cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenHeal : pb::GeneratedMessageLite<TOGardenHeal, TOGardenHeal.Builder> {
    public const int EvtFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent, global::com.garratia.trash.TOGardenHeal> Evt;
    public const int NameFieldNumber = 1;
    private static readonly TOGardenHeal defaultInstance = new TOGardenHeal().MakeReadOnly();
    private static readonly string[] _tOGardenHealFieldNames = new string[] { "name" };
    /// <summary>
    /// Tag paired by index with the name above: field 1, length-delimited wire type 2, so (1
    /// &lt;&lt; 3) | 2 = 10. The names must stay in ordinal sort order for the BinarySearch in
    /// MergeFrom.
    /// </summary>
    private static readonly uint[] _tOGardenHealFieldTags = new uint[] { 10 };
    /// <summary>
    /// Separate presence flag, so a name explicitly set to "" is written, hashed and compared
    /// differently from an unset name.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    /// <summary>
    /// -1 is the "not computed" mark, since real sizes are never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenHeal() {
    }
    
    public static TOGardenHeal DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenHeal DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenHeal ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenHealFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[0], Name);
      }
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
      if (hasName) {
        // Example: name "ab" costs one tag byte, one length byte and two data bytes, 4 in all. An
        // unset name contributes 0.
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The name's hash is mixed in only when the field is present, so unset and empty names can
      // hash differently.
      if (hasName) hash ^= name_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenHeal other = obj as TOGardenHeal;
      if (other == null) return false;
      // Equal only when both presence flags agree and, if set, the names match with ordinal string
      // equality.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
    }
    
    /// <summary>
    /// Read-only state is held only by the builder flag, so this simply returns the instance.
    /// </summary>
    private TOGardenHeal MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenHeal prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenHeal, Builder> {
      /// <summary>
      /// True while result may be shared with the default, a prototype or a built message, so
      /// PrepareBuilder must copy before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenHeal result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenHeal.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenHeal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard used by every mutator. The flag is cleared before MergeFrom(original)
      /// because that merge re-enters PrepareBuilder, and the early return for DefaultInstance
      /// leaves a fresh empty instance.
      /// </summary>
      private TOGardenHeal PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenHeal original = result;
          result = new TOGardenHeal();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenHeal MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenHeal.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result may be shared again. A private one is copied so the two builders do not
      /// affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenHeal DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenHeal.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared, so the returned message stays fixed and the next change through this
      /// builder starts a new copy.
      /// </summary>
      public override TOGardenHeal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenHeal) {
          return MergeFrom((TOGardenHeal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenHeal other) {
        // Reference comparison with the shared default, which is skipped as there is nothing to
        // merge.
        if (other == global::com.garratia.trash.TOGardenHeal.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          // Uses the setter, so null is rejected and a later merge overwrites an earlier name.
          Name = other.Name;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input. For inputs that identify fields by name, tag
        // is 0 and field_name is mapped through the sorted arrays, and names not found go to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenHealFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenHealFieldTags[field_ordinal];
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
              // An end-group tag finishes the enclosing group, so control goes back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Repeated occurrences of field 1 overwrite one another, and the read's result
              // becomes hasName.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is refused, while ClearName is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
    }
    static TOGardenHeal() {
      // Reading PBGarden.Descriptor makes that class finish its static initialization before this
      // type is used; the comparison result is unused.
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
}
