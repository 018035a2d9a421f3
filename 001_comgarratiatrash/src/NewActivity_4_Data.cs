/*
 * Holds one record of eleven required int32 values plus a repeated int32 list and a repeated int64
 * list, and converts it to and from the Protocol Buffers wire format. A built message is
 * read-only. Callers fill a Builder by setters or merges and then build, or use the static
 * ParseFrom methods, which run bytes through Builder.MergeFrom and then BuildParsed. The Builder
 * is copy-on-write: it shares a frozen message until the first change, when PrepareBuilder clones
 * it. WriteTo and SerializedSize share one memoized byte count. The sorted name table and its
 * parallel tag table map input keyed by field name onto the same numeric switch used for tagged
 * input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NewActivity_4_Data : pb::GeneratedMessageLite<NewActivity_4_Data, NewActivity_4_Data.Builder> {
    /// <summary>
    /// Private so that instances come only from DefaultInstance, the Builder, or the parse methods,
    /// all of which hand out frozen messages.
    /// </summary>
    private NewActivity_4_Data() {}
    /// <summary>
    /// A single empty message, frozen at start-up and shared by every new or cleared Builder. No
    /// has-flag is set, so it fails IsInitialized until a builder copies it and fills the required
    /// fields.
    /// </summary>
    private static readonly NewActivity_4_Data defaultInstance = new NewActivity_4_Data().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order because MergeFrom looks names up with Array.BinarySearch.
    /// Adding a field means inserting its name in sorted position and putting its tag at the same
    /// index in the tag table.
    /// </summary>
    private static readonly string[] _newActivity4DataFieldNames = new string[] { "challengeFloor", "diamond", "equipLevelUp", "gold", "hollywoodLevelUp", "levelUp", "mask", "popcorns", "pvpWin", "qualityUp", "score", "taskMask", "techEquipLevelUp" };
    /// <summary>
    /// Parallel to the name table: index i holds the wire tag for name i, computed as field number
    /// shifted left three bits with wire type 0. For example "gold" is at index 3 and field 5 gives
    /// 5&lt;&lt;3 = 40.
    /// </summary>
    private static readonly uint[] _newActivity4DataFieldTags = new uint[] { 32, 8, 72, 40, 64, 48, 104, 16, 24, 56, 96, 88, 80 };
    
    /// <summary>
    /// Extension handle for carrying this message inside TONewActivityData under DataFieldNumber.
    /// It starts as null in this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_4_Data> Data = null;
    
    public static NewActivity_4_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_4_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_4_Data ThisMessage {
      get { return this; }
    }
    
    public const int DataFieldNumber = 105;
    public const int DiamondFieldNumber = 1;
    private bool hasDiamond;
    private int diamond_;
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    public const int PopcornsFieldNumber = 2;
    private bool hasPopcorns;
    private int popcorns_;
    public bool HasPopcorns {
      get { return hasPopcorns; }
    }
    public int Popcorns {
      get { return popcorns_; }
    }
    
    public const int PvpWinFieldNumber = 3;
    private bool hasPvpWin;
    private int pvpWin_;
    public bool HasPvpWin {
      get { return hasPvpWin; }
    }
    public int PvpWin {
      get { return pvpWin_; }
    }
    
    public const int ChallengeFloorFieldNumber = 4;
    private bool hasChallengeFloor;
    private int challengeFloor_;
    public bool HasChallengeFloor {
      get { return hasChallengeFloor; }
    }
    public int ChallengeFloor {
      get { return challengeFloor_; }
    }
    
    public const int GoldFieldNumber = 5;
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public const int LevelUpFieldNumber = 6;
    private bool hasLevelUp;
    private int levelUp_;
    public bool HasLevelUp {
      get { return hasLevelUp; }
    }
    public int LevelUp {
      get { return levelUp_; }
    }
    
    public const int QualityUpFieldNumber = 7;
    private bool hasQualityUp;
    private int qualityUp_;
    public bool HasQualityUp {
      get { return hasQualityUp; }
    }
    public int QualityUp {
      get { return qualityUp_; }
    }
    
    public const int HollywoodLevelUpFieldNumber = 8;
    private bool hasHollywoodLevelUp;
    private int hollywoodLevelUp_;
    public bool HasHollywoodLevelUp {
      get { return hasHollywoodLevelUp; }
    }
    public int HollywoodLevelUp {
      get { return hollywoodLevelUp_; }
    }
    
    public const int EquipLevelUpFieldNumber = 9;
    private bool hasEquipLevelUp;
    private int equipLevelUp_;
    public bool HasEquipLevelUp {
      get { return hasEquipLevelUp; }
    }
    public int EquipLevelUp {
      get { return equipLevelUp_; }
    }
    
    public const int TechEquipLevelUpFieldNumber = 10;
    private bool hasTechEquipLevelUp;
    private int techEquipLevelUp_;
    public bool HasTechEquipLevelUp {
      get { return hasTechEquipLevelUp; }
    }
    public int TechEquipLevelUp {
      get { return techEquipLevelUp_; }
    }
    
    public const int TaskMaskFieldNumber = 11;
    /// <summary>
    /// Starts mutable so a Builder can fill it. MakeReadOnly freezes it when the owning message is
    /// built, and TaskMaskList then wraps it in a read-only view.
    /// </summary>
    private pbc::PopsicleList<int> taskMask_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TaskMaskList {
      get { return pbc::Lists.AsReadOnly(taskMask_); }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1811:AvoidUncalledPrivateCode", Justification="Exposed for user code.")]
    public int TaskMaskCount {
      get { return taskMask_.Count; }
    }
    public int GetTaskMask(int index) {
      return taskMask_[index];
    }
    
    public const int ScoreFieldNumber = 12;
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public const int MaskFieldNumber = 13;
    /// <summary>
    /// Repeated int64 values with the same freeze-on-build lifecycle as taskMask_.
    /// </summary>
    private pbc::PopsicleList<long> mask_ = new pbc::PopsicleList<long>();
    public scg::IList<long> MaskList {
      get { return pbc::Lists.AsReadOnly(mask_); }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1811:AvoidUncalledPrivateCode", Justification="Exposed for user code.")]
    public int MaskCount {
      get { return mask_.Count; }
    }
    public long GetMask(int index) {
      return mask_[index];
    }
    
    /// <summary>
    /// Requires all eleven scalar fields and does not check the two lists, so an empty list never
    /// makes the message invalid. A field that is set to 0 still counts as present, because only
    /// the has-flags are tested.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDiamond) return false;
        if (!hasPopcorns) return false;
        if (!hasPvpWin) return false;
        if (!hasChallengeFloor) return false;
        if (!hasGold) return false;
        if (!hasLevelUp) return false;
        if (!hasQualityUp) return false;
        if (!hasHollywoodLevelUp) return false;
        if (!hasEquipLevelUp) return false;
        if (!hasTechEquipLevelUp) return false;
        if (!hasScore) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Calls CalcSerializedSize first so the memoized size is in place before any bytes go out.
    /// Fields are written in field-number order, and each name is picked from the alphabetical
    /// table by index; popcorns, for example, is at index 7. Unset scalars and empty lists write
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity4DataFieldNames;
      if (hasDiamond) {
        output.WriteInt32(1, field_names[1], Diamond);
      }
      if (hasPopcorns) {
        output.WriteInt32(2, field_names[7], Popcorns);
      }
      if (hasPvpWin) {
        output.WriteInt32(3, field_names[8], PvpWin);
      }
      if (hasChallengeFloor) {
        output.WriteInt32(4, field_names[0], ChallengeFloor);
      }
      if (hasGold) {
        output.WriteInt32(5, field_names[3], Gold);
      }
      if (hasLevelUp) {
        output.WriteInt32(6, field_names[5], LevelUp);
      }
      if (hasQualityUp) {
        output.WriteInt32(7, field_names[9], QualityUp);
      }
      if (hasHollywoodLevelUp) {
        output.WriteInt32(8, field_names[4], HollywoodLevelUp);
      }
      if (hasEquipLevelUp) {
        output.WriteInt32(9, field_names[2], EquipLevelUp);
      }
      if (hasTechEquipLevelUp) {
        output.WriteInt32(10, field_names[12], TechEquipLevelUp);
      }
      if (taskMask_.Count > 0) {
        // Writes each element with its own tag-11 prefix, which matches the
        // one-tag-byte-per-element count in CalcSerializedSize.
        output.WriteInt32Array(11, field_names[11], taskMask_);
      }
      if (hasScore) {
        output.WriteInt32(12, field_names[10], Score);
      }
      if (mask_.Count > 0) {
        output.WriteInt64Array(13, field_names[6], mask_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once a message is built its fields cannot change, so the cached
    /// value stays correct.
    /// </summary>
    private int memoizedSerializedSize = -1;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1811:AvoidUncalledPrivateCode", Justification="Reachable from GetSerializedSize")]
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of every present scalar and every list element, then caches it. For
    /// example, Diamond = 150 costs one tag byte plus a two-byte varint, which is 3 bytes. A
    /// negative int32 is encoded as a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDiamond) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Diamond);
      }
      if (hasPopcorns) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Popcorns);
      }
      if (hasPvpWin) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PvpWin);
      }
      if (hasChallengeFloor) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChallengeFloor);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Gold);
      }
      if (hasLevelUp) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LevelUp);
      }
      if (hasQualityUp) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, QualityUp);
      }
      if (hasHollywoodLevelUp) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, HollywoodLevelUp);
      }
      if (hasEquipLevelUp) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, EquipLevelUp);
      }
      if (hasTechEquipLevelUp) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, TechEquipLevelUp);
      }
      {
        // List elements are sized without tags; the tags are added on the next lines. For taskMask
        // [1, 300] the data is 1 + 2 = 3 bytes, plus 2 tag bytes, giving 5.
        int dataSize = 0;
        foreach (int element in TaskMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element carries a one-byte tag because field 11 is below 16, so its tag 88 fits in
        // a single varint byte. Field 13 qualifies the same way.
        size += 1 * taskMask_.Count;
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Score);
      }
      {
        int dataSize = 0;
        foreach (long element in MaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * mask_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. Because
    /// XOR ignores order, lists holding the same values in a different order hash alike. This stays
    /// consistent with Equals, since equal messages always produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      if (hasPopcorns) hash ^= popcorns_.GetHashCode();
      if (hasPvpWin) hash ^= pvpWin_.GetHashCode();
      if (hasChallengeFloor) hash ^= challengeFloor_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasLevelUp) hash ^= levelUp_.GetHashCode();
      if (hasQualityUp) hash ^= qualityUp_.GetHashCode();
      if (hasHollywoodLevelUp) hash ^= hollywoodLevelUp_.GetHashCode();
      if (hasEquipLevelUp) hash ^= equipLevelUp_.GetHashCode();
      if (hasTechEquipLevelUp) hash ^= techEquipLevelUp_.GetHashCode();
      foreach(int i in taskMask_)
        hash ^= i.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      foreach(long i in mask_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value. A message with Diamond set to 0 is not equal to one
    /// where Diamond is unset. Lists must match in length and element by element in order.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_4_Data other = obj as NewActivity_4_Data;
      if (other == null) return false;
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      if (hasPopcorns != other.hasPopcorns || (hasPopcorns && !popcorns_.Equals(other.popcorns_))) return false;
      if (hasPvpWin != other.hasPvpWin || (hasPvpWin && !pvpWin_.Equals(other.pvpWin_))) return false;
      if (hasChallengeFloor != other.hasChallengeFloor || (hasChallengeFloor && !challengeFloor_.Equals(other.challengeFloor_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasLevelUp != other.hasLevelUp || (hasLevelUp && !levelUp_.Equals(other.levelUp_))) return false;
      if (hasQualityUp != other.hasQualityUp || (hasQualityUp && !qualityUp_.Equals(other.qualityUp_))) return false;
      if (hasHollywoodLevelUp != other.hasHollywoodLevelUp || (hasHollywoodLevelUp && !hollywoodLevelUp_.Equals(other.hollywoodLevelUp_))) return false;
      if (hasEquipLevelUp != other.hasEquipLevelUp || (hasEquipLevelUp && !equipLevelUp_.Equals(other.equipLevelUp_))) return false;
      if (hasTechEquipLevelUp != other.hasTechEquipLevelUp || (hasTechEquipLevelUp && !techEquipLevelUp_.Equals(other.techEquipLevelUp_))) return false;
      if(taskMask_.Count != other.taskMask_.Count) return false;
      for(int ix=0; ix < taskMask_.Count; ix++)
        if(!taskMask_[ix].Equals(other.taskMask_[ix])) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if(mask_.Count != other.mask_.Count) return false;
      for(int ix=0; ix < mask_.Count; ix++)
        if(!mask_[ix].Equals(other.mask_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field by its name in field-number order, passing the has-flag so the printer can
    /// tell unset scalars from set ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("diamond", hasDiamond, diamond_, writer);
      PrintField("popcorns", hasPopcorns, popcorns_, writer);
      PrintField("pvpWin", hasPvpWin, pvpWin_, writer);
      PrintField("challengeFloor", hasChallengeFloor, challengeFloor_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("levelUp", hasLevelUp, levelUp_, writer);
      PrintField("qualityUp", hasQualityUp, qualityUp_, writer);
      PrintField("hollywoodLevelUp", hasHollywoodLevelUp, hollywoodLevelUp_, writer);
      PrintField("equipLevelUp", hasEquipLevelUp, equipLevelUp_, writer);
      PrintField("techEquipLevelUp", hasTechEquipLevelUp, techEquipLevelUp_, writer);
      PrintField("taskMask", taskMask_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("mask", mask_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload starts from a fresh Builder, merges the input and finishes with
    /// BuildParsed. BuildParsed checks IsInitialized, so input that lacks any of the eleven
    /// required fields is rejected instead of being returned half-filled.
    /// </summary>
    public static NewActivity_4_Data ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_4_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_4_Data ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_4_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_4_Data ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_4_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and consumes only that many bytes, so several messages can be
    /// read one after another from the same stream.
    /// </summary>
    public static NewActivity_4_Data ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_4_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_4_Data ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_4_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance. Scalars need no freezing because
    /// the message exposes no setters for them.
    /// </summary>
    private NewActivity_4_Data MakeReadOnly() {
      taskMask_.MakeReadOnly();
      mask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype without copying it. The copy happens only at the first
    /// change, through PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(NewActivity_4_Data prototype) {
      return new Builder(prototype);
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<NewActivity_4_Data, Builder> {
      /// <summary>
      /// True while result is a frozen message shared with others, such as DefaultInstance or a
      /// prototype. Any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_4_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(NewActivity_4_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy-on-write step that every mutator calls before touching result. The flag is
      /// cleared before MergeFrom(original) runs, because MergeFrom calls PrepareBuilder itself and
      /// would otherwise copy again and never finish. When original is DefaultInstance, the merge
      /// returns at once and leaves an empty new message.
      /// </summary>
      private NewActivity_4_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_4_Data original = result;
          result = new NewActivity_4_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_4_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared empty instance without allocating. The next change copies it
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders. A mutable one must be copied into a new
      /// builder, or edits in one builder would show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_4_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_4_Data.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking required fields. After this the builder treats
      /// result as shared, so a later setter copies it instead of changing the returned message.
      /// </summary>
      public override NewActivity_4_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the field-by-field path below. Other message types go to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_4_Data) {
          return MergeFrom((NewActivity_4_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values, and unset ones leave them alone.
      /// Lists are appended rather than replaced: taskMask [1] merged with [2, 3] becomes [1, 2,
      /// 3]. The reference check against DefaultInstance skips the work and the copy when there is
      /// nothing to merge.
      /// </summary>
      public override Builder MergeFrom(NewActivity_4_Data other) {
        if (other == global::com.garratia.trash.NewActivity_4_Data.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        if (other.HasPopcorns) {
          Popcorns = other.Popcorns;
        }
        if (other.HasPvpWin) {
          PvpWin = other.PvpWin;
        }
        if (other.HasChallengeFloor) {
          ChallengeFloor = other.ChallengeFloor;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasLevelUp) {
          LevelUp = other.LevelUp;
        }
        if (other.HasQualityUp) {
          QualityUp = other.QualityUp;
        }
        if (other.HasHollywoodLevelUp) {
          HollywoodLevelUp = other.HollywoodLevelUp;
        }
        if (other.HasEquipLevelUp) {
          EquipLevelUp = other.EquipLevelUp;
        }
        if (other.HasTechEquipLevelUp) {
          TechEquipLevelUp = other.TechEquipLevelUp;
        }
        if (other.taskMask_.Count != 0) {
          result.taskMask_.Add(other.taskMask_);
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.mask_.Count != 0) {
          result.mask_.Add(other.mask_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Copies result first so parsed values go into a private mutable message and never into a
        // shared frozen one.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is keyed by field name, not by number. It is looked
          // up in the sorted name table and replaced by the matching numeric tag, so it reaches
          // the same switch case. An unknown name goes to ParseUnknownField and parsing continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity4DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity4DataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag, so it is treated as corrupt input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group, so control
              // returns to the caller. Any other unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag. A value repeated later in the stream simply overwrites the earlier one.
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
            case 16: {
              result.hasPopcorns = input.ReadInt32(ref result.popcorns_);
              break;
            }
            case 24: {
              result.hasPvpWin = input.ReadInt32(ref result.pvpWin_);
              break;
            }
            case 32: {
              result.hasChallengeFloor = input.ReadInt32(ref result.challengeFloor_);
              break;
            }
            case 40: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 48: {
              result.hasLevelUp = input.ReadInt32(ref result.levelUp_);
              break;
            }
            case 56: {
              result.hasQualityUp = input.ReadInt32(ref result.qualityUp_);
              break;
            }
            case 64: {
              result.hasHollywoodLevelUp = input.ReadInt32(ref result.hollywoodLevelUp_);
              break;
            }
            case 72: {
              result.hasEquipLevelUp = input.ReadInt32(ref result.equipLevelUp_);
              break;
            }
            case 80: {
              result.hasTechEquipLevelUp = input.ReadInt32(ref result.techEquipLevelUp_);
              break;
            }
            // Accepts field 11 in both encodings: 90 (11<<3 | 2) is a packed length-delimited
            // block and 88 (11<<3 | 0) is a single varint. Both append to the list.
            case 90:
            case 88: {
              input.ReadInt32Array(tag, field_name, result.taskMask_);
              break;
            }
            case 96: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            // The same two encodings for field 13: 106 is packed and 104 is a single value.
            case 106:
            case 104: {
              input.ReadInt64Array(tag, field_name, result.mask_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      /// <summary>
      /// Sets the value and its presence flag together. ClearDiamond resets both, so a cleared
      /// field reads as 0 and counts as absent.
      /// </summary>
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }
      
      public bool HasPopcorns {
        get { return result.hasPopcorns; }
      }
      public int Popcorns {
        get { return result.Popcorns; }
        set { SetPopcorns(value); }
      }
      public Builder SetPopcorns(int value) {
        PrepareBuilder();
        result.hasPopcorns = true;
        result.popcorns_ = value;
        return this;
      }
      public Builder ClearPopcorns() {
        PrepareBuilder();
        result.hasPopcorns = false;
        result.popcorns_ = 0;
        return this;
      }
      
      public bool HasPvpWin {
        get { return result.hasPvpWin; }
      }
      public int PvpWin {
        get { return result.PvpWin; }
        set { SetPvpWin(value); }
      }
      public Builder SetPvpWin(int value) {
        PrepareBuilder();
        result.hasPvpWin = true;
        result.pvpWin_ = value;
        return this;
      }
      public Builder ClearPvpWin() {
        PrepareBuilder();
        result.hasPvpWin = false;
        result.pvpWin_ = 0;
        return this;
      }
      
      public bool HasChallengeFloor {
        get { return result.hasChallengeFloor; }
      }
      public int ChallengeFloor {
        get { return result.ChallengeFloor; }
        set { SetChallengeFloor(value); }
      }
      public Builder SetChallengeFloor(int value) {
        PrepareBuilder();
        result.hasChallengeFloor = true;
        result.challengeFloor_ = value;
        return this;
      }
      public Builder ClearChallengeFloor() {
        PrepareBuilder();
        result.hasChallengeFloor = false;
        result.challengeFloor_ = 0;
        return this;
      }
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      public bool HasLevelUp {
        get { return result.hasLevelUp; }
      }
      public int LevelUp {
        get { return result.LevelUp; }
        set { SetLevelUp(value); }
      }
      public Builder SetLevelUp(int value) {
        PrepareBuilder();
        result.hasLevelUp = true;
        result.levelUp_ = value;
        return this;
      }
      public Builder ClearLevelUp() {
        PrepareBuilder();
        result.hasLevelUp = false;
        result.levelUp_ = 0;
        return this;
      }
      
      public bool HasQualityUp {
        get { return result.hasQualityUp; }
      }
      public int QualityUp {
        get { return result.QualityUp; }
        set { SetQualityUp(value); }
      }
      public Builder SetQualityUp(int value) {
        PrepareBuilder();
        result.hasQualityUp = true;
        result.qualityUp_ = value;
        return this;
      }
      public Builder ClearQualityUp() {
        PrepareBuilder();
        result.hasQualityUp = false;
        result.qualityUp_ = 0;
        return this;
      }
      
      public bool HasHollywoodLevelUp {
        get { return result.hasHollywoodLevelUp; }
      }
      public int HollywoodLevelUp {
        get { return result.HollywoodLevelUp; }
        set { SetHollywoodLevelUp(value); }
      }
      public Builder SetHollywoodLevelUp(int value) {
        PrepareBuilder();
        result.hasHollywoodLevelUp = true;
        result.hollywoodLevelUp_ = value;
        return this;
      }
      public Builder ClearHollywoodLevelUp() {
        PrepareBuilder();
        result.hasHollywoodLevelUp = false;
        result.hollywoodLevelUp_ = 0;
        return this;
      }
      
      public bool HasEquipLevelUp {
        get { return result.hasEquipLevelUp; }
      }
      public int EquipLevelUp {
        get { return result.EquipLevelUp; }
        set { SetEquipLevelUp(value); }
      }
      public Builder SetEquipLevelUp(int value) {
        PrepareBuilder();
        result.hasEquipLevelUp = true;
        result.equipLevelUp_ = value;
        return this;
      }
      public Builder ClearEquipLevelUp() {
        PrepareBuilder();
        result.hasEquipLevelUp = false;
        result.equipLevelUp_ = 0;
        return this;
      }
      
      public bool HasTechEquipLevelUp {
        get { return result.hasTechEquipLevelUp; }
      }
      public int TechEquipLevelUp {
        get { return result.TechEquipLevelUp; }
        set { SetTechEquipLevelUp(value); }
      }
      public Builder SetTechEquipLevelUp(int value) {
        PrepareBuilder();
        result.hasTechEquipLevelUp = true;
        result.techEquipLevelUp_ = value;
        return this;
      }
      public Builder ClearTechEquipLevelUp() {
        PrepareBuilder();
        result.hasTechEquipLevelUp = false;
        result.techEquipLevelUp_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live mutable list of the private copy, so edits made through it change result
      /// directly. The list is frozen again by BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<int> TaskMaskList {
        get { return PrepareBuilder().taskMask_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1811:AvoidUncalledPrivateCode", Justification="Exposed for user code.")]
      public int TaskMaskCount {
        // Reads result without copying because a read cannot change anything, so it may be looking
        // at the shared frozen instance.
        get { return result.TaskMaskCount; }
      }
      public int GetTaskMask(int index) {
        return result.GetTaskMask(index);
      }
      /// <summary>
      /// Replaces an existing element in place. The index must already exist in the list.
      /// </summary>
      public Builder SetTaskMask(int index, int value) {
        PrepareBuilder();
        result.taskMask_[index] = value;
        return this;
      }
      public Builder AddTaskMask(int value) {
        PrepareBuilder();
        result.taskMask_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value from the sequence after any existing elements; it does not replace
      /// them.
      /// </summary>
      public Builder AddRangeTaskMask(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.taskMask_.Add(values);
        return this;
      }
      public Builder ClearTaskMask() {
        PrepareBuilder();
        result.taskMask_.Clear();
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      
      /// <summary>
      /// Same live-list behaviour as TaskMaskList: it copies first, then exposes the private copy's
      /// mask_ for direct edits.
      /// </summary>
      public pbc::IPopsicleList<long> MaskList {
        get { return PrepareBuilder().mask_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1811:AvoidUncalledPrivateCode", Justification="Exposed for user code.")]
      public int MaskCount {
        get { return result.MaskCount; }
      }
      public long GetMask(int index) {
        return result.GetMask(index);
      }
      public Builder SetMask(int index, long value) {
        PrepareBuilder();
        result.mask_[index] = value;
        return this;
      }
      public Builder AddMask(long value) {
        PrepareBuilder();
        result.mask_.Add(value);
        return this;
      }
      public Builder AddRangeMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.mask_.Add(values);
        return this;
      }
      public Builder ClearMask() {
        PrepareBuilder();
        result.mask_.Clear();
        return this;
      }
    }
    #endregion
    /// <summary>
    /// Reading PBNewActivity.Descriptor forces that class's static initialisation to run before
    /// this type is first used. The comparison result itself is thrown away.
    /// </summary>
    static NewActivity_4_Data() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
