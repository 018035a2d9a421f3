/*
 * Holds one boss's progress as a protocol buffers lite message: a list of per-guild progress
 * entries, an optional killer name and an optional killer guild id. Messages are read-only once
 * built and are changed only through the nested Builder, which copies its message on the first
 * edit. The ParseFrom overloads each make a fresh Builder, merge the input into it and build the
 * result. For output, WriteTo writes the fields in field-number order, and CalcSerializedSize
 * works out the byte length once and keeps it. The static constructor reads
 * PBNewActivity.Descriptor before this type is first used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_BossProgress : pb::GeneratedMessageLite<NewActivity_7_BossProgress, NewActivity_7_BossProgress.Builder> {
    private NewActivity_7_BossProgress() {}
    /// <summary>
    /// Built with a frozen list. Builder() and Clear share this instance instead of allocating a
    /// new one.
    /// </summary>
    private static readonly NewActivity_7_BossProgress defaultInstance = new NewActivity_7_BossProgress().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, because the BinarySearch in MergeFrom needs sorted order. Entries pair by
    /// index with the tags below.
    /// </summary>
    private static readonly string[] _newActivity7BossProgressFieldNames = new string[] { "killer", "killerGuildId", "progress" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: progress
    /// 1&lt;&lt;3|2=10, killer 2&lt;&lt;3|2=18, killerGuildId 3&lt;&lt;3|0=24.
    /// </summary>
    private static readonly uint[] _newActivity7BossProgressFieldTags = new uint[] { 18, 24, 10 };
    public static NewActivity_7_BossProgress DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_7_BossProgress DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_BossProgress ThisMessage {
      get { return this; }
    }
    
    public const int ProgressFieldNumber = 1;
    /// <summary>
    /// The Builder appends to this list directly until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_GuildProgress> progress_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_GuildProgress>();
    public scg::IList<global::com.garratia.trash.NewActivity_7_GuildProgress> ProgressList {
      get { return progress_; }
    }
    public int ProgressCount {
      get { return progress_.Count; }
    }
    public global::com.garratia.trash.NewActivity_7_GuildProgress GetProgress(int index) {
      return progress_[index];
    }
    
    public const int KillerFieldNumber = 2;
    private bool hasKiller;
    /// <summary>
    /// Stays "" when the field is unset, so only HasKiller tells an empty name from an absent one.
    /// </summary>
    private string killer_ = "";
    public bool HasKiller {
      get { return hasKiller; }
    }
    public string Killer {
      get { return killer_; }
    }
    
    public const int KillerGuildIdFieldNumber = 3;
    private bool hasKillerGuildId;
    /// <summary>
    /// Reads 0 when unset. HasKillerGuildId tells a real 0 from absence.
    /// </summary>
    private int killerGuildId_;
    public bool HasKillerGuildId {
      get { return hasKillerGuildId; }
    }
    public int KillerGuildId {
      get { return killerGuildId_; }
    }
    
    /// <summary>
    /// Only the list entries are checked. The two optional scalars never make a message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.NewActivity_7_GuildProgress element in ProgressList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _newActivity7BossProgressFieldNames;
      if (progress_.Count > 0) {
        // Index 2 is "progress" because the name array is alphabetical, not in field-number order.
        output.WriteMessageArray(1, field_names[2], progress_);
      }
      if (hasKiller) {
        output.WriteString(2, field_names[0], Killer);
      }
      if (hasKillerGuildId) {
        output.WriteInt32(3, field_names[1], KillerGuildId);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// -1 means "not yet computed". A real size is never negative, so the two cannot be confused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.garratia.trash.NewActivity_7_GuildProgress element in ProgressList) {
        // Adds each entry's tag, length prefix and body. For example, with no entries, no killer
        // and a guild id of 5, the total is 1 tag byte plus 1 varint byte, which is 2.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasKiller) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Killer);
      }
      if (hasKillerGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, KillerGuildId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR makes the hash ignore entry order. Equals is order-sensitive, but equal messages still
      // hash alike.
      int hash = GetType().GetHashCode();
      foreach (global::com.garratia.trash.NewActivity_7_GuildProgress element in progress_)
        hash ^= element.GetHashCode();
      if (hasKiller) hash ^= killer_.GetHashCode();
      if (hasKillerGuildId) hash ^= killerGuildId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_BossProgress other = obj as NewActivity_7_BossProgress;
      if (other == null) return false;
      if (progress_.Count != other.progress_.Count) return false;
      for (int ix = 0; ix < progress_.Count; ix++)
        if (!progress_[ix].Equals(other.progress_[ix])) return false;
      // Presence is compared first, so a killer set to "" is not equal to an unset killer.
      if (hasKiller != other.hasKiller || (hasKiller && !killer_.Equals(other.killer_))) return false;
      if (hasKillerGuildId != other.hasKillerGuildId || (hasKillerGuildId && !killerGuildId_.Equals(other.killerGuildId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("progress", progress_, writer);
      PrintField("killer", hasKiller, killer_, writer);
      PrintField("killerGuildId", hasKillerGuildId, killerGuildId_, writer);
    }
    public static NewActivity_7_BossProgress ParseFrom(pb::ByteString data) {
      // Each overload starts from an empty builder, so nothing carries over between calls.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// sit one after another in a stream.
    /// </summary>
    public static NewActivity_7_BossProgress ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_BossProgress ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list, so a shared instance such as defaultInstance cannot be altered through
    /// ProgressList. Returns this so it can be chained.
    /// </summary>
    private NewActivity_7_BossProgress MakeReadOnly() {
      progress_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_BossProgress prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_BossProgress, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_7_BossProgress result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_BossProgress cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. For example, a new Builder points at DefaultInstance, and the first
      /// SetKiller("x") makes a fresh message and merges the old one in. That merge returns at once
      /// for the default instance, and then the name is set. The flag is cleared before MergeFrom
      /// so that MergeFrom's own call back into PrepareBuilder does not copy again.
      /// </summary>
      private NewActivity_7_BossProgress PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_BossProgress original = result;
          result = new NewActivity_7_BossProgress();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_BossProgress MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops edits by pointing back at the shared default instead of clearing fields one by
        // one.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied by merging, so
      /// later edits stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_BossProgress DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_BossProgress.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag so the next edit copies first and the returned message never changes
      /// afterwards.
      /// </summary>
      public override NewActivity_7_BossProgress BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_BossProgress) {
          return MergeFrom((NewActivity_7_BossProgress) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_7_BossProgress other) {
        // Reference check: merging the empty default adds nothing, so the copy is skipped.
        if (other == global::com.garratia.trash.NewActivity_7_BossProgress.DefaultInstance) return this;
        PrepareBuilder();
        if (other.progress_.Count != 0) {
          // Appends to the list rather than replacing it. The scalars below overwrite only when
          // set in other.
          result.progress_.Add(other.progress_);
        }
        if (other.HasKiller) {
          Killer = other.Killer;
        }
        if (other.HasKillerGuildId) {
          KillerGuildId = other.KillerGuildId;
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
          // Tag 0 with a name comes from input that identifies fields by name. The name is mapped
          // to its tag through the sorted arrays, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7BossProgressFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7BossProgressFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested inside a group, returning
              // control to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends each parsed entry to the list. Repeated occurrences of field 1 accumulate.
              input.ReadMessageArray(tag, field_name, result.progress_, global::com.garratia.trash.NewActivity_7_GuildProgress.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              // The read's return value becomes the presence flag, so the field counts as set only
              // after a successful read.
              result.hasKiller = input.ReadString(ref result.killer_);
              break;
            }
            case 24: {
              // Same pattern as killer: the presence flag comes from the read's return value.
              result.hasKillerGuildId = input.ReadInt32(ref result.killerGuildId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Prepares first so callers edit the builder's own copy. ProgressCount and GetProgress only
      /// read, so they skip that step.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_7_GuildProgress> ProgressList { 
        get { return PrepareBuilder().progress_; }
      }
      public int ProgressCount {
        get { return result.ProgressCount; }
      }
      public global::com.garratia.trash.NewActivity_7_GuildProgress GetProgress(int index) {
        return result.GetProgress(index);
      }
      public Builder SetProgress(int index, global::com.garratia.trash.NewActivity_7_GuildProgress value) {
        // Rejects null, so the list never holds null entries.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.progress_[index] = value;
        return this;
      }
      public Builder SetProgress(int index, global::com.garratia.trash.NewActivity_7_GuildProgress.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested builder now. Later edits to that builder do not reach this list.
        result.progress_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddProgress(global::com.garratia.trash.NewActivity_7_GuildProgress value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.progress_.Add(value);
        return this;
      }
      public Builder AddProgress(global::com.garratia.trash.NewActivity_7_GuildProgress.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested builder immediately, storing a snapshot of its current state.
        result.progress_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeProgress(scg::IEnumerable<global::com.garratia.trash.NewActivity_7_GuildProgress> values) {
        PrepareBuilder();
        // Appends every value in the sequence, after the existing entries.
        result.progress_.Add(values);
        return this;
      }
      public Builder ClearProgress() {
        PrepareBuilder();
        result.progress_.Clear();
        return this;
      }
      
      public bool HasKiller {
        get { return result.hasKiller; }
      }
      public string Killer {
        get { return result.Killer; }
        set { SetKiller(value); }
      }
      public Builder SetKiller(string value) {
        // Null is rejected. ClearKiller is the way to unset the field, and it restores "".
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasKiller = true;
        result.killer_ = value;
        return this;
      }
      public Builder ClearKiller() {
        PrepareBuilder();
        result.hasKiller = false;
        result.killer_ = "";
        return this;
      }
      
      public bool HasKillerGuildId {
        get { return result.hasKillerGuildId; }
      }
      public int KillerGuildId {
        get { return result.KillerGuildId; }
        set { SetKillerGuildId(value); }
      }
      public Builder SetKillerGuildId(int value) {
        PrepareBuilder();
        result.hasKillerGuildId = true;
        // Any int is accepted, including 0 and negatives, and marks the field present.
        result.killerGuildId_ = value;
        return this;
      }
      public Builder ClearKillerGuildId() {
        PrepareBuilder();
        result.hasKillerGuildId = false;
        // Resets to the same defaults as an unset field, so Equals treats the result as never set.
        result.killerGuildId_ = 0;
        return this;
      }
    }
    static NewActivity_7_BossProgress() {
      // Reading the descriptor forces PBNewActivity's static setup to run first. The comparison
      // result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
