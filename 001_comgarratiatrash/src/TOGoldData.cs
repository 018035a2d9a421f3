/*
 * Defines two protocol-buffer lite message types, TOGoldData and TOTimeData, each with a nested
 * Builder that assembles it. Data enters through a Builder's setters, or through MergeFrom on a
 * coded input stream, which the static ParseFrom overloads wrap before calling BuildParsed. It
 * leaves through WriteTo, which emits only the fields that have been set. Every field is required,
 * so IsInitialized is true only when all has-flags are set. A Builder shares its result instance
 * with the default instance or with built messages until its first write, when PrepareBuilder
 * copies it; BuildPartial hands the instance out and marks it shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  
  #region Messages
  /// <summary>
  /// Message with a 64-bit gold value (field 1) and a 32-bit buyTimes value (field 2), both
  /// required. The constructor is private, so callers get instances from a Builder or a ParseFrom
  /// overload.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGoldData : pb::GeneratedMessageLite<TOGoldData, TOGoldData.Builder> {
    private TOGoldData() { }
    /// <summary>
    /// Shared empty message. Builder constructors and Clear point at it, and MergeFrom compares
    /// against its reference to skip a merge that would change nothing.
    /// </summary>
    private static readonly TOGoldData defaultInstance = new TOGoldData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them, and the tag
    /// array is parallel. So "buyTimes" at index 0 maps to tag 16 (field 2 shifted left 3, varint
    /// wire type 0), and "gold" maps to 8. A new field needs its name at its sorted position and
    /// its tag at the same index.
    /// </summary>
    private static readonly string[] _tOGoldDataFieldNames = new string[] { "buyTimes", "gold" };
    private static readonly uint[] _tOGoldDataFieldTags = new uint[] { 16, 8 };
    
    public const int GoldFieldNumber = 1;
    /// <summary>
    /// The has-flag separates an unset field from one explicitly set to 0; WriteTo, Equals,
    /// GetHashCode and IsInitialized all consult it.
    /// </summary>
    private bool hasGold;
    private long gold_;
    
    public const int BuyTimesFieldNumber = 2;
    private bool hasBuyTimes;
    private int buyTimes_;
    
    public static TOGoldData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGoldData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGoldData ThisMessage {
      get { return this; }
    }
    
    public bool HasGold {
      get { return hasGold; }
    }
    public long Gold {
      get { return gold_; }
    }
    
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message built with only SetGold reports false here.
    /// </summary>
    public override bool IsInitialized {
      get
      { if (!hasGold) return false;
        if (!hasBuyTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size cache is filled before any bytes go out. Fields
    /// are written in field-number order, but field_names[1] is "gold" and field_names[0] is
    /// "buyTimes" because the name array is alphabetical. Unset fields are left out entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGoldDataFieldNames;
      if (hasGold) {
        output.WriteInt64(1, field_names[1], Gold);
      }
      if (hasBuyTimes) {
        output.WriteInt32(2, field_names[0], BuyTimes);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is 0 or more, so it can't collide. The cache is
    /// never cleared, so the size must only be read once the fields are final.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag-plus-varint sizes of the set fields. Example: gold 300 and buyTimes 2 give 1 tag
    /// byte plus 2 varint bytes for 300, plus 1 and 1 for 2, so 5. With no fields set the result is
    /// 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Gold);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type hash with the hash of each set field; unset fields add nothing, so an empty
    /// message hashes to the type hash alone. XOR can cancel: gold 5 and buyTimes 5 each hash to 5
    /// and leave the type hash unchanged. Equals still tells such messages apart.
    /// </summary>
    public override int GetHashCode() {
      #pragma warning disable 1522
      int hash = GetType().GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      return hash;
      #pragma warning restore 1522
    }

    /// <summary>
    /// Equal only when the same fields are set and those fields hold equal values; values behind an
    /// unset flag are ignored. Null or any other type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGoldData other = obj as TOGoldData;
      if (other == null) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Text dump in field-number order. The base PrintField receives each has-flag alongside its
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gold", hasGold, gold_, writer);
      PrintField("buyTimes", hasBuyTimes, buyTimes_, writer);
    }
    #region MessageLite Members
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the input into it, and finishes with
    /// the base builder's BuildParsed. The registry variants pass extension lookups on to
    /// MergeFrom.
    /// </summary>
    public static TOGoldData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGoldData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGoldData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOGoldData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGoldData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGoldData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix before the body, so several messages can follow one
    /// another in one stream.
    /// </summary>
    public static TOGoldData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGoldData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGoldData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOGoldData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing anything. Whether an instance may still be
    /// written is tracked only by a Builder's resultIsReadOnly flag.
    /// </summary>
    private TOGoldData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying; the Builder copies it on its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGoldData prototype) {
      return new Builder(prototype);
    }

    #endregion
    
    /// <summary>
    /// Holds the message under construction and a flag saying whether that instance may be shared.
    /// Every mutating path calls PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGoldData, Builder> {
      private bool resultIsReadOnly;
      private TOGoldData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGoldData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom and
      /// the setters it uses call PrepareBuilder again; with the flag still true, each call would
      /// start another copy. When original is DefaultInstance, MergeFrom returns at once and the
      /// fresh instance stays empty.
      /// </summary>
      private TOGoldData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGoldData original = result;
          result = new TOGoldData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current result without copying, as do the Has and value getters further down.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access to the message under construction forces a private copy first, so that
      /// code may write to it.
      /// </summary>
      protected override TOGoldData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to the shared default without allocating; the next write creates a fresh
      /// instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can also be shared by the clone, because neither builder writes to it
      /// without copying first. A private result is copied through MergeFrom, so the two builders
      /// never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
        
      }

      public override TOGoldData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGoldData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so later writes on this builder copy first and leave
      /// the returned message unchanged. Two calls with no write in between return the same
      /// instance. No IsInitialized check happens here.
      /// </summary>
      public override TOGoldData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Other message types go to the base class; a TOGoldData goes to the typed overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGoldData) {
          return MergeFrom((TOGoldData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields set in other, and keeps fields set here but absent there.
      /// Example: a builder holding gold 10 and buyTimes 1, merged with a message holding only
      /// buyTimes 4, ends with gold 10 and buyTimes 4.
      /// </summary>
      public override Builder MergeFrom(TOGoldData other) {
        if (other == global::com.garratia.trash.TOGoldData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A field that appears twice keeps the
      /// later value. A tag that ends a group returns early and leaves the rest of the stream to
      /// the caller.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that deliver field names instead of numbers report tag 0 with a name, and the
          // name is mapped to its numeric tag here. An unknown name goes to ParseUnknownField, and
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGoldDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGoldDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name can't be a field, so parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Any unmatched tag lands here, including field 1 or 2 arriving with another wire
              // type, for example tag 9.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Writes straight into result's fields, which is allowed because PrepareBuilder
              // already made result private. The has-flag takes the bool that ReadInt64 returns.
              result.hasGold = input.ReadInt64(ref result.gold_);
              break;
            }
            case 16: {
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public long Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so a shared instance is copied before the flag and value are set
      /// together.
      /// </summary>
      public Builder SetGold(long value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      /// <summary>
      /// The value is zeroed along with the flag, so Gold reads 0 on a cleared field, the same as
      /// on one never set.
      /// </summary>
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0L;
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
    }
    /// <summary>
    /// Reading PBRole.Descriptor makes that class's static initialization run before this type is
    /// used; the comparison's result is discarded.
    /// </summary>
    static TOGoldData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Follows the TOGoldData pattern with four required 32-bit fields: date (1), seconds (2),
  /// startDate (3) and dateLine (4).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTimeData : pb::GeneratedMessageLite<TOTimeData, TOTimeData.Builder> {
    private TOTimeData() { }
    private static readonly TOTimeData defaultInstance = new TOTimeData().MakeReadOnly();
    /// <summary>
    /// Sorted names for the binary search, with parallel tags equal to field number times 8: date
    /// 8, dateLine 32, seconds 16, startDate 24.
    /// </summary>
    private static readonly string[] _tOTimeDataFieldNames = new string[] { "date", "dateLine", "seconds", "startDate" };
    private static readonly uint[] _tOTimeDataFieldTags = new uint[] { 8, 32, 16, 24 };
    
    public const int DateFieldNumber = 1;
    private bool hasDate;
    private int date_;
    
    public const int SecondsFieldNumber = 2;
    private bool hasSeconds;
    private int seconds_;
    
    public const int StartDateFieldNumber = 3;
    private bool hasStartDate;
    private int startDate_;
    
    public const int DateLineFieldNumber = 4;
    private bool hasDateLine;
    private int dateLine_;
    
    public static TOTimeData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTimeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTimeData ThisMessage {
      get { return this; }
    }
    
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public bool HasSeconds {
      get { return hasSeconds; }
    }
    public int Seconds {
      get { return seconds_; }
    }
    
    public bool HasStartDate {
      get { return hasStartDate; }
    }
    public int StartDate {
      get { return startDate_; }
    }
    
    public bool HasDateLine {
      get { return hasDateLine; }
    }
    public int DateLine {
      get { return dateLine_; }
    }
    
    /// <summary>
    /// All four fields are required; missing any one gives false.
    /// </summary>
    public override bool IsInitialized {
      get
      { if (!hasDate) return false;
        if (!hasSeconds) return false;
        if (!hasStartDate) return false;
        if (!hasDateLine) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Output follows field numbers 1 to 4, while the name indices follow alphabetical order: date
    /// 0, seconds 2, startDate 3, dateLine 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOTimeDataFieldNames;
      if (hasDate) {
        output.WriteInt32(1, field_names[0], Date);
      }
      if (hasSeconds) {
        output.WriteInt32(2, field_names[2], Seconds);
      }
      if (hasStartDate) {
        output.WriteInt32(3, field_names[3], StartDate);
      }
      if (hasDateLine) {
        output.WriteInt32(4, field_names[1], DateLine);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: date 20, seconds 59, startDate 1 and dateLine 0 cost 2 bytes each (tag plus one
    /// varint byte), so 8. A negative int32 is sign-extended and takes 10 varint bytes plus its
    /// tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Date);
      }
      if (hasSeconds) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Seconds);
      }
      if (hasStartDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, StartDate);
      }
      if (hasDateLine) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, DateLine);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same XOR scheme as TOGoldData over four fields, so equal values in two set fields cancel
    /// each other out.
    /// </summary>
    public override int GetHashCode() {
      #pragma warning disable 1522
      int hash = GetType().GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      if (hasSeconds) hash ^= seconds_.GetHashCode();
      if (hasStartDate) hash ^= startDate_.GetHashCode();
      if (hasDateLine) hash ^= dateLine_.GetHashCode();
      return hash;
      #pragma warning restore 1522
    }

    /// <summary>
    /// Each field is compared only when both sides have it set; a difference in any has-flag gives
    /// false.
    /// </summary>
    public override bool Equals(object obj) {
      TOTimeData other = obj as TOTimeData;
      if (other == null) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      if (hasSeconds != other.hasSeconds || (hasSeconds && !seconds_.Equals(other.seconds_))) return false;
      if (hasStartDate != other.hasStartDate || (hasStartDate && !startDate_.Equals(other.startDate_))) return false;
      if (hasDateLine != other.hasDateLine || (hasDateLine && !dateLine_.Equals(other.dateLine_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("date", hasDate, date_, writer);
      PrintField("seconds", hasSeconds, seconds_, writer);
      PrintField("startDate", hasStartDate, startDate_, writer);
      PrintField("dateLine", hasDateLine, dateLine_, writer);
    }
    #region MessageLite Members
    public static TOTimeData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOTimeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOTimeData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOTimeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOTimeData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOTimeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOTimeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOTimeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOTimeData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOTimeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TOTimeData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTimeData prototype) {
      return new Builder(prototype);
    }

    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTimeData, Builder> {
      private bool resultIsReadOnly;
      private TOTimeData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTimeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write step as in TOGoldData. The flag is cleared before MergeFrom(original)
      /// so the nested PrepareBuilder calls don't copy again.
      /// </summary>
      private TOTimeData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTimeData original = result;
          result = new TOTimeData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTimeData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared with the clone; a private one is copied so the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
        
      }

      public override TOTimeData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTimeData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so the message handed out isn't touched by later
      /// writes.
      /// </summary>
      public override TOTimeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTimeData) {
          return MergeFrom((TOTimeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other. Merging the default instance returns before
      /// PrepareBuilder, so nothing is copied.
      /// </summary>
      public override Builder MergeFrom(TOTimeData other) {
        if (other == global::com.garratia.trash.TOTimeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDate) {
          Date = other.Date;
        }
        if (other.HasSeconds) {
          Seconds = other.Seconds;
        }
        if (other.HasStartDate) {
          StartDate = other.StartDate;
        }
        if (other.HasDateLine) {
          DateLine = other.DateLine;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints; any of them with a different wire type
      /// goes to the default branch.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Maps a field name to its tag through the sorted name array, or passes an unknown name
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTimeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTimeDataFieldTags[field_ordinal];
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
              // An end-group tag stops this message's parse here; other unknown tags are handed on
              // and skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Direct writes into result are allowed because PrepareBuilder ran at the top of the
              // method.
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
            case 16: {
              result.hasSeconds = input.ReadInt32(ref result.seconds_);
              break;
            }
            case 24: {
              result.hasStartDate = input.ReadInt32(ref result.startDate_);
              break;
            }
            case 32: {
              result.hasDateLine = input.ReadInt32(ref result.dateLine_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes the value with the flag, so Date reads 0 after clearing.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
      
      public bool HasSeconds {
        get { return result.hasSeconds; }
      }
      public int Seconds {
        get { return result.Seconds; }
        set { SetSeconds(value); }
      }
      public Builder SetSeconds(int value) {
        PrepareBuilder();
        result.hasSeconds = true;
        result.seconds_ = value;
        return this;
      }
      public Builder ClearSeconds() {
        PrepareBuilder();
        result.hasSeconds = false;
        result.seconds_ = 0;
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
      
      public bool HasDateLine {
        get { return result.hasDateLine; }
      }
      public int DateLine {
        get { return result.DateLine; }
        set { SetDateLine(value); }
      }
      public Builder SetDateLine(int value) {
        PrepareBuilder();
        result.hasDateLine = true;
        result.dateLine_ = value;
        return this;
      }
      public Builder ClearDateLine() {
        PrepareBuilder();
        result.hasDateLine = false;
        result.dateLine_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Forces PBRole's static initialization before TOTimeData is first used; the comparison's
    /// result is not used.
    /// </summary>
    static TOTimeData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
  #endregion
  
}
