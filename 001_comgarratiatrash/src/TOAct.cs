/*
 * Holds five optional fields and reads and writes them in the protocol buffer wire format: Id,
 * Times, ResetTimes and Star as int32, and GotReward as bool. Each field has a presence flag kept
 * next to its value. Only set fields are counted in the size, written, hashed, compared and
 * printed. Built messages never change: the nested Builder works on a shared message until the
 * first setter, parse or merge, then on a private copy, which BuildPartial marks shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOAct : pb::GeneratedMessageLite<TOAct, TOAct.Builder> {
    public const int IdFieldNumber = 1;
    public const int TimesFieldNumber = 2;
    public const int ResetTimesFieldNumber = 3;
    public const int StarFieldNumber = 4;
    public const int GotRewardFieldNumber = 5;
    private static readonly TOAct defaultInstance = new TOAct().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for MergeFrom's binary search, with _tOActFieldTags in the same order:
    /// "gotReward" → 40 (field 5), "id" → 8 (field 1), "resetTimes" → 24, "star" → 32, "times" →
    /// 16. Each tag is the field number times 8 plus wire type 0. A new field must go in at its
    /// sorted place in both arrays.
    /// </summary>
    private static readonly string[] _tOActFieldNames = new string[] { "gotReward", "id", "resetTimes", "star", "times" };
    private static readonly uint[] _tOActFieldTags = new uint[] { 40, 8, 24, 32, 16 };
    private bool hasId;
    private int id_;
    private bool hasTimes;
    private int times_;
    private bool hasResetTimes;
    private int resetTimes_;
    private bool hasStar;
    private int star_;
    private bool hasGotReward;
    private bool gotReward_;
    /// <summary>
    /// -1 means not computed. Once computed, the value is kept for the life of the message.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOAct() {
    }
    
    public static TOAct DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOAct DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOAct ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public bool HasResetTimes {
      get { return hasResetTimes; }
    }
    public int ResetTimes {
      get { return resetTimes_; }
    }
    
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }
    
    public bool HasGotReward {
      get { return hasGotReward; }
    }
    public bool GotReward {
      get { return gotReward_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any field is written.
      int size = SerializedSize;
      string[] field_names = _tOActFieldNames;
      // Fields go out in field-number order, 1 to 5. Each one looks up its name by its sorted
      // index, so times uses field_names[4].
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[4], Times);
      }
      if (hasResetTimes) {
        output.WriteInt32(3, field_names[2], ResetTimes);
      }
      if (hasStar) {
        output.WriteInt32(4, field_names[3], Star);
      }
      if (hasGotReward) {
        output.WriteBool(5, field_names[0], GotReward);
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
      if (hasId) {
        // A set int32 costs a one-byte tag plus its varint: Star 3 gives 2 bytes and Id 200 gives
        // 3. A negative value takes 10 varint bytes, so 11 in all.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      if (hasResetTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ResetTimes);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Star);
      }
      if (hasGotReward) {
        // A set bool always costs 2 bytes, a tag plus one value byte, even when it is false.
        size += pb::CodedOutputStream.ComputeBoolSize(5, GotReward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Each present field XORs its value hash into the type hash. Present zero or false values
      // leave the hash unchanged, so they hash like absent fields, while Equals still tells them
      // apart.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      if (hasResetTimes) hash ^= resetTimes_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasGotReward) hash ^= gotReward_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOAct other = obj as TOAct;
      if (other == null) return false;
      // A field differs when its presence flags differ, or when both are set with different
      // values. Values behind cleared flags are ignored.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      if (hasResetTimes != other.hasResetTimes || (hasResetTimes && !resetTimes_.Equals(other.resetTimes_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasGotReward != other.hasGotReward || (hasGotReward && !gotReward_.Equals(other.gotReward_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("times", hasTimes, times_, writer);
      PrintField("resetTimes", hasResetTimes, resetTimes_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("gotReward", hasGotReward, gotReward_, writer);
    }
    
    /// <summary>
    /// All fields are value types, so there is nothing to freeze here.
    /// </summary>
    private TOAct MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOAct prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOAct, Builder> {
      private bool resultIsReadOnly;
      private TOAct result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOAct.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOAct cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This is the copy-on-write entry point for every mutator. Clearing the flag before
      /// MergeFrom(original) matters because MergeFrom calls PrepareBuilder again; with the flag
      /// still set, that call would copy once more and recurse without end.
      /// </summary>
      private TOAct PrepareBuilder() {
        if (resultIsReadOnly) {
          TOAct original = result;
          result = new TOAct();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOAct MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields one by one. The next
      /// setter then makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = TOAct.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. An editable one is copied so that
        // edits through one builder never show up in the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOAct DefaultInstanceForType {
        get { return global::com.garratia.trash.TOAct.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message as read-only without checking IsInitialized. Any later setter
      /// call copies it first.
      /// </summary>
      public override TOAct BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOAct) {
          return MergeFrom((TOAct) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOAct other) {
        // Skips the copy when merging the shared default instance.
        if (other == global::com.garratia.trash.TOAct.DefaultInstance) return this;
        PrepareBuilder();
        // Fields set in other overwrite ours, and fields unset there keep our current values.
        // Merging {Id 1, Star 2} into a builder holding {Id 7, Times 4} gives Id 1, Times 4, Star
        // 2.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        if (other.HasResetTimes) {
          ResetTimes = other.ResetTimes;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasGotReward) {
          GotReward = other.GotReward;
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
          // A named field arrives as tag 0 plus its name. A binary search maps "star" to index 3
          // and then to tag 32, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Inside a group, the end-group tag closes this message and returns control to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag is passed to ParseUnknownField, and reading continues with the next
              // tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 tells whether a value was read, and that result is stored as the
              // presence flag. If field 1 appears twice, the last value read wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
            case 24: {
              result.hasResetTimes = input.ReadInt32(ref result.resetTimes_);
              break;
            }
            case 32: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 40: {
              // Bools are read as varints into gotReward_ in the same way.
              result.hasGotReward = input.ReadBool(ref result.gotReward_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        // Clearing resets both the flag and the value, so a cleared Id matches a message where Id
        // was never set.
        result.id_ = 0;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
      public bool HasResetTimes {
        get { return result.hasResetTimes; }
      }
      public int ResetTimes {
        get { return result.ResetTimes; }
        set { SetResetTimes(value); }
      }
      public Builder SetResetTimes(int value) {
        PrepareBuilder();
        result.hasResetTimes = true;
        result.resetTimes_ = value;
        return this;
      }
      public Builder ClearResetTimes() {
        PrepareBuilder();
        result.hasResetTimes = false;
        result.resetTimes_ = 0;
        return this;
      }
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }
      
      public bool HasGotReward {
        get { return result.hasGotReward; }
      }
      public bool GotReward {
        get { return result.GotReward; }
        set { SetGotReward(value); }
      }
      public Builder SetGotReward(bool value) {
        PrepareBuilder();
        result.hasGotReward = true;
        result.gotReward_ = value;
        return this;
      }
      public Builder ClearGotReward() {
        PrepareBuilder();
        result.hasGotReward = false;
        // GotReward clears to false, the bool default, for the same reason.
        result.gotReward_ = false;
        return this;
      }
      
    }
    static TOAct() {
      // Reading PBDungeon.Descriptor makes the runtime initialize PBDungeon before this type is
      // used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBDungeon.Descriptor, null);
    }
  }
  
}
