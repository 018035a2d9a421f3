/*
 * Holds an immutable protocol-buffer message with three optional fields, a TONewActivitys value
 * named type and two int32 values named startDate and endDate, plus any extensions. Instances are
 * only produced through the nested Builder. The Builder shares the default instance or a prototype
 * until its first change, then copies into a private instance (copy-on-write). Serialization
 * writes each present field in field-number order and then the extensions, caching the byte count
 * on first use. Parsing runs through Builder.MergeFrom, which maps both numeric tags and textual
 * field names onto the same switch cases.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityConfig : pb::ExtendableMessageLite<TONewActivityConfig, TONewActivityConfig.Builder> {
    public const int TypeFieldNumber = 1;
    public const int StartDateFieldNumber = 2;
    public const int EndDateFieldNumber = 3;
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip a message that has nothing to merge.
    /// </summary>
    private static readonly TONewActivityConfig defaultInstance = new TONewActivityConfig().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name. The tag array below
    /// is parallel to it, so endDate pairs with 24, startDate with 16 and type with 8.
    /// </summary>
    private static readonly string[] _tONewActivityConfigFieldNames = new string[] { "endDate", "startDate", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): type is
    /// 1&lt;&lt;3 = 8, startDate 2&lt;&lt;3 = 16, endDate 3&lt;&lt;3 = 24.
    /// </summary>
    private static readonly uint[] _tONewActivityConfigFieldTags = new uint[] { 24, 16, 8 };
    /// <summary>
    /// Each has-flag records whether its field was set or parsed, since the value alone cannot tell
    /// an explicit NEW_ACT_0 or 0 from absence.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TONewActivitys type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
    private bool hasStartDate;
    private int startDate_;
    private bool hasEndDate;
    private int endDate_;
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the real byte count here on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewActivityConfig() {
    }
    
    public static TONewActivityConfig DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityConfig ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TONewActivitys Type {
      get { return type_; }
    }
    
    public bool HasStartDate {
      get { return hasStartDate; }
    }
    public int StartDate {
      get { return startDate_; }
    }
    
    public bool HasEndDate {
      get { return hasEndDate; }
    }
    public int EndDate {
      get { return endDate_; }
    }
    
    /// <summary>
    /// No field is required, so only the extensions can make this message incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityConfigFieldNames;
      pb::ExtendableMessageLite<TONewActivityConfig, TONewActivityConfig.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // field_names is indexed by the sorted name array, so field 1 uses index 2 ("type"), field 2
      // index 1 and field 3 index 0.
      if (hasType) {
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      if (hasStartDate) {
        output.WriteInt32(2, field_names[1], StartDate);
      }
      if (hasEndDate) {
        output.WriteInt32(3, field_names[0], EndDate);
      }
      // 536870912 is 2^29, one past the largest legal field number, so every extension present is
      // written after the regular fields.
      extensionWriter.WriteUntil(536870912, output);
    }
    
    /// <summary>
    /// The cached value stays valid because builders copy before changing any message they have
    /// handed out.
    /// </summary>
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
      
      // Example: type with value 1 and startDate 5 each cost one tag byte plus one value byte,
      // giving 4 before extensions. A negative int32 such as endDate -1 costs 1 + 10 bytes,
      // because negatives are sign-extended to 64-bit varints.
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasStartDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, StartDate);
      }
      if (hasEndDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, EndDate);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields are XORed in, so two equal messages hash equally whatever their unset
    /// values hold.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasStartDate) hash ^= startDate_.GetHashCode();
      if (hasEndDate) hash ^= endDate_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewActivityConfig other = obj as TONewActivityConfig;
      if (other == null) return false;
      // Fields must agree in presence and, when present, in value; the base comparison then
      // decides the rest.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasStartDate != other.hasStartDate || (hasStartDate && !startDate_.Equals(other.startDate_))) return false;
      if (hasEndDate != other.hasEndDate || (hasEndDate && !endDate_.Equals(other.endDate_))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("startDate", hasStartDate, startDate_, writer);
      PrintField("endDate", hasEndDate, endDate_, writer);
      base.PrintTo(writer);
    }
    
    private TONewActivityConfig MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityConfig prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TONewActivityConfig, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityConfig result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityConfig.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps in a fresh instance and merges
      /// the shared original into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself, which would otherwise recurse without end.
      /// </summary>
      private TONewActivityConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityConfig original = result;
          result = new TONewActivityConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default without allocating; the next setter makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = TONewActivityConfig.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied into a new
      /// builder, so later changes don't leak between the two.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityConfig DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityConfig.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so a later setter on this builder copies
      /// instead of changing the returned message.
      /// </summary>
      public override TONewActivityConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityConfig) {
          return MergeFrom((TONewActivityConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones are left as they
      /// are.
      /// </summary>
      public override Builder MergeFrom(TONewActivityConfig other) {
        if (other == global::com.garratia.trash.TONewActivityConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasStartDate) {
          StartDate = other.StartDate;
        }
        if (other.HasEndDate) {
          EndDate = other.EndDate;
        }
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more, dispatching each one. A field that appears
      /// twice simply overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that report fields by name give tag 0 plus the name, which is mapped to its
          // numeric tag. For example, "startDate" finds index 1 and becomes tag 16, while an
          // unmatched name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a field name is not a legal field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message when it is parsed as a group, returning
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // If ReadEnum reports failure, hasType keeps whatever it held before.
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes ReadInt32's return value, so it is set only when a value was
              // read.
              result.hasStartDate = input.ReadInt32(ref result.startDate_);
              break;
            }
            case 24: {
              result.hasEndDate = input.ReadInt32(ref result.endDate_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TONewActivitys Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TONewActivitys value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so HasType reads false and Type reads NEW_ACT_0 again.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
        return this;
      }
      
      public bool HasStartDate {
        get { return result.hasStartDate; }
      }
      public int StartDate {
        get { return result.StartDate; }
        set { SetStartDate(value); }
      }
      public Builder SetStartDate(int value) {
        PrepareBuilder();
        result.hasStartDate = true;
        result.startDate_ = value;
        return this;
      }
      public Builder ClearStartDate() {
        PrepareBuilder();
        result.hasStartDate = false;
        result.startDate_ = 0;
        return this;
      }
      
      public bool HasEndDate {
        get { return result.hasEndDate; }
      }
      public int EndDate {
        get { return result.EndDate; }
        set { SetEndDate(value); }
      }
      public Builder SetEndDate(int value) {
        PrepareBuilder();
        result.hasEndDate = true;
        result.endDate_ = value;
        return this;
      }
      public Builder ClearEndDate() {
        PrepareBuilder();
        result.hasEndDate = false;
        result.endDate_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Evaluating PBNewActivity.Descriptor makes that class's static initialization run before this
    /// type is used; the comparison result itself is discarded.
    /// </summary>
    static TONewActivityConfig() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
