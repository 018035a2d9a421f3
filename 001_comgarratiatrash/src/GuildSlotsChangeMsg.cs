/*
 * Defines two protocol-buffer-lite messages: a request carrying one required boolean "free" and a
 * response carrying a repeated int32 list "slots". Each has a field number for use as an extension
 * of TOMessage. Each message is immutable once built and is paired with a Builder that shares the
 * finished message read-only until the first change, then copies it through PrepareBuilder.
 * Serialized size is computed once and cached on the message. Parsing runs through the Builder's
 * MergeFrom loop, which maps wire tags (or field names) to fields and hands anything unrecognised
 * to ParseUnknownField.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  /// <summary>
  /// Request message with a single required boolean field numbered 1. Reads go straight to the
  /// fields; all changes go through Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSlotsChangeReq : pb::GeneratedMessageLite<TOGuildSlotsChangeReq, TOGuildSlotsChangeReq.Builder> {
    /// <summary>
    /// Extension field number under which this request rides inside a TOMessage. The Msg handle on
    /// the next line is not assigned in this class.
    /// </summary>
    public const int MsgFieldNumber = 566;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSlotsChangeReq> Msg;
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip no-op merges.
    /// </summary>
    private static readonly TOGuildSlotsChangeReq defaultInstance = new TOGuildSlotsChangeReq().MakeReadOnly();
    /// <summary>
    /// Parallel arrays: index i of the names array maps to the wire tag at index i of the tags
    /// array. MergeFrom binary-searches the names, so any added name must keep the array in ordinal
    /// order with its tag at the same index.
    /// </summary>
    private static readonly string[] _tOGuildSlotsChangeReqFieldNames = new string[] { "free" };
    private static readonly uint[] _tOGuildSlotsChangeReqFieldTags = new uint[] { 8 };
    
    public const int FreeFieldNumber = 1;
    /// <summary>
    /// Presence flag kept apart from the value, so an explicit false can be told from an unset
    /// field. free_ alone is false in both cases.
    /// </summary>
    private bool hasFree;
    private bool free_;
    public bool HasFree {
      get { return hasFree; }
    }
    public bool Free {
      get { return free_; }
    }
    
    /// <summary>
    /// The field is required: a message without it reports false here. So a parsed request with no
    /// tag 8 fails initialization checks even though the bytes were read.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFree) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Sizes are computed and cached before any bytes are written. Nothing is written when the
    /// field is absent.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildSlotsChangeReqFieldNames;
      if (hasFree) {
        output.WriteBool(1, field_names[0], Free);
      }
    }
    
    /// <summary>
    /// Cached byte size; -1 means not yet computed. The cache is never cleared, which relies on a
    /// message not changing once its size has been read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// When set, the field costs one tag byte plus one value byte. For example, Free=true gives 2
    /// bytes, while an unset field gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Free);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    private TOGuildSlotsChangeReq() { }
    public static TOGuildSlotsChangeReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSlotsChangeReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSlotsChangeReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Starts from the type's hash so different message types with equal contents tend to differ.
    /// The value only contributes when present, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFree) hash ^= free_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two requests are equal when both lack the field, or both have it with the same value. An
    /// unset field and an explicit false are therefore unequal.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSlotsChangeReq other = obj as TOGuildSlotsChangeReq;
      if (other == null) return false;
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free", hasFree, free_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh builder,
    /// MergeFrom on the input, then BuildParsed to freeze and return the message.
    /// </summary>
    public static TOGuildSlotsChangeReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildSlotsChangeReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze here: the only state is two booleans that just the builder writes to.
    /// </summary>
    private TOGuildSlotsChangeReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSlotsChangeReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSlotsChangeReq, Builder> {
      /// <summary>
      /// True while result may be shared with callers or with DefaultInstance. Any write must first
      /// call PrepareBuilder so the shared object is never changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildSlotsChangeReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSlotsChangeReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The shared message is replaced by a new private instance, and its
      /// fields are copied back in with MergeFrom. resultIsReadOnly is cleared first, so the nested
      /// MergeFrom's own PrepareBuilder call does not recurse.
      /// </summary>
      private TOGuildSlotsChangeReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSlotsChangeReq original = result;
          result = new TOGuildSlotsChangeReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSlotsChangeReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reset by pointing back at the shared default instance instead of clearing fields, so the
      /// next write makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can simply be shared by both builders. A private result is copied, so
      /// the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSlotsChangeReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSlotsChangeReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared. Later writes on this builder then copy first and
      /// leave the returned message untouched. Required fields are not checked here.
      /// </summary>
      public override TOGuildSlotsChangeReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSlotsChangeReq) {
          return MergeFrom((TOGuildSlotsChangeReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields that are set in other, overwriting this builder's value. The reference
      /// check against DefaultInstance skips the copy work for an empty source.
      /// </summary>
      public override Builder MergeFrom(TOGuildSlotsChangeReq other) {
        if (other == global::com.garratia.trash.TOGuildSlotsChangeReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFree) {
          Free = other.Free;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. Known tags
      /// fill result directly; every other tag goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input identified the field by name. The name is
          // turned into its wire tag through the parallel arrays, and an unknown name is passed on
          // as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSlotsChangeReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSlotsChangeReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never valid on the wire, and here it was not resolved from a name, so
            // parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input when it is nested as a
              // group, so control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). ReadBool fills free_ by
            // reference and its result becomes the presence flag.
            case 8: {
              result.hasFree = input.ReadBool(ref result.free_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFree {
        get { return result.hasFree; }
      }
      public bool Free {
        get { return result.Free; }
        set { SetFree(value); }
      }
      /// <summary>
      /// Marks the field present even when value is false, so HasFree turns true.
      /// </summary>
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so the builder matches an instance that never had the
      /// field set.
      /// </summary>
      public Builder ClearFree() {
        PrepareBuilder();
        result.hasFree = false;
        result.free_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used.
    /// </summary>
    static TOGuildSlotsChangeReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Response message with one repeated int32 field numbered 1. It has no required fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSlotsChangeRes : pb::GeneratedMessageLite<TOGuildSlotsChangeRes, TOGuildSlotsChangeRes.Builder> {
    public const int MsgFieldNumber = 567;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSlotsChangeRes> Msg;
    private static readonly TOGuildSlotsChangeRes defaultInstance = new TOGuildSlotsChangeRes().MakeReadOnly();
    private static readonly string[] _tOGuildSlotsChangeResFieldNames = new string[] { "slots" };
    private static readonly uint[] _tOGuildSlotsChangeResFieldTags = new uint[] { 8 };
    
    public const int SlotsFieldNumber = 1;
    /// <summary>
    /// Backing list for slots. It stays writable while inside a builder and is frozen by
    /// MakeReadOnly when the message is built.
    /// </summary>
    private pbc::PopsicleList<int> slots_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Gives callers a read-only wrapper, so a built message's list cannot be changed through this
    /// property.
    /// </summary>
    public scg::IList<int> SlotsList {
      get { return pbc::Lists.AsReadOnly(slots_); }
    }
    public int SlotsCount {
      get { return slots_.Count; }
    }
    public int GetSlots(int index) {
      return slots_[index];
    }
    
    /// <summary>
    /// Always true, because a repeated field may be empty and there are no required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildSlotsChangeResFieldNames;
      // An empty list writes nothing. Otherwise each element is written with field number 1, in
      // the per-element layout that CalcSerializedSize counts.
      if (slots_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], slots_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Size is each element's varint length plus one tag byte per element. For example, slots [1,
    /// 300] gives data 1 + 2 = 3 bytes, plus 2 tag bytes, for 5 in total. A negative value takes 10
    /// data bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in SlotsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * slots_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    private TOGuildSlotsChangeRes() { }
    public static TOGuildSlotsChangeRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSlotsChangeRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSlotsChangeRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// XOR of the element hashes ignores order, and equal pairs cancel out: [5, 5] hashes like an
    /// empty list. Equal lists still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (int i in slots_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Order matters here: lists are equal only with the same length and the same value at every
    /// index.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSlotsChangeRes other = obj as TOGuildSlotsChangeRes;
      if (other == null) return false;
      if(slots_.Count != other.slots_.Count) return false;
      for(int ix=0; ix < slots_.Count; ix++)
        if(!slots_[ix].Equals(other.slots_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("slots", slots_, writer);
    }
    
    public static TOGuildSlotsChangeRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildSlotsChangeRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the slot list so that the builder that produced this message cannot keep adding to
    /// it.
    /// </summary>
    private TOGuildSlotsChangeRes MakeReadOnly() {
      slots_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSlotsChangeRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSlotsChangeRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildSlotsChangeRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSlotsChangeRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On first write, a new message with its own empty list takes the place of the shared one,
      /// and MergeFrom appends the original's slots into it.
      /// </summary>
      private TOGuildSlotsChangeRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSlotsChangeRes original = result;
          result = new TOGuildSlotsChangeRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSlotsChangeRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override TOGuildSlotsChangeRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSlotsChangeRes.DefaultInstance; }
      }
      
      public override TOGuildSlotsChangeRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSlotsChangeRes) {
          return MergeFrom((TOGuildSlotsChangeRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended, not replaced. Merging [1, 2] into a builder holding [3]
      /// gives [3, 1, 2].
      /// </summary>
      public override Builder MergeFrom(TOGuildSlotsChangeRes other) {
        if (other == global::com.garratia.trash.TOGuildSlotsChangeRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.slots_.Count != 0) {
          result.slots_.Add(other.slots_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSlotsChangeResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSlotsChangeResFieldTags[field_ordinal];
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
            // Tag 8 is field 1 as a single varint; tag 10 is field 1 as a length-delimited packed
            // run. Both are read by ReadInt32Array into the same list, so either form, or a mix of
            // both, appends in the order read.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.slots_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own writable list after copy-on-write, so edits through it change
      /// the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> SlotsList {
        get { return PrepareBuilder().slots_; }
      }
      public int SlotsCount {
        get { return result.SlotsCount; }
      }
      /// <summary>
      /// Reads from result without copying, so reading never separates a builder from a shared
      /// message.
      /// </summary>
      public int GetSlots(int index) {
        return result.GetSlots(index);
      }
      /// <summary>
      /// Replaces an existing element. The index must already exist in the list, so this cannot
      /// grow it.
      /// </summary>
      public Builder SetSlots(int index, int value) {
        PrepareBuilder();
        result.slots_[index] = value;
        return this;
      }
      public Builder AddSlots(int value) {
        PrepareBuilder();
        result.slots_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value from the sequence after the current elements, in enumeration order.
      /// </summary>
      public Builder AddRangeSlots(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.slots_.Add(values);
        return this;
      }
      public Builder ClearSlots() {
        PrepareBuilder();
        result.slots_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used.
    /// </summary>
    static TOGuildSlotsChangeRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
