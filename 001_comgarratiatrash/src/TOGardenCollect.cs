/*
 * Defines an immutable message with a required string, int and bool, a repeated list of TOArticle
 * messages and an optional GardenBox, plus a Builder that is the only way to create or change one.
 * The ParseFrom methods feed bytes or a stream into a fresh Builder and build from it, while
 * WriteTo and SerializedSize turn a finished message back into protocol buffer wire data. The
 * Builder shares a read-only instance until its first change, copies it then, and freezes what
 * BuildPartial returns so that later builder calls copy again instead of altering it. The type is
 * also registered as extension 102 of TOGardenEvent.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenCollect : pb::GeneratedMessageLite<TOGardenCollect, TOGardenCollect.Builder> {
    /// <summary>
    /// Shared empty instance, frozen at type load, that builders start from and that unset message
    /// getters return.
    /// </summary>
    private static readonly TOGardenCollect defaultInstance = new TOGardenCollect().MakeReadOnly();
    /// <summary>
    /// Must stay sorted by ordinal comparison because MergeFrom binary-searches it, and each entry
    /// must line up with the tag at the same index in the tag array.
    /// </summary>
    private static readonly string[] _tOGardenCollectFieldNames = new string[] { "after", "box", "name", "rewards", "start" };
    /// <summary>
    /// Wire tags are the field number shifted left three bits plus the wire type, e.g. name is
    /// field 1 length-delimited: 1*8+2 = 10, box is field 2 varint: 2*8+0 = 16.
    /// </summary>
    private static readonly uint[] _tOGardenCollectFieldTags = new uint[] { 42, 16, 10, 34, 24 };
    public const int EvtFieldNumber = 102;
    /// <summary>
    /// Extension slot on TOGardenEvent, under field number 102, whose value is a TOGardenCollect.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent, TOGardenCollect> Evt;
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Each has-flag records whether its field was set, so a set value equal to the default is
    /// still written and still counts as present.
    /// </summary>
    private bool hasName;
    private string name_ = "";

    private TOGardenCollect() { }
    public static TOGardenCollect DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOGardenCollect DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOGardenCollect ThisMessage {
      get { return this; }
    }

    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int BoxFieldNumber = 2;
    private bool hasBox;
    private int box_;
    public bool HasBox {
      get { return hasBox; }
    }
    public int Box {
      get { return box_; }
    }

    public const int StartFieldNumber = 3;
    private bool hasStart;
    private bool start_;
    public bool HasStart {
      get { return hasStart; }
    }
    public bool Start {
      get { return start_; }
    }

    public const int RewardsFieldNumber = 4;
    /// <summary>
    /// Builders append to this list in place until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      return rewards_[index];
    }

    public const int AfterFieldNumber = 5;
    private bool hasAfter;
    private global::com.garratia.trash.GardenBox after_;
    public bool HasAfter {
      get { return hasAfter; }
    }
    public global::com.garratia.trash.GardenBox After {
      // Never returns null: when after is unset or cleared, the shared empty GardenBox is returned
      // instead.
      get { return after_ ?? global::com.garratia.trash.GardenBox.DefaultInstance; }
    }

    /// <summary>
    /// Name, box and start are required, every reward must itself be initialized, and after is
    /// checked only when present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasBox) return false;
        if (!hasStart) return false;
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        if (HasAfter) {
          if (!After.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Writes fields in field-number order (1 to 5), whatever their order in the sorted name array;
    /// unset fields and an empty rewards list are left out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Indexes are positions in the sorted name array, so name is 2, box 1, start 4, rewards 3
      // and after 0.
      string[] field_names = _tOGardenCollectFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[2], Name);
      }
      if (hasBox) {
        output.WriteInt32(2, field_names[1], Box);
      }
      if (hasStart) {
        output.WriteBool(3, field_names[4], Start);
      }
      if (rewards_.Count > 0) {
        output.WriteMessageArray(4, field_names[3], rewards_);
      }
      if (hasAfter) {
        output.WriteMessage(5, field_names[0], After);
      }
    }

    /// <summary>
    /// -1 means not yet computed; this is safe to cache only because a built message no longer
    /// changes.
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
    /// Sums the tag plus payload size of each present field, one message entry per reward, then
    /// stores the total so later calls return it directly.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasBox) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Box);
      }
      if (hasStart) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Start);
      }
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasAfter) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, After);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so two equal messages give equal
    /// hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasBox) hash ^= box_.GetHashCode();
      if (hasStart) hash ^= start_.GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      if (hasAfter) hash ^= after_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Fields count as equal only if both sides agree on presence and, when present, on value.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenCollect other = obj as TOGardenCollect;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasBox != other.hasBox || (hasBox && !box_.Equals(other.box_))) return false;
      if (hasStart != other.hasStart || (hasStart && !start_.Equals(other.start_))) return false;
      // Rewards are compared position by position, so the same articles in a different order make
      // the messages unequal.
      if(rewards_.Count != other.rewards_.Count) return false;
      for(int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      if (hasAfter != other.hasAfter || (hasAfter && !after_.Equals(other.after_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("box", hasBox, box_, writer);
      PrintField("start", hasStart, start_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("after", hasAfter, after_, writer);
    }

    /// <summary>
    /// Each overload merges the input into a new Builder and builds the result through BuildParsed.
    /// </summary>
    public static TOGardenCollect ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGardenCollect ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenCollect ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGardenCollect ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGardenCollect ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGardenCollect ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenCollect ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGardenCollect ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGardenCollect ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGardenCollect ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the rewards list so a built message cannot be changed through RewardsList.
    /// </summary>
    private TOGardenCollect MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenCollect prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable builder that holds one message instance; resultIsReadOnly tells whether that
    /// instance is shared or frozen and must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenCollect, Builder> {
      private bool resultIsReadOnly;
      private TOGardenCollect result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts from the shared empty instance, so nothing is allocated until the first setter or
      /// merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenCollect cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls first: if the current instance is shared or
      /// frozen, it creates a new one and merges the old contents into it. Starting from the empty
      /// instance this merge returns at once, since MergeFrom skips the default instance.
      /// </summary>
      private TOGardenCollect PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenCollect original = result;
          result = new TOGardenCollect();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOGardenCollect MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all values by pointing back at the shared empty instance instead of clearing fields
      /// one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }


      /// <summary>
      /// A read-only instance can be shared by both builders because either one copies before
      /// writing, while a builder that is still being changed is copied by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOGardenCollect DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenCollect.DefaultInstance; }
      }

      /// <summary>
      /// Hands out the current instance and marks it read-only, so the next change on this builder
      /// copies instead of altering the returned message.
      /// </summary>
      public override TOGardenCollect BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenCollect) {
          return MergeFrom((TOGardenCollect) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars in other overwrite this builder's values, rewards are appended after the existing
      /// ones, and after is merged field by field through MergeAfter.
      /// </summary>
      public override Builder MergeFrom(TOGardenCollect other) {
        if (other == global::com.garratia.trash.TOGardenCollect.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasBox) {
          Box = other.Box;
        }
        if (other.HasStart) {
          Start = other.Start;
        }
        // Appending means merging the same message twice doubles its rewards.
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        if (other.HasAfter) {
          MergeAfter(other.After);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group, routing
      /// each known tag into the matching field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field by name with tag 0; the name is looked up in the sorted
          // name array and replaced by the tag at the same index, or passed on as an unknown field
          // if absent.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenCollectFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenCollectFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no field name is not a valid field and throws.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message inside an enclosing group; any other unknown tag
            // is kept or skipped by ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each Read call fills the field by reference and returns whether a value was read,
            // which sets the has-flag.
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasBox = input.ReadInt32(ref result.box_);
              break;
            }
            case 24: {
              result.hasStart = input.ReadBool(ref result.start_);
              break;
            }
            // Each occurrence of tag 34 appends to rewards, parsed with TOArticle.DefaultInstance
            // as the prototype.
            case 34: {
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
            // A repeated after field merges into the value already read instead of replacing it,
            // because the sub-builder starts from the existing After.
            case 42: {
              global::com.garratia.trash.GardenBox.Builder subBuilder = global::com.garratia.trash.GardenBox.CreateBuilder();
              if (result.hasAfter) {
                subBuilder.MergeFrom(After);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              After = subBuilder.BuildPartial();
              break;
            }
          }
        }
        

        return this;
      }


      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null is rejected; use ClearName to unset the field.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }

      public bool HasBox {
        get { return result.hasBox; }
      }
      public int Box {
        get { return result.Box; }
        set { SetBox(value); }
      }
      public Builder SetBox(int value) {
        PrepareBuilder();
        result.hasBox = true;
        result.box_ = value;
        return this;
      }
      public Builder ClearBox() {
        PrepareBuilder();
        result.hasBox = false;
        result.box_ = 0;
        return this;
      }

      public bool HasStart {
        get { return result.hasStart; }
      }
      public bool Start {
        get { return result.Start; }
        set { SetStart(value); }
      }
      public Builder SetStart(bool value) {
        PrepareBuilder();
        result.hasStart = true;
        result.start_ = value;
        return this;
      }
      public Builder ClearStart() {
        PrepareBuilder();
        result.hasStart = false;
        result.start_ = false;
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder so the returned list is this builder's own, and changes to it go
      /// straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// Replaces an existing entry at index; it does not insert or grow the list.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }

      public bool HasAfter {
        get { return result.hasAfter; }
      }
      public global::com.garratia.trash.GardenBox After {
        get { return result.After; }
        set { SetAfter(value); }
      }
      public Builder SetAfter(global::com.garratia.trash.GardenBox value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAfter = true;
        result.after_ = value;
        return this;
      }
      public Builder SetAfter(global::com.garratia.trash.GardenBox.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAfter = true;
        result.after_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With an existing non-empty after, merges value into a copy of it, so set fields in value
      /// win and others stay; otherwise value is stored as is.
      /// </summary>
      public Builder MergeAfter(global::com.garratia.trash.GardenBox value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAfter &&
            result.after_ != global::com.garratia.trash.GardenBox.DefaultInstance) {
            result.after_ = global::com.garratia.trash.GardenBox.CreateBuilder(result.after_).MergeFrom(value).BuildPartial();
        } else {
          result.after_ = value;
        }
        result.hasAfter = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the empty instance; the After getter still returns the empty
      /// instance.
      /// </summary>
      public Builder ClearAfter() {
        PrepareBuilder();
        result.hasAfter = false;
        result.after_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGarden.Descriptor runs that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGardenCollect() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
