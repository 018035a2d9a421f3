/*
 * Holds an immutable ranking record with fields 1 to 4: a role id string, a name string, a
 * repeated int32 list v1 and a single int32 v2. The nested Builder starts from a shared read-only
 * instance and copies it on its first change. BuildPartial freezes that copy and its list before
 * returning it. Encoding computes and caches the size once, then writes each set field in
 * field-number order. Decoding reads tags from a coded stream, accepts v1 either one value per tag
 * or packed, and appends those values to v1 instead of replacing it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORanking : pb::GeneratedMessageLite<TORanking, TORanking.Builder> {
    public const int RoleIdFieldNumber = 1;
    public const int NameFieldNumber = 2;
    public const int V1FieldNumber = 3;
    public const int V2FieldNumber = 4;
    private static readonly TORanking defaultInstance = new TORanking().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom, with tags at matching indexes: name 18
    /// = (2 &lt;&lt; 3) | 2, roleId 10 = (1 &lt;&lt; 3) | 2, v1 24 = (3 &lt;&lt; 3) | 0, v2 32 = (4
    /// &lt;&lt; 3) | 0; because of the sort, WriteTo uses index 1 for roleId and index 0 for name.
    /// </summary>
    private static readonly string[] _tORankingFieldNames = new string[] { "name", "roleId", "v1", "v2" };
    private static readonly uint[] _tORankingFieldTags = new uint[] { 18, 10, 24, 32 };
    private bool hasRoleId;
    /// <summary>
    /// String fields start non-null and carry their own has flags, so presence is decided by the
    /// flag, not by the value.
    /// </summary>
    private string roleId_ = "";
    private bool hasName;
    private string name_ = "";
    /// <summary>
    /// Repeated field with no has flag: it counts as present when the count is non-zero, and it is
    /// frozen when the message is built.
    /// </summary>
    private pbc::PopsicleList<int> v1_ = new pbc::PopsicleList<int>();
    private bool hasV2;
    private int v2_;
    private int memoizedSerializedSize = -1;
    
    private TORanking() {
    }
    
    public static TORanking DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORanking DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORanking ThisMessage {
      get { return this; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public string RoleId {
      get { return roleId_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public scg::IList<int> V1List {
      // Read-only view, so callers of a built message cannot add to v1 through it.
      get { return pbc::Lists.AsReadOnly(v1_); }
    }
    public int V1Count {
      get { return v1_.Count; }
    }
    public int GetV1(int index) {
      // No bounds check here; index must be below V1Count.
      return v1_[index];
    }
    
    public bool HasV2 {
      get { return hasV2; }
    }
    public int V2 {
      get { return v2_; }
    }
    
    public override bool IsInitialized {
      get {
        // There are no required fields, so every instance is initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tORankingFieldNames;
      if (hasRoleId) {
        output.WriteString(1, field_names[1], RoleId);
      }
      if (hasName) {
        output.WriteString(2, field_names[0], Name);
      }
      if (v1_.Count > 0) {
        // Written unpacked, one tag 24 and one varint per element, which matches the one tag byte
        // per element counted in CalcSerializedSize.
        output.WriteInt32Array(3, field_names[2], v1_);
      }
      if (hasV2) {
        output.WriteInt32(4, field_names[3], V2);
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
    /// Adds the tagged size of each set field. For v1 it counts each element's varint length plus
    /// one tag byte per element, since tag 24 fits in one byte. Example: v1 = [5, 300] gives 1 + 2
    /// data bytes plus 2 tag bytes, 5 in all. A negative int32 takes 10 data bytes. The sum is
    /// cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, RoleId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      {
        int dataSize = 0;
        foreach (int element in V1List) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * v1_.Count;
      }
      if (hasV2) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, V2);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      // XOR over v1 ignores order, so [1, 2] and [2, 1] hash alike even though Equals tells them
      // apart by position.
      foreach(int i in v1_)
        hash ^= i.GetHashCode();
      if (hasV2) hash ^= v2_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TORanking other = obj as TORanking;
      if (other == null) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      // Lists must match in length and then element by element in order.
      if(v1_.Count != other.v1_.Count) return false;
      for (int ix=0; ix < v1_.Count; ix++)
        if(!v1_[ix].Equals(other.v1_[ix])) return false;
      if (hasV2 != other.hasV2 || (hasV2 && !v2_.Equals(other.v2_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("v1", v1_, writer);
      PrintField("v2", hasV2, v2_, writer);
    }
    
    private TORanking MakeReadOnly() {
      // Freezes v1_ in place; BuildPartial marks the result shared at the same moment, so later
      // edits on the builder go to a fresh copy.
      v1_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORanking prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORanking, Builder> {
      private bool resultIsReadOnly;
      private TORanking result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TORanking.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TORanking cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this first: a shared result is replaced by a new instance and the old
      /// fields are merged in, which copies v1 by appending the old list to the new empty one.
      /// </summary>
      private TORanking PrepareBuilder() {
        if (resultIsReadOnly) {
          TORanking original = result;
          result = new TORanking();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TORanking MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TORanking.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be passed on to the clone; a private one is copied so the two builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORanking DefaultInstanceForType {
        get { return global::com.garratia.trash.TORanking.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result without checking IsInitialized; the next change on this
      /// builder starts from a copy.
      /// </summary>
      public override TORanking BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORanking) {
          return MergeFrom((TORanking) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalar fields in other overwrite this builder's values, while v1 values are appended
      /// after the existing ones. Example: ours v1 = [1] and other v1 = [2, 3] gives [1, 2, 3];
      /// duplicates are kept.
      /// </summary>
      public override Builder MergeFrom(TORanking other) {
        if (other == global::com.garratia.trash.TORanking.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.v1_.Count != 0) {
          result.v1_.Add(other.v1_);
        }
        if (other.HasV2) {
          V2 = other.V2;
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
        // Reads until end of input. A zero tag with a field name is named-field input: the name is
        // mapped to its tag through the sorted arrays, and an unknown name is passed to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORankingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORankingFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group; any other unknown
              // tag is handled by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field and its return value becomes the has flag; a later
              // occurrence of the same tag overwrites the earlier value.
              result.hasRoleId = input.ReadString(ref result.roleId_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            // Tag 26 is field 3 with wire type 2, the packed form, and 24 is a single varint; both
            // go to ReadInt32Array, which receives the tag to know which form to read and appends
            // the values.
            case 26:
            case 24: {
              input.ReadInt32Array(tag, field_name, result.v1_);
              break;
            }
            case 32: {
              // The last occurrence of field 4 in the stream wins.
              result.hasV2 = input.ReadInt32(ref result.v2_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public string RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      public Builder SetRoleId(string value) {
        // A null value throws before anything changes; ClearRoleId is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        // Flag and value are both reset, so RoleId still returns a non-null string after clearing.
        result.roleId_ = "";
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public pbc::IPopsicleList<int> V1List {
        // Returns the live, mutable list of the private result, so edits through it change this
        // builder directly until the next BuildPartial freezes it.
        get { return PrepareBuilder().v1_; }
      }
      public int V1Count {
        get { return result.V1Count; }
      }
      public int GetV1(int index) {
        return result.GetV1(index);
      }
      public Builder SetV1(int index, int value) {
        PrepareBuilder();
        // Overwrites an existing element; index must be below V1Count.
        result.v1_[index] = value;
        return this;
      }
      public Builder AddV1(int value) {
        PrepareBuilder();
        result.v1_.Add(value);
        return this;
      }
      public Builder AddRangeV1(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends every value of the sequence after the current ones.
        result.v1_.Add(values);
        return this;
      }
      public Builder ClearV1() {
        PrepareBuilder();
        result.v1_.Clear();
        return this;
      }
      
      public bool HasV2 {
        get { return result.hasV2; }
      }
      public int V2 {
        get { return result.V2; }
        set { SetV2(value); }
      }
      public Builder SetV2(int value) {
        PrepareBuilder();
        result.hasV2 = true;
        result.v2_ = value;
        return this;
      }
      public Builder ClearV2() {
        PrepareBuilder();
        result.hasV2 = false;
        // The value is reset together with the flag, so V2 reads 0 when unset.
        result.v2_ = 0;
        return this;
      }
      
    }
    static TORanking() {
      // Touches PBMessage.Descriptor only so that class's static initialization runs before this
      // type is used; the value is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
