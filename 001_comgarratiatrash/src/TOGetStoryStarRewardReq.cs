/*
 * Defines a protocol buffer lite message with two optional int32 fields, dungeonId (field 1) and
 * index (field 2), carried as extension 246 of TOMessage, plus its builder. Each value has a
 * presence flag beside it, and serialization, size, hashing, equality and printing consider a
 * value only when its flag is set. So a field left unset and a field set to 0 are different
 * messages. The builder edits a private copy made on its first mutation, and BuildPartial hands
 * that copy out and freezes the builder again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetStoryStarRewardReq : pb::GeneratedMessageLite<TOGetStoryStarRewardReq, TOGetStoryStarRewardReq.Builder> {
    public const int MsgFieldNumber = 246;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetStoryStarRewardReq> Msg;
    public const int DungeonIdFieldNumber = 1;
    public const int IndexFieldNumber = 2;
    private static readonly TOGetStoryStarRewardReq defaultInstance = new TOGetStoryStarRewardReq().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order because the parser looks them up with Array.BinarySearch.
    /// The tag array is parallel: "dungeonId" maps to 8 (field 1, varint wire type) and "index" to
    /// 16 (field 2, varint).
    /// </summary>
    private static readonly string[] _tOGetStoryStarRewardReqFieldNames = new string[] { "dungeonId", "index" };
    private static readonly uint[] _tOGetStoryStarRewardReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// A value is written, hashed and compared only while its flag is true.
    /// </summary>
    private bool hasDungeonId;
    private int dungeonId_;
    private bool hasIndex;
    private int index_;
    private int memoizedSerializedSize = -1;
    
    private TOGetStoryStarRewardReq() {
    }
    
    public static TOGetStoryStarRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetStoryStarRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetStoryStarRewardReq ThisMessage {
      get { return this; }
    }
    
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Memoizes the size before anything is written. Fields go out in field-number order.
      int size = SerializedSize;
      string[] field_names = _tOGetStoryStarRewardReqFieldNames;
      if (hasDungeonId) {
        // Index 0 of the sorted name array is "dungeonId".
        output.WriteInt32(1, field_names[0], DungeonId);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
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
    /// Each set field adds its tag byte plus its varint length. Example: DungeonId 5 and Index 300
    /// give 2 + 3 = 5 bytes. A negative int32 is sign-extended to a ten-byte varint, so DungeonId
    /// -1 alone costs 11 bytes. The total is stored in memoizedSerializedSize so later calls return
    /// it directly.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDungeonId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs the type hash with the hash of each set value. An unset field leaves the hash
      // unchanged.
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGetStoryStarRewardReq other = obj as TOGetStoryStarRewardReq;
      if (other == null) return false;
      // The field differs if only one side has it set, or if both do with different values. A
      // value behind a cleared flag is ignored.
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("index", hasIndex, index_, writer);
    }
    
    private TOGetStoryStarRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetStoryStarRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetStoryStarRewardReq, Builder> {
      private bool resultIsReadOnly;
      private TOGetStoryStarRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetStoryStarRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetStoryStarRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs on the first mutation after construction, Clear or BuildPartial. It swaps in a fresh
      /// message and copies the old one's set fields into it, so the shared or already built
      /// instance is never touched. The flag is cleared first because the MergeFrom it calls comes
      /// back here.
      /// </summary>
      private TOGetStoryStarRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetStoryStarRewardReq original = result;
          result = new TOGetStoryStarRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetStoryStarRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetStoryStarRewardReq.DefaultInstance;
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
      
      public override TOGetStoryStarRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetStoryStarRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Once the flag is set again, the returned message stays untouched; the next setter call
      /// works on a new copy.
      /// </summary>
      public override TOGetStoryStarRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetStoryStarRewardReq) {
          return MergeFrom((TOGetStoryStarRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, through the public setters, so fields that other
      /// leaves unset keep their current values. Example: a builder holding DungeonId 3 and Index
      /// 1, merged with a message having only Index 7, ends with DungeonId 3 and Index 7.
      /// </summary>
      public override Builder MergeFrom(TOGetStoryStarRewardReq other) {
        if (other == global::com.garratia.trash.TOGetStoryStarRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Matching does not depend on case order in the switch. Tags 8 and 16 are read as varints,
      /// and ReadInt32's return value becomes the presence flag. A field that appears twice is
      /// overwritten, so the last occurrence wins. Other tags go to ParseUnknownField, and an
      /// end-group tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetStoryStarRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetStoryStarRewardReqFieldTags[field_ordinal];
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
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to 0, so the cleared builder compares and hashes like one
      /// that never set the field.
      /// </summary>
      public Builder ClearDungeonId() {
        PrepareBuilder();
        result.hasDungeonId = false;
        result.dungeonId_ = 0;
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
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
    }
    static TOGetStoryStarRewardReq() {
      // The discarded comparison only forces PBMessage's static initializer to run before this
      // type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
