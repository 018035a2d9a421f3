/*
 * Defines an immutable protocol-buffer message holding one repeated int32 field, slots, carried
 * inside a TOMessage under extension number 565, and a Builder to fill it. The Builder works on a
 * shared read-only result until it first needs to change it, then copies it into a private
 * instance. BuildPartial freezes the list and hands that instance out. Parsing accepts field 1
 * either as single varints (tag 8) or as a packed block (tag 10). Writing and size calculation
 * both use the unpacked form with one tag byte per element.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSlotsPlayRes : pb::GeneratedMessageLite<TOGuildSlotsPlayRes, TOGuildSlotsPlayRes.Builder> {
    /// <summary>
    /// Extension field number inside TOMessage for this message; the matching request uses 564.
    /// </summary>
    public const int MsgFieldNumber = 565;
    /// <summary>
    /// Not assigned in this class; the static constructor at the end only forces PBMessage to
    /// initialize.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSlotsPlayRes> Msg;
    /// <summary>
    /// Field 1 with varint wire type gives tag (1 &lt;&lt; 3) | 0 = 8, the value held in the tag
    /// array.
    /// </summary>
    public const int SlotsFieldNumber = 1;
    private static readonly TOGuildSlotsPlayRes defaultInstance = new TOGuildSlotsPlayRes().MakeReadOnly();
    /// <summary>
    /// Parallel arrays that map the name "slots" to tag 8 when a reader supplies field names
    /// instead of numeric tags.
    /// </summary>
    private static readonly string[] _tOGuildSlotsPlayResFieldNames = new string[] { "slots" };
    private static readonly uint[] _tOGuildSlotsPlayResFieldTags = new uint[] { 8 };
    /// <summary>
    /// Storage for the repeated field; MakeReadOnly freezes it when a builder hands the message
    /// out.
    /// </summary>
    private pbc::PopsicleList<int> slots_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    
    private TOGuildSlotsPlayRes() {
    }
    
    public static TOGuildSlotsPlayRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSlotsPlayRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSlotsPlayRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read-only view of the list, so callers of a built message cannot change it.
    /// </summary>
    public scg::IList<int> SlotsList {
      get { return pbc::Lists.AsReadOnly(slots_); }
    }
    public int SlotsCount {
      get { return slots_.Count; }
    }
    /// <summary>
    /// The index must be from 0 to SlotsCount - 1.
    /// </summary>
    public int GetSlots(int index) {
      return slots_[index];
    }
    
    /// <summary>
    /// A repeated int32 field cannot be missing, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// SerializedSize is read first to fill the size cache. An empty list writes nothing, so the
    /// field is left out of the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildSlotsPlayResFieldNames;
      if (slots_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], slots_);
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
    /// Adds the varint length of each value to one tag byte per element. For example, slots [5,
    /// 300] gives 1 + 2 data bytes plus 2 tag bytes, a total of 5. Negative values take 10 bytes
    /// each as int32 varints.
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
    
    /// <summary>
    /// XOR of the element hashes into the type hash. It ignores order, and duplicate pairs cancel,
    /// so [3, 3] hashes the same as an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(int i in slots_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when both lists have the same length and the same values in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSlotsPlayRes other = obj as TOGuildSlotsPlayRes;
      if (other == null) return false;
      if(slots_.Count != other.slots_.Count) return false;
      for (int ix=0; ix < slots_.Count; ix++)
        if(!slots_[ix].Equals(other.slots_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("slots", slots_, writer);
    }
    
    /// <summary>
    /// Freezes the list, so any later change has to go through a builder that has made its own
    /// copy.
    /// </summary>
    private TOGuildSlotsPlayRes MakeReadOnly() {
      slots_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSlotsPlayRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result is shared and read-only until PrepareBuilder swaps in a
    /// private instance whose slots_ may change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSlotsPlayRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildSlotsPlayRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildSlotsPlayRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSlotsPlayRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Creates a private instance and merges the shared one into it before the first change. The
      /// flag is cleared first, so the PrepareBuilder call inside MergeFrom does not copy again.
      /// </summary>
      private TOGuildSlotsPlayRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSlotsPlayRes original = result;
          result = new TOGuildSlotsPlayRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSlotsPlayRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default and discards any private list.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildSlotsPlayRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone. A private one is merged into a new builder,
      /// which copies the list into that builder's own instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSlotsPlayRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSlotsPlayRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result's list and marks it read-only, so the next change through this builder
      /// works on a new copy.
      /// </summary>
      public override TOGuildSlotsPlayRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSlotsPlayRes) {
          return MergeFrom((TOGuildSlotsPlayRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's values to the end of this list; it does not replace them.
      /// Merging [1, 2] into [7] gives [7, 1, 2]. The default instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(TOGuildSlotsPlayRes other) {
        if (other == global::com.garratia.trash.TOGuildSlotsPlayRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.slots_.Count != 0) {
          result.slots_.Add(other.slots_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A zero tag with a name is mapped to tag 8 when the name
      /// is "slots"; any other name goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSlotsPlayResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSlotsPlayResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 throws, an end-group tag returns, and other tags that are not field 1 go to
          // ParseUnknownField.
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
            // Tag 10 is field 1 in length-delimited (packed) form and tag 8 is a single varint;
            // ReadInt32Array is handed the tag so it can read either form and append to the list.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.slots_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Goes through PrepareBuilder, so the list it returns is the private one and can be changed
      /// directly.
      /// </summary>
      public pbc::IPopsicleList<int> SlotsList {
        get { return PrepareBuilder().slots_; }
      }
      /// <summary>
      /// Reads result without copying; this works on a shared result because it only reads.
      /// </summary>
      public int SlotsCount {
        get { return result.SlotsCount; }
      }
      public int GetSlots(int index) {
        return result.GetSlots(index);
      }
      /// <summary>
      /// Copies result first if it is shared, then replaces the value at index, which must already
      /// exist.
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
      /// Appends every value from the sequence after the existing ones.
      /// </summary>
      public Builder AddRangeSlots(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.slots_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's private list; any message already built keeps its own frozen list.
      /// </summary>
      public Builder ClearSlots() {
        PrepareBuilder();
        result.slots_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result is unused.
    /// </summary>
    static TOGuildSlotsPlayRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
