/*
 * Holds a request with two optional 32-bit integers, bossId and heroId, and converts it to and
 * from the protocol buffer wire format. A message instance is never changed once handed out;
 * values are set through the nested Builder. The Builder shares the message it starts from until
 * its first change, then copies it and edits the copy. BuildPartial returns that copy and marks it
 * shared again, so the next change copies once more. Parsing goes through the builder's MergeFrom,
 * which fills fields by tag, and writing and sizing read only fields whose presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopFastJoinReq : pb::GeneratedMessageLite<TOTroopFastJoinReq, TOTroopFastJoinReq.Builder> {
    /// <summary>
    /// Extension number under which this message is carried inside TOMessage through the Msg
    /// extension.
    /// </summary>
    public const int MsgFieldNumber = 604;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopFastJoinReq> Msg;
    public const int BossIdFieldNumber = 1;
    public const int HeroIdFieldNumber = 2;
    /// <summary>
    /// Shared empty instance with both presence flags false; builders start from it, and MergeFrom
    /// treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly TOTroopFastJoinReq defaultInstance = new TOTroopFastJoinReq().MakeReadOnly();
    private static readonly string[] _tOTroopFastJoinReqFieldNames = new string[] { "bossId", "heroId" };
    /// <summary>
    /// Wire tags paired with the names above by position: each field number shifted left three bits
    /// plus wire type 0 (varint), so 1&lt;&lt;3 = 8 and 2&lt;&lt;3 = 16. The names must stay in
    /// ordinal sorted order because parsing binary-searches them.
    /// </summary>
    private static readonly uint[] _tOTroopFastJoinReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// A field counts as set only when its flag is true, so an explicit 0 differs from an absent
    /// value in writing, size and equality.
    /// </summary>
    private bool hasBossId;
    private int bossId_;
    private bool hasHeroId;
    private int heroId_;
    private int memoizedSerializedSize = -1;
    
    private TOTroopFastJoinReq() {
    }
    
    public static TOTroopFastJoinReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopFastJoinReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopFastJoinReq ThisMessage {
      get { return this; }
    }
    
    public bool HasBossId {
      get { return hasBossId; }
    }
    public int BossId {
      get { return bossId_; }
    }
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only present fields, field 1 before field 2; reading SerializedSize first fills the
    /// size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopFastJoinReqFieldNames;
      if (hasBossId) {
        output.WriteInt32(1, field_names[0], BossId);
      }
      if (hasHeroId) {
        output.WriteInt32(2, field_names[1], HeroId);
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
    /// Each present field costs one tag byte plus its varint: bossId 300 gives 1 + 2 = 3 bytes,
    /// while a negative int32 is sign-extended to ten bytes, giving 11. The sum is cached in
    /// memoizedSerializedSize (-1 means not yet computed), so later calls skip the work.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, so bossId 3 and heroId 5 give
    /// typeHash ^ 3 ^ 5.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when both presence flags match and, for each present field, the values match;
    /// values behind a false flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopFastJoinReq other = obj as TOTroopFastJoinReq;
      if (other == null) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("bossId", hasBossId, bossId_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
    }
    
    /// <summary>
    /// Nothing to freeze: the fields are plain values that only a builder holding its own unshared
    /// copy writes.
    /// </summary>
    private TOTroopFastJoinReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopFastJoinReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write editor: while resultIsReadOnly is true, result may be the shared default or an
    /// already built message. Every setter calls PrepareBuilder before writing, so that shared
    /// instance is never modified.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopFastJoinReq, Builder> {
      private bool resultIsReadOnly;
      private TOTroopFastJoinReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopFastJoinReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopFastJoinReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) so the PrepareBuilder call inside that
      /// MergeFrom returns at once instead of copying again. When original is the default instance,
      /// MergeFrom returns early and the copy stays empty.
      /// </summary>
      private TOTroopFastJoinReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopFastJoinReq original = result;
          result = new TOTroopFastJoinReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopFastJoinReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopFastJoinReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the new builder as is; an unshared one is copied so two
      /// builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopFastJoinReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopFastJoinReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so this builder's next change copies it and the
      /// returned message stays as built.
      /// </summary>
      public override TOTroopFastJoinReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopFastJoinReq) {
          return MergeFrom((TOTroopFastJoinReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values; fields absent
      /// in other leave existing values untouched.
      /// </summary>
      public override Builder MergeFrom(TOTroopFastJoinReq other) {
        if (other == global::com.garratia.trash.TOTroopFastJoinReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. A tag of 0
      /// with a field name comes from named input: the name is looked up to recover its numeric
      /// tag, and names not found are skipped as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopFastJoinReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopFastJoinReqFieldTags[field_ordinal];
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
            // Tag 8 is field 1 as a varint; the read's return value becomes the presence flag.
            case 8: {
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
            case 16: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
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
      /// Resets the value to 0 along with the flag, so a later message from this builder matches
      /// one where bossId was never set.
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
      
    }
    /// <summary>
    /// Reads PBMessage.Descriptor only to make PBMessage's static initialization run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TOTroopFastJoinReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
