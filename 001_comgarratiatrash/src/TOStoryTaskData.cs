/*
 * Holds an immutable list of int32 values under field 1 and converts it to and from the protocol
 * buffer wire format. Instances are made only through the nested Builder. The Builder shares a
 * read-only message until its first change, then edits a private copy and hands that copy out,
 * frozen, from BuildPartial. Writing gives each element its own tag and caches the total size in
 * memoizedSerializedSize. Parsing accepts the list both as separate varints and as one packed
 * block.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStoryTaskData : pb::GeneratedMessageLite<TOStoryTaskData, TOStoryTaskData.Builder> {
    public const int GotFieldNumber = 1;
    private static readonly TOStoryTaskData defaultInstance = new TOStoryTaskData().MakeReadOnly();
    private static readonly string[] _tOStoryTaskDataFieldNames = new string[] { "got" };
    /// <summary>
    /// Parallel to the names array above: tag 8 is field 1 with the varint wire type, (1 &lt;&lt;
    /// 3) | 0. The parser substitutes it when the input reports the field by name.
    /// </summary>
    private static readonly uint[] _tOStoryTaskDataFieldTags = new uint[] { 8 };
    private pbc::PopsicleList<int> got_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is returned as is by SerializedSize
    /// and CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOStoryTaskData() {
    }
    
    public static TOStoryTaskData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOStoryTaskData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOStoryTaskData ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> GotList {
      // Wrapped read-only so callers cannot change the message through this list; changes go
      // through the Builder.
      get { return pbc::Lists.AsReadOnly(got_); }
    }
    public int GotCount {
      get { return got_.Count; }
    }
    public int GetGot(int index) {
      return got_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOStoryTaskDataFieldNames;
      if (got_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], got_);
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
    /// Each element costs one tag byte plus its varint length. For got = [5, 300] that is 1 + 1 for
    /// 5 and 1 + 2 for 300, giving 5 bytes, and a negative value costs 10 bytes plus its tag. The
    /// total is cached on first use.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in GotList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * got_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR of the element hashes ignores order and cancels equal pairs, so [1, 2] and [2, 1] hash
      // alike, as do [7, 7] and an empty list. Equals below still tells them apart by comparing
      // position by position.
      int hash = GetType().GetHashCode();
      foreach(int i in got_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOStoryTaskData other = obj as TOStoryTaskData;
      if (other == null) return false;
      if(got_.Count != other.got_.Count) return false;
      for (int ix=0; ix < got_.Count; ix++)
        if(!got_[ix].Equals(other.got_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("got", got_, writer);
    }
    
    /// <summary>
    /// Freezes got_ so that neither a built message nor the shared default instance can be changed
    /// through its list.
    /// </summary>
    private TOStoryTaskData MakeReadOnly() {
      got_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStoryTaskData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStoryTaskData, Builder> {
      /// <summary>
      /// True while result may be shared with others: the default instance, a prototype, or a
      /// message already returned by BuildPartial. PrepareBuilder must copy before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOStoryTaskData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOStoryTaskData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOStoryTaskData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step used by every mutator. The flag is cleared before MergeFrom runs
      /// because MergeFrom calls PrepareBuilder itself; with the flag still set, that call would
      /// copy again and recurse without end.
      /// </summary>
      private TOStoryTaskData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStoryTaskData original = result;
          result = new TOStoryTaskData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOStoryTaskData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOStoryTaskData.DefaultInstance;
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
      
      public override TOStoryTaskData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStoryTaskData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it shared again, so the next change on this builder
      /// works on a new copy and the returned message stays as it was.
      /// </summary>
      public override TOStoryTaskData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStoryTaskData) {
          return MergeFrom((TOStoryTaskData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOStoryTaskData other) {
        // Merging the default instance adds nothing, so it returns without forcing a copy.
        if (other == global::com.garratia.trash.TOStoryTaskData.DefaultInstance) return this;
        PrepareBuilder();
        // Values are appended, not replaced: merging [1, 2] into a builder holding [3] gives [3,
        // 1, 2].
        if (other.got_.Count != 0) {
          result.got_.Add(other.got_);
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
          if(tag == 0 && field_name != null) {
            // A zero tag with a name comes from input that identifies fields by name. The name is
            // found by ordinal binary search, which needs the names array sorted, and mapped to
            // its wire tag; unknown names go to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOStoryTaskDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStoryTaskDataFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it was read as a group inside an outer
              // one, so parsing returns there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Both the packed length-delimited form (10) and the plain varint form (8) are read
            // into got_, appending to whatever the builder already holds.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.got_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<int> GotList {
        // Forces a private copy and returns the live list, so edits through it change the message
        // being built.
        get { return PrepareBuilder().got_; }
      }
      public int GotCount {
        get { return result.GotCount; }
      }
      public int GetGot(int index) {
        return result.GetGot(index);
      }
      public Builder SetGot(int index, int value) {
        PrepareBuilder();
        result.got_[index] = value;
        return this;
      }
      public Builder AddGot(int value) {
        PrepareBuilder();
        result.got_.Add(value);
        return this;
      }
      public Builder AddRangeGot(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.got_.Add(values);
        return this;
      }
      public Builder ClearGot() {
        PrepareBuilder();
        result.got_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBRole.Descriptor makes the runtime run PBRole's static initialization before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static TOStoryTaskData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
