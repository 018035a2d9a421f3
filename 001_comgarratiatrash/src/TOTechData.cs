/*
 * Holds a repeated list of TOIntPair entries as field 1 and an optional int32 resetTimes as field
 * 2, with a builder that fills them from code or from a protobuf stream. The builder works on a
 * private copy of the message that it creates lazily. BuildPartial freezes the list and hands the
 * message out, after which any further change makes a new copy. Serialization writes the list only
 * when it is non-empty and resetTimes only when its has-flag is set, and the byte size is computed
 * once and cached. Parsing appends list entries in stream order and lets a later resetTimes
 * overwrite an earlier one.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechData : pb::GeneratedMessageLite<TOTechData, TOTechData.Builder> {
    public const int TechFieldNumber = 1;
    public const int ResetTimesFieldNumber = 2;
    private static readonly TOTechData defaultInstance = new TOTechData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order for the binary search in the parse loop. The tags array is
    /// parallel to it, so "resetTimes" maps to 16 and "tech" to 10.
    /// </summary>
    private static readonly string[] _tOTechDataFieldNames = new string[] { "resetTimes", "tech" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type. Field 1 as a length-delimited message
    /// gives 1*8+2 = 10, and field 2 as a varint gives 2*8+0 = 16.
    /// </summary>
    private static readonly uint[] _tOTechDataFieldTags = new uint[] { 16, 10 };
    /// <summary>
    /// Frozen by MakeReadOnly once the message is built. Until then the builder adds to it in
    /// place.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> tech_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    /// <summary>
    /// Tracks presence separately from the value, so an explicit 0 and an unset field are told
    /// apart in WriteTo, Equals and GetHashCode.
    /// </summary>
    private bool hasResetTimes;
    private int resetTimes_;
    private int memoizedSerializedSize = -1;
    
    private TOTechData() {
    }
    
    public static TOTechData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechData ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOIntPair> TechList {
      get { return tech_; }
    }
    public int TechCount {
      get { return tech_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetTech(int index) {
      return tech_[index];
    }
    
    public bool HasResetTimes {
      get { return hasResetTimes; }
    }
    public int ResetTimes {
      get { return resetTimes_; }
    }
    
    /// <summary>
    /// The message counts as complete only if every list entry reports itself initialized. An empty
    /// list counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIntPair element in TechList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechDataFieldNames;
      if (tech_.Count > 0) {
        // field_names[1] is "tech" and field_names[0] below is "resetTimes", following the sorted
        // order of the names array.
        output.WriteMessageArray(1, field_names[1], tech_);
      }
      if (hasResetTimes) {
        output.WriteInt32(2, field_names[0], ResetTimes);
      }
    }
    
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
      // Sums the tagged size of each entry, plus the resetTimes field when set. For example, one
      // entry with resetTimes = 5 gives ComputeMessageSize(1, entry) + 2 bytes: one tag byte and
      // one varint byte.
      foreach (global::com.garratia.trash.TOIntPair element in TechList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasResetTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ResetTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR of element hashes ignores their order, while Equals compares by position. Equal
      // messages still get equal hashes.
      foreach(global::com.garratia.trash.TOIntPair i in tech_)
        hash ^= i.GetHashCode();
      if (hasResetTimes) hash ^= resetTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechData other = obj as TOTechData;
      if (other == null) return false;
      if(tech_.Count != other.tech_.Count) return false;
      for (int ix=0; ix < tech_.Count; ix++)
        if(!tech_[ix].Equals(other.tech_[ix])) return false;
      // Presence must match, and values are compared only when both are set. So a message with
      // resetTimes set to 0 does not equal one where it is unset.
      if (hasResetTimes != other.hasResetTimes || (hasResetTimes && !resetTimes_.Equals(other.resetTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("tech", tech_, writer);
      PrintField("resetTimes", hasResetTimes, resetTimes_, writer);
    }
    
    private TOTechData MakeReadOnly() {
      tech_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechData, Builder> {
      private bool resultIsReadOnly;
      private TOTechData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original), so the PrepareBuilder call inside
      /// MergeFrom finds a writable result and does not recurse. Merging copies the original's list
      /// entries and resetTimes into the new instance.
      /// </summary>
      private TOTechData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechData original = result;
          result = new TOTechData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without copying. Once it is flagged read-only, later setters go through
      /// PrepareBuilder and leave the returned message untouched.
      /// </summary>
      public override TOTechData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechData) {
          return MergeFrom((TOTechData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechData other) {
        if (other == global::com.garratia.trash.TOTechData.DefaultInstance) return this;
        PrepareBuilder();
        // Entries from other are appended after existing ones: [a] merged with [b, c] gives [a, b,
        // c]. resetTimes is overwritten only when other has it set.
        if (other.tech_.Count != 0) {
          result.tech_.Add(other.tech_);
        }
        if (other.HasResetTimes) {
          ResetTimes = other.ResetTimes;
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
          // For name-keyed input, an unknown name goes to ParseUnknownField and the loop continues
          // without reaching the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of tag 10 adds parsed entries to result.tech_, using
              // TOIntPair.DefaultInstance as the prototype.
              input.ReadMessageArray(tag, field_name, result.tech_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadInt32 writes straight into resetTimes_ through ref, and its return value
              // becomes the presence flag.
              result.hasResetTimes = input.ReadInt32(ref result.resetTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list after PrepareBuilder, so edits through it change the message being
      /// built directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> TechList {
        get { return PrepareBuilder().tech_; }
      }
      public int TechCount {
        // Reads without PrepareBuilder. Reading the shared read-only instance is fine; only
        // changes need a private copy.
        get { return result.TechCount; }
      }
      public global::com.garratia.trash.TOIntPair GetTech(int index) {
        return result.GetTech(index);
      }
      /// <summary>
      /// Replaces the entry at an existing index; it does not grow the list.
      /// </summary>
      public Builder SetTech(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tech_[index] = value;
        return this;
      }
      public Builder SetTech(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tech_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTech(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tech_.Add(value);
        return this;
      }
      public Builder AddTech(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tech_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTech(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.tech_.Add(values);
        return this;
      }
      public Builder ClearTech() {
        PrepareBuilder();
        result.tech_.Clear();
        return this;
      }
      
      public bool HasResetTimes {
        get { return result.hasResetTimes; }
      }
      public int ResetTimes {
        get { return result.ResetTimes; }
        set { SetResetTimes(value); }
      }
      public Builder SetResetTimes(int value) {
        PrepareBuilder();
        result.hasResetTimes = true;
        result.resetTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, so HasResetTimes and ResetTimes both read as
      /// defaults.
      /// </summary>
      public Builder ClearResetTimes() {
        PrepareBuilder();
        result.hasResetTimes = false;
        result.resetTimes_ = 0;
        return this;
      }
      
    }
    static TOTechData() {
      // Reading PBRole.Descriptor makes PBRole's static setup run before this type is first used.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
