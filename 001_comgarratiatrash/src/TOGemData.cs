/*
 * Immutable message with two optional int32 counters, goldBuyTimes (field 1) and diamondBuyTimes
 * (field 2), each paired with a flag that records whether it was set, plus a Builder that fills
 * them. The Builder starts from a shared read-only instance, copies it on its first write and
 * freezes it again in BuildPartial. Stream parsing in Builder.MergeFrom sets a value and its flag
 * together. WriteTo, SerializedSize, Equals, GetHashCode and PrintTo all skip a field whose flag
 * is false. No TOMessage extension number is declared here.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGemData : pb::GeneratedMessageLite<TOGemData, TOGemData.Builder> {
    public const int GoldBuyTimesFieldNumber = 1;
    public const int DiamondBuyTimesFieldNumber = 2;
    private static readonly TOGemData defaultInstance = new TOGemData().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the parser's binary search, which puts diamondBuyTimes first; the tag
    /// table follows the same order, 16 for diamond and 8 for gold.
    /// </summary>
    private static readonly string[] _tOGemDataFieldNames = new string[] { "diamondBuyTimes", "goldBuyTimes" };
    /// <summary>
    /// Varint tags: field 1 gives (1 &lt;&lt; 3) | 0 = 8, and field 2 gives (2 &lt;&lt; 3) | 0 =
    /// 16.
    /// </summary>
    private static readonly uint[] _tOGemDataFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// The has-flags separate a field set to 0 from one never set; only a set field is written,
    /// sized, hashed, printed or compared.
    /// </summary>
    private bool hasGoldBuyTimes;
    private int goldBuyTimes_;
    private bool hasDiamondBuyTimes;
    private int diamondBuyTimes_;
    private int memoizedSerializedSize = -1;
    
    private TOGemData() {
    }
    
    public static TOGemData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGemData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGemData ThisMessage {
      get { return this; }
    }
    
    public bool HasGoldBuyTimes {
      get { return hasGoldBuyTimes; }
    }
    public int GoldBuyTimes {
      get { return goldBuyTimes_; }
    }
    
    public bool HasDiamondBuyTimes {
      get { return hasDiamondBuyTimes; }
    }
    public int DiamondBuyTimes {
      get { return diamondBuyTimes_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGemDataFieldNames;
      if (hasGoldBuyTimes) {
        // field_names[1] is goldBuyTimes because the name table is sorted by name, not listed by
        // field number.
        output.WriteInt32(1, field_names[1], GoldBuyTimes);
      }
      if (hasDiamondBuyTimes) {
        output.WriteInt32(2, field_names[0], DiamondBuyTimes);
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
    /// Each present field costs its one-byte tag plus the varint of its value. GoldBuyTimes = 3
    /// adds 1 + 1 = 2 bytes, 300 adds 1 + 2 = 3, and a negative value takes a 10-byte varint.
    /// Absent fields add nothing, so a message with neither field set sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGoldBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GoldBuyTimes);
      }
      if (hasDiamondBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DiamondBuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGoldBuyTimes) hash ^= goldBuyTimes_.GetHashCode();
      if (hasDiamondBuyTimes) hash ^= diamondBuyTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGemData other = obj as TOGemData;
      if (other == null) return false;
      // A field set on one side and unset on the other makes the messages unequal, even when both
      // stored values are 0.
      if (hasGoldBuyTimes != other.hasGoldBuyTimes || (hasGoldBuyTimes && !goldBuyTimes_.Equals(other.goldBuyTimes_))) return false;
      if (hasDiamondBuyTimes != other.hasDiamondBuyTimes || (hasDiamondBuyTimes && !diamondBuyTimes_.Equals(other.diamondBuyTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("goldBuyTimes", hasGoldBuyTimes, goldBuyTimes_, writer);
      PrintField("diamondBuyTimes", hasDiamondBuyTimes, diamondBuyTimes_, writer);
    }
    
    /// <summary>
    /// There is no collection to freeze, so the instance is returned unchanged.
    /// </summary>
    private TOGemData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGemData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// The result is shared and read-only until the first write through a setter, a Clear method or
    /// MergeFrom, which swaps in a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGemData, Builder> {
      private bool resultIsReadOnly;
      private TOGemData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGemData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGemData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) runs, since MergeFrom calls PrepareBuilder
      /// again and would otherwise recurse without end.
      /// </summary>
      private TOGemData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGemData original = result;
          result = new TOGemData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGemData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGemData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely between builders. A writable one is merged into a
      /// new builder so later writes on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGemData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGemData.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the returned instance is frozen for this builder, and any further write
      /// copies it first.
      /// </summary>
      public override TOGemData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGemData) {
          return MergeFrom((TOGemData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite; a field that other lacks keeps this builder's
      /// current value. The assignments go through the property setters, so the has-flags are
      /// raised as well.
      /// </summary>
      public override Builder MergeFrom(TOGemData other) {
        if (other == global::com.garratia.trash.TOGemData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGoldBuyTimes) {
          GoldBuyTimes = other.GoldBuyTimes;
        }
        if (other.HasDiamondBuyTimes) {
          DiamondBuyTimes = other.DiamondBuyTimes;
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
          // A named field is mapped through the sorted table: "goldBuyTimes" is found at index 1
          // and becomes tag 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGemDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGemDataFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a nested group, and
              // control goes back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the value by reference, and its return value becomes the has-flag,
              // so value and flag change together. A later occurrence of the same field overwrites
              // the earlier one.
              result.hasGoldBuyTimes = input.ReadInt32(ref result.goldBuyTimes_);
              break;
            }
            case 16: {
              result.hasDiamondBuyTimes = input.ReadInt32(ref result.diamondBuyTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGoldBuyTimes {
        get { return result.hasGoldBuyTimes; }
      }
      public int GoldBuyTimes {
        get { return result.GoldBuyTimes; }
        set { SetGoldBuyTimes(value); }
      }
      public Builder SetGoldBuyTimes(int value) {
        PrepareBuilder();
        result.hasGoldBuyTimes = true;
        result.goldBuyTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and drops the flag, so the field is left out of the output instead
      /// of being written as 0.
      /// </summary>
      public Builder ClearGoldBuyTimes() {
        PrepareBuilder();
        result.hasGoldBuyTimes = false;
        result.goldBuyTimes_ = 0;
        return this;
      }
      
      public bool HasDiamondBuyTimes {
        get { return result.hasDiamondBuyTimes; }
      }
      public int DiamondBuyTimes {
        get { return result.DiamondBuyTimes; }
        set { SetDiamondBuyTimes(value); }
      }
      public Builder SetDiamondBuyTimes(int value) {
        PrepareBuilder();
        result.hasDiamondBuyTimes = true;
        result.diamondBuyTimes_ = value;
        return this;
      }
      public Builder ClearDiamondBuyTimes() {
        PrepareBuilder();
        result.hasDiamondBuyTimes = false;
        result.diamondBuyTimes_ = 0;
        return this;
      }
      
    }
    static TOGemData() {
      // Reading PBRole.Descriptor forces that type's static initialization before this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
