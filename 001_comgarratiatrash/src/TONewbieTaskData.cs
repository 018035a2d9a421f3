/*
 * Defines an immutable protocol buffer message holding one repeated 64-bit integer field, gotMask,
 * with a copy-on-write Builder. Parsing and merging append values to the builder's private list,
 * BuildPartial freezes that list through MakeReadOnly, and the frozen message is what readers see.
 * The size, written bytes, hash and equality are all derived from the list, with the size memoized
 * after its first computation. The static constructor forces PBRole to be initialized before this
 * type is used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewbieTaskData : pb::GeneratedMessageLite<TONewbieTaskData, TONewbieTaskData.Builder> {
    public const int GotMaskFieldNumber = 1;
    private static readonly TONewbieTaskData defaultInstance = new TONewbieTaskData().MakeReadOnly();
    /// <summary>
    /// Name table for name-keyed input, searched with Array.BinarySearch, so it must stay in
    /// ordinal order; it lines up index for index with the tag table below.
    /// </summary>
    private static readonly string[] _tONewbieTaskDataFieldNames = new string[] { "gotMask" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type: (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _tONewbieTaskDataFieldTags = new uint[] { 8 };
    /// <summary>
    /// Holds the values in order, duplicates kept; MakeReadOnly freezes it once the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<long> gotMask_ = new pbc::PopsicleList<long>();
    private int memoizedSerializedSize = -1;
    
    private TONewbieTaskData() {
    }
    
    public static TONewbieTaskData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewbieTaskData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewbieTaskData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Wraps the list in a read-only view so callers of a built message cannot change its values.
    /// </summary>
    public scg::IList<long> GotMaskList {
      get { return pbc::Lists.AsReadOnly(gotMask_); }
    }
    public int GotMaskCount {
      get { return gotMask_.Count; }
    }
    public long GetGotMask(int index) {
      return gotMask_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewbieTaskDataFieldNames;
      // An empty list writes nothing at all, not even a tag.
      if (gotMask_.Count > 0) {
        output.WriteInt64Array(1, field_names[0], gotMask_);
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
    /// Each value costs its varint length plus a one-byte tag, since the field is written unpacked.
    /// For [1, 300]: 1 + 2 = 3 data bytes, plus 2 tag bytes, gives 5. A negative value takes 10
    /// data bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (long element in GotMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * gotMask_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash independent of order, and two equal values cancel out, so [5, 5] hashes
    /// like an empty list; Equals below still compares position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(long i in gotMask_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in length and in order; [1, 2] and [2, 1] are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TONewbieTaskData other = obj as TONewbieTaskData;
      if (other == null) return false;
      if(gotMask_.Count != other.gotMask_.Count) return false;
      for (int ix=0; ix < gotMask_.Count; ix++)
        if(!gotMask_[ix].Equals(other.gotMask_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gotMask", gotMask_, writer);
    }
    
    /// <summary>
    /// Freezes the list so the built message cannot be changed through any reference to it.
    /// </summary>
    private TONewbieTaskData MakeReadOnly() {
      gotMask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewbieTaskData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewbieTaskData, Builder> {
      private bool resultIsReadOnly;
      private TONewbieTaskData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewbieTaskData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewbieTaskData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the frozen message into a fresh one before the first change; the flag is cleared
      /// before MergeFrom because that call enters PrepareBuilder again.
      /// </summary>
      private TONewbieTaskData PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewbieTaskData original = result;
          result = new TONewbieTaskData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewbieTaskData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewbieTaskData.DefaultInstance;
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
      
      public override TONewbieTaskData DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewbieTaskData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks the result shared, so further builder calls copy it rather than
      /// change the returned message.
      /// </summary>
      public override TONewbieTaskData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewbieTaskData) {
          return MergeFrom((TONewbieTaskData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated values are appended, not replaced: merging [1, 2] into a builder holding [3]
      /// leaves [3, 1, 2].
      /// </summary>
      public override Builder MergeFrom(TONewbieTaskData other) {
        if (other == global::com.garratia.trash.TONewbieTaskData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.gotMask_.Count != 0) {
          result.gotMask_.Add(other.gotMask_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the stream ends or an end-group tag closes an enclosing group. A named field
      /// with tag 0 is mapped to its tag through the two tables; an unnamed tag 0 throws;
      /// unrecognised tags are skipped through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewbieTaskDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewbieTaskDataFieldTags[field_ordinal];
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
            // Accepts both encodings of field 1: tag 10 is the packed, length-delimited form ((1
            // << 3) | 2) and tag 8 a single varint; either way values are appended to the list.
            case 10:
            case 8: {
              input.ReadInt64Array(tag, field_name, result.gotMask_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's live list after forcing a private copy, so edits through it go
      /// straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<long> GotMaskList {
        get { return PrepareBuilder().gotMask_; }
      }
      /// <summary>
      /// Reads the current result without copying, since counting does not change it.
      /// </summary>
      public int GotMaskCount {
        get { return result.GotMaskCount; }
      }
      public long GetGotMask(int index) {
        return result.GetGotMask(index);
      }
      /// <summary>
      /// Index must lie within the current count; the list indexer rejects anything else.
      /// </summary>
      public Builder SetGotMask(int index, long value) {
        PrepareBuilder();
        result.gotMask_[index] = value;
        return this;
      }
      public Builder AddGotMask(long value) {
        PrepareBuilder();
        result.gotMask_.Add(value);
        return this;
      }
      public Builder AddRangeGotMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.gotMask_.Add(values);
        return this;
      }
      public Builder ClearGotMask() {
        PrepareBuilder();
        result.gotMask_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBRole.Descriptor runs that class's static initializer before this type is used; the
    /// comparison value is dropped.
    /// </summary>
    static TONewbieTaskData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
