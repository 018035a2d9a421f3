/*
 * Defines a protocol buffer message with a required integer stamp and two repeated lists of nested
 * messages, configs and datas, together with the builder that assembles it. Parsing starts from a
 * fresh Builder: MergeFrom reads tagged fields from a coded stream into the builder's private
 * copy, and BuildParsed freezes that copy into the returned message. Serialization goes the other
 * way: SerializedSize and WriteTo emit fields 1, 2 and 3 in that order. The builder shares frozen
 * instances until its first change and then copies them, so it never edits a message it has
 * already handed out.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityPullRes : pb::GeneratedMessageLite<TONewActivityPullRes, TONewActivityPullRes.Builder> {
    private TONewActivityPullRes() {}
    /// <summary>
    /// Shared empty message, frozen in the static constructor. Builders start from it and Clear
    /// goes back to it, so it must stay read-only.
    /// </summary>
    private static readonly TONewActivityPullRes defaultInstance;
    public static TONewActivityPullRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityPullRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityPullRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension number 861 lets a TOMessage carry this message as a value of type
    /// TONewActivityPullRes.
    /// </summary>
    public const int MsgFieldNumber = 861;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityPullRes> Msg;
    
    /// <summary>
    /// Field 1 is required, so IsInitialized fails without it. Presence is tracked in hasStamp
    /// rather than by the value, so a stamp explicitly set to 0 is still present and still written.
    /// </summary>
    public const int StampFieldNumber = 1;
    private bool hasStamp;
    private int stamp_;
    public bool HasStamp {
      get { return hasStamp; }
    }
    public int Stamp {
      get { return stamp_; }
    }
    
    public const int ConfigsFieldNumber = 2;
    /// <summary>
    /// Repeated field 2. MakeReadOnly freezes this list when the message is built, after which the
    /// list refuses changes.
    /// </summary>
    private pbc::PopsicleList<com.garratia.trash.TONewActivityConfig> configs_ = new pbc::PopsicleList<com.garratia.trash.TONewActivityConfig>();
    /// <summary>
    /// Returns the internal list itself, so callers of a built message see the frozen list.
    /// </summary>
    public scg::IList<com.garratia.trash.TONewActivityConfig> ConfigsList {
      get { return configs_; }
    }
    public int ConfigsCount {
      get { return configs_.Count; }
    }
    public com.garratia.trash.TONewActivityConfig GetConfigs(int index) {
      return configs_[index];
    }
    
    public const int DatasFieldNumber = 3;
    private pbc::PopsicleList<com.garratia.trash.TONewActivityData> datas_ = new pbc::PopsicleList<com.garratia.trash.TONewActivityData>();
    public scg::IList<com.garratia.trash.TONewActivityData> DatasList {
      get { return datas_; }
    }
    public int DatasCount {
      get { return datas_.Count; }
    }
    public com.garratia.trash.TONewActivityData GetDatas(int index) {
      return datas_[index];
    }
    
    /// <summary>
    /// An empty configs or datas list passes. Otherwise every nested element must itself be
    /// initialized, so one incomplete config makes the whole response incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStamp) return false;
        foreach (com.garratia.trash.TONewActivityConfig element in ConfigsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (com.garratia.trash.TONewActivityData element in DatasList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// field_names follows the alphabetical order of the names array at the end of the class, which
    /// is why stamp is index 2, configs 0 and datas 1. An empty list writes nothing at all rather
    /// than an empty field.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityPullResFieldNames;
      if (hasStamp) {
        output.WriteInt32(1, field_names[2], Stamp);
      }
      if (configs_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], configs_);
      }
      if (datas_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], datas_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is zero or more. An empty message
    /// caches 0.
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
    /// Each list element costs its own tag, a length prefix and its encoded bytes, so three configs
    /// add three tags. Caching the sum is only correct while the message no longer changes, which
    /// holds once it has been built.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Stamp);
      }
      foreach (com.garratia.trash.TONewActivityConfig element in ConfigsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (com.garratia.trash.TONewActivityData element in DatasList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combining with XOR makes the hash ignore element order, and two equal elements cancel out.
    /// The hash stays consistent with Equals, because equal messages always produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStamp) hash ^= stamp_.GetHashCode();
      foreach(com.garratia.trash.TONewActivityConfig i in configs_)
        hash ^= i.GetHashCode();
      foreach(com.garratia.trash.TONewActivityData i in datas_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The stamp value is compared only when both messages have one, so the stale value of an unset
    /// stamp never matters. List comparison is element by element and depends on order, unlike the
    /// hash.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityPullRes other = obj as TONewActivityPullRes;
      if (other == null) return false;
      if (hasStamp != other.hasStamp || (hasStamp && !stamp_.Equals(other.stamp_))) return false;
      if(configs_.Count != other.configs_.Count) return false;
      for(int ix=0; ix < configs_.Count; ix++)
        if(!configs_[ix].Equals(other.configs_[ix])) return false;
      if(datas_.Count != other.datas_.Count) return false;
      for(int ix=0; ix < datas_.Count; ix++)
        if(!datas_[ix].Equals(other.datas_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stamp", hasStamp, stamp_, writer);
      PrintField("configs", configs_, writer);
      PrintField("datas", datas_, writer);
    }
    
    /// <summary>
    /// Each overload merges into a new builder and calls BuildParsed, which checks IsInitialized,
    /// so input that lacks the stamp is rejected rather than returned half-filled.
    /// </summary>
    public static TONewActivityPullRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityPullRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityPullRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityPullRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityPullRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityPullRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages written back to back on one stream
    /// can be read one at a time.
    /// </summary>
    public static TONewActivityPullRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TONewActivityPullRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityPullRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityPullRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the two lists need freezing. The stamp fields are private and are changed only by the
    /// builder, which copies a message before editing it.
    /// </summary>
    private TONewActivityPullRes MakeReadOnly() {
      configs_.MakeReadOnly();
      datas_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public static Builder CreateBuilder(TONewActivityPullRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Runs once, before first use, so DefaultInstance is never null when a builder reads it.
    /// </summary>
    static TONewActivityPullRes() {
      defaultInstance = new TONewActivityPullRes().MakeReadOnly();
      // The comparison result is discarded. Reading PBMessage.Descriptor serves only to run
      // PBMessage's type initialization before this message is used.
      object.ReferenceEquals(PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// The builder works copy-on-write: result points at a frozen message until the first change,
    /// and then at a private mutable copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityPullRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype, or a message already
      /// returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityPullRes result;
      
      public Builder() {
        result = global::com.garratia.trash.TONewActivityPullRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied. The copy is deferred until the first change.
      /// </summary>
      internal Builder(TONewActivityPullRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutating member calls this first. It swaps in a new message and merges the old
      /// contents into it, so a shared instance is never altered. Later calls return the same copy
      /// without copying again.
      /// </summary>
      private TONewActivityPullRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityPullRes original = result;
          result = new TONewActivityPullRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityPullRes MessageBeingBuilt {
         get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy without clearing it in place, because a message already returned by
      /// BuildPartial may still use that copy.
      /// </summary>
      public override Builder Clear() {
        result = global::com.garratia.trash.TONewActivityPullRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared directly. An unfrozen one is merged into a new builder, so
      /// the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityPullRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityPullRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current copy, then marks it read-only. Any later change through
      /// this builder therefore copies again and leaves the returned message untouched.
      /// </summary>
      public override TONewActivityPullRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityPullRes) {
          return MergeFrom((TONewActivityPullRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set stamp in other overwrites this one. Lists are concatenated: configs [A] merged with
      /// [B, C] gives [A, B, C]. Merging DefaultInstance is skipped without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(TONewActivityPullRes other) {
        if (other == global::com.garratia.trash.TONewActivityPullRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStamp) {
          Stamp = other.Stamp;
        }
        if (other.configs_.Count != 0) {
          result.configs_.Add(other.configs_);
        }
        if (other.datas_.Count != 0) {
          result.datas_.Add(other.datas_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input. A repeated stamp field simply overwrites,
      /// so the last value wins, while repeated list fields keep appending.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some readers report a field name with tag 0 instead of a numeric tag. The name is
          // looked up in the sorted names array and mapped to the matching tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityPullResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityPullResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire, so it is treated as corrupt input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and hands control back to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag = field number × 8 + wire type. Stamp is field 1 with varint type 0, giving 8.
            // Configs and datas are fields 2 and 3 with length-delimited type 2, giving 18 and 26.
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasStamp = input.ReadInt32(ref result.stamp_);
              break;
            }
            case 18: {
              // Each occurrence parses one more TONewActivityConfig, based on its default
              // instance, and appends it.
              input.ReadMessageArray(tag, field_name, result.configs_, global::com.garratia.trash.TONewActivityConfig.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.datas_, global::com.garratia.trash.TONewActivityData.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStamp {
        get { return result.hasStamp; }
      }
      public int Stamp {
        get { return result.Stamp; }
        set { SetStamp(value); }
      }
      public Builder SetStamp(int value) {
        PrepareBuilder();
        result.hasStamp = true;
        result.stamp_ = value;
        return this;
      }
      /// <summary>
      /// Zeroing the value as well makes Stamp read 0 after clearing, as on a fresh message.
      /// </summary>
      public Builder ClearStamp() {
        PrepareBuilder();
        result.hasStamp = false;
        result.stamp_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TONewActivityConfig> ConfigsList {
        // Calls PrepareBuilder first, so the caller gets the builder's mutable copy. Edits to that
        // list change what Build returns.
        get { return PrepareBuilder().configs_; }
      }
      public int ConfigsCount {
        // Reading needs no copy, so the count comes straight from result, even when it is shared.
        get { return result.ConfigsCount; }
      }
      public com.garratia.trash.TONewActivityConfig GetConfigs(int index) {
        return result.GetConfigs(index);
      }
      public Builder SetConfigs(int index, com.garratia.trash.TONewActivityConfig value) {
        // Rejects null before copying, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.configs_[index] = value;
        return this;
      }
      public Builder SetConfigs(int index, com.garratia.trash.TONewActivityConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.configs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddConfigs(com.garratia.trash.TONewActivityConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.configs_.Add(value);
        return this;
      }
      public Builder AddConfigs(com.garratia.trash.TONewActivityConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.configs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends in enumeration order, after any existing configs.
      /// </summary>
      public Builder AddRangeConfigs(scg::IEnumerable<com.garratia.trash.TONewActivityConfig> values) {
        PrepareBuilder();
        result.configs_.Add(values);
        return this;
      }
      public Builder ClearConfigs() {
        PrepareBuilder();
        result.configs_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-first rule as ConfigsList: the returned list is the builder's own.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TONewActivityData> DatasList {
        get { return PrepareBuilder().datas_; }
      }
      public int DatasCount {
        get { return result.DatasCount; }
      }
      public com.garratia.trash.TONewActivityData GetDatas(int index) {
        return result.GetDatas(index);
      }
      public Builder SetDatas(int index, com.garratia.trash.TONewActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.datas_[index] = value;
        return this;
      }
      public Builder SetDatas(int index, global::com.garratia.trash.TONewActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.datas_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDatas(com.garratia.trash.TONewActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.datas_.Add(value);
        return this;
      }
      public Builder AddDatas(com.garratia.trash.TONewActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.datas_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDatas(scg::IEnumerable<com.garratia.trash.TONewActivityData> values) {
        PrepareBuilder();
        result.datas_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's private copy. Messages built earlier keep their datas.
      /// </summary>
      public Builder ClearDatas() {
        PrepareBuilder();
        result.datas_.Clear();
        return this;
      }
    }
    
    /// <summary>
    /// Must stay sorted by ordinal comparison, because MergeFrom looks names up with
    /// Array.BinarySearch.
    /// </summary>
    static readonly string[] _tONewActivityPullResFieldNames = new string[] { "configs", "datas", "stamp" };
    /// <summary>
    /// Parallel to the names array: the tag at each index belongs to the name at the same index.
    /// </summary>
    static readonly uint[] _tONewActivityPullResFieldTags = new uint[] { 18, 26, 8 };
  }

}
