/*
 * Holds three optional scalars: target and value as int32 fields 1 and 2, and critical as bool
 * field 3, each with its own presence flag. It reads and writes them in the protocol buffer lite
 * wire format. Getters return 0 or false for a field that was never set, so the Has properties are
 * the only way to tell absence from a stored zero. The Builder copies the shared message on first
 * change through PrepareBuilder, and after that the setters, MergeFrom and the parser write
 * straight into its private result.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOAimNValue : pb::GeneratedMessageLite<TOAimNValue, TOAimNValue.Builder> {
    public const int TargetFieldNumber = 1;
    public const int ValueFieldNumber = 2;
    public const int CriticalFieldNumber = 3;
    private static readonly TOAimNValue defaultInstance = new TOAimNValue().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order for the parser's binary search, so tags line up with them,
    /// not with field numbers: critical 24 = 3&lt;&lt;3, target 8 = 1&lt;&lt;3, value 16 =
    /// 2&lt;&lt;3, all with varint wire type 0.
    /// </summary>
    private static readonly string[] _tOAimNValueFieldNames = new string[] { "critical", "target", "value" };
    private static readonly uint[] _tOAimNValueFieldTags = new uint[] { 24, 8, 16 };
    private bool hasTarget;
    private int target_;
    private bool hasValue;
    private int value_;
    private bool hasCritical;
    private bool critical_;
    /// <summary>
    /// -1 until the first size request; after that the cached number is returned without
    /// recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOAimNValue() {
    }
    
    public static TOAimNValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOAimNValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOAimNValue ThisMessage {
      get { return this; }
    }
    
    public bool HasTarget {
      get { return hasTarget; }
    }
    /// <summary>
    /// Returns target_ even when hasTarget is false, where it holds 0 unless set.
    /// </summary>
    public int Target {
      get { return target_; }
    }
    
    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
    }
    
    public bool HasCritical {
      get { return hasCritical; }
    }
    public bool Critical {
      get { return critical_; }
    }
    
    /// <summary>
    /// No required fields and no nested messages, so every instance is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Names are looked up by sorted position: index 1 is target, 2 is value and 0 is critical.
      // Fields go out in field-number order and only when present.
      string[] field_names = _tOAimNValueFieldNames;
      if (hasTarget) {
        output.WriteInt32(1, field_names[1], Target);
      }
      if (hasValue) {
        output.WriteInt32(2, field_names[2], Value);
      }
      if (hasCritical) {
        output.WriteBool(3, field_names[0], Critical);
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
      
      // Each present field costs one tag byte plus its value. Target 5 takes 2 bytes, value 300
      // takes 3 since it needs two varint bytes, and critical takes 2, giving 7 in all. A negative
      // int32 is written as a ten-byte varint, so target -1 alone takes 11.
      size = 0;
      if (hasTarget) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Target);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
      }
      if (hasCritical) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Critical);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Absent fields add nothing, so an empty message hashes to its type's hash alone.
      if (hasTarget) hash ^= target_.GetHashCode();
      if (hasValue) hash ^= value_.GetHashCode();
      if (hasCritical) hash ^= critical_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOAimNValue other = obj as TOAimNValue;
      if (other == null) return false;
      // Presence counts: a value explicitly set to 0 is not equal to a value that was never set.
      if (hasTarget != other.hasTarget || (hasTarget && !target_.Equals(other.target_))) return false;
      if (hasValue != other.hasValue || (hasValue && !value_.Equals(other.value_))) return false;
      if (hasCritical != other.hasCritical || (hasCritical && !critical_.Equals(other.critical_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("target", hasTarget, target_, writer);
      PrintField("value", hasValue, value_, writer);
      PrintField("critical", hasCritical, critical_, writer);
    }
    
    private TOAimNValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOAimNValue prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOAimNValue, Builder> {
      private bool resultIsReadOnly;
      private TOAimNValue result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOAimNValue.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOAimNValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps a shared result for a new instance and copies the set fields over
      /// through MergeFrom. The flag is cleared before that call, since MergeFrom calls back here.
      /// </summary>
      private TOAimNValue PrepareBuilder() {
        if (resultIsReadOnly) {
          TOAimNValue original = result;
          result = new TOAimNValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOAimNValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOAimNValue.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the new builder; a private one is copied through MergeFrom
      /// so the builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOAimNValue DefaultInstanceForType {
        get { return global::com.garratia.trash.TOAimNValue.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands back the shared instance when no copy was made; otherwise marks the copy read-only
      /// so the next change makes a new one.
      /// </summary>
      public override TOAimNValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOAimNValue) {
          return MergeFrom((TOAimNValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting those here: merging {target 3} into
      /// {target 1, value 9} gives {target 3, value 9}.
      /// </summary>
      public override Builder MergeFrom(TOAimNValue other) {
        if (other == global::com.garratia.trash.TOAimNValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTarget) {
          Target = other.Target;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        if (other.HasCritical) {
          Critical = other.Critical;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A field given by name with tag 0 is mapped to its tag: "value" is found at index 2 and
          // becomes tag 16. Unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOAimNValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOAimNValueFieldTags[field_ordinal];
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
            case 8: {
              // The read stores straight into the field, and its return value becomes the presence
              // flag. A repeated tag overwrites the earlier value.
              result.hasTarget = input.ReadInt32(ref result.target_);
              break;
            }
            case 16: {
              result.hasValue = input.ReadInt32(ref result.value_);
              break;
            }
            case 24: {
              result.hasCritical = input.ReadBool(ref result.critical_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTarget {
        get { return result.hasTarget; }
      }
      public int Target {
        get { return result.Target; }
        set { SetTarget(value); }
      }
      /// <summary>
      /// Sets value and flag together, so a later merge or write sees the field as present.
      /// </summary>
      public Builder SetTarget(int value) {
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both, so Equals and WriteTo treat the field as never set.
      /// </summary>
      public Builder ClearTarget() {
        PrepareBuilder();
        result.hasTarget = false;
        result.target_ = 0;
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public int Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(int value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
      
      public bool HasCritical {
        get { return result.hasCritical; }
      }
      public bool Critical {
        get { return result.Critical; }
        set { SetCritical(value); }
      }
      public Builder SetCritical(bool value) {
        PrepareBuilder();
        result.hasCritical = true;
        result.critical_ = value;
        return this;
      }
      public Builder ClearCritical() {
        PrepareBuilder();
        result.hasCritical = false;
        result.critical_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces that class's static initialization to run before this
    /// type is used.
    /// </summary>
    static TOAimNValue() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
