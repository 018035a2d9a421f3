/*
 * Defines a Protocol Buffers lite message with four required int32 fields, one optional bool, a
 * repeated TOGiftHistory field and a repeated string field, plus its Builder. Once built, the
 * message is immutable: its lists are frozen, and its serialized size is computed once and cached.
 * The Builder works copy-on-write. It starts out sharing a read-only instance and copies it on the
 * first change. BuildPartial freezes the result again. Parsing always goes through a fresh
 * Builder: input is merged tag by tag into its result, which is then built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Immutable message holding the data; instances are only made inside this class, and any change
  /// goes through Builder or ToBuilder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOVipData : pb::GeneratedMessageLite<TOVipData, TOVipData.Builder> {
    private TOVipData() { }
    /// <summary>
    /// The shared default instance is frozen at once, so no builder or caller can alter the empty
    /// lists every default holder sees.
    /// </summary>
    private static readonly TOVipData defaultInstance = new TOVipData().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally so that MergeFrom can BinarySearch them; entries line up with
    /// the tag array below.
    /// </summary>
    private static readonly string[] _tOVipDataFieldNames = new string[] { "giftMask", "gifts", "gotMCReward", "level", "monthCardDate", "paid", "productIds" };
    /// <summary>
    /// Each tag is field number shifted left 3 ORed with wire type, e.g. gifts is 6&lt;&lt;3|2 = 50
    /// (length-delimited) and level is 1&lt;&lt;3|0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _tOVipDataFieldTags = new uint[] { 32, 50, 40, 8, 16, 24, 58 };
    public static TOVipData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOVipData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOVipData ThisMessage {
      get { return this; }
    }
    
    public const int LevelFieldNumber = 1;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    [global::System.CLSCompliant(false)]
    public int Level {
      get { return level_; }
    }
    
    public const int MonthCardDateFieldNumber = 2;
    private bool hasMonthCardDate;
    private int monthCardDate_;
    public bool HasMonthCardDate {
      get { return hasMonthCardDate; }
    }
    [global::System.CLSCompliant(false)]
    public int MonthCardDate {
      get { return monthCardDate_; }
    }
    
    public const int PaidFieldNumber = 3;
    private bool hasPaid;
    private int paid_;
    public bool HasPaid {
      get { return hasPaid; }
    }
    [global::System.CLSCompliant(false)]
    public int Paid {
      get { return paid_; }
    }
    
    public const int GiftMaskFieldNumber = 4;
    private bool hasGiftMask;
    private int giftMask_;
    public bool HasGiftMask {
      get { return hasGiftMask; }
    }
    [global::System.CLSCompliant(false)]
    public int GiftMask {
      get { return giftMask_; }
    }
    
    public const int GotMCRewardFieldNumber = 5;
    private bool hasGotMCReward;
    private bool gotMCReward_;
    public bool HasGotMCReward {
      get { return hasGotMCReward; }
    }
    public bool GotMCReward {
      get { return gotMCReward_; }
    }
    
    public const int GiftsFieldNumber = 6;
    /// <summary>
    /// Filled by the Builder and frozen by MakeReadOnly; GiftsList hands out this list itself,
    /// which is read-only once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOGiftHistory> gifts_ = new pbc::PopsicleList<global::com.garratia.trash.TOGiftHistory>();
    public scg::IList<global::com.garratia.trash.TOGiftHistory> GiftsList {
      get { return gifts_; }
    }
    public int GiftsCount {
      get { return gifts_.Count; }
    }
    public global::com.garratia.trash.TOGiftHistory GetGifts(int index) {
      return gifts_[index];
    }
    
    public const int ProductIdsFieldNumber = 7;
    private pbc::PopsicleList<string> productIds_ = new pbc::PopsicleList<string>();
    public scg::IList<string> ProductIdsList {
      // Unlike GiftsList, this wraps the list in a read-only view on each call.
      get { return pbc::Lists.AsReadOnly(productIds_); }
    }
    public int ProductIdsCount {
      get { return productIds_.Count; }
    }
    public string GetProductIds(int index) {
      return productIds_[index];
    }
    
    /// <summary>
    /// Level, monthCardDate, paid and giftMask must be present, gotMCReward may be absent, and
    /// every gift must itself be initialized; an empty gifts list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasLevel) return false;
        if (!hasMonthCardDate) return false;
        if (!hasPaid) return false;
        if (!hasGiftMask) return false;
        foreach (global::com.garratia.trash.TOGiftHistory element in GiftsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order; unset scalars and empty lists produce no bytes.
    /// field_names is indexed into the sorted name array, so field 1 uses index 3, "level".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize ahead of writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _tOVipDataFieldNames;
      if (hasLevel) {
        output.WriteInt32(1, field_names[3], Level);
      }
      if (hasMonthCardDate) {
        output.WriteInt32(2, field_names[4], MonthCardDate);
      }
      if (hasPaid) {
        output.WriteInt32(3, field_names[5], Paid);
      }
      if (hasGiftMask) {
        output.WriteInt32(4, field_names[0], GiftMask);
      }
      if (hasGotMCReward) {
        output.WriteBool(5, field_names[2], GotMCReward);
      }
      if (gifts_.Count > 0) {
        output.WriteMessageArray(6, field_names[1], gifts_);
      }
      if (productIds_.Count > 0) {
        output.WriteStringArray(7, field_names[6], productIds_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so the sentinel cannot clash.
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
    /// Adds tag plus value bytes for each present scalar and each list entry, then caches the
    /// total; e.g. only level = 300 set gives 1 tag byte + 2 varint bytes = 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
      }
      if (hasMonthCardDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MonthCardDate);
      }
      if (hasPaid) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Paid);
      }
      if (hasGiftMask) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GiftMask);
      }
      if (hasGotMCReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, GotMCReward);
      }
      // Each gift costs its tag, a length prefix and its own serialized size.
      foreach (global::com.garratia.trash.TOGiftHistory element in GiftsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      {
        int dataSize = 0;
        foreach (string element in ProductIdsList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        // Each string carries its own tag, and tag 58 fits in one varint byte; ids "ab" and "xyz"
        // give (1+2)+(1+3) = 7 data bytes plus 2 tag bytes = 9.
        size += 1 * productIds_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes list contributions independent of element order; equal messages still hash
    /// equally, since Equals requires the same elements.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasMonthCardDate) hash ^= monthCardDate_.GetHashCode();
      if (hasPaid) hash ^= paid_.GetHashCode();
      if (hasGiftMask) hash ^= giftMask_.GetHashCode();
      if (hasGotMCReward) hash ^= gotMCReward_.GetHashCode();
      foreach(TOGiftHistory i in gifts_)
        hash ^= i.GetHashCode();
      foreach(string i in productIds_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field that is set to 0 differs from an unset field, because the presence flags are
    /// compared first; lists must match element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOVipData other = obj as TOVipData;
      if(other == null) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasMonthCardDate != other.hasMonthCardDate || (hasMonthCardDate && !monthCardDate_.Equals(other.monthCardDate_))) return false;
      if (hasPaid != other.hasPaid || (hasPaid && !paid_.Equals(other.paid_))) return false;
      if (hasGiftMask != other.hasGiftMask || (hasGiftMask && !giftMask_.Equals(other.giftMask_))) return false;
      if (hasGotMCReward != other.hasGotMCReward || (hasGotMCReward && !gotMCReward_.Equals(other.gotMCReward_))) return false;
      if(gifts_.Count != other.gifts_.Count) return false;
      for (int ix=0; ix < gifts_.Count; ix++) {
        if(!gifts_[ix].Equals(other.gifts_[ix])) return false;
      }
      if(productIds_.Count != other.productIds_.Count) return false;
      for (int ix=0; ix < productIds_.Count; ix++) {
        if(!productIds_[ix].Equals(other.productIds_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level", hasLevel, level_, writer);
      PrintField("monthCardDate", hasMonthCardDate, monthCardDate_, writer);
      PrintField("paid", hasPaid, paid_, writer);
      PrintField("giftMask", hasGiftMask, giftMask_, writer);
      PrintField("gotMCReward", hasGotMCReward, gotMCReward_, writer);
      PrintField("gifts", gifts_, writer);
      PrintField("productIds", productIds_, writer);
    }
    #region MergeFrom(stream) and MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
    /// <summary>
    /// Every ParseFrom overload creates a new builder, merges the input into it and finishes it
    /// with BuildParsed.
    /// </summary>
    public static TOVipData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOVipData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOVipData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOVipData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOVipData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOVipData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static TOVipData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOVipData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOVipData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOVipData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists and returns this; called for the default instance and by
    /// Builder.BuildPartial.
    /// </summary>
    private TOVipData MakeReadOnly() {
      gifts_.MakeReadOnly();
      productIds_.MakeReadOnly();
      return this;
    }
    #endregion
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so calling ToBuilder costs no
    /// copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOVipData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Reading PBRole.Descriptor runs PBRole's static initialization before this type is used; the
    /// comparison result is discarded.
    /// </summary>
    static TOVipData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
    
    /// <summary>
    /// Mutable builder for TOVipData whose setters return the builder so calls can be chained.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOVipData, Builder> {
      /// <summary>
      /// True while result is shared with a read-only message (the default, a prototype or a built
      /// result) and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOVipData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOVipData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called before every mutation and by MessageBeingBuilt. It copies a shared result into a
      /// fresh instance, merging the old values in.
      /// </summary>
      private TOVipData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOVipData original = result;
          result = new TOVipData();
          // The flag must be cleared before MergeFrom, which calls PrepareBuilder again; otherwise
          // that call would copy once more and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the result directly, with no copy, since nothing is changed.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOVipData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance; no allocation happens until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A result still being edited is copied through
      /// MergeFrom, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOVipData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOVipData.DefaultInstance; }
      }
      
      /// <summary>
      /// Calling this again without changes returns the same instance. After a build, the next
      /// setter call makes a fresh copy, so the built message stays as it is.
      /// </summary>
      public override TOVipData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types fall through to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOVipData) {
          return MergeFrom((TOVipData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOVipData other) {
        // This is a reference comparison; merging the default adds nothing and skips the copy.
        if (other == global::com.garratia.trash.TOVipData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasMonthCardDate) {
          MonthCardDate = other.MonthCardDate;
        }
        if (other.HasPaid) {
          Paid = other.Paid;
        }
        if (other.HasGiftMask) {
          GiftMask = other.GiftMask;
        }
        if (other.HasGotMCReward) {
          GotMCReward = other.GotMCReward;
        }
        if (other.gifts_.Count != 0) {
          // Repeated fields are appended, not replaced: gifts [a] merged with [b] give [a, b].
          // Scalars are overwritten only when other has them set.
          result.gifts_.Add(other.gifts_);
        }
        if (other.productIds_.Count != 0) {
          result.productIds_.Add(other.productIds_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each known field in
      /// result. Required fields are not checked here.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that identifies fields by name (tag 0 plus a name) is mapped back to the numeric
          // tag through the sorted name array; unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOVipDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOVipDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that remains after name lookup is not a valid field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group nested inside
              // another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes the read call's return value, and the value is written
              // into the field in place.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 16: {
              result.hasMonthCardDate = input.ReadInt32(ref result.monthCardDate_);
              break;
            }
            case 24: {
              result.hasPaid = input.ReadInt32(ref result.paid_);
              break;
            }
            case 32: {
              result.hasGiftMask = input.ReadInt32(ref result.giftMask_);
              break;
            }
            case 40: {
              result.hasGotMCReward = input.ReadBool(ref result.gotMCReward_);
              break;
            }
            case 50: {
              // Parsed gifts are appended to the existing list, using the TOGiftHistory default as
              // the prototype for each element.
              input.ReadMessageArray(tag, field_name, result.gifts_, global::com.garratia.trash.TOGiftHistory.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadStringArray(tag, field_name, result.productIds_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without copying; only the setters and the list accessors call
      /// PrepareBuilder.
      /// </summary>
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      [global::System.CLSCompliant(false)]
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasMonthCardDate {
        get { return result.hasMonthCardDate; }
      }
      [global::System.CLSCompliant(false)]
      public int MonthCardDate {
        get { return result.MonthCardDate; }
        set { SetMonthCardDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMonthCardDate(int value) {
        PrepareBuilder();
        result.hasMonthCardDate = true;
        result.monthCardDate_ = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder ClearMonthCardDate() {
        PrepareBuilder();
        result.hasMonthCardDate = false;
        result.monthCardDate_ = 0;
        return this;
      }
      
      public bool HasPaid {
        get { return result.hasPaid; }
      }
      [global::System.CLSCompliant(false)]
      public int Paid {
        get { return result.Paid; }
        set { SetPaid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPaid(int value) {
        PrepareBuilder();
        result.hasPaid = true;
        result.paid_ = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder ClearPaid() {
        PrepareBuilder();
        result.hasPaid = false;
        result.paid_ = 0;
        return this;
      }
      
      public bool HasGiftMask {
        get { return result.hasGiftMask; }
      }
      [global::System.CLSCompliant(false)]
      public int GiftMask {
        get { return result.GiftMask; }
        set { SetGiftMask(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGiftMask(int value) {
        PrepareBuilder();
        result.hasGiftMask = true;
        result.giftMask_ = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder ClearGiftMask() {
        PrepareBuilder();
        result.hasGiftMask = false;
        result.giftMask_ = 0;
        return this;
      }
      
      public bool HasGotMCReward {
        get { return result.hasGotMCReward; }
      }
      public bool GotMCReward {
        get { return result.GotMCReward; }
        set { SetGotMCReward(value); }
      }
      /// <summary>
      /// gotMCReward is the one scalar that IsInitialized does not require.
      /// </summary>
      public Builder SetGotMCReward(bool value) {
        PrepareBuilder();
        result.hasGotMCReward = true;
        result.gotMCReward_ = value;
        return this;
      }
      public Builder ClearGotMCReward() {
        PrepareBuilder();
        result.hasGotMCReward = false;
        result.gotMCReward_ = false;
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list inside result after copy-on-write, so edits through it change the
      /// builder directly; once BuildPartial runs, this list is frozen.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGiftHistory> GiftsList {
        get { return PrepareBuilder().gifts_; }
      }
      public int GiftsCount {
        get { return result.GiftsCount; }
      }
      public global::com.garratia.trash.TOGiftHistory GetGifts(int index) {
        return result.GetGifts(index);
      }
      /// <summary>
      /// Replaces an existing entry, and index must already exist; use AddGifts to append. Null
      /// values are rejected.
      /// </summary>
      public Builder SetGifts(int index, global::com.garratia.trash.TOGiftHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gifts_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue builds at the time of the call, not the builder
      /// itself.
      /// </summary>
      public Builder SetGifts(int index, global::com.garratia.trash.TOGiftHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gifts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGifts(global::com.garratia.trash.TOGiftHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gifts_.Add(value);
        return this;
      }
      public Builder AddGifts(global::com.garratia.trash.TOGiftHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gifts_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the existing gifts.
      /// </summary>
      public Builder AddRangeGifts(scg::IEnumerable<global::com.garratia.trash.TOGiftHistory> values) {
        PrepareBuilder();
        result.gifts_.Add(values);
        return this;
      }
      public Builder ClearGifts() {
        PrepareBuilder();
        result.gifts_.Clear();
        return this;
      }
      
      
      /// <summary>
      /// Same live-list behaviour as GiftsList: edits go straight into the result being built.
      /// </summary>
      public pbc::IPopsicleList<string> ProductIdsList {
        get { return PrepareBuilder().productIds_; }
      }
      public int ProductIdsCount {
        get { return result.ProductIdsCount; }
      }
      public string GetProductIds(int index) {
        return result.GetProductIds(index);
      }
      /// <summary>
      /// Replaces the id at an existing index; null strings are rejected here and in AddProductIds.
      /// </summary>
      public Builder SetProductIds(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.productIds_[index] = value;
        return this;
      }
      public Builder AddProductIds(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.productIds_.Add(value);
        return this;
      }
      public Builder AddRangeProductIds(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.productIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the copied list only; a message built before keeps its own frozen ids.
      /// </summary>
      public Builder ClearProductIds() {
        PrepareBuilder();
        result.productIds_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
