/*
 * Holds a repeated list of NewActivity_7_BossStats entries under field 1 and reads and writes it
 * in the Protocol Buffers lite wire format. The list is a PopsicleList that MakeReadOnly freezes
 * when a message is finished. A Builder shares an existing instance until its first change;
 * PrepareBuilder then creates a new instance with an empty list and appends the old entries. The
 * static ParseFrom overloads feed input through the Builder's MergeFrom tag loop, which appends
 * entries in the order read, and WriteTo writes them back in list order.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Message with one repeated field; an empty list is the default state and writes no bytes at
  /// all.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_Event : pb::GeneratedMessageLite<NewActivity_7_Event, NewActivity_7_Event.Builder> {
    private NewActivity_7_Event() { }
    /// <summary>
    /// Shared empty instance whose list MakeReadOnly freezes; builders start from it and copy it on
    /// their first change.
    /// </summary>
    private static readonly NewActivity_7_Event defaultInstance = new NewActivity_7_Event().MakeReadOnly();
    /// <summary>
    /// Field number of this message as an extension of TONewActivityEvent, matching the type
    /// parameters of Evt.
    /// </summary>
    public const int EvtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, NewActivity_7_Event> Evt;
    public static NewActivity_7_Event DefaultInstance {
      get {
        return defaultInstance;
      }
    }
    
    public override NewActivity_7_Event DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_Event ThisMessage {
      get { return this; }
    }
    
    public const int BossFieldNumber = 1;
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_BossStats> boss_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_BossStats>();
    /// <summary>
    /// Exposes the list itself rather than a copy; on a finished message it is frozen, so changes
    /// go through a Builder.
    /// </summary>
    public scg::IList<global::com.garratia.trash.NewActivity_7_BossStats> BossList {
      get { return boss_; }
    }
    public int BossCount {
      get { return boss_.Count; }
    }
    public global::com.garratia.trash.NewActivity_7_BossStats GetBoss(int index) {
      return boss_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Every entry must be initialized; an empty list passes.
        foreach (global::com.garratia.trash.NewActivity_7_BossStats element in BossList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity7EventFieldNames;
      // An empty list writes nothing; otherwise each entry becomes its own tag-10 record, 10 being
      // field 1 with wire type 2 (1 << 3 | 2).
      if (boss_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], boss_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size, including 0 for an empty list, is
    /// stored and reused by later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        return size != -1 ? size : CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each entry costs its tag, length prefix and body: entries of 5 and 200 bytes give (1 + 1 +
      // 5) + (1 + 2 + 200) = 210, since a length of 200 needs two varint bytes.
      foreach (global::com.garratia.trash.NewActivity_7_BossStats element in BossList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR of the entry hashes ignores order and cancels equal pairs, so two identical entries
      // add nothing and leave the type's hash; lists that Equals treats as equal still hash alike.
      foreach(global::com.garratia.trash.NewActivity_7_BossStats i in boss_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_Event other = obj as NewActivity_7_Event;
      if (other == null) return false;
      // Lengths must match before the position-by-position comparison, so the same entries in a
      // different order are unequal.
      if(boss_.Count != other.boss_.Count) return false;
      for (int ix=0; ix < boss_.Count; ix++) {
        if (!boss_[ix].Equals(other.boss_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("boss", boss_, writer);
    }
    
    public static NewActivity_7_Event ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_7_Event ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Event ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_7_Event ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Event ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_7_Event ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Event ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_7_Event ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Event ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_7_Event ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private NewActivity_7_Event MakeReadOnly() {
      // Freezes the list so that finished messages and DefaultInstance cannot be changed through
      // BossList.
      boss_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_Event prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Parallel arrays: the index found by the ordinal binary search over the names in the parse
    /// loop selects the tag at the same index, so the names must stay sorted and both arrays
    /// aligned.
    /// </summary>
    static readonly string[] _newActivity7EventFieldNames = new string[] { "boss" };
    static readonly uint[] _newActivity7EventFieldTags = new uint[] { 10 };
    static NewActivity_7_Event() {
      // Reads the PBNewActivity descriptor only so that class's static initialization runs before
      // this type is used; the value is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_Event, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared and its list frozen; every change
      /// goes through PrepareBuilder to get a private copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_7_Event result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_7_Event.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Event cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The new instance gets its own empty list from the field initializer, and MergeFrom appends
      /// the old entries, so the shared frozen list is never written. resultIsReadOnly is cleared
      /// first because MergeFrom calls PrepareBuilder again.
      /// </summary>
      private NewActivity_7_Event PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Event original = result;
          result = new NewActivity_7_Event();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_Event MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_7_Event.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a writable one is copied into a fresh list
      /// so the two builders never edit the same entries.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_Event DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Event.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without copying and freezes its list, so a later change on this builder
      /// copies first and the returned message keeps its entries.
      /// </summary>
      public override NewActivity_7_Event BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Event) {
          return MergeFrom((NewActivity_7_Event) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_7_Event other) {
        // Merging the shared empty instance adds nothing, so it returns before PrepareBuilder
        // would force a copy.
        if (other == global::com.garratia.trash.NewActivity_7_Event.DefaultInstance) return this;
        PrepareBuilder();
        if (other.boss_.Count != 0) {
          // Appends rather than replaces: merging a message with 3 entries into a builder holding
          // 2 leaves 5, the builder's own entries first.
          result.boss_.Add(other.boss_);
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
          // Tag 0 together with a field name means the input named the field instead of numbering
          // it; a known name is turned into its tag, and an unknown one goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7EventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7EventFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 carries no valid field number, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, so the loop
              // returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the entries read for this tag to the list, each parsed starting from the
              // entry type's default instance; entries already present are kept.
              input.ReadMessageArray(tag, field_name, result.boss_, global::com.garratia.trash.NewActivity_7_BossStats.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_7_BossStats> BossList {
        // Returns the list of the builder's own writable copy, so callers can edit it directly;
        // BossCount and GetBoss read result without forcing a copy.
        get { return PrepareBuilder().boss_; }
      }
      public int BossCount {
        get { return result.BossCount; }
      }
      public global::com.garratia.trash.NewActivity_7_BossStats GetBoss(int index) {
        return result.GetBoss(index);
      }
      /// <summary>
      /// Replaces the entry at an existing index and does not grow the list; AddBoss appends
      /// instead.
      /// </summary>
      public Builder SetBoss(int index, global::com.garratia.trash.NewActivity_7_BossStats value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boss_[index] = value;
        return this;
      }
      public Builder SetBoss(int index, global::com.garratia.trash.NewActivity_7_BossStats.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the entry built from the builder, not the builder itself.
        result.boss_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBoss(global::com.garratia.trash.NewActivity_7_BossStats value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boss_.Add(value);
        return this;
      }
      public Builder AddBoss(global::com.garratia.trash.NewActivity_7_BossStats.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.boss_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeBoss(scg::IEnumerable<global::com.garratia.trash.NewActivity_7_BossStats> values) {
        PrepareBuilder();
        // Appends all values in enumeration order after any existing entries.
        result.boss_.Add(values);
        return this;
      }
      public Builder ClearBoss() {
        PrepareBuilder();
        // Empties only the builder's private copy; messages already handed out keep their entries.
        result.boss_.Clear();
        return this;
      }
    }
  }
  #endregion
}
#endregion Designer generated code
