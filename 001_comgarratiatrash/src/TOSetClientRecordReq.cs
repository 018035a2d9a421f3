/*
 * Carries an optional pair of int32 values, index (field 1) and value (field 2), as an immutable
 * protocol buffer lite message, and declares a Msg extension slot on TOMessage with number 480.
 * Each field has a has-flag beside it, so a field set to 0 is told apart from one never set. That
 * flag decides whether the field is written, sized, hashed, compared and printed. The nested
 * Builder copies the shared default on its first write through PrepareBuilder. It fills fields
 * through setters, MergeFrom or stream parsing, and freezes its instance on BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSetClientRecordReq : pb::GeneratedMessageLite<TOSetClientRecordReq, TOSetClientRecordReq.Builder> {
    public const int MsgFieldNumber = 480;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSetClientRecordReq> Msg;
    public const int IndexFieldNumber = 1;
    public const int ValueFieldNumber = 2;
    private static readonly TOSetClientRecordReq defaultInstance = new TOSetClientRecordReq().MakeReadOnly();
    private static readonly string[] _tOSetClientRecordReqFieldNames = new string[] { "index", "value" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): 1 &lt;&lt; 3
    /// = 8 and 2 &lt;&lt; 3 = 16. The names stay in ordinal order for the binary search in
    /// MergeFrom.
    /// </summary>
    private static readonly uint[] _tOSetClientRecordReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Has-flags track presence separately from the int fields, which hold 0 while unset.
    /// </summary>
    private bool hasIndex;
    private int index_;
    private bool hasValue;
    private int value_;
    private int memoizedSerializedSize = -1;
    
    private TOSetClientRecordReq() {
    }
    
    public static TOSetClientRecordReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSetClientRecordReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSetClientRecordReq ThisMessage {
      get { return this; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      // No field is required, so every instance is initialized.
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSetClientRecordReqFieldNames;
      // Only present fields are written, so an absent field costs no bytes.
      if (hasIndex) {
        output.WriteInt32(1, field_names[0], Index);
      }
      if (hasValue) {
        output.WriteInt32(2, field_names[1], Value);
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
      // Example: Index = 1 costs 1 tag byte plus 1 varint byte = 2. Value = -1 costs 1 plus 10,
      // since a negative int32 is written as a ten-byte varint. The total is 13.
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An absent field leaves the hash alone, so index set to 0 hashes like index unset, though
      // Equals tells the two apart.
      if (hasIndex) hash ^= index_.GetHashCode();
      if (hasValue) hash ^= value_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSetClientRecordReq other = obj as TOSetClientRecordReq;
      if (other == null) return false;
      // Presence must match first; values are compared only when both messages have the field.
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      if (hasValue != other.hasValue || (hasValue && !value_.Equals(other.value_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("index", hasIndex, index_, writer);
      PrintField("value", hasValue, value_, writer);
    }
    
    /// <summary>
    /// There is nothing to freeze for plain int fields, so the instance is returned as is.
    /// </summary>
    private TOSetClientRecordReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSetClientRecordReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSetClientRecordReq, Builder> {
      private bool resultIsReadOnly;
      private TOSetClientRecordReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSetClientRecordReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSetClientRecordReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. Clearing the flag before MergeFrom(original) keeps that MergeFrom,
      /// which calls PrepareBuilder, from copying again.
      /// </summary>
      private TOSetClientRecordReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSetClientRecordReq original = result;
          result = new TOSetClientRecordReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSetClientRecordReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSetClientRecordReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again. A private one is copied, so the clone and this builder
      /// never write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSetClientRecordReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSetClientRecordReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes the next mutation copy, instead of
      /// changing the returned message.
      /// </summary>
      public override TOSetClientRecordReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSetClientRecordReq) {
          return MergeFrom((TOSetClientRecordReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSetClientRecordReq other) {
        // Merging the default is a no-op. Otherwise each field present in other overwrites the
        // builder's, and fields absent from other are kept.
        if (other == global::com.garratia.trash.TOSetClientRecordReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIndex) {
          // The property setter goes through SetIndex, whose PrepareBuilder call does nothing now
          // that result is private.
          Index = other.Index;
        }
        if (other.HasValue) {
          Value = other.Value;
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
          // A tag of 0 with a name means the field arrived by name. The name is mapped to its tag,
          // and an unknown name is skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSetClientRecordReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSetClientRecordReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the number into index_, and its boolean result sets the has-flag.
              // A later occurrence of the same field overwrites the earlier one.
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 16: {
              result.hasValue = input.ReadInt32(ref result.value_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        // Reads through result without forcing a copy.
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the number, so a cleared field matches a never-set one in Equals.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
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
      
    }
    static TOSetClientRecordReq() {
      // Accessing PBMessage.Descriptor makes the runtime run that class's static initialization
      // before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
