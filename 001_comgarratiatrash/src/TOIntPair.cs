/*
 * Holds two optional int fields, one (field 1) and two (field 2), each paired with a presence flag
 * so an explicit 0 differs from an absent value. Serialization writes the fields that are present
 * as varints and memoizes the byte count. The Builder keeps a possibly shared result and clones it
 * on the first mutation, and BuildPartial makes it shared again. The parser maps field names or
 * tags to fields, repeated fields overwrite earlier ones, and unknown ones go to
 * ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOIntPair : pb::GeneratedMessageLite<TOIntPair, TOIntPair.Builder> {
    public const int OneFieldNumber = 1;
    public const int TwoFieldNumber = 2;
    private static readonly TOIntPair defaultInstance = new TOIntPair().MakeReadOnly();
    /// <summary>
    /// Already in ordinal order ("one" before "two"), which BinarySearch needs, so here the name
    /// index matches the field order.
    /// </summary>
    private static readonly string[] _tOIntPairFieldNames = new string[] { "one", "two" };
    /// <summary>
    /// 8 and 16 are fields 1 and 2 with wire type 0 (varint), each field number shifted left three
    /// bits.
    /// </summary>
    private static readonly uint[] _tOIntPairFieldTags = new uint[] { 8, 16 };
    private bool hasOne;
    private int one_;
    private bool hasTwo;
    private int two_;
    /// <summary>
    /// -1 stands for "size not computed".
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOIntPair() {
    }
    
    public static TOIntPair DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOIntPair DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOIntPair ThisMessage {
      get { return this; }
    }
    
    public bool HasOne {
      get { return hasOne; }
    }
    public int One {
      get { return one_; }
    }
    
    public bool HasTwo {
      get { return hasTwo; }
    }
    public int Two {
      get { return two_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOIntPairFieldNames;
      if (hasOne) {
        // The index matches the field number minus one only because the sorted names happen to
        // follow field order.
        output.WriteInt32(1, field_names[0], One);
      }
      if (hasTwo) {
        output.WriteInt32(2, field_names[1], Two);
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
      if (hasOne) {
        // Example: One = 1 and Two = 200 cost 1 + 1 and 1 + 2 bytes, 5 in all; a negative int
        // takes a 10-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, One);
      }
      if (hasTwo) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Two);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOne) hash ^= one_.GetHashCode();
      // An int's hash is its value, so One 3 with Two 3 cancels out to the bare type hash.
      if (hasTwo) hash ^= two_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOIntPair other = obj as TOIntPair;
      if (other == null) return false;
      // A field set to 0 and an absent field differ here, because the flags are compared before
      // the values.
      if (hasOne != other.hasOne || (hasOne && !one_.Equals(other.one_))) return false;
      if (hasTwo != other.hasTwo || (hasTwo && !two_.Equals(other.two_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("one", hasOne, one_, writer);
      PrintField("two", hasTwo, two_, writer);
    }
    
    private TOIntPair MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOIntPair prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOIntPair, Builder> {
      private bool resultIsReadOnly;
      private TOIntPair result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOIntPair.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOIntPair cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard used by every setter: the shared instance is never modified, only a
      /// fresh copy of it.
      /// </summary>
      private TOIntPair PrepareBuilder() {
        if (resultIsReadOnly) {
          TOIntPair original = result;
          result = new TOIntPair();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOIntPair MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOIntPair.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A private result is copied so the clone and this builder stay independent.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOIntPair DefaultInstanceForType {
        get { return global::com.garratia.trash.TOIntPair.DefaultInstance; }
      }
      
      public override TOIntPair BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        // Hands out the result and marks it shared, so further setters copy it first.
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOIntPair) {
          return MergeFrom((TOIntPair) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOIntPair other) {
        // The default instance is skipped by reference, and fields absent in other keep this
        // builder's values.
        if (other == global::com.garratia.trash.TOIntPair.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOne) {
          One = other.One;
        }
        if (other.HasTwo) {
          Two = other.Two;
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
          // A name rather than a number identifies the field; a matched name gets its tag from the
          // parallel array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOIntPairFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOIntPairFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Neither a number nor a name was read, so the input is rejected.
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
              // The ReadInt32 return value becomes the presence flag, and a repeated field 1
              // overwrites the earlier value.
              result.hasOne = input.ReadInt32(ref result.one_);
              break;
            }
            case 16: {
              result.hasTwo = input.ReadInt32(ref result.two_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasOne {
        get { return result.hasOne; }
      }
      public int One {
        get { return result.One; }
        set { SetOne(value); }
      }
      public Builder SetOne(int value) {
        PrepareBuilder();
        result.hasOne = true;
        result.one_ = value;
        return this;
      }
      public Builder ClearOne() {
        PrepareBuilder();
        result.hasOne = false;
        result.one_ = 0;
        return this;
      }
      
      public bool HasTwo {
        get { return result.hasTwo; }
      }
      public int Two {
        get { return result.Two; }
        set { SetTwo(value); }
      }
      public Builder SetTwo(int value) {
        PrepareBuilder();
        result.hasTwo = true;
        result.two_ = value;
        return this;
      }
      public Builder ClearTwo() {
        PrepareBuilder();
        result.hasTwo = false;
        // Zeroing the value keeps a cleared field identical to a never-set one.
        result.two_ = 0;
        return this;
      }
      
    }
    static TOIntPair() {
      // Forces PBMessage's static initialization before this type is used; the comparison result
      // is ignored.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
