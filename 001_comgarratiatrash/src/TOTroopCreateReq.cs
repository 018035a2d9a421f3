/*
 * Defines a protocol-buffers lite message with three required fields: an int boss id, an int hero
 * id and a bool fast-join flag. A nested Builder is the only way to set these fields. Parsing goes
 * through ParseFrom, which creates a Builder and lets MergeFrom read tags off the input into the
 * builder's private result, then finishes with BuildParsed. The Builder treats its result
 * copy-on-write: it starts from the shared default or a prototype and copies it on the first
 * change. Serialization writes only fields whose has-flag is set, and the byte size is cached
 * after its first computation.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOTroopCreateReq : pb::GeneratedMessageLite<TOTroopCreateReq, TOTroopCreateReq.Builder> {
    private TOTroopCreateReq() { }
    public static TOTroopCreateReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopCreateReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopCreateReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension handle for attaching this request to a TOMessage under field number 602, the value
    /// of MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopCreateReq> Msg;
    public const int MsgFieldNumber = 602;
    
    public const int BossIdFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with a backing value, and the flag rather than the value records
    /// presence, so an explicit 0 and an unset id are different states.
    /// </summary>
    private bool hasBossId;
    private int bossId_;
    public bool HasBossId {
      get { return hasBossId; }
    }
    public int BossId {
      get { return bossId_; }
    }
    
    public const int HeroIdFieldNumber = 2;
    private bool hasHeroId;
    private int heroId_;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public const int FastJoinFieldNumber = 3;
    private bool hasFastJoin;
    private bool fastJoin_;
    public bool HasFastJoin {
      get { return hasFastJoin; }
    }
    public bool FastJoin {
      get { return fastJoin_; }
    }
    
    /// <summary>
    /// All three fields are required, so the message counts as initialized only when every has-flag
    /// is set; the default instance reports false, as does any result missing one field.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBossId) return false;
        if (!hasHeroId) return false;
        if (!hasFastJoin) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size before writing, then emits fields in field-number order and skips unset
    /// fields entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // The names array is sorted alphabetically for the binary search in MergeFrom, not by field
      // number, which is why heroId is read from index 2 and fastJoin from index 1 below.
      string[] field_names = _tOTroopCreateReqFieldNames;
      if (hasBossId) {
        output.WriteInt32(1, field_names[0], BossId);
      }
      if (hasHeroId) {
        output.WriteInt32(2, field_names[2], HeroId);
      }
      if (hasFastJoin) {
        output.WriteBool(3, field_names[1], FastJoin);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is 0 or more.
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
    /// Sums tag bytes plus value bytes for each present field and stores the total. Example: BossId
    /// 5, HeroId 7 and FastJoin true give 2 + 2 + 2 = 6 bytes. A negative BossId takes 11 bytes,
    /// because a negative int32 is written as a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BossId);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HeroId);
      }
      if (hasFastJoin) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, FastJoin);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each present field, and unset fields add nothing. Equal
    /// values in two fields cancel out: BossId 3 and HeroId 3 give 3 ^ 3 = 0, which leaves only the
    /// type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasFastJoin) hash ^= fastJoin_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if each field has the same presence and, when present, the same
    /// value; an unset BossId never equals a BossId explicitly set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopCreateReq other = obj as TOTroopCreateReq;
      if (other == null) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasFastJoin != other.hasFastJoin || (hasFastJoin && !fastJoin_.Equals(other.fastJoin_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("bossId", hasBossId, bossId_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("fastJoin", hasFastJoin, fastJoin_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder reads
    /// the input through the matching MergeFrom overload, and BuildParsed then produces the
    /// returned message.
    /// </summary>
    public static TOTroopCreateReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTroopCreateReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTroopCreateReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTroopCreateReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOTroopCreateReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTroopCreateReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing anything; the Builder keeps built messages
    /// unchanged by never writing to a result once it has been handed out.
    /// </summary>
    private TOTroopCreateReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopCreateReq prototype) {
      return new Builder(prototype);
    }

    static readonly TOTroopCreateReq defaultInstance;
    /// <summary>
    /// Field names in ordinal order, which the BinarySearch in MergeFrom requires; the tags array
    /// below runs parallel to it, so index 1 is fastJoin with tag 24.
    /// </summary>
    private static readonly string[] _tOTroopCreateReqFieldNames = new string[] { "bossId", "fastJoin", "heroId" };
    /// <summary>
    /// Each tag is the field number shifted left by three plus wire type 0 (varint): 1 gives 8, 2
    /// gives 16 and 3 gives 24.
    /// </summary>
    private static readonly uint[] _tOTroopCreateReqFieldTags = new uint[] { 8, 24, 16 };
    static TOTroopCreateReq() {
      defaultInstance = new TOTroopCreateReq().MakeReadOnly();
      // Reads PBMessage.Descriptor only for the side effect of making that class initialize; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOTroopCreateReq, Builder> {
      /// <summary>
      /// True while result may be shared, whether it is the default instance, a prototype or an
      /// already built message; any change must first copy it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTroopCreateReq result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Keeps the prototype itself without copying; PrepareBuilder makes the copy on the first
      /// change.
      /// </summary>
      internal Builder(TOTroopCreateReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator: it replaces a shared result with a fresh
      /// instance and copies the old field values into it.
      /// </summary>
      private TOTroopCreateReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopCreateReq original = result;
          result = new TOTroopCreateReq();
          // The flag must be cleared before MergeFrom, because MergeFrom and the setters it calls
          // enter PrepareBuilder again, and with the flag still true they would copy again without
          // end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOTroopCreateReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all values by pointing back at the shared default, and no copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can also be shared by the clone, but a private one is copied field by
      /// field so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOTroopCreateReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopCreateReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields. Marking it read-only makes the next
      /// setter copy first, so later changes on this builder never alter the message already
      /// returned.
      /// </summary>
      public override TOTroopCreateReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopCreateReq) {
          return MergeFrom((TOTroopCreateReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting those same fields here and keeping
      /// the rest. Example: if this builder has BossId 1 and HeroId 2 and other has only HeroId 9,
      /// the result is BossId 1 and HeroId 9.
      /// </summary>
      public override Builder MergeFrom(TOTroopCreateReq other) {
        // The default instance has nothing set, so merging it returns early without even copying
        // result.
        if (other == global::com.garratia.trash.TOTroopCreateReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasFastJoin) {
          FastJoin = other.FastJoin;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends and sets a field for each known tag; a field seen
      /// twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is mapped to its wire tag
          // through the two parallel arrays, and an unknown name is handed to ParseUnknownField
          // and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopCreateReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopCreateReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group inside another
              // message; any other unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The Read call's return value becomes the has-flag.
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
            case 16: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 24: {
              result.hasFastJoin = input.ReadBool(ref result.fastJoin_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read straight from result without calling PrepareBuilder, so reading
      /// never forces a copy.
      /// </summary>
      public bool HasBossId {
        get { return result.hasBossId; }
      }
      public int BossId {
        get { return result.BossId; }
        set { SetBossId(value); }
      }
      public Builder SetBossId(int value) {
        PrepareBuilder();
        result.hasBossId = true;
        result.bossId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both presence and value, so IsInitialized reports false until the field is set
      /// again.
      /// </summary>
      public Builder ClearBossId() {
        PrepareBuilder();
        result.hasBossId = false;
        result.bossId_ = 0;
        return this;
      }
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
      public bool HasFastJoin {
        get { return result.hasFastJoin; }
      }
      public bool FastJoin {
        get { return result.FastJoin; }
        set { SetFastJoin(value); }
      }
      public Builder SetFastJoin(bool value) {
        PrepareBuilder();
        result.hasFastJoin = true;
        result.fastJoin_ = value;
        return this;
      }
      public Builder ClearFastJoin() {
        PrepareBuilder();
        result.hasFastJoin = false;
        result.fastJoin_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
