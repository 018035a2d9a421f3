/*
 * Holds a payload of two optional int32 values, index and suitId, that is attached to
 * TOBattleAction as an extension under field number 111, and converts it to and from the protocol
 * buffer wire format. Each value has its own presence flag, so a field that is unset and a field
 * set to 0 stay distinct through Equals, WriteTo and MergeFrom. The nested Builder starts from a
 * shared read-only instance and copies it before its first change. Parsing writes straight into
 * that private copy, and BuildPartial freezes it, so later builder calls do not alter a message
 * already handed out.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipEff : pb::GeneratedMessageLite<TOTechEquipEff, TOTechEquipEff.Builder> {
    public const int ActionFieldNumber = 111;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOTechEquipEff> Action;
    public const int IndexFieldNumber = 1;
    public const int SuitIdFieldNumber = 2;
    private static readonly TOTechEquipEff defaultInstance = new TOTechEquipEff().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so MergeFrom can binary-search them, and the tag array runs
    /// parallel to them. index maps to 8, which is field 1 shifted left three bits with varint wire
    /// type 0, and suitId maps to 16, which is field 2 with the same wire type.
    /// </summary>
    private static readonly string[] _tOTechEquipEffFieldNames = new string[] { "index", "suitId" };
    private static readonly uint[] _tOTechEquipEffFieldTags = new uint[] { 8, 16 };
    private bool hasIndex;
    private int index_;
    private bool hasSuitId;
    private int suitId_;
    /// <summary>
    /// -1 means the encoded size has not been computed yet, since any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipEff() {
    }
    
    public static TOTechEquipEff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipEff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipEff ThisMessage {
      get { return this; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public bool HasSuitId {
      get { return hasSuitId; }
    }
    public int SuitId {
      get { return suitId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order and only when their flag is set, so an instance with
    /// neither field set writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipEffFieldNames;
      if (hasIndex) {
        output.WriteInt32(1, field_names[0], Index);
      }
      if (hasSuitId) {
        output.WriteInt32(2, field_names[1], SuitId);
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
    /// Each set field costs one tag byte plus its varint. Index 5 gives 1 + 1 = 2 bytes, Index 300
    /// gives 1 + 2 = 3, and a negative value takes ten varint bytes, 11 in all. The total is stored
    /// in memoizedSerializedSize so later reads skip the sums.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
      }
      if (hasSuitId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SuitId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      if (hasSuitId) hash ^= suitId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value. A message with Index set to 0 is not equal to one
    /// where Index was never set, even though both read Index as 0.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipEff other = obj as TOTechEquipEff;
      if (other == null) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      if (hasSuitId != other.hasSuitId || (hasSuitId && !suitId_.Equals(other.suitId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("index", hasIndex, index_, writer);
      PrintField("suitId", hasSuitId, suitId_, writer);
    }
    
    private TOTechEquipEff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipEff prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be the shared default or a
    /// caller's prototype, so every mutating call goes through PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipEff, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipEff result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipEff.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipEff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared read-only result with a fresh instance and copies the old values into
      /// it. The flag is cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
      /// again and would otherwise recurse here without end.
      /// </summary>
      private TOTechEquipEff PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipEff original = result;
          result = new TOTechEquipEff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipEff MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipEff.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied so the two
      /// builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipEff DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipEff.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it read-only, so the next setter on this builder
      /// copies first instead of changing the message just returned.
      /// </summary>
      public override TOTechEquipEff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipEff) {
          return MergeFrom((TOTechEquipEff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check skips all work when merging the default instance. Otherwise each field
      /// set in other overwrites this builder's value, and fields unset in other are left alone.
      /// </summary>
      public override Builder MergeFrom(TOTechEquipEff other) {
        if (other == global::com.garratia.trash.TOTechEquipEff.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasSuitId) {
          SuitId = other.SuitId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag reports the end. A tag of 0 arriving with a field name
      /// is mapped to its wire tag through the sorted name table, and unknown names go to
      /// ParseUnknownField. A bare tag of 0 throws InvalidTag, and an end-group tag returns so an
      /// enclosing group parse can go on.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipEffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipEffFieldTags[field_ordinal];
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
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 16: {
              result.hasSuitId = input.ReadInt32(ref result.suitId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, so Index reads 0 and the field is left out of
      /// WriteTo and the size.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
      public bool HasSuitId {
        get { return result.hasSuitId; }
      }
      public int SuitId {
        get { return result.SuitId; }
        set { SetSuitId(value); }
      }
      public Builder SetSuitId(int value) {
        PrepareBuilder();
        result.hasSuitId = true;
        result.suitId_ = value;
        return this;
      }
      public Builder ClearSuitId() {
        PrepareBuilder();
        result.hasSuitId = false;
        result.suitId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces PBBattle's static initialization to run before this type
    /// is first used. The comparison's result is discarded.
    /// </summary>
    static TOTechEquipEff() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
