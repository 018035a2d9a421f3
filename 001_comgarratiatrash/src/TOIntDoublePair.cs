/*
 * Holds an optional int i under field 1 and an optional double d under field 2, each tracked by a
 * presence flag. The message writes the int as a varint and the double as eight fixed bytes, and
 * it caches the total size after the first computation. Its Builder works copy-on-write: the
 * shared result is copied before the first setter, and BuildPartial shares it again. The parse
 * loop turns names into tags through a sorted table and dispatches on the tag, and any tag it does
 * not expect goes to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOIntDoublePair : pb::GeneratedMessageLite<TOIntDoublePair, TOIntDoublePair.Builder> {
    public const int IFieldNumber = 1;
    public const int DFieldNumber = 2;
    private static readonly TOIntDoublePair defaultInstance = new TOIntDoublePair().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for BinarySearch: "d" sorts before "i", so the name for field 1 sits
    /// at index 1.
    /// </summary>
    private static readonly string[] _tOIntDoublePairFieldNames = new string[] { "d", "i" };
    /// <summary>
    /// 17 is field 2 with wire type 1 (fixed 64-bit), which suits the double, and 8 is field 1 as a
    /// varint.
    /// </summary>
    private static readonly uint[] _tOIntDoublePairFieldTags = new uint[] { 17, 8 };
    private bool hasI;
    private int i_;
    private bool hasD;
    private double d_;
    /// <summary>
    /// -1 means no size has been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOIntDoublePair() {
    }
    
    public static TOIntDoublePair DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOIntDoublePair DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOIntDoublePair ThisMessage {
      get { return this; }
    }
    
    public bool HasI {
      get { return hasI; }
    }
    public int I {
      get { return i_; }
    }
    
    public bool HasD {
      get { return hasD; }
    }
    public double D {
      get { return d_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOIntDoublePairFieldNames;
      if (hasI) {
        output.WriteInt32(1, field_names[1], I);
      }
      if (hasD) {
        // The double always takes 8 fixed bytes after its tag, whatever its value.
        output.WriteDouble(2, field_names[0], D);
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
      if (hasI) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, I);
      }
      if (hasD) {
        // Example: I = 7 and D = 1.5 give 1 + 1 bytes for the int plus 1 + 8 for the double, 11
        // bytes in all.
        size += pb::CodedOutputStream.ComputeDoubleSize(2, D);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasI) hash ^= i_.GetHashCode();
      // Unset fields add nothing to the XOR, so an empty pair hashes to the bare type hash.
      if (hasD) hash ^= d_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOIntDoublePair other = obj as TOIntDoublePair;
      if (other == null) return false;
      if (hasI != other.hasI || (hasI && !i_.Equals(other.i_))) return false;
      // Double.Equals treats NaN as equal to NaN, unlike ==, so two pairs both holding NaN in D
      // compare equal.
      if (hasD != other.hasD || (hasD && !d_.Equals(other.d_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("i", hasI, i_, writer);
      PrintField("d", hasD, d_, writer);
    }
    
    private TOIntDoublePair MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOIntDoublePair prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOIntDoublePair, Builder> {
      private bool resultIsReadOnly;
      private TOIntDoublePair result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOIntDoublePair.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOIntDoublePair cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before any change, a shared result is replaced by a new instance filled from the old one,
      /// so messages already returned keep their values.
      /// </summary>
      private TOIntDoublePair PrepareBuilder() {
        if (resultIsReadOnly) {
          TOIntDoublePair original = result;
          result = new TOIntDoublePair();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOIntDoublePair MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOIntDoublePair.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // The new builder gets its own copy of a private result, so the two builders never edit
          // the same instance.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOIntDoublePair DefaultInstanceForType {
        get { return global::com.garratia.trash.TOIntDoublePair.DefaultInstance; }
      }
      
      public override TOIntDoublePair BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        // After this the result counts as shared, and the next setter copies it first.
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOIntDoublePair) {
          return MergeFrom((TOIntDoublePair) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOIntDoublePair other) {
        // Only fields that are present in other are copied; the default instance is skipped by
        // reference.
        if (other == global::com.garratia.trash.TOIntDoublePair.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasI) {
          I = other.I;
        }
        if (other.HasD) {
          D = other.D;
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
          // When the input names a field, BinarySearch maps "d" or "i" to its tag, and any other
          // name is passed on as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOIntDoublePairFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOIntDoublePairFieldTags[field_ordinal];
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
              // An end-group tag ends this message and hands control back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasI = input.ReadInt32(ref result.i_);
              break;
            }
            case 17: {
              // Only matches D sent as fixed 64-bit; field 2 with any other wire type falls into
              // the default branch as an unknown field.
              result.hasD = input.ReadDouble(ref result.d_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasI {
        get { return result.hasI; }
      }
      public int I {
        get { return result.I; }
        set { SetI(value); }
      }
      public Builder SetI(int value) {
        PrepareBuilder();
        result.hasI = true;
        result.i_ = value;
        return this;
      }
      public Builder ClearI() {
        PrepareBuilder();
        result.hasI = false;
        result.i_ = 0;
        return this;
      }
      
      public bool HasD {
        get { return result.hasD; }
      }
      public double D {
        get { return result.D; }
        set { SetD(value); }
      }
      public Builder SetD(double value) {
        PrepareBuilder();
        result.hasD = true;
        result.d_ = value;
        return this;
      }
      public Builder ClearD() {
        PrepareBuilder();
        result.hasD = false;
        // Clearing also zeroes the stored double, so D reads 0 once cleared.
        result.d_ = 0D;
        return this;
      }
      
    }
    static TOIntDoublePair() {
      // The PBMessage.Descriptor read forces that type to initialize first; the boolean result is
      // thrown away.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
