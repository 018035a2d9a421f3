/*
 * Defines an immutable protocol-buffer message that holds nine repeated lists of bag entries, plus
 * a mutable Builder that creates, edits and parses it. The Builder starts out sharing a frozen
 * message, either the default instance or a prototype. It copies that message into a private
 * instance only on the first edit, so reads are cheap and a built message never changes. Parsing
 * reads tagged wire fields and appends each nested message to the matching list. Serialization
 * first computes and caches the total size, then writes the non-empty lists in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBag : pb::GeneratedMessageLite<TOBag, TOBag.Builder> {
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBag, Builder> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override Builder ThisBuilder {
        get { return this; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder() {
        // A fresh builder shares the frozen default instance, so creating one allocates no lists
        // until something is edited.
        result = global::com.garratia.trash.TOBag.DefaultInstance;
        // Marking the shared default as read-only makes the first edit go through PrepareBuilder
        // instead of touching the singleton.
        resultIsReadOnly = true;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal Builder(TOBag cloneFrom) {
        // The prototype is shared, not copied; because it is flagged read-only below, edits to
        // this builder never reach the caller's message.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is a message this builder must not mutate (the default, a prototype, or
      /// the value already returned by BuildPartial); false once result is a private, editable
      /// copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TOBag result;
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private TOBag PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBag original = result;
          result = new TOBag();
          // The flag must be cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again; with the flag still true that call would allocate another copy and recurse
          // without end.
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the new copy stays
          // empty; otherwise each non-empty list of original is appended to the new, empty lists.
          MergeFrom(original);
        }
        return result;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool IsInitialized {
        // Reads result directly, without forcing a copy, so checking a builder that still shares a
        // frozen message costs nothing extra.
        get { return result.IsInitialized; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override TOBag MessageBeingBuilt {
        // The base builder reaches the message through this property, so any base-class edit also
        // triggers the copy-on-write step first.
        get { return PrepareBuilder(); }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder Clear() {
        // Resets by pointing back at the shared default rather than clearing lists, so an earlier
        // BuildPartial result that holds the old instance is left untouched.
        result = global::com.garratia.trash.TOBag.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder Clone() {
        // While result is frozen, the clone can share it as well. Otherwise the clone merges
        // result into its own fresh instance, so later list edits in either builder stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override TOBag DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBag.DefaultInstance; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override TOBag BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After the handoff the builder treats the returned message as shared; the next edit
        // copies it instead of mutating the instance the caller now holds.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Dispatches to the typed overload when the argument is a TOBag; any other message type
        // goes to the base implementation.
        if (other is TOBag) {
          return MergeFrom((TOBag) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder MergeFrom(TOBag other) {
        // A reference check against the default instance skips the copy-on-write step when there
        // is nothing to merge.
        if (other == global::com.garratia.trash.TOBag.DefaultInstance) return this;
        // Merging appends rather than replaces, and duplicates are kept: a builder with 2 shards
        // merged with a bag of 3 shards ends up with 5, in that order.
        PrepareBuilder();
        if (other.shards_.Count != 0) {
          result.shards_.Add(other.shards_);
        }
        if (other.materials_.Count != 0) {
          result.materials_.Add(other.materials_);
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.hwItems_.Count != 0) {
          result.hwItems_.Add(other.hwItems_);
        }
        if (other.chests_.Count != 0) {
          result.chests_.Add(other.chests_);
        }
        if (other.randomChests_.Count != 0) {
          result.randomChests_.Add(other.randomChests_);
        }
        if (other.techEquips_.Count != 0) {
          result.techEquips_.Add(other.techEquips_);
        }
        if (other.techEquipChests_.Count != 0) {
          result.techEquipChests_.Add(other.techEquipChests_);
        }
        if (other.gems_.Count != 0) {
          result.gems_.Add(other.gems_);
        }
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parses with an empty extension registry; unknown fields are still routed to
        // ParseUnknownField by the overload below.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads fields until ReadTag reports the end of input, appending each nested message to
        // its list. Input that holds the same field several times, in any order, simply
        // accumulates entries.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that reports fields by name. The name is
          // mapped to its wire tag by binary search, which only works while _tOBagFieldNames stays
          // sorted in ordinal order and _tOBagFieldTags stays parallel to it.
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBagFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _tOBagFieldTags[field_ordinal];
            else {
              // A name that is not one of the nine known fields is handed to the unknown-field
              // handler, and the loop moves on to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name to resolve cannot be a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an outer
              // message, so control returns to the outer parser without consuming more input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each tag is the field number shifted left three bits, ORed with wire type 2 for
            // length-delimited data: shards is field 1, so (1 << 3) | 2 = 10. Gems, field 9, gives
            // (9 << 3) | 2 = 74.
            case 10: {
              // ReadMessageArray appends to the existing list, using the default instance as the
              // template for each parsed element, so a field already present in the builder keeps
              // its earlier entries.
              input.ReadMessageArray(tag, field_name, result.shards_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.materials_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              // Items is the one field among these that parses TOItem elements; the other lists
              // hold TOIdCountPair, except techEquips.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.garratia.trash.TOItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.hwItems_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              input.ReadMessageArray(tag, field_name, result.chests_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 50: {
              input.ReadMessageArray(tag, field_name, result.randomChests_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              // Field 7 holds TOTechEquipInBag elements, unlike its neighbours, so changing a
              // field's element type means changing this case, the list field, and the loops in
              // IsInitialized, CalcSerializedSize and GetHashCode together.
              input.ReadMessageArray(tag, field_name, result.techEquips_, global::com.garratia.trash.TOTechEquipInBag.DefaultInstance, extensionRegistry);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.techEquipChests_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.gems_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> ShardsList {
        // Returns the builder's live list after forcing a private copy, so the caller can edit it
        // directly. Those edits are visible to later builder calls and to the next Build.
        get { return PrepareBuilder().shards_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int ShardsCount {
        // Count and Get read through result without PrepareBuilder, so reading a builder that
        // still shares a frozen message makes no copy.
        get { return result.ShardsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOIdCountPair GetShards(int index) {
        return result.GetShards(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetShards(int index, global::com.garratia.trash.TOIdCountPair value) {
        // The null check runs before PrepareBuilder, so a null value throws without a copy being
        // made. An index outside 0 to Count - 1 fails in the list indexer after the copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shards_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetShards(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at call time; later changes to builderForValue do not affect
        // the stored element.
        result.shards_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddShards(global::com.garratia.trash.TOIdCountPair value) {
        // Appends one element at the end; the same element may be added any number of times.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shards_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddShards(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shards_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeShards(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        // Appends the sequence in enumeration order after any existing entries; unlike the
        // single-element overloads, this method makes no explicit null check of its own.
        result.shards_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearShards() {
        PrepareBuilder();
        // Even clearing goes through PrepareBuilder first, because the shared message's list is
        // frozen and must not be emptied in place.
        result.shards_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> MaterialsList {
        // Same copy-on-write access as ShardsList: the returned list is the private one that the
        // next Build freezes.
        get { return PrepareBuilder().materials_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int MaterialsCount {
        // Reads without preparing; on a fresh builder this is the default instance's count, which
        // is 0.
        get { return result.MaterialsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOIdCountPair GetMaterials(int index) {
        return result.GetMaterials(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetMaterials(int index, global::com.garratia.trash.TOIdCountPair value) {
        // Replaces the element at index in place; the list keeps its length.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.materials_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetMaterials(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the built value, not the builder; the element is a separate message from
        // builderForValue's later state.
        result.materials_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddMaterials(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.materials_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddMaterials(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested message right away and appends it, so materials keep the order in
        // which they were added.
        result.materials_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeMaterials(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        // Merge and parse paths use this same list Add to append several entries at once.
        result.materials_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearMaterials() {
        PrepareBuilder();
        // Empties only this builder's private copy; messages built earlier keep their own frozen
        // lists.
        result.materials_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOItem> ItemsList {
        // Items holds TOItem rather than TOIdCountPair, so values from the other lists cannot be
        // placed here.
        get { return PrepareBuilder().items_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOItem GetItems(int index) {
        // Delegates to the message's indexer on result; an out-of-range index throws from the
        // list.
        return result.GetItems(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetItems(int index, global::com.garratia.trash.TOItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Copy-on-write happens after the null check and before the write, so a shared frozen list
        // is never mutated.
        result.items_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetItems(int index, global::com.garratia.trash.TOItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddItems(global::com.garratia.trash.TOItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appended items keep insertion order, which Equals relies on when comparing two bags.
        result.items_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddItems(global::com.garratia.trash.TOItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeItems(scg::IEnumerable<global::com.garratia.trash.TOItem> values) {
        PrepareBuilder();
        // Appends after the copy-on-write step; an empty sequence leaves the list unchanged but
        // still makes the private copy.
        result.items_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearItems() {
        PrepareBuilder();
        // After clearing, ItemsCount reads 0 and WriteTo skips field 3 entirely.
        result.items_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> HwItemsList {
        // HwItems is field 4 on the wire; the returned list is the builder's private, mutable one.
        get { return PrepareBuilder().hwItems_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int HwItemsCount {
        get { return result.HwItemsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOIdCountPair GetHwItems(int index) {
        return result.GetHwItems(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetHwItems(int index, global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Overwrites one entry; the entry that was there before stays unchanged in any message
        // already built.
        result.hwItems_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetHwItems(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hwItems_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddHwItems(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Adds to the private copy only, so a message this builder was created from keeps its own
        // hwItems.
        result.hwItems_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddHwItems(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hwItems_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeHwItems(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        result.hwItems_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearHwItems() {
        PrepareBuilder();
        // Clearing still copies the other eight lists first, because PrepareBuilder copies the
        // whole message.
        result.hwItems_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> ChestsList {
        // Chests, field 5, is the first name in the sorted field-name table, which is why WriteTo
        // looks its name up at index 0.
        get { return PrepareBuilder().chests_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int ChestsCount {
        get { return result.ChestsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOIdCountPair GetChests(int index) {
        return result.GetChests(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetChests(int index, global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The value must be non-null; the index must already exist, since setting never grows the
        // list.
        result.chests_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetChests(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chests_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddChests(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Duplicates are allowed; two equal chest entries both serialize and both count toward
        // SerializedSize.
        result.chests_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddChests(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chests_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeChests(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        // Appends the whole sequence in order after the private copy is in place.
        result.chests_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearChests() {
        PrepareBuilder();
        result.chests_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> RandomChestsList {
        // Random chests use field 6 and tag 50, i.e. (6 << 3) | 2.
        get { return PrepareBuilder().randomChests_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int RandomChestsCount {
        get { return result.RandomChestsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOIdCountPair GetRandomChests(int index) {
        return result.GetRandomChests(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetRandomChests(int index, global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces the entry in the private copy; earlier built messages are not affected.
        result.randomChests_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetRandomChests(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.randomChests_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRandomChests(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends after the copy-on-write step, keeping insertion order.
        result.randomChests_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRandomChests(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.randomChests_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeRandomChests(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        result.randomChests_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearRandomChests() {
        PrepareBuilder();
        // Leaves the other lists as they were and empties only this one.
        result.randomChests_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOTechEquipInBag> TechEquipsList {
        // Tech equips hold TOTechEquipInBag elements and use field 7, tag 58.
        get { return PrepareBuilder().techEquips_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int TechEquipsCount {
        get { return result.TechEquipsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOTechEquipInBag GetTechEquips(int index) {
        return result.GetTechEquips(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetTechEquips(int index, global::com.garratia.trash.TOTechEquipInBag value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Stores the reference as given after the null check; no copy of the element is taken.
        result.techEquips_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetTechEquips(int index, global::com.garratia.trash.TOTechEquipInBag.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.techEquips_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddTechEquips(global::com.garratia.trash.TOTechEquipInBag value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appended entries are checked by IsInitialized only when that property is read, not at
        // add time.
        result.techEquips_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddTechEquips(global::com.garratia.trash.TOTechEquipInBag.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.techEquips_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeTechEquips(scg::IEnumerable<global::com.garratia.trash.TOTechEquipInBag> values) {
        PrepareBuilder();
        // Appends in enumeration order; AddRange on the other lists behaves the same way.
        result.techEquips_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearTechEquips() {
        PrepareBuilder();
        result.techEquips_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> TechEquipChestsList {
        // Tech equip chests are field 8, tag 66, and hold TOIdCountPair like most of the lists.
        get { return PrepareBuilder().techEquipChests_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int TechEquipChestsCount {
        get { return result.TechEquipChestsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOIdCountPair GetTechEquipChests(int index) {
        return result.GetTechEquipChests(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetTechEquipChests(int index, global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Index-based replacement in the private copy; the list length is unchanged.
        result.techEquipChests_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetTechEquipChests(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.techEquipChests_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddTechEquipChests(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends one entry after the copy-on-write step.
        result.techEquipChests_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddTechEquipChests(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.techEquipChests_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeTechEquipChests(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        result.techEquipChests_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearTechEquipChests() {
        PrepareBuilder();
        // Empties only this field; the copy made by PrepareBuilder keeps the other eight lists.
        result.techEquipChests_.Clear();
        return this;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> GemsList {
        // Gems is the last field, number 9, tag 74, and is written last by WriteTo.
        get { return PrepareBuilder().gems_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int GemsCount {
        get { return result.GemsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::com.garratia.trash.TOIdCountPair GetGems(int index) {
        return result.GetGems(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetGems(int index, global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces in place; out-of-range indices throw from the list.
        result.gems_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder SetGems(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gems_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddGems(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Duplicates are kept, so two identical gem entries remain two entries.
        result.gems_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddGems(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gems_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder AddRangeGems(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        // Appends the sequence in order after any existing gems.
        result.gems_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Builder ClearGems() {
        PrepareBuilder();
        // Clears the private copy; GemsCount then reads 0.
        result.gems_.Clear();
        return this;
      }
    }
    #endregion
    /// <summary>
    /// Private, so instances come only from the default initializer, builders and parsing, which
    /// keeps mutation limited to Builder.
    /// </summary>
    private TOBag() { }
    /// <summary>
    /// The singleton is frozen at type initialization; builders share it and compare against it by
    /// reference in MergeFrom.
    /// </summary>
    private static readonly TOBag defaultInstance = new TOBag().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so the parser can binary-search names; a new field must be
    /// inserted in sorted position, not appended.
    /// </summary>
    private static readonly string[] _tOBagFieldNames = new string[] { "chests", "gems", "hwItems", "items", "materials", "randomChests", "shards", "techEquipChests", "techEquips" };
    /// <summary>
    /// Parallel to the names array: "chests" maps to 42 = (5 &lt;&lt; 3) | 2, and "shards" at index
    /// 6 maps to 10.
    /// </summary>
    private static readonly uint[] _tOBagFieldTags = new uint[] { 42, 74, 34, 26, 18, 50, 10, 66, 58 };
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static TOBag DefaultInstance {
      get { return defaultInstance; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override TOBag DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override TOBag ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field numbers 1 to 9 match the wire tags used by the parser, the size calculation and
    /// WriteTo.
    /// </summary>
    public const int ShardsFieldNumber = 1;
    /// <summary>
    /// Every instance starts with its own empty lists; those of a built message are frozen by
    /// MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> shards_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOIdCountPair> ShardsList {
      // Exposes the underlying list as IList; on a built message it is frozen, so edits go through
      // a Builder.
      get { return shards_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ShardsCount {
      get { return shards_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOIdCountPair GetShards(int index) {
      return shards_[index];
    }
    
    public const int MaterialsFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> materials_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOIdCountPair> MaterialsList {
      get { return materials_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MaterialsCount {
      get { return materials_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOIdCountPair GetMaterials(int index) {
      return materials_[index];
    }
    
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Items is the one list whose element type is TOItem.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOItem> items_ = new pbc::PopsicleList<global::com.garratia.trash.TOItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOItem> ItemsList {
      get { return items_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ItemsCount {
      get { return items_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOItem GetItems(int index) {
      return items_[index];
    }
    
    public const int HwItemsFieldNumber = 4;
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> hwItems_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOIdCountPair> HwItemsList {
      get { return hwItems_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HwItemsCount {
      get { return hwItems_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOIdCountPair GetHwItems(int index) {
      return hwItems_[index];
    }
    
    public const int ChestsFieldNumber = 5;
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> chests_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOIdCountPair> ChestsList {
      get { return chests_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ChestsCount {
      get { return chests_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOIdCountPair GetChests(int index) {
      return chests_[index];
    }
    
    public const int RandomChestsFieldNumber = 6;
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> randomChests_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOIdCountPair> RandomChestsList {
      get { return randomChests_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomChestsCount {
      get { return randomChests_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOIdCountPair GetRandomChests(int index) {
      return randomChests_[index];
    }
    
    public const int TechEquipsFieldNumber = 7;
    /// <summary>
    /// Tech equips is the one list whose element type is TOTechEquipInBag.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOTechEquipInBag> techEquips_ = new pbc::PopsicleList<global::com.garratia.trash.TOTechEquipInBag>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOTechEquipInBag> TechEquipsList {
      get { return techEquips_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TechEquipsCount {
      get { return techEquips_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOTechEquipInBag GetTechEquips(int index) {
      return techEquips_[index];
    }
    
    public const int TechEquipChestsFieldNumber = 8;
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> techEquipChests_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOIdCountPair> TechEquipChestsList {
      get { return techEquipChests_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TechEquipChestsCount {
      get { return techEquipChests_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOIdCountPair GetTechEquipChests(int index) {
      return techEquipChests_[index];
    }
    
    public const int GemsFieldNumber = 9;
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> gems_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public scg::IList<global::com.garratia.trash.TOIdCountPair> GemsList {
      get { return gems_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int GemsCount {
      get { return gems_.Count; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::com.garratia.trash.TOIdCountPair GetGems(int index) {
      return gems_[index];
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIdCountPair element in ShardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIdCountPair element in MaterialsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIdCountPair element in HwItemsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIdCountPair element in ChestsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIdCountPair element in RandomChestsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOTechEquipInBag element in TechEquipsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIdCountPair element in TechEquipChestsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIdCountPair element in GemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so SerializedSize is already set when the message is
      // written.
      CalcSerializedSize();
      string[] field_names = _tOBagFieldNames;
      // Lists are written in field-number order 1 to 9, and empty lists are skipped. Names come
      // from the sorted table, so shards uses field_names[6] and gems uses field_names[1].
      if (shards_.Count > 0) {
        output.WriteMessageArray(1, field_names[6], shards_);
      }
      if (materials_.Count > 0) {
        output.WriteMessageArray(2, field_names[4], materials_);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(3, field_names[3], items_);
      }
      if (hwItems_.Count > 0) {
        output.WriteMessageArray(4, field_names[2], hwItems_);
      }
      if (chests_.Count > 0) {
        output.WriteMessageArray(5, field_names[0], chests_);
      }
      if (randomChests_.Count > 0) {
        output.WriteMessageArray(6, field_names[5], randomChests_);
      }
      if (techEquips_.Count > 0) {
        output.WriteMessageArray(7, field_names[8], techEquips_);
      }
      if (techEquipChests_.Count > 0) {
        output.WriteMessageArray(8, field_names[7], techEquipChests_);
      }
      if (gems_.Count > 0) {
        output.WriteMessageArray(9, field_names[1], gems_);
      }
    }
    
    /// <summary>
    /// -1 means no size has been computed yet; any computed size is 0 or more, so the two cannot be
    /// confused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // A cached size is returned as is; the lists of a built message are frozen, so the cache
        // stays valid.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums, for each element of each list, the encoded size including its tag and length prefix.
    /// An empty bag gives 0. The result is stored in memoizedSerializedSize before it is returned.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOIdCountPair element in ShardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in MaterialsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.garratia.trash.TOItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in HwItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in ChestsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in RandomChestsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      foreach (global::com.garratia.trash.TOTechEquipInBag element in TechEquipsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in TechEquipChestsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in GemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each element's hash. List order does not change
      // the result, and two equal elements cancel, so [a, a] hashes like an empty list.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in shards_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in materials_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOItem i in items_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in hwItems_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in chests_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in randomChests_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOTechEquipInBag i in techEquips_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in techEquipChests_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in gems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object obj) {
      // A null or a non-TOBag argument is unequal. Otherwise the lists are compared in field
      // order, first by count and then element by element, so the same entries in a different
      // order make the bags unequal.
      TOBag other = obj as TOBag;
      if (other == null) return false;
      if(shards_.Count != other.shards_.Count) return false;
      for (int ix=0; ix < shards_.Count; ix++) {
        if(!shards_[ix].Equals(other.shards_[ix])) return false;
      }
      if(materials_.Count != other.materials_.Count) return false;
      for (int ix=0; ix < materials_.Count; ix++) {
        if(!materials_[ix].Equals(other.materials_[ix])) return false;
      }
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++) {
        if(!items_[ix].Equals(other.items_[ix])) return false;
      }
      if(hwItems_.Count != other.hwItems_.Count) return false;
      for (int ix=0; ix < hwItems_.Count; ix++) {
        if(!hwItems_[ix].Equals(other.hwItems_[ix])) return false;
      }
      if(chests_.Count != other.chests_.Count) return false;
      for (int ix=0; ix < chests_.Count; ix++) {
        if(!chests_[ix].Equals(other.chests_[ix])) return false;
      }
      if(randomChests_.Count != other.randomChests_.Count) return false;
      for (int ix=0; ix < randomChests_.Count; ix++) {
        if(!randomChests_[ix].Equals(other.randomChests_[ix])) return false;
      }
      if(techEquips_.Count != other.techEquips_.Count) return false;
      for (int ix=0; ix < techEquips_.Count; ix++) {
        if(!techEquips_[ix].Equals(other.techEquips_[ix])) return false;
      }
      if(techEquipChests_.Count != other.techEquipChests_.Count) return false;
      for (int ix=0; ix < techEquipChests_.Count; ix++) {
        if(!techEquipChests_[ix].Equals(other.techEquipChests_[ix])) return false;
      }
      if(gems_.Count != other.gems_.Count) return false;
      for (int ix=0; ix < gems_.Count; ix++) {
        if(!gems_[ix].Equals(other.gems_[ix])) return false;
      }
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints each field by its wire name in field-number order; formatting of each list is
      // handled by the base PrintField.
      PrintField("shards", shards_, writer);
      PrintField("materials", materials_, writer);
      PrintField("items", items_, writer);
      PrintField("hwItems", hwItems_, writer);
      PrintField("chests", chests_, writer);
      PrintField("randomChests", randomChests_, writer);
      PrintField("techEquips", techEquips_, writer);
      PrintField("techEquipChests", techEquipChests_, writer);
      PrintField("gems", gems_, writer);
    }

    public static TOBag ParseFrom(pb::ByteString data) {
      // Each overload makes a fresh builder, merges the input into it, and finishes with the base
      // builder's BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOBag ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOBag ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOBag ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOBag ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOBag ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOBag ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited parsing reads a length prefix first and then only that many bytes, so several
      // bags can be read in turn from one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOBag ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOBag ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOBag ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes all nine lists and returns the same instance. Both the default initializer and
    /// BuildPartial rely on it, so a message handed out by either never changes afterwards.
    /// </summary>
    private TOBag MakeReadOnly() {
      shards_.MakeReadOnly();
      materials_.MakeReadOnly();
      items_.MakeReadOnly();
      hwItems_.MakeReadOnly();
      chests_.MakeReadOnly();
      randomChests_.MakeReadOnly();
      techEquips_.MakeReadOnly();
      techEquipChests_.MakeReadOnly();
      gems_.MakeReadOnly();
      return this;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Builder CreateBuilder() { return new Builder(); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override Builder ToBuilder() { return CreateBuilder(this); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override Builder CreateBuilderForType() { return new Builder(); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Builder CreateBuilder(TOBag prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reads PBBag.Descriptor only so that PBBag's type initialization runs before TOBag is first
    /// used; the result of the comparison is discarded.
    /// </summary>
    static TOBag() {
      object.ReferenceEquals(global::com.garratia.trash.PBBag.Descriptor, null);
    }
  }
  
}
