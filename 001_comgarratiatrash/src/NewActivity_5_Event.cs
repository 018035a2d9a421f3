/*
 * Defines a protocol-buffer lite message with a repeated list of rare reward messages (field 1)
 * and an optional marquee message (field 2), plus a nested Builder. Built messages are frozen by
 * MakeReadOnly. The Builder shares a frozen message until its first edit, when PrepareBuilder
 * copies it. Parsing always goes through a fresh Builder: MergeFrom reads tagged fields into it
 * and BuildParsed freezes the result. The serialized size is computed once and cached in
 * memoizedSerializedSize, which WriteTo fills before writing.
 */
namespace com.garratia.trash {

  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_5_Event : global::Google.ProtocolBuffers.GeneratedMessageLite<NewActivity_5_Event, NewActivity_5_Event.Builder> {
    /// <summary>
    /// Field number under which the Evt extension handle declared below is keyed on
    /// TONewActivityEvent.
    /// </summary>
    public const int EvtFieldNumber = 102;
    #region Extensions
    private NewActivity_5_Event() { }
    /// <summary>
    /// The shared default is frozen during type initialization, so its list can't grow; builders
    /// start from it, and MergeFrom treats a reference-equal argument as empty.
    /// </summary>
    private static readonly NewActivity_5_Event defaultInstance = new NewActivity_5_Event().MakeReadOnly();
    public static NewActivity_5_Event DefaultInstance {
      get { return defaultInstance; }
    }
    public override NewActivity_5_Event DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_5_Event ThisMessage {
      get { return this; }
    }
    
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, global::com.garratia.trash.NewActivity_5_Event> Evt;
    
    public const int RareRewardsFieldNumber = 1;
    /// <summary>
    /// Storage for repeated field 1; the PopsicleList accepts changes until MakeReadOnly freezes
    /// it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_5_RareReward> rareRewards_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_5_RareReward>();
    /// <summary>
    /// Exposes the list itself rather than a copy; on a built message it is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.NewActivity_5_RareReward> RareRewardsList {
      get { return rareRewards_; }
    }
    public int RareRewardsCount {
      get { return rareRewards_.Count; }
    }
    public global::com.garratia.trash.NewActivity_5_RareReward GetRareRewards(int index) {
      return rareRewards_[index];
    }
    
    public const int MarqueeFieldNumber = 2;
    /// <summary>
    /// Presence is tracked apart from marquee_, so a marquee explicitly set to the default instance
    /// still counts as present and is written.
    /// </summary>
    private bool hasMarquee;
    private global::com.garratia.trash.TONewActivityMarquee marquee_;
    public bool HasMarquee {
      get { return hasMarquee; }
    }
    public global::com.garratia.trash.TONewActivityMarquee Marquee {
      // Falls back to the shared default instead of null, so callers can read it without a
      // presence check; only HasMarquee tells unset apart from set-to-default.
      get { return marquee_ ?? global::com.garratia.trash.TONewActivityMarquee.DefaultInstance; }
    }

    /// <summary>
    /// Every reward, and the marquee when present, must be initialized; an empty list with no
    /// marquee yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.NewActivity_5_RareReward element in RareRewardsList) {
          if (!element.IsInitialized) return false;
        }
        if (HasMarquee) {
          if (!Marquee.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called so that the size is memoized before any output; its return value is discarded here.
      CalcSerializedSize();
      // The names array is sorted, so index 0 is "marquee" and index 1 is "rareRewards"; this is
      // why field 1 uses field_names[1] and field 2 uses field_names[0].
      string[] field_names = _newActivity5EventFieldNames;
      if (rareRewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], rareRewards_);
      }
      if (hasMarquee) {
        output.WriteMessage(2, field_names[0], Marquee);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; 0 is a valid cached size for an empty message.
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
      // Each reward adds its tag, its length prefix and its body; for example, two rewards with
      // 5-byte bodies add (1 + 1 + 5) * 2 = 14.
      foreach (global::com.garratia.trash.NewActivity_5_RareReward element in RareRewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasMarquee) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Marquee);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each reward's hash. XOR ignores order, so lists
      // that differ only in order hash alike, while Equals still tells them apart.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_5_RareReward i in rareRewards_)
        hash ^= i.GetHashCode();
      // marquee_ is non-null whenever hasMarquee is true, because every setter rejects null and
      // ClearMarquee resets both together.
      if (hasMarquee) hash ^= marquee_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      global::com.garratia.trash.NewActivity_5_Event other = obj as global::com.garratia.trash.NewActivity_5_Event;
      if (other == null) return false;
      // Equality is positional: the counts must match and each pair must be equal in order; the
      // marquees are compared only when both messages have one.
      if (rareRewards_.Count != other.rareRewards_.Count) return false;
      for (int ix=0; ix < rareRewards_.Count; ix++)
        if (!rareRewards_[ix].Equals(other.rareRewards_[ix])) return false;
      if (hasMarquee != other.hasMarquee || (hasMarquee && !marquee_.Equals(other.marquee_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rareRewards", rareRewards_, writer);
      PrintField("marquee", hasMarquee, marquee_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload runs the same steps: create a new builder,
    /// merge the input, then BuildParsed. They differ only in the input source and the optional
    /// extension registry.
    /// </summary>
    public static NewActivity_5_Event ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_5_Event ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_5_Event ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_5_Event ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_5_Event ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_5_Event ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, so several messages can be read from one stream in
    /// sequence.
    /// </summary>
    public static NewActivity_5_Event ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_5_Event ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_5_Event ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_5_Event ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list and returns this, so the call can be chained from the static initializer
    /// and from BuildPartial.
    /// </summary>
    private NewActivity_5_Event MakeReadOnly() {
      rareRewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_5_Event prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor forces that type's static setup to run first; the
    /// comparison result itself is discarded.
    /// </summary>
    static NewActivity_5_Event() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<NewActivity_5_Event, Builder> {
      /// <summary>
      /// While true, result is shared (the default, a prototype or an already built message) and
      /// must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_5_Event result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = global::com.garratia.trash.NewActivity_5_Event.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Keeps a reference to the prototype without copying it; the first edit goes through
      /// PrepareBuilder, so the prototype stays unchanged.
      /// </summary>
      internal Builder(NewActivity_5_Event cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: swaps a shared result for a fresh mutable message and merges the old
      /// contents into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself, which would otherwise start a second copy.
      /// </summary>
      private NewActivity_5_Event PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_5_Event original = result;
          result = new NewActivity_5_Event();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override NewActivity_5_Event MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reverts to the shared default without allocating; the next edit makes the copy.
      /// </summary>
      public override Builder Clear() {
        result = global::com.garratia.trash.NewActivity_5_Event.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by the clone, but a mutable one is copied by merging so the
      /// two builders never share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override global::com.garratia.trash.NewActivity_5_Event DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_5_Event.DefaultInstance; }
      }

      /// <summary>
      /// Freezes result and returns it while keeping the reference; any later edit copies first, so
      /// the returned message never changes.
      /// </summary>
      public override global::com.garratia.trash.NewActivity_5_Event BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_5_Event) {
          return MergeFrom((NewActivity_5_Event) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_5_Event other) {
        // The reference check skips empty input and avoids copying a shared result for nothing.
        if (other == global::com.garratia.trash.NewActivity_5_Event.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rareRewards_.Count != 0) {
          // Appends rather than replaces, so merging A and then B gives A's rewards followed by
          // B's.
          result.rareRewards_.Add(other.rareRewards_);
        }
        if (other.HasMarquee) {
          MergeMarquee(other.Marquee);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A tag of 0 with a field name
      /// is mapped to its numeric tag by binary search over the sorted names (for example,
      /// "rareRewards" gives index 1 and tag 10); unmatched names are handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity5EventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity5EventFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message and returns to the enclosing parser; any
              // other unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). Entries go
              // straight into the mutable list that PrepareBuilder set up.
              input.ReadMessageArray(tag, field_name, result.rareRewards_, global::com.garratia.trash.NewActivity_5_RareReward.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              // Tag 18 is field 2. A repeated occurrence of the marquee is merged into the
              // existing one rather than replacing it.
              global::com.garratia.trash.TONewActivityMarquee.Builder subBuilder = global::com.garratia.trash.TONewActivityMarquee.CreateBuilder();
              if (result.hasMarquee) {
                subBuilder.MergeFrom(Marquee);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetMarquee, which also sets the presence
              // flag.
              Marquee = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Forces the private copy first, so edits made through the returned list land in this
      /// builder.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_5_RareReward> RareRewardsList {
        get { return PrepareBuilder().rareRewards_; }
      }
      public int RareRewardsCount {
        // Reads without calling PrepareBuilder, so counting or indexing never triggers a copy.
        get { return result.RareRewardsCount; }
      }
      public global::com.garratia.trash.NewActivity_5_RareReward GetRareRewards(int index) {
        return result.GetRareRewards(index);
      }
      public Builder SetRareRewards(int index, global::com.garratia.trash.NewActivity_5_RareReward value) {
        // Null entries are rejected, which keeps every list element non-null for the size, hash
        // and equality code.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rareRewards_[index] = value;
        return this;
      }
      public Builder SetRareRewards(int index, global::com.garratia.trash.NewActivity_5_RareReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built now, so later changes to it don't affect this entry.
        result.rareRewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRareRewards(global::com.garratia.trash.NewActivity_5_RareReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rareRewards_.Add(value);
        return this;
      }
      public Builder AddRareRewards(global::com.garratia.trash.NewActivity_5_RareReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rareRewards_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRareRewards(scg::IEnumerable<global::com.garratia.trash.NewActivity_5_RareReward> values) {
        PrepareBuilder();
        result.rareRewards_.Add(values);
        return this;
      }
      public Builder ClearRareRewards() {
        PrepareBuilder();
        result.rareRewards_.Clear();
        return this;
      }
      
      public bool HasMarquee {
        get { return result.hasMarquee; }
      }
      public global::com.garratia.trash.TONewActivityMarquee Marquee {
        get { return result.Marquee; }
        set { SetMarquee(value); }
      }
      public Builder SetMarquee(global::com.garratia.trash.TONewActivityMarquee value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMarquee = true;
        result.marquee_ = value;
        return this;
      }
      public Builder SetMarquee(global::com.garratia.trash.TONewActivityMarquee.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMarquee = true;
        result.marquee_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMarquee(global::com.garratia.trash.TONewActivityMarquee value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default marquee is already present; otherwise the
        // incoming value is stored as it is. With no marquee set, MergeMarquee(x) acts like
        // SetMarquee(x).
        if (result.hasMarquee &&
            result.marquee_ != global::com.garratia.trash.TONewActivityMarquee.DefaultInstance) {
            result.marquee_ = global::com.garratia.trash.TONewActivityMarquee.CreateBuilder(result.marquee_).MergeFrom(value).BuildPartial();
        } else {
          result.marquee_ = value;
        }
        result.hasMarquee = true;
        return this;
      }
      public Builder ClearMarquee() {
        PrepareBuilder();
        result.hasMarquee = false;
        // The reference is dropped too, so the getter falls back to the default instance.
        result.marquee_ = null;
        return this;
      }
    }
    /// <summary>
    /// Must stay sorted in ordinal order because parsing runs Array.BinarySearch on it, and each
    /// entry pairs by index with the tag in the array below.
    /// </summary>
    static readonly string[] _newActivity5EventFieldNames = new string[] { "marquee", "rareRewards" };
    static readonly uint[] _newActivity5EventFieldTags = new uint[] { 18, 10 };
    #endregion
    
  }
  
  #endregion
  
}
