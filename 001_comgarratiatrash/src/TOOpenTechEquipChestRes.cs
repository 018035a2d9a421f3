/*
 * Defines a read-only protocol buffer message that holds two repeated fields: a list of
 * TOTechEquip entries under field 1 and a list of TOArticle entries under field 2. It also defines
 * a nested Builder that assembles one. The Builder starts out sharing a frozen message and copies
 * it into a fresh mutable one only when first changed, in PrepareBuilder; BuildPartial freezes
 * that copy again. The static ParseFrom overloads all run through Builder.MergeFrom, which reads
 * tags until the input ends, appending nested messages to the two lists. Writing first computes
 * and caches the total size, then emits each non-empty list in field order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOOpenTechEquipChestRes : pb::GeneratedMessageLite<TOOpenTechEquipChestRes, TOOpenTechEquipChestRes.Builder> {
    private TOOpenTechEquipChestRes() { }
    public const int MsgFieldNumber = 805;
    public const int EquipsFieldNumber = 1;
    public const int RewardsFieldNumber = 2;
    /// <summary>
    /// A shared empty message, frozen when the class loads; new Builders start from it, and
    /// Builder.MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly TOOpenTechEquipChestRes defaultInstance = new TOOpenTechEquipChestRes().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order, because MergeFrom binary-searches this array; the
    /// tag array below is parallel to it.
    /// </summary>
    private static readonly string[] _tOOpenTechEquipChestResFieldNames = new string[] { "equips", "rewards" };
    /// <summary>
    /// Each tag is the field number shifted left by three, combined with wire type 2
    /// (length-delimited): 1&lt;&lt;3|2 = 10 and 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _tOOpenTechEquipChestResFieldTags = new uint[] { 10, 18 };

    /// <summary>
    /// Typed as an extension of TOMessage carrying this message; MsgFieldNumber holds its field
    /// number.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOOpenTechEquipChestRes> Msg;
    #region Fields
    /// <summary>
    /// These lists are frozen by MakeReadOnly, and only a Builder's unfrozen copy is changed
    /// through them.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOTechEquip> equips_ = new pbc::PopsicleList<global::com.garratia.trash.TOTechEquip>();
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    #endregion

    public static TOOpenTechEquipChestRes DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOOpenTechEquipChestRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOOpenTechEquipChestRes ThisMessage {
      get { return this; }
    }
    #region Properties
    public scg::IList<global::com.garratia.trash.TOTechEquip> EquipsList {
      get { return equips_; }
    }
    public int EquipsCount {
      get { return equips_.Count; }
    }
    public global::com.garratia.trash.TOTechEquip GetEquips(int index) {
      return equips_[index];
    }
    public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      return rewards_[index];
    }
    /// <summary>
    /// True only when every nested element reports itself initialized, so empty lists count as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOTechEquip element in EquipsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    #endregion

    /// <summary>
    /// Computes and caches the size before writing, so the size is ready for any length-prefixed
    /// framing of this message.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOOpenTechEquipChestResFieldNames;
      // An empty list writes nothing, so a message with both lists empty serializes to zero bytes.
      if (equips_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], equips_);
      }
      if (rewards_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], rewards_);
      }
    }

    /// <summary>
    /// -1 marks "not yet computed"; an empty message caches 0, which is distinct from the marker.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      // Each element adds its tag byte, its length prefix and its body; for example, a 5-byte
      // TOTechEquip adds 1 + 1 + 5 = 7 bytes.
      foreach (global::com.garratia.trash.TOTechEquip element in EquipsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR ignores order and lets two equal elements cancel each other, so different messages can
    /// share a hash; equal messages still always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOTechEquip i in equips_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Compares element by element in list order, so the same elements in a different order are
    /// unequal even though their hashes match.
    /// </summary>
    public override bool Equals(object obj) {
      TOOpenTechEquipChestRes other = obj as TOOpenTechEquipChestRes;
      if (other == null) return false;
      if (equips_.Count != other.equips_.Count) return false;
      for (int ix=0; ix < equips_.Count; ix++) {
        if (!equips_[ix].Equals(other.equips_[ix])) return false;
      }
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++) {
        if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
      }
      return true;
    }

    /// <summary>
    /// Writes each list as text under its field name.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equips", equips_, writer);
      PrintField("rewards", rewards_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the input into it and returns the
    /// resulting frozen message.
    /// </summary>
    public static TOOpenTechEquipChestRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length prefix, then parses just that many bytes, so
    /// several messages can follow each other in one stream.
    /// </summary>
    public static TOOpenTechEquipChestRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOOpenTechEquipChestRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns this same instance.
    /// </summary>
    private TOOpenTechEquipChestRes MakeReadOnly() {
      equips_.MakeReadOnly();
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared, not copied, until the Builder first changes it.
    /// </summary>
    public static Builder CreateBuilder(TOOpenTechEquipChestRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOOpenTechEquipChestRes, Builder> {
      /// <summary>
      /// When true, result may be shared with built messages or the default instance and must be
      /// copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOOpenTechEquipChestRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOOpenTechEquipChestRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps in a new empty message and merges the old contents into it. The inner
      /// MergeFrom calls PrepareBuilder again, but the flag is already false, so there is no loop;
      /// merging from DefaultInstance returns at once.
      /// </summary>
      private TOOpenTechEquipChestRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOOpenTechEquipChestRes original = result;
          result = new TOOpenTechEquipChestRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading the message under construction forces the copy, so the base class always sees a
      /// writable instance.
      /// </summary>
      protected override TOOpenTechEquipChestRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of emptying the lists, so a message built earlier from this
      /// Builder is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both Builders, since each one copies on first change; an
      /// unfrozen one must be copied now.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override TOOpenTechEquipChestRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOOpenTechEquipChestRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out the current result; any later change to the Builder triggers a fresh
      /// copy, so the returned message never changes. This call does not check IsInitialized.
      /// </summary>
      public override TOOpenTechEquipChestRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any message type other than this one is left to the base Builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOOpenTechEquipChestRes) {
          return MergeFrom((TOOpenTechEquipChestRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging appends to both lists rather than replacing them; merging the default instance is
      /// a no-op that avoids a copy.
      /// </summary>
      public override Builder MergeFrom(TOOpenTechEquipChestRes other) {
        if (other == global::com.garratia.trash.TOOpenTechEquipChestRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.equips_.Count != 0) {
          result.equips_.Add(other.equips_);
        }
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input names its fields; the name is mapped to its tag, and
          // unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOOpenTechEquipChestResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOOpenTechEquipChestResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group, and control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses each TOTechEquip, using the default instance as the template, and appends
              // it to the list.
              input.ReadMessageArray(tag, field_name, result.equips_, global::com.garratia.trash.TOTechEquip.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      /// <summary>
      /// Returns the writable list after the copy, so edits made through it change the result
      /// directly; EquipsCount and GetEquips read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOTechEquip> EquipsList {
        get { return PrepareBuilder().equips_; }
      }
      public int EquipsCount {
        get { return result.EquipsCount; }
      }
      public global::com.garratia.trash.TOTechEquip GetEquips(int index) {
        return result.GetEquips(index);
      }
      /// <summary>
      /// Throws on null, and the index must fall within the existing list; the value replaces that
      /// slot in place.
      /// </summary>
      public Builder SetEquips(int index, global::com.garratia.trash.TOTechEquip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equips_[index] = value;
        return this;
      }
      public Builder SetEquips(int index, global::com.garratia.trash.TOTechEquip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build snapshots the given builder, so later changes to that builder do not affect this
        // list.
        result.equips_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEquips(global::com.garratia.trash.TOTechEquip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equips_.Add(value);
        return this;
      }
      public Builder AddEquips(global::com.garratia.trash.TOTechEquip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equips_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values to the list.
      /// </summary>
      public Builder AddRangeEquips(scg::IEnumerable<global::com.garratia.trash.TOTechEquip> values) {
        PrepareBuilder();
        result.equips_.Add(values);
        return this;
      }
      public Builder ClearEquips() {
        PrepareBuilder();
        result.equips_.Clear();
        return this;
      }
      /// <summary>
      /// Works like EquipsList, here for the rewards list.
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
      /// Same rules as SetEquips: null throws and the index must already exist.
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
      #endregion
    }
    /// <summary>
    /// Touches PBMessage.Descriptor so that class's static initialization runs before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOOpenTechEquipChestRes() {
      object.ReferenceEquals(com.garratia.trash.PBMessage.Descriptor, null);
    }
  }  
}
