/*
 * Defines TOTechEquipSellReq, a lite message attached to TOMessage as extension 828, whose only
 * field is a repeated int32 pos (field 1). The message exposes the list read-only, and
 * MakeReadOnly freezes the underlying PopsicleList when a builder hands the message out. The
 * Builder copies the shared default or a prototype on the first change and appends list elements
 * rather than replacing them when merging. While parsing, it accepts pos both as separate varint
 * entries (tag 8) and as one length-delimited block (tag 10).
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipSellReq : pb::GeneratedMessageLite<TOTechEquipSellReq, TOTechEquipSellReq.Builder> {
    public const int MsgFieldNumber = 828;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipSellReq> Msg;
    public const int PosFieldNumber = 1;
    private static readonly TOTechEquipSellReq defaultInstance = new TOTechEquipSellReq().MakeReadOnly();
    /// <summary>
    /// One name and its tag at the same index; MergeFrom binary-searches this array by name.
    /// </summary>
    private static readonly string[] _tOTechEquipSellReqFieldNames = new string[] { "pos" };
    private static readonly uint[] _tOTechEquipSellReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Element order is kept and compared by Equals; duplicates are allowed.
    /// </summary>
    private pbc::PopsicleList<int> pos_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipSellReq() {
    }
    
    public static TOTechEquipSellReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipSellReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipSellReq ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> PosList {
      // Callers get a read-only view; changes go through Builder.
      get { return pbc::Lists.AsReadOnly(pos_); }
    }
    public int PosCount {
      get { return pos_.Count; }
    }
    public int GetPos(int index) {
      return pos_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipSellReqFieldNames;
      // An empty list writes nothing at all.
      if (pos_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], pos_);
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
        // Sums each element's varint length, then adds one byte per element for tag 8, which fits
        // in one byte. Example: pos = [1, 200] gives 1 + 2 data bytes plus 2 tag bytes, 5 in
        // total.
        int dataSize = 0;
        foreach (int element in PosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * pos_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order, and equal pairs cancel: [3, 3] hashes like an empty list, and [1, 2]
      // like [2, 1]; Equals still tells them apart.
      foreach(int i in pos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechEquipSellReq other = obj as TOTechEquipSellReq;
      if (other == null) return false;
      // Equal only with the same count and the same elements in the same order.
      if(pos_.Count != other.pos_.Count) return false;
      for (int ix=0; ix < pos_.Count; ix++)
        if(!pos_[ix].Equals(other.pos_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pos", pos_, writer);
    }
    
    private TOTechEquipSellReq MakeReadOnly() {
      // Freezes the list so the handed-out message cannot be changed through it.
      pos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipSellReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipSellReq, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipSellReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipSellReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipSellReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, a new instance is made and the old elements are appended into its
      /// fresh list, so the frozen list of a shared or built message is never written. The flag is
      /// cleared first because MergeFrom calls this method too.
      /// </summary>
      private TOTechEquipSellReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipSellReq original = result;
          result = new TOTechEquipSellReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipSellReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; no list is allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = TOTechEquipSellReq.DefaultInstance;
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
      
      public override TOTechEquipSellReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipSellReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks result read-only, so later edits on this builder start from a
      /// copy.
      /// </summary>
      public override TOTechEquipSellReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipSellReq) {
          return MergeFrom((TOTechEquipSellReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechEquipSellReq other) {
        if (other == global::com.garratia.trash.TOTechEquipSellReq.DefaultInstance) return this;
        PrepareBuilder();
        // Appends other's elements after the current ones; merging [1] into [2] gives [2, 1].
        if (other.pos_.Count != 0) {
          result.pos_.Add(other.pos_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipSellReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipSellReqFieldTags[field_ordinal];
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
            // Tag 10 is field 1 with the length-delimited wire type, used for a packed block of
            // values; tag 8 is a single varint. Both append to the same list.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.pos_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list of the private result, making a copy first if result was still
      /// shared; edits through it change this builder directly.
      /// </summary>
      public pbc::IPopsicleList<int> PosList {
        get { return PrepareBuilder().pos_; }
      }
      public int PosCount {
        get { return result.PosCount; }
      }
      public int GetPos(int index) {
        return result.GetPos(index);
      }
      /// <summary>
      /// Replaces an existing element; index must be within the current count.
      /// </summary>
      public Builder SetPos(int index, int value) {
        PrepareBuilder();
        result.pos_[index] = value;
        return this;
      }
      public Builder AddPos(int value) {
        PrepareBuilder();
        result.pos_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing elements.
      /// </summary>
      public Builder AddRangePos(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.pos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy; the shared or built original keeps its elements.
      /// </summary>
      public Builder ClearPos() {
        PrepareBuilder();
        result.pos_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor triggers that class's static initialization before this type's
    /// statics are used.
    /// </summary>
    static TOTechEquipSellReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
