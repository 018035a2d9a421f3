/*
 * Holds a message with two optional 32-bit integers, type and times, each paired with a presence
 * flag, and converts it to and from the protocol buffers wire format. Instances come from the
 * nested Builder. The Builder edits a private copy and hands it out from BuildPartial, then copies
 * again before any further change, so a returned message is never altered through its builder.
 * Writing, size calculation, equality and hashing all consult the flags, and parsing sets each
 * value and its flag together.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLotteryData : pb::GeneratedMessageLite<TOLotteryData, TOLotteryData.Builder> {
    public const int TypeFieldNumber = 1;
    public const int TimesFieldNumber = 2;
    /// <summary>
    /// Shared empty instance with both flags false, so it encodes to zero bytes; new builders start
    /// from it and MergeFrom skips it by reference.
    /// </summary>
    private static readonly TOLotteryData defaultInstance = new TOLotteryData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order ("times" sorts before "type") because parsing binary-searches this
    /// array, and each entry's tag sits at the same index in the tags array.
    /// </summary>
    private static readonly string[] _tOLotteryDataFieldNames = new string[] { "times", "type" };
    /// <summary>
    /// Tag is field number times 8 plus wire type 0 (varint): 1*8+0 = 8 for type, 2*8+0 = 16 for
    /// times.
    /// </summary>
    private static readonly uint[] _tOLotteryDataFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// The flag is separate from the value, so an explicit 0 differs from an unset field both on
    /// the wire and in Equals.
    /// </summary>
    private bool hasType;
    private int type_;
    private bool hasTimes;
    private int times_;
    /// <summary>
    /// -1 means not yet computed; once filled, the cached size is reused, so it is only right if no
    /// field changes after the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOLotteryData() {
    }
    
    public static TOLotteryData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLotteryData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLotteryData ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the memoized size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOLotteryDataFieldNames;
      if (hasType) {
        // field_names[1] is "type" because of the sorted order; an unset field is omitted entirely
        // rather than written as 0.
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[0], Times);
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
      if (hasType) {
        // Each set field costs one tag byte plus its varint: type 5 adds 1+1 = 2 bytes, while a
        // negative value is sign-extended to a 10-byte varint and adds 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Unset fields add nothing, and Equals compares exactly the fields hashed here, so equal
      // messages always hash alike.
      if (hasType) hash ^= type_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOLotteryData other = obj as TOLotteryData;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    
    /// <summary>
    /// Nothing needs freezing: the message exposes no setters, and builders copy before writing.
    /// </summary>
    private TOLotteryData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLotteryData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: while resultIsReadOnly is true, result may be a shared finished
    /// message, replaced by a private copy on the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLotteryData, Builder> {
      private bool resultIsReadOnly;
      private TOLotteryData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLotteryData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLotteryData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// again and would otherwise recurse; the copy receives every set field of the original.
      /// </summary>
      private TOLotteryData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLotteryData original = result;
          result = new TOLotteryData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLotteryData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLotteryData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders since each copies before writing; a
      /// private one is copied through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLotteryData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLotteryData.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the result counts as read-only, so later setters work on a new copy; calling
      /// again with no change in between returns the same instance.
      /// </summary>
      public override TOLotteryData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLotteryData) {
          return MergeFrom((TOLotteryData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOLotteryData other) {
        // Merging the empty default returns early without forcing a copy; otherwise only set
        // fields overwrite, e.g. {type=3} merged into {type=1, times=4} gives {type=3, times=4}.
        if (other == global::com.garratia.trash.TOLotteryData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTimes) {
          Times = other.Times;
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
          // A zero tag with a name comes from name-keyed input: the name is looked up in the
          // sorted names and swapped for its wire tag, and an unknown name goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLotteryDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLotteryDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group; any other
              // unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the value in place and its result becomes the flag; a field seen
              // twice keeps the last value.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so the message matches one where the field was never set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBActivity.Descriptor forces that class's static initialization before this type is
    /// used; only the read matters, not the comparison.
    /// </summary>
    static TOLotteryData() {
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
