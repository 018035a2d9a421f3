/*
 * Defines a protocol-buffer lite message and the builder that assembles it. The message holds
 * eight repeated lists of nested activity records and one required 32-bit count, todayPaid.
 * Parsing starts in the static ParseFrom methods, which create a fresh Builder; its MergeFrom loop
 * reads tag after tag into the builder's private message, and BuildParsed returns the result. The
 * builder shares its message with outside holders until a change is made, and PrepareBuilder
 * copies it before any write, so a message handed out by BuildPartial is not altered by later
 * builder calls. Serialization goes the other way: SerializedSize computes and caches the byte
 * count, and WriteTo emits each non-empty list and the count in field-number order.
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
  /// The message cannot be changed once built: MakeReadOnly freezes its lists and todayPaid has no
  /// public setter, so every change goes through Builder. The debugger attribute makes the debugger
  /// step over this code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityData : pb::GeneratedMessageLite<TOActivityData, TOActivityData.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default and from
    /// Builder.PrepareBuilder, which fills the fresh object before it is frozen.
    /// </summary>
    private TOActivityData() {}
    /// <summary>
    /// This is one shared, empty and frozen instance. Builder starts from it, and MergeFrom
    /// recognises it by reference so it can skip work.
    /// </summary>
    public static TOActivityData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// These are the wire field numbers. Each tag the parser switches on is the number shifted left
    /// three bits and or-ed with the wire type. For example, field 1 with length-delimited type 2
    /// gives 10, and field 9 with varint type 0 gives 72.
    /// </summary>
    public const int PopcornsFieldNumber = 1;
    public const int WishPoolsFieldNumber = 2;
    public const int LevelGiftsFieldNumber = 3;
    public const int ProgressesFieldNumber = 4;
    public const int ExchangesFieldNumber = 5;
    public const int LotterysFieldNumber = 6;
    public const int CrowdfundingsFieldNumber = 7;
    public const int TlpDataFieldNumber = 8;
    public const int TodayPaidFieldNumber = 9;
    /// <summary>
    /// PopsicleList can be frozen in place. It stays writable while the builder fills this object
    /// and becomes read-only in MakeReadOnly; all eight list fields follow this pattern.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOPopcornMachineData> popcorns_ = new pbc::PopsicleList<global::com.garratia.trash.TOPopcornMachineData>();
    /// <summary>
    /// The getter returns the backing list itself rather than a copy, so on a built message the
    /// caller receives the frozen list.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOPopcornMachineData> PopcornsList {
      get { return popcorns_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int PopcornsCount {
      get { return popcorns_.Count; }
    }
    /// <summary>
    /// This indexes straight into the list, so an index outside 0 to PopcornsCount-1 throws the
    /// list's out-of-range exception.
    /// </summary>
    public global::com.garratia.trash.TOPopcornMachineData GetPopcorns(int index) {
      return popcorns_[index];
    }
    
    /// <summary>
    /// Field 2 uses the same freezable list and accessor pattern as popcorns; on the wire its
    /// entries carry tag 18.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOWishPoolData> wishPools_ = new pbc::PopsicleList<global::com.garratia.trash.TOWishPoolData>();
    public scg::IList<global::com.garratia.trash.TOWishPoolData> WishPoolsList {
      get { return wishPools_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int WishPoolsCount {
      get { return wishPools_.Count; }
    }
    public global::com.garratia.trash.TOWishPoolData GetWishPools(int index) {
      return wishPools_[index];
    }
    
    /// <summary>
    /// Field 3 uses the same pattern, with tag 26 on the wire.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOLevelGiftData> levelGifts_ = new pbc::PopsicleList<global::com.garratia.trash.TOLevelGiftData>();
    public scg::IList<global::com.garratia.trash.TOLevelGiftData> LevelGiftsList {
      get { return levelGifts_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int LevelGiftsCount {
      get { return levelGifts_.Count; }
    }
    public global::com.garratia.trash.TOLevelGiftData GetLevelGifts(int index) {
      return levelGifts_[index];
    }
    
    /// <summary>
    /// Field 4, with tag 34 on the wire.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOProgressActivityData> progresses_ = new pbc::PopsicleList<global::com.garratia.trash.TOProgressActivityData>();
    public scg::IList<global::com.garratia.trash.TOProgressActivityData> ProgressesList {
      get { return progresses_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int ProgressesCount {
      get { return progresses_.Count; }
    }
    public global::com.garratia.trash.TOProgressActivityData GetProgresses(int index) {
      return progresses_[index];
    }
    
    /// <summary>
    /// Field 5, with tag 42 on the wire.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOExchangeData> exchanges_ = new pbc::PopsicleList<global::com.garratia.trash.TOExchangeData>();
    public scg::IList<global::com.garratia.trash.TOExchangeData> ExchangesList {
      get { return exchanges_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int ExchangesCount {
      get { return exchanges_.Count; }
    }
    public global::com.garratia.trash.TOExchangeData GetExchanges(int index) {
      return exchanges_[index];
    }
    
    /// <summary>
    /// Field 6, with tag 50 on the wire.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOLotteryData> lotterys_ = new pbc::PopsicleList<global::com.garratia.trash.TOLotteryData>();
    public scg::IList<global::com.garratia.trash.TOLotteryData> LotterysList {
      get { return lotterys_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int LotterysCount {
      get { return lotterys_.Count; }
    }
    public global::com.garratia.trash.TOLotteryData GetLotterys(int index) {
      return lotterys_[index];
    }
    
    /// <summary>
    /// Field 7, with tag 58 on the wire.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOCrowdfundingData> crowdfundings_ = new pbc::PopsicleList<global::com.garratia.trash.TOCrowdfundingData>();
    public scg::IList<global::com.garratia.trash.TOCrowdfundingData> CrowdfundingsList {
      get { return crowdfundings_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int CrowdfundingsCount {
      get { return crowdfundings_.Count; }
    }
    public global::com.garratia.trash.TOCrowdfundingData GetCrowdfundings(int index) {
      return crowdfundings_[index];
    }
    
    /// <summary>
    /// Field 8 is the last list field, with tag 66 on the wire.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOTimeLimitPayData> tlpData_ = new pbc::PopsicleList<global::com.garratia.trash.TOTimeLimitPayData>();
    public scg::IList<global::com.garratia.trash.TOTimeLimitPayData> TlpDataList {
      get { return tlpData_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
    public int TlpDataCount {
      get { return tlpData_.Count; }
    }
    public global::com.garratia.trash.TOTimeLimitPayData GetTlpData(int index) {
      return tlpData_[index];
    }
    
    /// <summary>
    /// This is the presence flag for scalar field 9. Zero is a legal stored value, so todayPaid_
    /// alone cannot tell an unset field from a field set to zero.
    /// </summary>
    private bool hasTodayPaid;
    public bool HasTodayPaid {
      get { return hasTodayPaid; }
    }
    private int todayPaid_;
    public int TodayPaid {
      get { return todayPaid_; }
    }
    
    /// <summary>
    /// A message counts as complete only if todayPaid is present and every element of every list is
    /// itself complete; an empty list passes. Each check returns at the first failure, so a message
    /// missing field 9 fails without looking at any list.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTodayPaid) return false;
        foreach (global::com.garratia.trash.TOPopcornMachineData element in PopcornsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOWishPoolData element in WishPoolsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOLevelGiftData element in LevelGiftsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOProgressActivityData element in ProgressesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOExchangeData element in ExchangesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOLotteryData element in LotterysList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOCrowdfundingData element in CrowdfundingsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOTimeLimitPayData element in TlpDataList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order. Empty lists and an unset todayPaid are
    /// skipped, so absent data produces no bytes. The second argument is the field's name, taken by
    /// index from the alphabetically sorted name array for output streams that key fields by name.
    /// For example, popcorns is index 4 because it is fifth alphabetically.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOActivityDataFieldNames;
      if (popcorns_.Count > 0) {
        // WriteMessageArray writes one tagged, length-prefixed entry per element, so three
        // popcorns produce three separate field-1 entries.
        output.WriteMessageArray(1, field_names[4], popcorns_);
      }
      if (wishPools_.Count > 0) {
        output.WriteMessageArray(2, field_names[8], wishPools_);
      }
      if (levelGifts_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], levelGifts_);
      }
      if (progresses_.Count > 0) {
        output.WriteMessageArray(4, field_names[5], progresses_);
      }
      if (exchanges_.Count > 0) {
        output.WriteMessageArray(5, field_names[1], exchanges_);
      }
      if (lotterys_.Count > 0) {
        output.WriteMessageArray(6, field_names[3], lotterys_);
      }
      if (crowdfundings_.Count > 0) {
        output.WriteMessageArray(7, field_names[0], crowdfundings_);
      }
      if (tlpData_.Count > 0) {
        output.WriteMessageArray(8, field_names[6], tlpData_);
      }
      // todayPaid is written only when set, which keeps a set zero distinct from an absent value
      // on the wire.
      if (hasTodayPaid) {
        output.WriteInt32(9, field_names[7], TodayPaid);
      }
    }
    
    /// <summary>
    /// Builder is a mutable wrapper around a single TOActivityData held in result. The flag
    /// resultIsReadOnly records whether that object may be shared with outside holders and must
    /// therefore be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder points at the shared default rather than allocating, so a builder that is
      /// never changed costs no copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// ToBuilder and Clone use this constructor to wrap an existing message. The flag forces a
      /// copy on the first change, so the wrapped message is left untouched.
      /// </summary>
      internal Builder(TOActivityData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TOActivityData result;
      
      /// <summary>
      /// This is the copy-on-write step. When result is shared, it allocates a fresh private
      /// message, clears the flag, and copies the old contents in through MergeFrom; the new lists
      /// receive the same element references. The flag must be cleared before merging because
      /// MergeFrom calls PrepareBuilder itself, and with the flag still set that call would copy
      /// again and recurse without end. Every mutator below calls this before writing to result.
      /// </summary>
      private TOActivityData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityData original = result;
          result = new TOActivityData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      /// <summary>
      /// This reads result directly without PrepareBuilder, so checking completeness never triggers
      /// a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base builder code reaches the message through this property, so any access from there
      /// first makes result private.
      /// </summary>
      protected override TOActivityData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear only re-points result at the shared default and never empties it in place. Messages
      /// returned earlier by BuildPartial therefore keep their data.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When result is shared, the clone can share it too, because each builder copies before
      /// writing. When result is private, the clone gets its own copy through MergeFrom, so later
      /// edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityData.DefaultInstance; }
      }
      
      /// <summary>
      /// BuildPartial freezes the private message and marks it shared, so the returned object is
      /// not altered by later builder calls, which copy it first. If result is already shared, for
      /// example straight after construction, it is returned as is with no copy. No completeness
      /// check happens here, so a result without todayPaid can be returned.
      /// </summary>
      public override TOActivityData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a TOActivityData gets the typed merge; any other lite message is handed to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityData) {
          return MergeFrom((TOActivityData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are concatenated, not replaced. With two popcorns here and three in other,
      /// result holds five, with ours first. todayPaid is overwritten only when other has it set,
      /// so an unset value in other never clears ours. Merging the shared default returns before
      /// PrepareBuilder and avoids a needless copy.
      /// </summary>
      public override Builder MergeFrom(TOActivityData other) {
        if (other == global::com.garratia.trash.TOActivityData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.popcorns_.Count != 0) {
          result.popcorns_.Add(other.popcorns_);
        }
        if (other.wishPools_.Count != 0) {
          result.wishPools_.Add(other.wishPools_);
        }
        if (other.levelGifts_.Count != 0) {
          result.levelGifts_.Add(other.levelGifts_);
        }
        if (other.progresses_.Count != 0) {
          result.progresses_.Add(other.progresses_);
        }
        if (other.exchanges_.Count != 0) {
          result.exchanges_.Add(other.exchanges_);
        }
        if (other.lotterys_.Count != 0) {
          result.lotterys_.Add(other.lotterys_);
        }
        if (other.crowdfundings_.Count != 0) {
          result.crowdfundings_.Add(other.crowdfundings_);
        }
        if (other.tlpData_.Count != 0) {
          result.tlpData_.Add(other.tlpData_);
        }
        if (other.HasTodayPaid) {
          TodayPaid = other.TodayPaid;
        }
        return this;
      }
      
      /// <summary>
      /// This overload parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop reads tag after tag until the input ends or an end-group tag is met, appending
      /// list elements and setting todayPaid as each field arrives. Fields are accepted in any
      /// order. If field 9 occurs several times, the last value read is kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input. For name-keyed input it can supply a field
        // name with a zero tag instead of a numeric tag.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is resolved by an ordinal binary search of the sorted name
          // array. For example, "todayPaid" is found at index 7 and mapped to tag 72 through the
          // parallel tag array. An unknown name goes to ParseUnknownField, and the loop moves on
          // to the next tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that could not be resolved by name is not a valid field, so parsing stops
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Any tag not listed below goes to ParseUnknownField. This includes a known field
            // number sent with an unexpected wire type, such as field 9 as length-delimited, which
            // gives tag 74. An end-group tag instead ends this message and returns control to the
            // reader of the enclosing group.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // For field 1, ReadMessageArray parses elements using the default instance as the
            // prototype and appends them to result's list. The other list cases below work the
            // same way, each with its own tag and element type.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.popcorns_, global::com.garratia.trash.TOPopcornMachineData.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.wishPools_, global::com.garratia.trash.TOWishPoolData.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.levelGifts_, global::com.garratia.trash.TOLevelGiftData.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.progresses_, global::com.garratia.trash.TOProgressActivityData.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              input.ReadMessageArray(tag, field_name, result.exchanges_, global::com.garratia.trash.TOExchangeData.DefaultInstance, extensionRegistry);
              break;
            }
            case 50: {
              input.ReadMessageArray(tag, field_name, result.lotterys_, global::com.garratia.trash.TOLotteryData.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.crowdfundings_, global::com.garratia.trash.TOCrowdfundingData.DefaultInstance, extensionRegistry);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.tlpData_, global::com.garratia.trash.TOTimeLimitPayData.DefaultInstance, extensionRegistry);
              break;
            }
            // For field 9 as a varint, the read writes straight into todayPaid_, and its success
            // result becomes the presence flag.
            case 72: {
              result.hasTodayPaid = input.ReadInt32(ref result.todayPaid_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The getter returns result's own list after PrepareBuilder, so the caller may edit it
      /// directly and the edits land in the message. Reading this property forces a copy even if
      /// nothing is then changed. The same holds for every list property of this builder.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOPopcornMachineData> PopcornsList {
        get { return PrepareBuilder().popcorns_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int PopcornsCount {
        // The count is read without PrepareBuilder, so counting never copies a shared message.
        get { return result.PopcornsCount; }
      }
      public global::com.garratia.trash.TOPopcornMachineData GetPopcorns(int index) {
        return result.GetPopcorns(index);
      }
      /// <summary>
      /// This replaces an existing element and does not grow the list, so the index must already
      /// exist. A null value is rejected before any copy is made.
      /// </summary>
      public Builder SetPopcorns(int index, global::com.garratia.trash.TOPopcornMachineData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.popcorns_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built immediately and the resulting message is stored; the builder object
      /// itself is not kept in the list.
      /// </summary>
      public Builder SetPopcorns(int index, global::com.garratia.trash.TOPopcornMachineData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.popcorns_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The new element goes after the existing ones. A null value is rejected before
      /// PrepareBuilder, so a failed call leaves a shared result uncopied.
      /// </summary>
      public Builder AddPopcorns(global::com.garratia.trash.TOPopcornMachineData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.popcorns_.Add(value);
        return this;
      }
      public Builder AddPopcorns(global::com.garratia.trash.TOPopcornMachineData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.popcorns_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// The items of values are appended after the existing elements, in enumeration order.
      /// </summary>
      public Builder AddRangePopcorns(scg::IEnumerable<global::com.garratia.trash.TOPopcornMachineData> values) {
        PrepareBuilder();
        result.popcorns_.Add(values);
        return this;
      }
      /// <summary>
      /// This empties the list only in the private copy; a message built earlier keeps its
      /// elements.
      /// </summary>
      public Builder ClearPopcorns() {
        PrepareBuilder();
        result.popcorns_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 2 has the same builder surface as popcorns: the list getter copies, while Count and
      /// Get read without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOWishPoolData> WishPoolsList {
        get { return PrepareBuilder().wishPools_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int WishPoolsCount {
        get { return result.WishPoolsCount; }
      }
      public global::com.garratia.trash.TOWishPoolData GetWishPools(int index) {
        return result.GetWishPools(index);
      }
      /// <summary>
      /// Set requires an existing index, as for popcorns.
      /// </summary>
      public Builder SetWishPools(int index, global::com.garratia.trash.TOWishPoolData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.wishPools_[index] = value;
        return this;
      }
      public Builder SetWishPools(int index, global::com.garratia.trash.TOWishPoolData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.wishPools_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddWishPools(global::com.garratia.trash.TOWishPoolData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.wishPools_.Add(value);
        return this;
      }
      public Builder AddWishPools(global::com.garratia.trash.TOWishPoolData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.wishPools_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeWishPools(scg::IEnumerable<global::com.garratia.trash.TOWishPoolData> values) {
        PrepareBuilder();
        result.wishPools_.Add(values);
        return this;
      }
      public Builder ClearWishPools() {
        PrepareBuilder();
        result.wishPools_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 3 has the same builder surface; the getter forces the copy-on-write step.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOLevelGiftData> LevelGiftsList {
        get { return PrepareBuilder().levelGifts_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int LevelGiftsCount {
        get { return result.LevelGiftsCount; }
      }
      public global::com.garratia.trash.TOLevelGiftData GetLevelGifts(int index) {
        return result.GetLevelGifts(index);
      }
      public Builder SetLevelGifts(int index, global::com.garratia.trash.TOLevelGiftData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelGifts_[index] = value;
        return this;
      }
      public Builder SetLevelGifts(int index, global::com.garratia.trash.TOLevelGiftData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelGifts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLevelGifts(global::com.garratia.trash.TOLevelGiftData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelGifts_.Add(value);
        return this;
      }
      public Builder AddLevelGifts(global::com.garratia.trash.TOLevelGiftData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelGifts_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeLevelGifts(scg::IEnumerable<global::com.garratia.trash.TOLevelGiftData> values) {
        PrepareBuilder();
        result.levelGifts_.Add(values);
        return this;
      }
      public Builder ClearLevelGifts() {
        PrepareBuilder();
        result.levelGifts_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 4 has the same builder surface; edits to the returned list go straight into the
      /// private message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOProgressActivityData> ProgressesList {
        get { return PrepareBuilder().progresses_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int ProgressesCount {
        get { return result.ProgressesCount; }
      }
      public global::com.garratia.trash.TOProgressActivityData GetProgresses(int index) {
        return result.GetProgresses(index);
      }
      public Builder SetProgresses(int index, global::com.garratia.trash.TOProgressActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.progresses_[index] = value;
        return this;
      }
      public Builder SetProgresses(int index, global::com.garratia.trash.TOProgressActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.progresses_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddProgresses(global::com.garratia.trash.TOProgressActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.progresses_.Add(value);
        return this;
      }
      public Builder AddProgresses(global::com.garratia.trash.TOProgressActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.progresses_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeProgresses(scg::IEnumerable<global::com.garratia.trash.TOProgressActivityData> values) {
        PrepareBuilder();
        result.progresses_.Add(values);
        return this;
      }
      public Builder ClearProgresses() {
        PrepareBuilder();
        result.progresses_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 5 has the same builder surface and the same rules for null checks and indexes.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOExchangeData> ExchangesList {
        get { return PrepareBuilder().exchanges_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int ExchangesCount {
        get { return result.ExchangesCount; }
      }
      public global::com.garratia.trash.TOExchangeData GetExchanges(int index) {
        return result.GetExchanges(index);
      }
      public Builder SetExchanges(int index, global::com.garratia.trash.TOExchangeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchanges_[index] = value;
        return this;
      }
      public Builder SetExchanges(int index, global::com.garratia.trash.TOExchangeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.exchanges_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddExchanges(global::com.garratia.trash.TOExchangeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchanges_.Add(value);
        return this;
      }
      public Builder AddExchanges(global::com.garratia.trash.TOExchangeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.exchanges_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeExchanges(scg::IEnumerable<global::com.garratia.trash.TOExchangeData> values) {
        PrepareBuilder();
        result.exchanges_.Add(values);
        return this;
      }
      public Builder ClearExchanges() {
        PrepareBuilder();
        result.exchanges_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 6 has the same builder surface.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOLotteryData> LotterysList {
        get { return PrepareBuilder().lotterys_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int LotterysCount {
        get { return result.LotterysCount; }
      }
      public global::com.garratia.trash.TOLotteryData GetLotterys(int index) {
        return result.GetLotterys(index);
      }
      public Builder SetLotterys(int index, global::com.garratia.trash.TOLotteryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lotterys_[index] = value;
        return this;
      }
      public Builder SetLotterys(int index, global::com.garratia.trash.TOLotteryData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.lotterys_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLotterys(global::com.garratia.trash.TOLotteryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lotterys_.Add(value);
        return this;
      }
      public Builder AddLotterys(global::com.garratia.trash.TOLotteryData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.lotterys_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeLotterys(scg::IEnumerable<global::com.garratia.trash.TOLotteryData> values) {
        PrepareBuilder();
        result.lotterys_.Add(values);
        return this;
      }
      public Builder ClearLotterys() {
        PrepareBuilder();
        result.lotterys_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 7 has the same builder surface.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOCrowdfundingData> CrowdfundingsList {
        get { return PrepareBuilder().crowdfundings_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int CrowdfundingsCount {
        get { return result.CrowdfundingsCount; }
      }
      public global::com.garratia.trash.TOCrowdfundingData GetCrowdfundings(int index) {
        return result.GetCrowdfundings(index);
      }
      public Builder SetCrowdfundings(int index, global::com.garratia.trash.TOCrowdfundingData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdfundings_[index] = value;
        return this;
      }
      public Builder SetCrowdfundings(int index, global::com.garratia.trash.TOCrowdfundingData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdfundings_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCrowdfundings(global::com.garratia.trash.TOCrowdfundingData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdfundings_.Add(value);
        return this;
      }
      public Builder AddCrowdfundings(global::com.garratia.trash.TOCrowdfundingData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdfundings_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCrowdfundings(scg::IEnumerable<global::com.garratia.trash.TOCrowdfundingData> values) {
        PrepareBuilder();
        result.crowdfundings_.Add(values);
        return this;
      }
      public Builder ClearCrowdfundings() {
        PrepareBuilder();
        result.crowdfundings_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 8 has the same builder surface and is the last list before the scalar field.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOTimeLimitPayData> TlpDataList {
        get { return PrepareBuilder().tlpData_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object")]
      public int TlpDataCount {
        get { return result.TlpDataCount; }
      }
      public global::com.garratia.trash.TOTimeLimitPayData GetTlpData(int index) {
        return result.GetTlpData(index);
      }
      public Builder SetTlpData(int index, global::com.garratia.trash.TOTimeLimitPayData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tlpData_[index] = value;
        return this;
      }
      public Builder SetTlpData(int index, global::com.garratia.trash.TOTimeLimitPayData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tlpData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTlpData(global::com.garratia.trash.TOTimeLimitPayData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tlpData_.Add(value);
        return this;
      }
      public Builder AddTlpData(global::com.garratia.trash.TOTimeLimitPayData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tlpData_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTlpData(scg::IEnumerable<global::com.garratia.trash.TOTimeLimitPayData> values) {
        PrepareBuilder();
        result.tlpData_.Add(values);
        return this;
      }
      public Builder ClearTlpData() {
        PrepareBuilder();
        result.tlpData_.Clear();
        return this;
      }
      
      /// <summary>
      /// The flag is read from result without copying.
      /// </summary>
      public bool HasTodayPaid {
        get { return result.hasTodayPaid; }
      }
      /// <summary>
      /// The setter goes through SetTodayPaid, so assigning the property also marks the field
      /// present, even when the value assigned is zero.
      /// </summary>
      public int TodayPaid {
        get { return result.TodayPaid; }
        set { SetTodayPaid(value); }
      }
      /// <summary>
      /// The flag is set together with the value, so a stored zero still counts as present for
      /// IsInitialized, WriteTo and Equals.
      /// </summary>
      public Builder SetTodayPaid(int value) {
        PrepareBuilder();
        result.hasTodayPaid = true;
        result.todayPaid_ = value;
        return this;
      }
      /// <summary>
      /// Both the flag and the value are reset, so the message again fails IsInitialized and
      /// serializes without field 9.
      /// </summary>
      public Builder ClearTodayPaid() {
        PrepareBuilder();
        result.hasTodayPaid = false;
        result.todayPaid_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBActivity.Descriptor forces that type's static initialization to run before this
    /// class is first used; the comparison result itself is discarded.
    /// </summary>
    static TOActivityData() {
      object.ReferenceEquals(com.garratia.trash.PBActivity.Descriptor, null);
    }
    
    /// <summary>
    /// A value of -1 marks the size as not yet computed. Any real size is zero or more, so the
    /// marker cannot be confused with an empty message.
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
    /// The size is the sum of each list element's tagged, length-prefixed size plus the tagged
    /// varint size of todayPaid when set. For example, an otherwise empty message with todayPaid =
    /// 5 costs one tag byte plus one value byte, giving 2. A negative todayPaid takes ten value
    /// bytes, because int32 varints are sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOPopcornMachineData element in PopcornsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOWishPoolData element in WishPoolsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.garratia.trash.TOLevelGiftData element in LevelGiftsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::com.garratia.trash.TOProgressActivityData element in ProgressesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::com.garratia.trash.TOExchangeData element in ExchangesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (global::com.garratia.trash.TOLotteryData element in LotterysList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      foreach (global::com.garratia.trash.TOCrowdfundingData element in CrowdfundingsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::com.garratia.trash.TOTimeLimitPayData element in TlpDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      if (hasTodayPaid) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, TodayPaid);
      }
      // The total is stored so that later queries return it without walking the lists again.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The hash starts from the type's hash and XORs in each element and todayPaid when set, so it
    /// does not depend on element positions. Equal messages still get equal hashes, because Equals
    /// requires the same elements in the same order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOPopcornMachineData i in popcorns_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOWishPoolData i in wishPools_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOLevelGiftData i in levelGifts_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOProgressActivityData i in progresses_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOExchangeData i in exchanges_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOLotteryData i in lotterys_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOCrowdfundingData i in crowdfundings_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOTimeLimitPayData i in tlpData_)
        hash ^= i.GetHashCode();
      if (hasTodayPaid) hash ^= todayPaid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every list has the same length with pairwise-equal elements in
    /// the same order, and todayPaid is either absent in both or present with the same value. A set
    /// zero therefore does not equal an absent field. A null or an object of another type compares
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      global::com.garratia.trash.TOActivityData other = obj as global::com.garratia.trash.TOActivityData;
      if (other == null) return false;
      if (popcorns_.Count != other.popcorns_.Count) return false;
      for (int ix = 0; ix < popcorns_.Count; ix++)
        if (!popcorns_[ix].Equals(other.popcorns_[ix])) return false;
      if (wishPools_.Count != other.wishPools_.Count) return false;
      for (int ix = 0; ix < wishPools_.Count; ix++)
        if (!wishPools_[ix].Equals(other.wishPools_[ix])) return false;
      if (levelGifts_.Count != other.levelGifts_.Count) return false;
      for (int ix = 0; ix < levelGifts_.Count; ix++)
        if (!levelGifts_[ix].Equals(other.levelGifts_[ix])) return false;
      if (progresses_.Count != other.progresses_.Count) return false;
      for (int ix = 0; ix < progresses_.Count; ix++)
        if (!progresses_[ix].Equals(other.progresses_[ix])) return false;
      if (exchanges_.Count != other.exchanges_.Count) return false;
      for (int ix = 0; ix < exchanges_.Count; ix++)
        if (!exchanges_[ix].Equals(other.exchanges_[ix])) return false;
      if (lotterys_.Count != other.lotterys_.Count) return false;
      for (int ix = 0; ix < lotterys_.Count; ix++)
        if (!lotterys_[ix].Equals(other.lotterys_[ix])) return false;
      if (crowdfundings_.Count != other.crowdfundings_.Count) return false;
      for (int ix = 0; ix < crowdfundings_.Count; ix++)
        if (!crowdfundings_[ix].Equals(other.crowdfundings_[ix])) return false;
      if (tlpData_.Count != other.tlpData_.Count) return false;
      for (int ix = 0; ix < tlpData_.Count; ix++)
        if (!tlpData_[ix].Equals(other.tlpData_[ix])) return false;
      if (hasTodayPaid != other.hasTodayPaid || (hasTodayPaid && !todayPaid_.Equals(other.todayPaid_))) return false;
      return true;
    }
    
    /// <summary>
    /// This writes a text form field by field through the base class's PrintField helpers. For
    /// todayPaid, the presence flag is passed along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("popcorns", popcorns_, writer);
      PrintField("wishPools", wishPools_, writer);
      PrintField("levelGifts", levelGifts_, writer);
      PrintField("progresses", progresses_, writer);
      PrintField("exchanges", exchanges_, writer);
      PrintField("lotterys", lotterys_, writer);
      PrintField("crowdfundings", crowdfundings_, writer);
      PrintField("tlpData", tlpData_, writer);
      PrintField("todayPaid", hasTodayPaid, todayPaid_, writer);
    }
    #region Lite runtime methods
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input and finishes with
    /// BuildParsed, which checks completeness before returning. Input lacking field 9 is therefore
    /// refused instead of being returned.
    /// </summary>
    public static TOActivityData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and then only that many bytes, so several
    /// messages can be read one after another from the same stream.
    /// </summary>
    public static TOActivityData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOActivityData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivityData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// MakeReadOnly freezes all eight lists in place and returns the same object. todayPaid needs
    /// no step here because the message offers no setter for it.
    /// </summary>
    private TOActivityData MakeReadOnly() {
      popcorns_.MakeReadOnly();
      wishPools_.MakeReadOnly();
      levelGifts_.MakeReadOnly();
      progresses_.MakeReadOnly();
      exchanges_.MakeReadOnly();
      lotterys_.MakeReadOnly();
      crowdfundings_.MakeReadOnly();
      tlpData_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder starts from the empty default. ToBuilder and CreateBuilder(prototype) wrap an
    /// existing message, which is copied only when the builder is first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// The default instance is created once, when the type initializes, and frozen straight away.
    /// </summary>
    private static readonly TOActivityData defaultInstance = new TOActivityData().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal-sorted order, as the parser's binary search requires. WriteTo
    /// picks names by index from this array, so reordering it means updating those indices too.
    /// </summary>
    private static readonly string[] _tOActivityDataFieldNames = new string[] { "crowdfundings", "exchanges", "levelGifts", "lotterys", "popcorns", "progresses", "tlpData", "todayPaid", "wishPools" };
    /// <summary>
    /// The tags line up with the name array by index: entry 0 is 58 for crowdfundings (field 7),
    /// and entry 7 is 72 for todayPaid. A new field needs its name and tag inserted at the same
    /// position in both arrays.
    /// </summary>
    private static readonly uint[] _tOActivityDataFieldTags = new uint[] {
      58, 42, 26, 50, 10, 34, 66, 72, 18 };
    
    #endregion
    
  }
  
  #endregion
  
}

#endregion Designer generated code
