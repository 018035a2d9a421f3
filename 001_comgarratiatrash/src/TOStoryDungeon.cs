/*
 * Defines an immutable message with an int id, a list of TOAct entries and an int rewardMask, plus
 * a nested Builder that creates and edits it. A builder starts by sharing a read-only message and
 * copies it into a fresh writable instance on the first change; BuildPartial then freezes that
 * instance and hands it out. Bytes come in through the static ParseFrom overloads, which feed a
 * new Builder's MergeFrom loop and then BuildParsed. Bytes go out through WriteTo, whose sizes
 * come from a cached CalcSerializedSize. A message counts as initialized only when id and
 * rewardMask are present and every act is itself initialized.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStoryDungeon : pb::GeneratedMessageLite<TOStoryDungeon, TOStoryDungeon.Builder> {
    private TOStoryDungeon() { }
    /// <summary>
    /// Built and frozen once when the type loads. The parameterless Builder starts from it, and
    /// Builder.MergeFrom matches it by reference as an empty source to skip.
    /// </summary>
    private static readonly TOStoryDungeon defaultInstance = new TOStoryDungeon().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so the parse loop can binary-search it; this is not
    /// field-number order, so id sits at index 1.
    /// </summary>
    private static readonly string[] _tOStoryDungeonFieldNames = new string[] { "acts", "id", "rewardMask" };
    /// <summary>
    /// Parallel to the names array: each entry is the wire tag for the same index, computed as
    /// field number shifted left three bits plus wire type, e.g. acts is 2&lt;&lt;3|2 = 18
    /// (length-delimited) and id is 1&lt;&lt;3|0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _tOStoryDungeonFieldTags = new uint[] { 18, 8, 24 };
    
    public static TOStoryDungeon DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOStoryDungeon DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOStoryDungeon ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked separately from the value, so an explicit id of 0 is distinct from an
    /// unset id.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int ActsFieldNumber = 2;
    /// <summary>
    /// Never null; MakeReadOnly freezes it when the message is finalized.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOAct> acts_ = new pbc::PopsicleList<global::com.garratia.trash.TOAct>();
    public scg::IList<global::com.garratia.trash.TOAct> ActsList {
      get { return acts_; }
    }
    public int ActsCount {
      get { return acts_.Count; }
    }
    public global::com.garratia.trash.TOAct GetActs(int index) {
      return acts_[index];
    }
    
    public const int RewardMaskFieldNumber = 3;
    private bool hasRewardMask;
    private int rewardMask_;
    public bool HasRewardMask {
      get { return hasRewardMask; }
    }
    public int RewardMask {
      get { return rewardMask_; }
    }
    
    /// <summary>
    /// Both scalar fields must be present, and then each act is checked recursively; an empty acts
    /// list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasRewardMask) return false;
        foreach (global::com.garratia.trash.TOAct element in ActsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order 1, 2, 3, taking each name from the sorted names array by
    /// index; unset scalars and an empty acts list write nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before anything is written.
      int size = SerializedSize;
      string[] field_names = _tOStoryDungeonFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (acts_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOAct>(2, field_names[0], acts_);
      }
      if (hasRewardMask) {
        output.WriteInt32(3, field_names[2], RewardMask);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since 0 is a valid size for a message with nothing
    /// set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Computes once and caches, so the result reflects the fields as they were at the first call.
    /// Example: id 5 and rewardMask 1 with no acts cost one tag byte plus one varint byte each, so
    /// 2 + 2 = 4; a negative int32 takes ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      foreach (global::com.garratia.trash.TOAct element in ActsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasRewardMask) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RewardMask);
      }
      memoizedSerializedSize = size;
      return size;
    }
                        
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so the order of acts does not
      // affect the hash, while Equals does compare acts in order.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      foreach(global::com.garratia.trash.TOAct i in acts_)
        hash ^= i.GetHashCode();
      if (hasRewardMask) hash ^= rewardMask_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOStoryDungeon other = obj as TOStoryDungeon;
      if (other == null)
          return false;
      // Presence must match on both sides; values are compared only when present.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // Acts must match in count and then element by element in the same order.
      if(acts_.Count != other.acts_.Count) return false;
      for(int ix=0; ix < acts_.Count; ix++)
        if(!acts_[ix].Equals(other.acts_[ix])) return false;
      if (hasRewardMask != other.hasRewardMask || (hasRewardMask && !rewardMask_.Equals(other.rewardMask_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("acts", acts_, writer);
      PrintField("rewardMask", hasRewardMask, rewardMask_, writer);
    }
    /// <summary>
    /// Each ParseFrom overload goes through a fresh Builder, so parsing follows the builder's merge
    /// rules: a later scalar value overwrites an earlier one and acts accumulate.
    /// </summary>
    public static TOStoryDungeon ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOStoryDungeon ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOStoryDungeon ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOStoryDungeon ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOStoryDungeon ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOStoryDungeon ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from one
    /// stream.
    /// </summary>
    public static TOStoryDungeon ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOStoryDungeon ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOStoryDungeon ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOStoryDungeon ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Only the acts list needs freezing, because the private scalar fields are written only by the
    /// nested Builder, which copies before writing once its result is read-only.
    /// </summary>
    private TOStoryDungeon MakeReadOnly() {
      acts_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStoryDungeon prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStoryDungeon, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOStoryDungeon result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOStoryDungeon cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this copy-on-write step first. It swaps in a new writable message and
      /// merges the shared one into it, leaving the shared message unchanged.
      /// </summary>
      private TOStoryDungeon PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStoryDungeon original = result;
          result = new TOStoryDungeon();
          resultIsReadOnly = false;
          // If the original is the default instance, MergeFrom returns at once and the fresh
          // message stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOStoryDungeon MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards pending edits by pointing back at the shared default instance; nothing is copied
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, but a writable one is copied so that the clone and
      /// this builder don't see each other's edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOStoryDungeon DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStoryDungeon.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the builder's own message without checking IsInitialized. Marking it
      /// read-only makes a later edit on this builder copy first rather than change the returned
      /// message.
      /// </summary>
      public override TOStoryDungeon BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStoryDungeon) {
          return MergeFrom((TOStoryDungeon) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOStoryDungeon other) {
        // Merging the default instance changes nothing, so the check also skips the copy in
        // PrepareBuilder.
        if (other == global::com.garratia.trash.TOStoryDungeon.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        // Acts are appended, not replaced: merging a message with acts [a] into a builder holding
        // [b, c] gives [b, c, a].
        if (other.acts_.Count != 0) {
          result.acts_.Add(other.acts_);
        }
        if (other.HasRewardMask) {
          RewardMask = other.RewardMask;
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
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that report fields by name. The name is
          // mapped to its wire tag through the sorted arrays, e.g. "rewardMask" is found at index
          // 2 and becomes tag 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOStoryDungeonFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStoryDungeonFieldTags[field_ordinal];
            else {
              // An unrecognized name goes to the unknown-field handler, and the loop moves on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a legal protobuf tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside an outer one, so
              // parsing stops here and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes to the unknown-field handler, including a known field number
              // with an unexpected wire type.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by reference, and its return value sets the presence
              // flag; a repeated id overwrites the earlier one.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // Each occurrence of tag 18 adds to the acts list, parsed against TOAct's default
              // instance.
              input.ReadMessageArray(tag, field_name, result.acts_, global::com.garratia.trash.TOAct.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasRewardMask = input.ReadInt32(ref result.rewardMask_);
              break;
            }
          }
        }
        
        return this;
      }
        
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        // Assignment goes through SetId, so the property also copies before writing.
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOAct> ActsList {
        // Copies first, so edits through the returned list change this builder's own message,
        // never a shared one.
        get { return PrepareBuilder().acts_; }
      }
      public int ActsCount {
        // Read-only accessors like this read result directly and never trigger a copy.
        get { return result.ActsCount; }
      }
      public global::com.garratia.trash.TOAct GetActs(int index) {
        return result.GetActs(index);
      }
      public Builder SetActs(int index, global::com.garratia.trash.TOAct value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder still
        // sharing its message.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.acts_[index] = value;
        return this;
      }
      public Builder SetActs(int index, global::com.garratia.trash.TOAct.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.acts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActs(global::com.garratia.trash.TOAct value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.acts_.Add(value);
        return this;
      }
      public Builder AddActs(global::com.garratia.trash.TOAct.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.acts_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeActs(scg::IEnumerable<global::com.garratia.trash.TOAct> values) {
        PrepareBuilder();
        // Appends every element of values in order after any existing acts.
        result.acts_.Add(values);
        return this;
      }
      public Builder ClearActs() {
        PrepareBuilder();
        result.acts_.Clear();
        return this;
      }
      
      public bool HasRewardMask {
        get { return result.hasRewardMask; }
      }
      public int RewardMask {
        get { return result.RewardMask; }
        set { SetRewardMask(value); }
      }
      public Builder SetRewardMask(int value) {
        PrepareBuilder();
        result.hasRewardMask = true;
        result.rewardMask_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and the value together, so IsInitialized reports false until rewardMask is
      /// set again.
      /// </summary>
      public Builder ClearRewardMask() {
        PrepareBuilder();
        result.hasRewardMask = false;
        result.rewardMask_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBDungeon.Descriptor forces PBDungeon's static initialization to run before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static TOStoryDungeon() {
      object.ReferenceEquals(global::com.garratia.trash.PBDungeon.Descriptor, null);
    }
  }
  
  #endregion
}
#pragma warning restore 1591, 0612
