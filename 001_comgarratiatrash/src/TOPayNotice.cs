/*
 * Carries three optional int32 values, Money, Diamond and MonthCardDays, as an immutable lite
 * protocol buffer message that can be attached to a TOMessage as extension field 109. A nested
 * Builder owns all mutation: it points at a shared instance until something changes, then copies
 * it, and BuildPartial freezes the copy again. Parsing goes through the Builder's tag loop, which
 * resolves either numeric tags or field names. Serialization writes only the fields that are
 * present, in field-number order, and caches the byte count in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOPayNotice : pb::GeneratedMessageLite<TOPayNotice, TOPayNotice.Builder> {
    public const int MsgFieldNumber = 109;
    /// <summary>
    /// Extension descriptor for carrying a TOPayNotice inside a TOMessage under field number 109.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOPayNotice> Msg;
    public const int MoneyFieldNumber = 1;
    public const int DiamondFieldNumber = 2;
    public const int MonthCardDaysFieldNumber = 3;
    private static readonly TOPayNotice defaultInstance = new TOPayNotice().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order for BinarySearch, so "diamond" comes first; the tags at the
    /// same positions are field number times 8 with varint wire type, giving diamond (2) 16, money
    /// (1) 8 and monthCardDays (3) 24.
    /// </summary>
    private static readonly string[] _tOPayNoticeFieldNames = new string[] { "diamond", "money", "monthCardDays" };
    private static readonly uint[] _tOPayNoticeFieldTags = new uint[] { 16, 8, 24 };
    private bool hasMoney;
    private int money_;
    private bool hasDiamond;
    private int diamond_;
    private bool hasMonthCardDays;
    private int monthCardDays_;
    private int memoizedSerializedSize = -1;
    
    private TOPayNotice() {
    }
    
    public static TOPayNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOPayNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOPayNotice ThisMessage {
      get { return this; }
    }
    
    public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return money_; }
    }
    
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    public bool HasMonthCardDays {
      get { return hasMonthCardDays; }
    }
    public int MonthCardDays {
      get { return monthCardDays_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Output follows field number 1, 2, 3, but the name array is sorted, which is why Money uses
    /// field_names[1] and Diamond uses field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOPayNoticeFieldNames;
      if (hasMoney) {
        output.WriteInt32(1, field_names[1], Money);
      }
      if (hasDiamond) {
        output.WriteInt32(2, field_names[0], Diamond);
      }
      if (hasMonthCardDays) {
        output.WriteInt32(3, field_names[2], MonthCardDays);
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
    /// Sums tag plus varint size over the present fields. Example: Money = 100, Diamond = 5 and no
    /// MonthCardDays gives 2 + 2 = 4 bytes, and Money = -1 alone gives 11, because a negative int32
    /// is written as 10 varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Money);
      }
      if (hasDiamond) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Diamond);
      }
      if (hasMonthCardDays) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, MonthCardDays);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the type's hash and each present value. Equal values in two fields cancel, so Money =
    /// 5 with Diamond = 5 hashes the same as a message with none of the fields set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMoney) hash ^= money_.GetHashCode();
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      if (hasMonthCardDays) hash ^= monthCardDays_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOPayNotice other = obj as TOPayNotice;
      if (other == null) return false;
      // Each field must match on presence and, when present, on value; a stored value behind a
      // false flag is ignored.
      if (hasMoney != other.hasMoney || (hasMoney && !money_.Equals(other.money_))) return false;
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      if (hasMonthCardDays != other.hasMonthCardDays || (hasMonthCardDays && !monthCardDays_.Equals(other.monthCardDays_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("money", hasMoney, money_, writer);
      PrintField("diamond", hasDiamond, diamond_, writer);
      PrintField("monthCardDays", hasMonthCardDays, monthCardDays_, writer);
    }
    
    private TOPayNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOPayNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOPayNotice, Builder> {
      private bool resultIsReadOnly;
      private TOPayNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOPayNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOPayNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom because MergeFrom calls back into this method; a set
      /// flag would start another copy and recurse. The shared original is never written to.
      /// </summary>
      private TOPayNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOPayNotice original = result;
          result = new TOPayNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOPayNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOPayNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either one copies before changing
      /// it; a result still being changed is copied so the two builders diverge independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOPayNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOPayNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the same instance it was building and marks it read-only, so the next setter on
      /// this builder works on a fresh copy.
      /// </summary>
      public override TOPayNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOPayNotice) {
          return MergeFrom((TOPayNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set on the other message overwrite this one. Example: a builder holding Money
      /// = 10 merged with a message holding only Diamond = 3 ends with Money = 10 and Diamond = 3.
      /// The shared empty instance returns early, before any copy is made.
      /// </summary>
      public override Builder MergeFrom(TOPayNotice other) {
        if (other == global::com.garratia.trash.TOPayNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMoney) {
          Money = other.Money;
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        if (other.HasMonthCardDays) {
          MonthCardDays = other.MonthCardDays;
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
        // Loops until ReadTag reports end of input. Named input arrives as tag 0 plus a name,
        // which the lookup turns into 8, 16 or 24; unknown names and unknown numeric tags go to
        // ParseUnknownField, and a bare zero tag throws.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOPayNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOPayNoticeFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it was read as a group, returning
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field in place and reports success as the presence flag; a
              // repeated tag overwrites, so the later value wins.
              result.hasMoney = input.ReadInt32(ref result.money_);
              break;
            }
            case 16: {
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
            case 24: {
              result.hasMonthCardDays = input.ReadInt32(ref result.monthCardDays_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasMoney {
        get { return result.hasMoney; }
      }
      public int Money {
        get { return result.Money; }
        set { SetMoney(value); }
      }
      public Builder SetMoney(int value) {
        PrepareBuilder();
        result.hasMoney = true;
        result.money_ = value;
        return this;
      }
      /// <summary>
      /// Clearing also zeroes the value, so a cleared field matches one that was never set both on
      /// the wire and in stored state.
      /// </summary>
      public Builder ClearMoney() {
        PrepareBuilder();
        result.hasMoney = false;
        result.money_ = 0;
        return this;
      }
      
      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }
      
      public bool HasMonthCardDays {
        get { return result.hasMonthCardDays; }
      }
      public int MonthCardDays {
        get { return result.MonthCardDays; }
        set { SetMonthCardDays(value); }
      }
      public Builder SetMonthCardDays(int value) {
        PrepareBuilder();
        result.hasMonthCardDays = true;
        result.monthCardDays_ = value;
        return this;
      }
      public Builder ClearMonthCardDays() {
        PrepareBuilder();
        result.hasMonthCardDays = false;
        result.monthCardDays_ = 0;
        return this;
      }
      
    }
    static TOPayNotice() {
      // Reading PBMessage.Descriptor makes PBMessage's static initialization run before
      // TOPayNotice is first used; the comparison's result is unused.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
