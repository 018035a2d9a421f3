/*
 * Defines TOArenaScoreRewardReq and its Builder. TOMessage carries this message under extension
 * field 352; it has a repeated int32 ids (field 1) and an optional int32 date (field 2). Callers
 * fill a Builder through AddIds, AddRangeIds, SetIds and SetDate, and BuildPartial then freezes
 * the message, ids list included. WriteTo and CalcSerializedSize both treat ids as unpacked, with
 * one tag per element, followed by date when it is set. The parser accepts ids in packed or
 * unpacked form and takes fields by numeric tag or by name.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaScoreRewardReq : pb::GeneratedMessageLite<TOArenaScoreRewardReq, TOArenaScoreRewardReq.Builder> {
    public const int MsgFieldNumber = 352;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaScoreRewardReq> Msg;
    /// <summary>
    /// Each wire tag is the field number shifted left by three, plus the wire type: 8 is field 1 as
    /// a varint, 10 is field 1 length-delimited, and 16 is field 2 as a varint.
    /// </summary>
    public const int IdsFieldNumber = 1;
    public const int DateFieldNumber = 2;
    private static readonly TOArenaScoreRewardReq defaultInstance = new TOArenaScoreRewardReq().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally so Array.BinarySearch works, and the tag table follows the
    /// same order. For example, a field named "ids" is found at index 1 and mapped to tag 8.
    /// </summary>
    private static readonly string[] _tOArenaScoreRewardReqFieldNames = new string[] { "date", "ids" };
    private static readonly uint[] _tOArenaScoreRewardReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Stays mutable until MakeReadOnly; before the message is built, the builder adds directly to
    /// this list.
    /// </summary>
    private pbc::PopsicleList<int> ids_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Presence flag for date, so an explicit 0 can be told apart from an unset value.
    /// </summary>
    private bool hasDate;
    private int date_;
    private int memoizedSerializedSize = -1;
    
    private TOArenaScoreRewardReq() {
    }
    
    public static TOArenaScoreRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaScoreRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaScoreRewardReq ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> IdsList {
      get { return pbc::Lists.AsReadOnly(ids_); }
    }
    public int IdsCount {
      get { return ids_.Count; }
    }
    public int GetIds(int index) {
      return ids_[index];
    }
    
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArenaScoreRewardReqFieldNames;
      // An empty list writes nothing. Because the name array is sorted, ids uses name index 1 and
      // date uses index 0.
      if (ids_.Count > 0) {
        output.WriteInt32Array(1, field_names[1], ids_);
      }
      if (hasDate) {
        output.WriteInt32(2, field_names[0], Date);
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
      {
        // Each element costs its varint size plus one tag byte, because tag 8 fits in a single
        // byte. Example: ids {1, 300} gives 1 + 2 data bytes plus 2 tag bytes, 5 in total. A
        // negative value takes 10 data bytes.
        int dataSize = 0;
        foreach (int element in IdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * ids_.Count;
      }
      if (hasDate) {
        // Adds one tag byte plus the varint of date: date 5 adds 2 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order, and equal pairs cancel: ids {3, 3} hashes the same as an empty list,
      // while Equals still tells them apart.
      foreach(int i in ids_)
        hash ^= i.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaScoreRewardReq other = obj as TOArenaScoreRewardReq;
      if (other == null) return false;
      // The lists must match in length and in order, element by element. Date counts only when it
      // is set, so a message with date unset differs from one whose date is explicitly 0.
      if(ids_.Count != other.ids_.Count) return false;
      for (int ix=0; ix < ids_.Count; ix++)
        if(!ids_[ix].Equals(other.ids_[ix])) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ids", ids_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    
    private TOArenaScoreRewardReq MakeReadOnly() {
      // Freezes the ids list; from then on the builder copies through PrepareBuilder rather than
      // writing to this instance.
      ids_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaScoreRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaScoreRewardReq, Builder> {
      private bool resultIsReadOnly;
      private TOArenaScoreRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaScoreRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaScoreRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag before MergeFrom(original) makes the nested PrepareBuilder call return
      /// at once; the merge then copies the ids into the new instance's own list.
      /// </summary>
      private TOArenaScoreRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaScoreRewardReq original = result;
          result = new TOArenaScoreRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaScoreRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArenaScoreRewardReq.DefaultInstance;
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
      
      public override TOArenaScoreRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaScoreRewardReq.DefaultInstance; }
      }
      
      public override TOArenaScoreRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaScoreRewardReq) {
          return MergeFrom((TOArenaScoreRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaScoreRewardReq other) {
        if (other == global::com.garratia.trash.TOArenaScoreRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated ids are appended, not replaced: merging {4} into a builder that holds {1, 2}
        // gives {1, 2, 4}. Date is overwritten only when other has it set.
        if (other.ids_.Count != 0) {
          result.ids_.Add(other.ids_);
        }
        if (other.HasDate) {
          Date = other.Date;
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
          // A field that arrives by name is mapped through the sorted name table; an unknown name
          // is skipped and the loop moves on to the next tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaScoreRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaScoreRewardReqFieldTags[field_ordinal];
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
            // Both the packed form (10) and the unpacked form (8) go to ReadInt32Array, which
            // appends to the ids already read.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.ids_);
              break;
            }
            case 16: {
              // The read's return value becomes the presence flag; if date appears more than once,
              // the last value wins.
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Makes the result mutable and returns its live list, so edits through it change the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<int> IdsList {
        get { return PrepareBuilder().ids_; }
      }
      /// <summary>
      /// Reads go to result without PrepareBuilder, so inspecting a builder never copies the shared
      /// instance.
      /// </summary>
      public int IdsCount {
        get { return result.IdsCount; }
      }
      public int GetIds(int index) {
        return result.GetIds(index);
      }
      public Builder SetIds(int index, int value) {
        PrepareBuilder();
        result.ids_[index] = value;
        return this;
      }
      public Builder AddIds(int value) {
        PrepareBuilder();
        result.ids_.Add(value);
        return this;
      }
      public Builder AddRangeIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.ids_.Add(values);
        return this;
      }
      public Builder ClearIds() {
        PrepareBuilder();
        result.ids_.Clear();
        return this;
      }
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value as well as the flag, so no old date remains in the stored value.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run first; the
    /// comparison is discarded.
    /// </summary>
    static TOArenaScoreRewardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
