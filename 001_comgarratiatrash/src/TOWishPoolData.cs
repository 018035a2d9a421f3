/*
 * Models a message with an optional int32 type (field 1), a repeated int32 list of pools (field 2)
 * and an optional bool reap (field 3), plus a copy-on-write Builder. Each optional field pairs a
 * value with a has flag, and that flag decides whether the field is written, sized, hashed,
 * compared and merged. The pools list is written one tagged value per element. Parsing accepts
 * both that form and the length-delimited packed form. Builders share a frozen result until
 * PrepareBuilder copies it, and BuildPartial freezes the pools list through MakeReadOnly.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOWishPoolData : pb::GeneratedMessageLite<TOWishPoolData, TOWishPoolData.Builder> {
    public const int TypeFieldNumber = 1;
    public const int PoolsFieldNumber = 2;
    public const int ReapFieldNumber = 3;
    private static readonly TOWishPoolData defaultInstance = new TOWishPoolData().MakeReadOnly();
    /// <summary>
    /// Names are sorted for Array.BinarySearch, and each tag sits at the same index in the next
    /// array: "pools" maps to 16 (field 2, varint), "reap" to 24 (field 3, varint) and "type" to 8
    /// (field 1, varint). Both arrays must change together, with the names kept in ordinal order.
    /// </summary>
    private static readonly string[] _tOWishPoolDataFieldNames = new string[] { "pools", "reap", "type" };
    private static readonly uint[] _tOWishPoolDataFieldTags = new uint[] { 16, 24, 8 };
    /// <summary>
    /// hasType and hasReap record whether a value was set, so a set 0 or false differs from an
    /// absent field.
    /// </summary>
    private bool hasType;
    private int type_;
    /// <summary>
    /// Repeated pool values; MakeReadOnly freezes this list on built and default messages.
    /// </summary>
    private pbc::PopsicleList<int> pools_ = new pbc::PopsicleList<int>();
    private bool hasReap;
    private bool reap_;
    private int memoizedSerializedSize = -1;
    
    private TOWishPoolData() {
    }
    
    public static TOWishPoolData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOWishPoolData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOWishPoolData ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Callers get a read-only view of the list, never the list itself.
    /// </summary>
    public scg::IList<int> PoolsList {
      get { return pbc::Lists.AsReadOnly(pools_); }
    }
    public int PoolsCount {
      get { return pools_.Count; }
    }
    public int GetPools(int index) {
      return pools_[index];
    }
    
    public bool HasReap {
      get { return hasReap; }
    }
    public bool Reap {
      get { return reap_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// field_names is sorted by name, so index 2 is "type", 0 is "pools" and 1 is "reap". Unset
    /// optional fields and an empty pools list write nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOWishPoolDataFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[2], Type);
      }
      if (pools_.Count > 0) {
        output.WriteInt32Array(2, field_names[0], pools_);
      }
      if (hasReap) {
        output.WriteBool(3, field_names[1], Reap);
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
    /// Example: Type 5, pools [1, 300] and Reap true give 2 bytes for type, 3 data bytes plus 2 tag
    /// bytes for pools, and 2 bytes for reap, 9 in all. An empty pools list adds 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      {
        int dataSize = 0;
        foreach (int element in PoolsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element carries its own tag, and tag 16 fits in one varint byte, hence 1 byte per
        // element.
        size += 1 * pools_.Count;
      }
      if (hasReap) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Reap);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with each pool's hash and with type and reap when set. Pairs cancel, so
    /// pools [3, 3] hash the same as an empty list; Equals still separates them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(int i in pools_)
        hash ^= i.GetHashCode();
      if (hasReap) hash ^= reap_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Optional fields must agree on being set, and on value when set; pools must match in count
    /// and order.
    /// </summary>
    public override bool Equals(object obj) {
      TOWishPoolData other = obj as TOWishPoolData;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if(pools_.Count != other.pools_.Count) return false;
      for (int ix=0; ix < pools_.Count; ix++)
        if(!pools_[ix].Equals(other.pools_[ix])) return false;
      if (hasReap != other.hasReap || (hasReap && !reap_.Equals(other.reap_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("pools", pools_, writer);
      PrintField("reap", hasReap, reap_, writer);
    }
    
    /// <summary>
    /// Freezes the pools list so the default and built messages can't be changed through it.
    /// </summary>
    private TOWishPoolData MakeReadOnly() {
      pools_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOWishPoolData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOWishPoolData, Builder> {
      /// <summary>
      /// True while result may be shared with the default or a prototype; all mutators call
      /// PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOWishPoolData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOWishPoolData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOWishPoolData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result by merging it into a new instance. Clearing the flag before
      /// MergeFrom(original) stops the nested PrepareBuilder call from recursing, and the copy gets
      /// its own pools list.
      /// </summary>
      private TOWishPoolData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOWishPoolData original = result;
          result = new TOWishPoolData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOWishPoolData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reverts to the shared default without allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOWishPoolData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result but copies a writable one, so each builder edits its own object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOWishPoolData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOWishPoolData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared, so later edits through this builder copy first and the
      /// returned message is left as it is.
      /// </summary>
      public override TOWishPoolData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOWishPoolData) {
          return MergeFrom((TOWishPoolData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Type and reap are overwritten only when set in other, and pools are appended. Example: a
      /// builder with pools [1] and Type 2, merged with pools [4] and Reap true, ends with pools
      /// [1, 4], Type 2 and Reap true.
      /// </summary>
      public override Builder MergeFrom(TOWishPoolData other) {
        if (other == global::com.garratia.trash.TOWishPoolData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.pools_.Count != 0) {
          result.pools_.Add(other.pools_);
        }
        if (other.HasReap) {
          Reap = other.Reap;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A zero tag with a name is mapped to its tag through the
      /// name table, and unknown names are skipped. A zero tag with no name throws InvalidTag, and
      /// an end-group tag ends the message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOWishPoolDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOWishPoolDataFieldTags[field_ordinal];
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
            case 8: {
              // The has flag takes ReadInt32's return; a repeated occurrence overwrites the value.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            // Tag 16 is one unpacked varint for field 2 and tag 18 is the packed length-delimited
            // form of the same field; both go to ReadInt32Array, so either encoding is accepted
            // and appended to existing pools.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.pools_);
              break;
            }
            case 24: {
              // The has flag takes ReadBool's return; the last occurrence wins.
              result.hasReap = input.ReadBool(ref result.reap_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Sets the flag along with the value, so Type 0 is still written and compared.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first so the returned list is this builder's private copy and can be
      /// edited.
      /// </summary>
      public pbc::IPopsicleList<int> PoolsList {
        get { return PrepareBuilder().pools_; }
      }
      public int PoolsCount {
        get { return result.PoolsCount; }
      }
      public int GetPools(int index) {
        return result.GetPools(index);
      }
      /// <summary>
      /// index must lie within the current pools count.
      /// </summary>
      public Builder SetPools(int index, int value) {
        PrepareBuilder();
        result.pools_[index] = value;
        return this;
      }
      public Builder AddPools(int value) {
        PrepareBuilder();
        result.pools_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all values in order after the existing pools.
      /// </summary>
      public Builder AddRangePools(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.pools_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's private pools list; a frozen prototype's list is untouched because
      /// PrepareBuilder copies first.
      /// </summary>
      public Builder ClearPools() {
        PrepareBuilder();
        result.pools_.Clear();
        return this;
      }
      
      public bool HasReap {
        get { return result.hasReap; }
      }
      public bool Reap {
        get { return result.Reap; }
        set { SetReap(value); }
      }
      public Builder SetReap(bool value) {
        PrepareBuilder();
        result.hasReap = true;
        result.reap_ = value;
        return this;
      }
      /// <summary>
      /// Drops the flag and resets the value to false, so reap is neither written nor compared.
      /// </summary>
      public Builder ClearReap() {
        PrepareBuilder();
        result.hasReap = false;
        result.reap_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reads PBActivity.Descriptor only so that PBActivity's static initialization runs before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TOWishPoolData() {
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
