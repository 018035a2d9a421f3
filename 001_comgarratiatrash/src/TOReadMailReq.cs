/*
 * Holds a request whose only content is a repeated list of int32 values under field 1, and which
 * can appear as extension 381 on TOMessage through Msg. The nested Builder shares a read-only
 * instance until the first change, then copies it. BuildPartial freezes the list before returning
 * the message. The size is computed once and cached, after which WriteTo emits one tagged varint
 * per value. MergeFrom on a stream accepts the values either one per tag or packed, and appends
 * them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOReadMailReq : pb::GeneratedMessageLite<TOReadMailReq, TOReadMailReq.Builder> {
    public const int MsgFieldNumber = 381;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOReadMailReq> Msg;
    public const int IdsFieldNumber = 1;
    private static readonly TOReadMailReq defaultInstance = new TOReadMailReq().MakeReadOnly();
    private static readonly string[] _tOReadMailReqFieldNames = new string[] { "ids" };
    /// <summary>
    /// Tag 8 is (1 &lt;&lt; 3) | 0, field 1 as a single varint; it sits at the same index as "ids"
    /// for the name lookup in MergeFrom.
    /// </summary>
    private static readonly uint[] _tOReadMailReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// No separate has flag: an empty list means field 1 is absent and nothing is written.
    /// </summary>
    private pbc::PopsicleList<int> ids_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    
    private TOReadMailReq() {
    }
    
    public static TOReadMailReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOReadMailReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOReadMailReq ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> IdsList {
      // Read-only wrapper, so a built message's list cannot be grown through this view.
      get { return pbc::Lists.AsReadOnly(ids_); }
    }
    public int IdsCount {
      get { return ids_.Count; }
    }
    public int GetIds(int index) {
      return ids_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOReadMailReqFieldNames;
      // An empty list writes nothing, so the default message encodes to zero bytes.
      if (ids_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], ids_);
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
    /// Counts each value's varint length plus one byte per value for tag 8. Example: ids = [7, 200]
    /// gives 1 + 2 data bytes plus 2 tag bytes, 5 in all. The total is cached for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in IdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * ids_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Order does not affect the hash; Equals is the check that compares positions.
      foreach(int i in ids_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOReadMailReq other = obj as TOReadMailReq;
      if (other == null) return false;
      if(ids_.Count != other.ids_.Count) return false;
      for (int ix=0; ix < ids_.Count; ix++)
        if(!ids_[ix].Equals(other.ids_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ids", ids_, writer);
    }
    
    private TOReadMailReq MakeReadOnly() {
      // Freezing the list lets BuildPartial hand out this instance while the builder, now marked
      // shared, copies before any later change.
      ids_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOReadMailReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOReadMailReq, Builder> {
      private bool resultIsReadOnly;
      private TOReadMailReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOReadMailReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOReadMailReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator: the new instance receives the old ids through
      /// MergeFrom, which appends them to its empty list.
      /// </summary>
      private TOReadMailReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOReadMailReq original = result;
          result = new TOReadMailReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOReadMailReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOReadMailReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone; a private one is copied so neither builder
      /// sees the other's changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOReadMailReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOReadMailReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result; the next change on this builder works on a fresh copy.
      /// </summary>
      public override TOReadMailReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOReadMailReq) {
          return MergeFrom((TOReadMailReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOReadMailReq other) {
        // Merging the default instance changes nothing. Otherwise other's ids are appended after
        // this builder's, duplicates kept: [1] merged with [2, 3] becomes [1, 2, 3].
        if (other == global::com.garratia.trash.TOReadMailReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.ids_.Count != 0) {
          result.ids_.Add(other.ids_);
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
        // Reads until end of input. A zero tag that carries a field name is mapped to its tag by
        // binary search, and an unknown name is handed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOReadMailReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOReadMailReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group; other unknown
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is the packed form of field 1 (wire type 2) and 8 a single varint;
            // ReadInt32Array is given the tag to pick the form and appends to ids_, so repeated
            // occurrences accumulate.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.ids_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<int> IdsList {
        // Live list of the private result: writes through it bypass the Add methods but still land
        // only in this builder's copy.
        get { return PrepareBuilder().ids_; }
      }
      public int IdsCount {
        get { return result.IdsCount; }
      }
      public int GetIds(int index) {
        return result.GetIds(index);
      }
      public Builder SetIds(int index, int value) {
        PrepareBuilder();
        // Overwrites an element in place; index must be below IdsCount.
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
        // Empties the list, after which the message writes no ids at all.
        result.ids_.Clear();
        return this;
      }
      
    }
    static TOReadMailReq() {
      // Touches PBMessage.Descriptor only so that class's static initialization runs before this
      // type is used; the value is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
