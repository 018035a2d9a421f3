/*
 * Defines a protobuf-lite message with an int "peoples" that must be set and a repeated int
 * "times", plus a nested Builder that fills and freezes it. Parsing always goes through a fresh
 * Builder: MergeFrom reads tags from the input into the builder's private result, and BuildParsed
 * hands that result out. The Builder uses copy-on-write: it shares a read-only message (the
 * default instance or a prototype) until the first change, then copies it into a private mutable
 * one. The static Data field declares this message as extension field 101 of TONewActivityData.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_0_Data : pb::GeneratedMessageLite<NewActivity_0_Data, NewActivity_0_Data.Builder> {
    private NewActivity_0_Data() { }
    /// <summary>
    /// Frozen empty instance that every new or cleared Builder starts from; it is never mutated
    /// because any change copies it first.
    /// </summary>
    private static readonly NewActivity_0_Data defaultInstance = new NewActivity_0_Data().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because MergeFrom looks names up with Array.BinarySearch
    /// and uses the index into the parallel tag array below.
    /// </summary>
    private static readonly string[] _newActivity0DataFieldNames = new string[] { "peoples", "times" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type: field 1 varint gives 8, field 2 varint
    /// gives 16.
    /// </summary>
    private static readonly uint[] _newActivity0DataFieldTags = new uint[] { 8, 16 };

    public const int DataFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_0_Data> Data;

    public static NewActivity_0_Data DefaultInstance {
      get { return defaultInstance; }
    }

    public override NewActivity_0_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_0_Data ThisMessage {
      get { return this; }
    }

    public const int PeoplesFieldNumber = 1;
    private bool hasPeoples;
    private int peoples_;
    public bool HasPeoples {
      get { return hasPeoples; }
    }
    public int Peoples {
      get { return peoples_; }
    }

    public const int TimesFieldNumber = 2;
    private pbc::PopsicleList<int> times_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TimesList {
      get { return pbc::Lists.AsReadOnly(times_); }
    }
    public int TimesCount {
      get { return times_.Count; }
    }
    public int GetTimes(int index) {
      return times_[index];
    }

    public override bool IsInitialized {
      get {
        // Only peoples counts toward being initialized; an empty times list is still a complete
        // message.
        if (!hasPeoples) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so later SerializedSize reads reuse it.
      CalcSerializedSize();
      string[] field_names = _newActivity0DataFieldNames;
      if (hasPeoples) {
        output.WriteInt32(1, field_names[0], Peoples);
      }
      if (times_.Count > 0) {
        // Each element is written with its own tag, which matches the one tag byte per element
        // counted in CalcSerializedSize.
        output.WriteInt32Array(2, field_names[1], times_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; caching is valid because a built message is read-only.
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
      // Example: peoples 5 costs 1 tag byte plus 1 value byte, so 2; times {1, 300} costs 1 + 2
      // value bytes plus 2 tag bytes, so 5; total 7.
      if (hasPeoples) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Peoples);
      }
      {
        int dataSize = 0;
        foreach (int element in TimesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, because tag 16 fits in a single varint byte.
        size += 1 * times_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR makes the hash ignore the order of times, and two equal values cancel, so {3, 3}
      // hashes like an empty list; Equals still compares element by element in order.
      int hash = GetType().GetHashCode();
      if (hasPeoples) hash ^= peoples_.GetHashCode();
      foreach(int i in times_) { hash ^=  i.GetHashCode(); }
      return hash;
    }

    public override bool Equals(object obj) {
      NewActivity_0_Data other = obj as NewActivity_0_Data;
      if (other == null) return false;
      // The peoples values are compared only when both sides have them set; an unset field equals
      // another unset field whatever the stored value.
      if (hasPeoples != other.hasPeoples || (hasPeoples && !peoples_.Equals(other.peoples_))) return false;
      if (times_.Count != other.times_.Count) return false;
      for (int ix=0; ix < times_.Count; ix++)
        if (!times_[ix].Equals(other.times_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("peoples", hasPeoples, peoples_, writer);
      PrintField("times", times_, writer);
    }
    #region MessageLite Methods

    /// <summary>
    /// Each ParseFrom overload builds into a new Builder, so nothing is shared with earlier parses.
    /// </summary>
    public static NewActivity_0_Data ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_0_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_0_Data ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_0_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_0_Data ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_0_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_0_Data ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_0_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_0_Data ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_0_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the times list so later Add or set calls on it fail; it returns this so it can be
    /// chained after construction and in BuildPartial.
    /// </summary>
    private NewActivity_0_Data MakeReadOnly() {
      times_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_0_Data prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_0_Data, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or an already built
      /// message) and so must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_0_Data result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_0_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Every mutator calls this first: if result is shared, it swaps in a new mutable message and
      /// merges the old values into it, leaving the shared one untouched.
      /// </summary>
      private NewActivity_0_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_0_Data original = result;
          result = new NewActivity_0_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override NewActivity_0_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable one is copied through
        // MergeFrom so the two builders do not change each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override NewActivity_0_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_0_Data.DefaultInstance; }
      }

      /// <summary>
      /// After this the builder marks result read-only, so a later change copies it again and the
      /// returned message stays unchanged.
      /// </summary>
      public override NewActivity_0_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_0_Data) {
          return MergeFrom((NewActivity_0_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(NewActivity_0_Data other) {
        // Reference comparison with the empty default instance skips the copy, because merging it
        // would change nothing.
        if (other == global::com.garratia.trash.NewActivity_0_Data.DefaultInstance) return this;
        PrepareBuilder();
        // Peoples from other overwrites the current value, while times below are appended: merging
        // {peoples 2, times [1]} into {peoples 1, times [4]} gives peoples 2, times [4, 1].
        if (other.HasPeoples) {
          Peoples = other.Peoples;
        }
        if (other.times_.Count != 0) {
          result.times_.Add(other.times_);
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
          // A zero tag with a field name comes from input that carries names instead of numbers;
          // the name is mapped to its tag through the sorted name table, and unknown names are
          // skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity0DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity0DataFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is being read as a group, returning
              // with what has been merged so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasPeoples = input.ReadInt32(ref result.peoples_);
              break;
            }
            // Tag 18 is field 2 as one length-delimited block of values, while 16 is a single
            // value; both are accepted and appended to times.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.times_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPeoples {
        get { return result.hasPeoples; }
      }
      public int Peoples {
        get { return result.Peoples; }
        set { SetPeoples(value); }
      }
      public Builder SetPeoples(int value) {
        PrepareBuilder();
        result.hasPeoples = true;
        result.peoples_ = value;
        return this;
      }
      public Builder ClearPeoples() {
        PrepareBuilder();
        result.hasPeoples = false;
        result.peoples_ = 0;
        return this;
      }

      public pbc::IPopsicleList<int> TimesList {
        // Returns the builder's own mutable list, so edits made through it change result directly.
        get { return PrepareBuilder().times_; }
      }
      public int TimesCount {
        // Reads go to result without PrepareBuilder, so reading never triggers a copy.
        get { return result.TimesCount; }
      }
      public int GetTimes(int index) {
        return result.GetTimes(index);
      }
      public Builder SetTimes(int index, int value) {
        PrepareBuilder().times_[index] = value;
        return this;
      }
      public Builder AddTimes(int value) {
        PrepareBuilder().times_.Add(value);
        return this;
      }
      public Builder AddRangeTimes(scg::IEnumerable<int> values) {
        PrepareBuilder().times_.Add(values);
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder().times_.Clear();
        return this;
      }
    }
    #endregion
    static NewActivity_0_Data() {
      // Reading the descriptor runs PBNewActivity's type initializer before this message is first
      // used.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  #endregion
  
}
