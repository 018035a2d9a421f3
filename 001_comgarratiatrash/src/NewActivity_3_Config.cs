/*
 * Holds two repeated lists of NewActivity_3_Formula messages, field 1 (trans) and field 2 (split),
 * as a protocol buffers lite message, and exposes a static extension slot numbered 104 for
 * TONewActivityConfig. A built instance is frozen, so its lists cannot change. The nested Builder
 * points at a read-only message and copies it into a mutable one on its first change, through
 * PrepareBuilder. BuildPartial freezes that copy again. The static ParseFrom overloads create a
 * builder, run it through MergeFrom(ICodedInputStream), which maps tags 10 and 18 to the two
 * lists, and then build. The serialized size is computed once and cached, and WriteTo fills that
 * cache before writing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_3_Config : pb::GeneratedMessageLite<NewActivity_3_Config, NewActivity_3_Config.Builder> {
    /// <summary>
    /// Extension descriptor under which a TONewActivityConfig can carry this message as field
    /// ConfigFieldNumber (104).
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_3_Config> Config;
    public const int ConfigFieldNumber = 104;
    /// <summary>
    /// Shared empty frozen instance; Builder() and Clear() start from it, and
    /// MergeFrom(NewActivity_3_Config) returns early when handed this exact reference.
    /// </summary>
    private static readonly NewActivity_3_Config defaultInstance = new NewActivity_3_Config().MakeReadOnly();

    public const int TransFieldNumber = 1;
    /// <summary>
    /// Repeated field 1; MakeReadOnly freezes this PopsicleList when the message is built.
    /// </summary>
    private pbc::PopsicleList<com.garratia.trash.NewActivity_3_Formula> trans_ = new pbc::PopsicleList<com.garratia.trash.NewActivity_3_Formula>();

    public const int SplitFieldNumber = 2;
    private pbc::PopsicleList<com.garratia.trash.NewActivity_3_Formula> split_ = new pbc::PopsicleList<com.garratia.trash.NewActivity_3_Formula>();


    /// <summary>
    /// -1 means not computed yet; any other value is the cached byte count returned by
    /// SerializedSize and CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private NewActivity_3_Config() { }
    
    #region Static Methods
    
    /// <summary>
    /// Kept in ordinal order ("split" before "trans") so Array.BinarySearch in MergeFrom works; the
    /// tags array lines up by index: "split" maps to 18 = (2 &lt;&lt; 3) | 2 and "trans" maps to 10
    /// = (1 &lt;&lt; 3) | 2, wire type 2 being length-delimited.
    /// </summary>
    private static readonly string[] _newActivity3ConfigFieldNames = new string[] { "split", "trans" };
    private static readonly uint[] _newActivity3ConfigFieldTags = new uint[] { 18, 10 };

    /// <summary>
    /// Reading PBNewActivity.Descriptor only forces that class's static initialization before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static NewActivity_3_Config() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    #endregion
    
    public static NewActivity_3_Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_3_Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_3_Config ThisMessage {
      get { return this; }
    }
    public scg::IList<global::com.garratia.trash.NewActivity_3_Formula> TransList {
      get { return trans_; }
    }
    public int TransCount {
      get { return trans_.Count; }
    }
    public global::com.garratia.trash.NewActivity_3_Formula GetTrans(int index) {
      return trans_[index];
    }

    public scg::IList<global::com.garratia.trash.NewActivity_3_Formula> SplitList {
      get { return split_; }
    }
    public int SplitCount {
      get { return split_.Count; }
    }
    public global::com.garratia.trash.NewActivity_3_Formula GetSplit(int index) {
      return split_[index];
    }
    /// <summary>
    /// Empty lists give true; a single uninitialized element in either list makes the whole message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.NewActivity_3_Formula element in TransList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.NewActivity_3_Formula element in SplitList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so sizes are cached before writing; field_names[1] is "trans"
    /// and field_names[0] is "split", matching the sorted name array, and empty lists emit nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity3ConfigFieldNames;
      if (trans_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], trans_);
      }
      if (split_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], split_);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each element adds tag bytes, a varint length and its body, e.g. one trans element with a
    /// 3-byte body costs 1 + 1 + 3 = 5 bytes; the total is stored in memoizedSerializedSize so
    /// later calls return it directly.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (com.garratia.trash.NewActivity_3_Formula element in TransList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (com.garratia.trash.NewActivity_3_Formula element in SplitList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR makes the hash independent of element order, so Equals, which does check order, stays
    /// consistent with it; two identical elements in the same list cancel each other out, e.g. [a,
    /// a] hashes like an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(com.garratia.trash.NewActivity_3_Formula i in trans_)
        hash ^= i.GetHashCode();
      foreach(com.garratia.trash.NewActivity_3_Formula i in split_)
        hash ^= i.GetHashCode();
      

      return hash;
    }
    
    /// <summary>
    /// Equal only when both lists have the same counts and pairwise equal elements in the same
    /// order.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_3_Config other = obj as NewActivity_3_Config;
      if (other == null) return false;
      if (trans_.Count != other.trans_.Count) return false;
      for (int i = 0; i < trans_.Count; i++) {
        if (!trans_[i].Equals(other.trans_[i])) return false;
      }
      if (split_.Count != other.split_.Count) return false;
      for (int i = 0; i < split_.Count; i++) {
        if (!split_[i].Equals(other.split_[i])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints trans before split under their field names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("trans", trans_, writer);
      PrintField("split", split_, writer);
    }
    
    #region Static Parse Methods
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and returns the frozen message
    /// from BuildParsed.
    /// </summary>
    public static NewActivity_3_Config ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_3_Config ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_3_Config ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_3_Config ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_3_Config ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_3_Config ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages can follow each other in one stream.
    /// </summary>
    public static NewActivity_3_Config ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_3_Config ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_3_Config ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_3_Config ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance; used for defaultInstance and by
    /// BuildPartial.
    /// </summary>
    private NewActivity_3_Config MakeReadOnly() {
      trans_.MakeReadOnly();
      split_.MakeReadOnly();
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only; a copy is made only when the builder is
    /// first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_3_Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_3_Config, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default, marked read-only so nothing is allocated until a change is
      /// made.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_3_Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private NewActivity_3_Config result;
      
      /// <summary>
      /// Copy-on-write: when result is read-only, swaps in a new empty message and merges the old
      /// one's lists into it; later calls return that same mutable result. Without this, edits
      /// would alter a built message or the shared default.
      /// </summary>
      private NewActivity_3_Config PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_3_Config original = result;
          result = new NewActivity_3_Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly and never triggers a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through here, so it always gets a mutable copy.
      /// </summary>
      protected override NewActivity_3_Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying; any message built earlier stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone, but a mutable one is copied through
      /// MergeFrom so the two builders never share lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_3_Config DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_3_Config.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result; a later change on this builder copies it first
      /// through PrepareBuilder, so the returned message stays as it is.
      /// </summary>
      public override NewActivity_3_Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_3_Config) {
          return MergeFrom((NewActivity_3_Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended, not replaced: 2 trans elements here plus 3 in other gives 5.
      /// </summary>
      public override Builder MergeFrom(NewActivity_3_Config other) {
        if (other == global::com.garratia.trash.NewActivity_3_Config.DefaultInstance) return this;
        PrepareBuilder();
        if (other.trans_.Count != 0) {
          result.trans_.Add(other.trans_);
        }
        if (other.split_.Count != 0) {
          result.split_.Add(other.split_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input; fields are appended to the
      /// mutable result prepared first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that key fields by name report tag 0 with a name; the binary search turns
          // "trans" into 10 and "split" into 18, and unknown names are passed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity3ConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity3ConfigFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is not a valid wire tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, so control returns
              // to the caller without reading on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses each element from NewActivity_3_Formula's default instance and appends it;
              // repeated occurrences of the tag keep extending the list.
              input.ReadMessageArray(tag, field_name, result.trans_, global::com.garratia.trash.NewActivity_3_Formula.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.split_, global::com.garratia.trash.NewActivity_3_Formula.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returning the list through PrepareBuilder lets callers mutate it directly without touching
      /// a built message; TransCount and GetTrans below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_3_Formula> TransList {
        get { return PrepareBuilder().trans_; }
      }
      public int TransCount {
        get { return result.TransCount; }
      }
      public global::com.garratia.trash.NewActivity_3_Formula GetTrans(int index) {
        return result.GetTrans(index);
      }
      /// <summary>
      /// Null is rejected before copying; an index outside the list throws from the list itself.
      /// </summary>
      public Builder SetTrans(int index, global::com.garratia.trash.NewActivity_3_Formula value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.trans_[index] = value;
        return this;
      }
      /// <summary>
      /// Build() takes a snapshot now, so later changes to builderForValue do not reach this list.
      /// </summary>
      public Builder SetTrans(int index, global::com.garratia.trash.NewActivity_3_Formula.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.trans_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTrans(global::com.garratia.trash.NewActivity_3_Formula value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.trans_.Add(value);
        return this;
      }
      public Builder AddTrans(global::com.garratia.trash.NewActivity_3_Formula.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.trans_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order after making result mutable.
      /// </summary>
      public Builder AddRangeTrans(scg::IEnumerable<global::com.garratia.trash.NewActivity_3_Formula> values) {
        PrepareBuilder();
        result.trans_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only trans; split is left as it is.
      /// </summary>
      public Builder ClearTrans() {
        PrepareBuilder();
        result.trans_.Clear();
        return this;
      }
      
      /// <summary>
      /// The split accessors mirror the trans ones: the list getter forces a copy, and the count
      /// and index reads do not.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_3_Formula> SplitList {
        get { return PrepareBuilder().split_; }
      }
      public int SplitCount {
        get { return result.SplitCount; }
      }
      public global::com.garratia.trash.NewActivity_3_Formula GetSplit(int index) {
        return result.GetSplit(index);
      }
      /// <summary>
      /// Same null check, copy and index rules as SetTrans.
      /// </summary>
      public Builder SetSplit(int index, global::com.garratia.trash.NewActivity_3_Formula value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.split_[index] = value;
        return this;
      }
      public Builder SetSplit(int index, global::com.garratia.trash.NewActivity_3_Formula.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.split_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSplit(global::com.garratia.trash.NewActivity_3_Formula value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.split_.Add(value);
        return this;
      }
      public Builder AddSplit(global::com.garratia.trash.NewActivity_3_Formula.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.split_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values to split in order after making result mutable.
      /// </summary>
      public Builder AddRangeSplit(scg::IEnumerable<global::com.garratia.trash.NewActivity_3_Formula> values) {
        PrepareBuilder();
        result.split_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only split; trans is left as it is.
      /// </summary>
      public Builder ClearSplit() {
        PrepareBuilder();
        result.split_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
