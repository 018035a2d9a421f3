/*
 * Holds one optional enum value, type, as an immutable protobuf-lite message that can also carry
 * extension fields, and a Builder that edits it copy-on-write. A Builder first points at a shared
 * read-only instance and makes its own copy only in PrepareBuilder, on the first edit.
 * BuildPartial hands that copy out and marks it read-only again, so the next edit copies once
 * more. Serialization writes field 1 as a varint enum and then any extension fields, and the size
 * is computed once and cached. Parsing reads tags from a coded stream until the input ends or an
 * end-group tag appears.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBattleOperation : pb::ExtendableMessageLite<TOBattleOperation, TOBattleOperation.Builder> {
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Shared empty message with type unset. Builders compare against this exact reference to skip
    /// merges that would add nothing.
    /// </summary>
    private static readonly TOBattleOperation defaultInstance = new TOBattleOperation().MakeReadOnly();
    private static readonly string[] _tOBattleOperationFieldNames = new string[] { "type" };
    /// <summary>
    /// Wire tag for field 1 with the varint wire type: (1 &lt;&lt; 3) | 0 = 8. Entries match the
    /// name array by index, so a name lookup yields this tag.
    /// </summary>
    private static readonly uint[] _tOBattleOperationFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence is tracked apart from type_, so an explicit APPROVAL and an unset field are told
    /// apart; only a set value is written, hashed and compared.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TOBattleOperations type_ = global::com.garratia.trash.TOBattleOperations.APPROVAL;
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores its result here and
    /// later calls return it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBattleOperation() {
    }
    
    public static TOBattleOperation DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBattleOperation DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBattleOperation ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOBattleOperations Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        // No regular field is required, so only the extensions decide whether the message is
        // complete.
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOBattleOperationFieldNames;
      pb::ExtendableMessageLite<TOBattleOperation, TOBattleOperation.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
      // Writes every extension whose field number is below 536870912, which is above the largest
      // field number protobuf permits (2^29 − 1), so all extensions follow field 1.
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
      if (hasType) {
        // The enum costs its one-byte tag plus the varint of its integer value; a value under 128
        // gives 1 + 1 = 2 bytes.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBattleOperation other = obj as TOBattleOperation;
      if (other == null) return false;
      // Equal only when both leave type unset or both set it to the same value; the base
      // comparison must agree as well.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      base.PrintTo(writer);
    }
    
    /// <summary>
    /// There is no list to freeze, so the instance is returned as is; the Builder's
    /// resultIsReadOnly flag is what keeps a built message from being edited.
    /// </summary>
    private TOBattleOperation MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBattleOperation prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TOBattleOperation, Builder> {
      private bool resultIsReadOnly;
      private TOBattleOperation result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Starts on the shared default without copying; PrepareBuilder copies it on the first
        // edit.
        result = TOBattleOperation.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBattleOperation cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOBattleOperation PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBattleOperation original = result;
          result = new TOBattleOperation();
          // The flag is cleared before MergeFrom because MergeFrom itself calls PrepareBuilder;
          // with the flag still set it would copy again and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBattleOperation MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBattleOperation.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared, since whichever builder edits first makes its own
          // copy; a result already being edited is copied instead.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBattleOperation DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBattleOperation.DefaultInstance; }
      }
      
      public override TOBattleOperation BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only hands it to the caller; a later edit through this builder
        // copies it first, so the returned message does not change.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBattleOperation) {
          return MergeFrom((TOBattleOperation) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBattleOperation other) {
        // Merging the default adds nothing, so the copy in PrepareBuilder is skipped.
        if (other == global::com.garratia.trash.TOBattleOperation.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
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
          // A zero tag with a name comes from input that names fields instead of numbering them;
          // the name is looked up in the sorted name array and turned into its tag, or skipped as
          // unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBattleOperationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBattleOperationFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a group inside another
              // one, so parsing stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Only a value ReadEnum accepts marks the field present; otherwise hasType is left
              // as it was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOBattleOperations Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOBattleOperations value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Resetting type_ restores the same value the default instance holds.
        result.type_ = global::com.garratia.trash.TOBattleOperations.APPROVAL;
        return this;
      }
      
    }
    static TOBattleOperation() {
      // Reading PBBattle.Descriptor makes that class's static initializer run before this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
