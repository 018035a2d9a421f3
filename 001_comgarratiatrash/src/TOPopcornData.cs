/*
 * Stores three optional int32 values, Popcorn, BuyTimes and StartSeconds, as an immutable lite
 * protocol buffer message with no extension attachment of its own. All changes go through the
 * nested Builder, which shares a read-only instance until the first setter or merge, then copies
 * it; BuildPartial freezes the copy and hands it out. The Builder's parse loop maps numeric tags
 * or field names onto the three fields. WriteTo emits the present ones in field-number order, with
 * the size cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOPopcornData : pb::GeneratedMessageLite<TOPopcornData, TOPopcornData.Builder> {
    public const int PopcornFieldNumber = 1;
    public const int BuyTimesFieldNumber = 2;
    public const int StartSecondsFieldNumber = 3;
    private static readonly TOPopcornData defaultInstance = new TOPopcornData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order for BinarySearch, so buyTimes, popcorn, startSeconds; the tag
    /// array follows the same order: buyTimes (field 2) is 16, popcorn (field 1) is 8 and
    /// startSeconds (field 3) is 24, each being field number times 8 with varint wire type.
    /// </summary>
    private static readonly string[] _tOPopcornDataFieldNames = new string[] { "buyTimes", "popcorn", "startSeconds" };
    private static readonly uint[] _tOPopcornDataFieldTags = new uint[] { 16, 8, 24 };
    private bool hasPopcorn;
    private int popcorn_;
    private bool hasBuyTimes;
    private int buyTimes_;
    private bool hasStartSeconds;
    private int startSeconds_;
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more, so the sentinel cannot
    /// collide with one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOPopcornData() {
    }
    
    public static TOPopcornData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOPopcornData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOPopcornData ThisMessage {
      get { return this; }
    }
    
    public bool HasPopcorn {
      get { return hasPopcorn; }
    }
    public int Popcorn {
      get { return popcorn_; }
    }
    
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    
    public bool HasStartSeconds {
      get { return hasStartSeconds; }
    }
    public int StartSeconds {
      get { return startSeconds_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field-number order while looking names up in the sorted array, hence indices 1, 0,
    /// 2. Fields whose flag is false are left out entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOPopcornDataFieldNames;
      if (hasPopcorn) {
        output.WriteInt32(1, field_names[1], Popcorn);
      }
      if (hasBuyTimes) {
        output.WriteInt32(2, field_names[0], BuyTimes);
      }
      if (hasStartSeconds) {
        output.WriteInt32(3, field_names[2], StartSeconds);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: Popcorn = 10, BuyTimes = 3 and StartSeconds = 100000 cost 2 + 2 + 4 = 8 bytes,
    /// since 100000 needs three varint bytes plus one tag byte. A negative StartSeconds would cost
    /// 11 bytes on its own.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPopcorn) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Popcorn);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuyTimes);
      }
      if (hasStartSeconds) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, StartSeconds);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the type hash with each present value; identical values in two fields cancel, so
    /// BuyTimes = 4 with StartSeconds = 4 hashes like a message with neither set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPopcorn) hash ^= popcorn_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      if (hasStartSeconds) hash ^= startSeconds_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields are compared on presence first, then on value only when present; any
    /// non-TOPopcornData, null included, is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      TOPopcornData other = obj as TOPopcornData;
      if (other == null) return false;
      if (hasPopcorn != other.hasPopcorn || (hasPopcorn && !popcorn_.Equals(other.popcorn_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      if (hasStartSeconds != other.hasStartSeconds || (hasStartSeconds && !startSeconds_.Equals(other.startSeconds_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("popcorn", hasPopcorn, popcorn_, writer);
      PrintField("buyTimes", hasBuyTimes, buyTimes_, writer);
      PrintField("startSeconds", hasStartSeconds, startSeconds_, writer);
    }
    
    private TOPopcornData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOPopcornData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOPopcornData, Builder> {
      private bool resultIsReadOnly;
      private TOPopcornData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOPopcornData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOPopcornData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first change, result may be the shared default or a caller's prototype, so it
      /// is replaced by a new instance that absorbs the old values. The flag is cleared first to
      /// stop MergeFrom, which calls back here, from recursing.
      /// </summary>
      private TOPopcornData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOPopcornData original = result;
          result = new TOPopcornData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOPopcornData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOPopcornData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared between builders because each copies before writing; an
      /// unfrozen one is merged into a fresh builder so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOPopcornData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOPopcornData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the instance that was being built and marks it frozen, so this builder's next
      /// change copies instead of altering the returned message.
      /// </summary>
      public override TOPopcornData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOPopcornData) {
          return MergeFrom((TOPopcornData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only present fields of the other message overwrite. Example: a builder with BuyTimes = 2
      /// merged with a message holding only Popcorn = 7 ends with BuyTimes = 2 and Popcorn = 7. The
      /// shared empty instance returns early without copying.
      /// </summary>
      public override Builder MergeFrom(TOPopcornData other) {
        if (other == global::com.garratia.trash.TOPopcornData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPopcorn) {
          Popcorn = other.Popcorn;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
        }
        if (other.HasStartSeconds) {
          StartSeconds = other.StartSeconds;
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
        // Reads until ReadTag returns false. A named field arrives as tag 0 with a name and is
        // mapped to 8, 16 or 24; unknown names and tags go to ParseUnknownField, and a zero tag
        // with no name throws InvalidTag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOPopcornDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOPopcornDataFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is parsed as a group nested in another
              // stream.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasPopcorn = input.ReadInt32(ref result.popcorn_);
              break;
            }
            case 16: {
              // The flag takes ReadInt32's return value while the value is written in place; a
              // repeated tag 16 leaves the later value.
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
            case 24: {
              result.hasStartSeconds = input.ReadInt32(ref result.startSeconds_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPopcorn {
        get { return result.hasPopcorn; }
      }
      public int Popcorn {
        get { return result.Popcorn; }
        set { SetPopcorn(value); }
      }
      public Builder SetPopcorn(int value) {
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = value;
        return this;
      }
      public Builder ClearPopcorn() {
        PrepareBuilder();
        result.hasPopcorn = false;
        result.popcorn_ = 0;
        return this;
      }
      
      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
        return this;
      }
      
      public bool HasStartSeconds {
        get { return result.hasStartSeconds; }
      }
      public int StartSeconds {
        get { return result.StartSeconds; }
        set { SetStartSeconds(value); }
      }
      public Builder SetStartSeconds(int value) {
        PrepareBuilder();
        result.hasStartSeconds = true;
        result.startSeconds_ = value;
        return this;
      }
      /// <summary>
      /// Zeroing the value along with the flag makes a cleared field compare and hash the same as
      /// one that was never set.
      /// </summary>
      public Builder ClearStartSeconds() {
        PrepareBuilder();
        result.hasStartSeconds = false;
        result.startSeconds_ = 0;
        return this;
      }
      
    }
    static TOPopcornData() {
      // Reading PBRole.Descriptor forces PBRole's static initialization to run before
      // TOPopcornData is first used; the comparison's result is not kept.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
