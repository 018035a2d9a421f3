/*
 * Holds a protocol buffers lite message with four scalar fields, times, dungeon and buyTimes as
 * int32 and hardOpened as bool, plus its Builder. Each field keeps a has-flag beside its value, so
 * a field set to 0 or false is told apart from one never set; writing, sizing, hashing, equality
 * and merging look only at fields whose flag is set. Parsing runs through a fresh Builder whose
 * MergeFrom reads varint records into a copy-on-write working message, which is then built.
 * IsInitialized is true only when all four fields are present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLegendChallengeData : pb::GeneratedMessageLite<TOLegendChallengeData, TOLegendChallengeData.Builder> {
    private TOLegendChallengeData() { }
    
    private static readonly TOLegendChallengeData defaultInstance = new TOLegendChallengeData().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for the BinarySearch in MergeFrom, so they do not follow
    /// field-number order; each tag in the next array sits at its name's index.
    /// </summary>
    private static readonly string[] _tOLegendChallengeDataFieldNames = new string[] { "buyTimes", "dungeon", "hardOpened", "times" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): buyTimes is
    /// field 4, giving 32; dungeon 2 gives 16; hardOpened 3 gives 24; times 1 gives 8.
    /// </summary>
    private static readonly uint[] _tOLegendChallengeDataFieldTags = new uint[] { 32, 16, 24, 8 };
    
    
    public const int TimesFieldNumber = 1;
    /// <summary>
    /// Presence flag for times_; the value alone cannot show whether 0 was set or never set. The
    /// other three fields pair a flag and a value the same way.
    /// </summary>
    private bool hasTimes;
    private int times_;
    
    public const int DungeonFieldNumber = 2;
    private bool hasDungeon;
    private int dungeon_;
    
    public const int HardOpenedFieldNumber = 3;
    private bool hasHardOpened;
    private bool hardOpened_;
    
    public const int BuyTimesFieldNumber = 4;
    private bool hasBuyTimes;
    private int buyTimes_;
    
    public static TOLegendChallengeData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLegendChallengeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLegendChallengeData ThisMessage {
      get { return this; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public bool HasDungeon {
      get { return hasDungeon; }
    }
    public int Dungeon {
      get { return dungeon_; }
    }
    
    public bool HasHardOpened {
      get { return hasHardOpened; }
    }
    public bool HardOpened {
      get { return hardOpened_; }
    }
    
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    
    /// <summary>
    /// Every one of the four fields must be present, whatever its value: a Times of 0 that was set
    /// counts, an unset Times does not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTimes) return false;
        if (!hasDungeon) return false;
        if (!hasHardOpened) return false;
        if (!hasBuyTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order; the field_names indexes differ because that array
    /// is sorted by name, so times uses index 3 and buyTimes index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLegendChallengeDataFieldNames;
      if (hasTimes) {
        output.WriteInt32(1, field_names[3], Times);
      }
      if (hasDungeon) {
        output.WriteInt32(2, field_names[1], Dungeon);
      }
      if (hasHardOpened) {
        output.WriteBool(3, field_names[2], HardOpened);
      }
      if (hasBuyTimes) {
        output.WriteInt32(4, field_names[0], BuyTimes);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; once set, the cached total is returned without looking at the
    /// fields again.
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
    /// Adds tag size plus value size for each present field. With all four set to values from 0 to
    /// 127, each int32 takes one tag byte and one value byte and the bool also two, so the total is
    /// 8; a negative int32 is sign-extended to a 10-byte varint, making that field 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Times);
      }
      if (hasDungeon) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Dungeon);
      }
      if (hasHardOpened) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, HardOpened);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, BuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs in the hash of each present field only, so an absent field leaves the type's hash
    /// untouched.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      if (hasDungeon) hash ^= dungeon_.GetHashCode();
      if (hasHardOpened) hash ^= hardOpened_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages differ when a field is present in one and absent in the other, or present in
    /// both with different values; stored values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TOLegendChallengeData other = obj as TOLegendChallengeData;
      if (other == null) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      if (hasDungeon != other.hasDungeon || (hasDungeon && !dungeon_.Equals(other.dungeon_))) return false;
      if (hasHardOpened != other.hasHardOpened || (hasHardOpened && !hardOpened_.Equals(other.hardOpened_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("times", hasTimes, times_, writer);
      PrintField("dungeon", hasDungeon, dungeon_, writer);
      PrintField("hardOpened", hasHardOpened, hardOpened_, writer);
      PrintField("buyTimes", hasBuyTimes, buyTimes_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Every parse overload creates a Builder, merges the whole input into it and calls
    /// BuildParsed.
    /// </summary>
    public static TOLegendChallengeData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOLegendChallengeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOLegendChallengeData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOLegendChallengeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOLegendChallengeData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOLegendChallengeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants first read a length prefix, so several messages can be read one after
    /// another from a single stream.
    /// </summary>
    public static TOLegendChallengeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOLegendChallengeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOLegendChallengeData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOLegendChallengeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Scalar fields need no freezing, so this only returns the instance; the message stays
    /// unchanged because the builder copies before edits.
    /// </summary>
    private TOLegendChallengeData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLegendChallengeData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLegendChallengeData, Builder> {
      
      /// <summary>
      /// True while result may be shared with others and must be copied before a change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOLegendChallengeData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLegendChallengeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: resultIsReadOnly is cleared before MergeFrom(original), because MergeFrom
      /// calls PrepareBuilder again and must see the flag already off. Copying the default instance
      /// skips the merge and leaves every field absent.
      /// </summary>
      private TOLegendChallengeData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLegendChallengeData original = result;
          result = new TOLegendChallengeData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLegendChallengeData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance instead of clearing fields one by one; the next
      /// edit makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A mutable result is merged into a new builder so the clone and this builder do not share
      /// field storage.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLegendChallengeData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLegendChallengeData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the working message without checking IsInitialized and returns it; further edits
      /// copy first, so the returned message keeps its values.
      /// </summary>
      public override TOLegendChallengeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLegendChallengeData) {
          return MergeFrom((TOLegendChallengeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other are copied, and each overwrites this builder's value.
      /// Example: a builder with Times = 3 and Dungeon = 7 merged with a message holding only Times
      /// = 5 ends with Times = 5 and Dungeon = 7.
      /// </summary>
      public override Builder MergeFrom(TOLegendChallengeData other) {
        if (other == global::com.garratia.trash.TOLegendChallengeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTimes) {
          Times = other.Times;
        }
        if (other.HasDungeon) {
          Dungeon = other.Dungeon;
        }
        if (other.HasHardOpened) {
          HardOpened = other.HardOpened;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads records until the input has none left; a field seen twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field with tag 0 is mapped to its wire tag through the sorted name array; an
          // unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLegendChallengeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLegendChallengeDataFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group; any other
              // unrecognised tag is skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read's return value becomes the presence flag, so a field counts as present
              // only when its value was read.
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
            case 16: {
              result.hasDungeon = input.ReadInt32(ref result.dungeon_);
              break;
            }
            case 24: {
              result.hasHardOpened = input.ReadBool(ref result.hardOpened_);
              break;
            }
            case 32: {
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result without copying; only setters and clearers call PrepareBuilder.
      /// </summary>
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        // The setter routes through SetTimes so the copy and the presence flag are handled in one
        // place.
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so equality and hashing, which ignore absent
      /// fields, see no trace of it.
      /// </summary>
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
      public bool HasDungeon {
        get { return result.hasDungeon; }
      }
      public int Dungeon {
        get { return result.Dungeon; }
        set { SetDungeon(value); }
      }
      public Builder SetDungeon(int value) {
        PrepareBuilder();
        result.hasDungeon = true;
        result.dungeon_ = value;
        return this;
      }
      public Builder ClearDungeon() {
        PrepareBuilder();
        result.hasDungeon = false;
        result.dungeon_ = 0;
        return this;
      }
      
      public bool HasHardOpened {
        get { return result.hasHardOpened; }
      }
      public bool HardOpened {
        get { return result.HardOpened; }
        set { SetHardOpened(value); }
      }
      public Builder SetHardOpened(bool value) {
        PrepareBuilder();
        result.hasHardOpened = true;
        result.hardOpened_ = value;
        return this;
      }
      public Builder ClearHardOpened() {
        PrepareBuilder();
        result.hasHardOpened = false;
        result.hardOpened_ = false;
        return this;
      }
      
      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
        return this;
      }
    }
    static TOLegendChallengeData() {
      // Touching PBRole.Descriptor runs PBRole's static initialization before this type is first
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
