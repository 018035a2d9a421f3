/*
 * Holds a notice message whose only content is a repeated list of int32 values called types,
 * carried as extension field 431 of TOMessage through the static Msg handle. A built message does
 * not change: the Builder edits a private instance, and BuildPartial freezes it, after which the
 * builder copies again before any further edit. Bytes come in through
 * Builder.MergeFrom(ICodedInputStream), which appends each decoded value to types_. They go out
 * through WriteTo, which emits one tagged varint per element. SerializedSize is computed once and
 * cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityChangedNotice : pb::GeneratedMessageLite<TOActivityChangedNotice, TOActivityChangedNotice.Builder> {
    public const int MsgFieldNumber = 431;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityChangedNotice> Msg;
    public const int TypesFieldNumber = 1;
    /// <summary>
    /// Shared empty, frozen instance. Builders start from it, and MergeFrom returns early when
    /// handed this exact reference.
    /// </summary>
    private static readonly TOActivityChangedNotice defaultInstance = new TOActivityChangedNotice().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal string order because MergeFrom looks names up with
    /// Array.BinarySearch. The tag array below is parallel to it, so "types" maps to tag 8 (field 1
    /// shifted left 3, varint wire type 0).
    /// </summary>
    private static readonly string[] _tOActivityChangedNoticeFieldNames = new string[] { "types" };
    private static readonly uint[] _tOActivityChangedNoticeFieldTags = new uint[] { 8 };
    private pbc::PopsicleList<int> types_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// -1 marks the size as not yet computed; SerializedSize returns any other value as it is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOActivityChangedNotice() {
    }
    
    public static TOActivityChangedNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityChangedNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityChangedNotice ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> TypesList {
      // Callers get a read-only view, so the list can only change through a Builder.
      get { return pbc::Lists.AsReadOnly(types_); }
    }
    public int TypesCount {
      get { return types_.Count; }
    }
    public int GetTypes(int index) {
      return types_[index];
    }
    
    public override bool IsInitialized {
      get {
        // No field is required, so every instance counts as initialized, including one with an
        // empty list.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOActivityChangedNoticeFieldNames;
      // An empty list writes nothing, so the default instance serializes to zero bytes.
      if (types_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], types_);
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
        int dataSize = 0;
        // Counts each element's varint length plus one tag byte, matching the unpacked form
        // WriteTo emits. Example: types [1, 300] give data 1 + 2 = 3 bytes plus 2 tag bytes, so 5;
        // a negative value takes 10 varint bytes.
        foreach (int element in TypesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * types_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs element hashes, so order does not matter and two equal values cancel: [5, 5] hashes
      // like an empty list, though Equals still tells them apart.
      int hash = GetType().GetHashCode();
      foreach(int i in types_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityChangedNotice other = obj as TOActivityChangedNotice;
      if (other == null) return false;
      // Lists must match in length and then element by element, in order.
      if(types_.Count != other.types_.Count) return false;
      for (int ix=0; ix < types_.Count; ix++)
        if(!types_[ix].Equals(other.types_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("types", types_, writer);
    }
    
    /// <summary>
    /// Freezes types_ so the finished message cannot change through its list. Returns this so the
    /// constructor initializer and BuildPartial can chain it.
    /// </summary>
    private TOActivityChangedNotice MakeReadOnly() {
      types_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityChangedNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityChangedNotice, Builder> {
      /// <summary>
      /// True while result is the shared default, a prototype or an already built message;
      /// PrepareBuilder copies it before the first edit.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivityChangedNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityChangedNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityChangedNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that swaps in a fresh instance and copies the old contents into it. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself and would
      /// otherwise recurse without end.
      /// </summary>
      private TOActivityChangedNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityChangedNotice original = result;
          result = new TOActivityChangedNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityChangedNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityChangedNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, since each copies before editing. A
        // mutable one is copied into the new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityChangedNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityChangedNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result itself rather than a copy and marks it read-only. The next edit on this
      /// builder then works on a new copy, and the returned message stays as it was.
      /// </summary>
      public override TOActivityChangedNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityChangedNotice) {
          return MergeFrom((TOActivityChangedNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivityChangedNotice other) {
        // Reference check: merging the empty default adds nothing, so the copy step is skipped.
        if (other == global::com.garratia.trash.TOActivityChangedNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.types_.Count != 0) {
          // Appends rather than replaces, so merging [1, 2] into a builder holding [3] gives [3,
          // 1, 2].
          result.types_.Add(other.types_);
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
        // Loops until ReadTag reports the end of input. A tag of 0 with a field name comes from
        // name-keyed input and is mapped to its numeric tag through the sorted name table. Unknown
        // names and unknown tags go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityChangedNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityChangedNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 carries one varint value and tag 10 a length-delimited packed block. Both
            // belong to field 1, and both append to types_.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.types_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<int> TypesList {
        // Returns the live mutable list, after making sure result is this builder's private copy.
        get { return PrepareBuilder().types_; }
      }
      public int TypesCount {
        get { return result.TypesCount; }
      }
      public int GetTypes(int index) {
        return result.GetTypes(index);
      }
      public Builder SetTypes(int index, int value) {
        PrepareBuilder();
        result.types_[index] = value;
        return this;
      }
      public Builder AddTypes(int value) {
        PrepareBuilder();
        result.types_.Add(value);
        return this;
      }
      public Builder AddRangeTypes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.types_.Add(values);
        return this;
      }
      public Builder ClearTypes() {
        PrepareBuilder();
        result.types_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static TOActivityChangedNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
