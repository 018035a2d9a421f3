/*
 * Carries the outcome of one match as a protocol buffers message with OffRoleId, DefRoleId,
 * OffWin, HpRemain and VideoKey. Each field has a presence flag, and only set fields are sized,
 * written, hashed and compared. Callers cannot change an instance; the nested Builder fills it by
 * setters, by merging another message or by parsing a coded stream. The builder copies the shared
 * instance on its first change and gives it up again in BuildPartial. SerializedSize caches its
 * first result, so WriteTo and CalcSerializedSize must agree field for field.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchResult : pb::GeneratedMessageLite<TOGuildMatchResult, TOGuildMatchResult.Builder> {
    public const int OffRoleIdFieldNumber = 1;
    public const int DefRoleIdFieldNumber = 2;
    public const int OffWinFieldNumber = 3;
    public const int HpRemainFieldNumber = 4;
    public const int VideoKeyFieldNumber = 5;
    /// <summary>
    /// Shared empty instance that new and cleared builders point at until their first edit.
    /// </summary>
    private static readonly TOGuildMatchResult defaultInstance = new TOGuildMatchResult().MakeReadOnly();
    /// <summary>
    /// Names are sorted by ordinal comparison for the BinarySearch in MergeFrom, with each tag at
    /// the matching index. Tag = field number * 8 + wire type: offRoleId 1*8+0 = 8, defRoleId 16,
    /// offWin 24 (bools are varints), hpRemain 32, videoKey 5*8+2 = 42 (length-delimited).
    /// </summary>
    private static readonly string[] _tOGuildMatchResultFieldNames = new string[] { "defRoleId", "hpRemain", "offRoleId", "offWin", "videoKey" };
    private static readonly uint[] _tOGuildMatchResultFieldTags = new uint[] { 16, 32, 8, 24, 42 };
    /// <summary>
    /// Every value has a has-flag. While the flag is false, the value keeps its type default and is
    /// ignored by WriteTo, sizing, hashing and Equals.
    /// </summary>
    private bool hasOffRoleId;
    private int offRoleId_;
    private bool hasDefRoleId;
    private int defRoleId_;
    private bool hasOffWin;
    private bool offWin_;
    private bool hasHpRemain;
    private int hpRemain_;
    private bool hasVideoKey;
    private string videoKey_ = "";
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores its result here the first time.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchResult() {
    }
    
    public static TOGuildMatchResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchResult ThisMessage {
      get { return this; }
    }
    
    public bool HasOffRoleId {
      get { return hasOffRoleId; }
    }
    public int OffRoleId {
      get { return offRoleId_; }
    }
    
    public bool HasDefRoleId {
      get { return hasDefRoleId; }
    }
    public int DefRoleId {
      get { return defRoleId_; }
    }
    
    public bool HasOffWin {
      get { return hasOffWin; }
    }
    public bool OffWin {
      get { return offWin_; }
    }
    
    public bool HasHpRemain {
      get { return hasHpRemain; }
    }
    public int HpRemain {
      get { return hpRemain_; }
    }
    
    public bool HasVideoKey {
      get { return hasVideoKey; }
    }
    public string VideoKey {
      get { return videoKey_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order. Indexes into field_names follow the sorted table:
    /// offRoleId is index 2, defRoleId 0, offWin 3, hpRemain 1 and videoKey 4. Changing the table
    /// order requires updating these indexes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchResultFieldNames;
      if (hasOffRoleId) {
        output.WriteInt32(1, field_names[2], OffRoleId);
      }
      if (hasDefRoleId) {
        output.WriteInt32(2, field_names[0], DefRoleId);
      }
      if (hasOffWin) {
        output.WriteBool(3, field_names[3], OffWin);
      }
      if (hasHpRemain) {
        output.WriteInt32(4, field_names[1], HpRemain);
      }
      if (hasVideoKey) {
        output.WriteString(5, field_names[4], VideoKey);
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
    /// Adds the tag size plus the encoded value for each set field. For example, offRoleId 300
    /// takes 1 tag byte and a 2-byte varint, 3 in all. OffWin takes 2 bytes whether true or false.
    /// HpRemain -5 is sign-extended to a 10-byte varint, 11 bytes in total. VideoKey "ab" takes 1 +
    /// 1 + 2 = 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOffRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, OffRoleId);
      }
      if (hasDefRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DefRoleId);
      }
      if (hasOffWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, OffWin);
      }
      if (hasHpRemain) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, HpRemain);
      }
      if (hasVideoKey) {
        size += pb::CodedOutputStream.ComputeStringSize(5, VideoKey);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Folds in only set fields, so two messages that Equals calls equal always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOffRoleId) hash ^= offRoleId_.GetHashCode();
      if (hasDefRoleId) hash ^= defRoleId_.GetHashCode();
      if (hasOffWin) hash ^= offWin_.GetHashCode();
      if (hasHpRemain) hash ^= hpRemain_.GetHashCode();
      if (hasVideoKey) hash ^= videoKey_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field must be set on both sides with equal values, or unset on both. So OffWin explicitly
    /// false is not equal to OffWin never set, although both read false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchResult other = obj as TOGuildMatchResult;
      if (other == null) return false;
      if (hasOffRoleId != other.hasOffRoleId || (hasOffRoleId && !offRoleId_.Equals(other.offRoleId_))) return false;
      if (hasDefRoleId != other.hasDefRoleId || (hasDefRoleId && !defRoleId_.Equals(other.defRoleId_))) return false;
      if (hasOffWin != other.hasOffWin || (hasOffWin && !offWin_.Equals(other.offWin_))) return false;
      if (hasHpRemain != other.hasHpRemain || (hasHpRemain && !hpRemain_.Equals(other.hpRemain_))) return false;
      if (hasVideoKey != other.hasVideoKey || (hasVideoKey && !videoKey_.Equals(other.videoKey_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offRoleId", hasOffRoleId, offRoleId_, writer);
      PrintField("defRoleId", hasDefRoleId, defRoleId_, writer);
      PrintField("offWin", hasOffWin, offWin_, writer);
      PrintField("hpRemain", hasHpRemain, hpRemain_, writer);
      PrintField("videoKey", hasVideoKey, videoKey_, writer);
    }
    
    /// <summary>
    /// Returns this unchanged; the read-only state lives in the builder's flag.
    /// </summary>
    private TOGuildMatchResult MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchResult, Builder> {
      /// <summary>
      /// resultIsReadOnly is true while result is the default instance or may be shared with a
      /// caller. Every write first goes through PrepareBuilder, which clears the flag by copying.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchResult result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchResult.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a new instance and copies the old one into it. The flag is
      /// cleared before MergeFrom, whose own PrepareBuilder call would otherwise copy again and
      /// recurse.
      /// </summary>
      private TOGuildMatchResult PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchResult original = result;
          result = new TOGuildMatchResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default; no copy is made until the next
      /// edit.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildMatchResult.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is fine because each builder copies before writing. An owned
      /// result is copied into a new builder so the two never edit one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchResult DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchResult.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the builder treats result as shared, and a later setter copies it, so the
      /// returned message never changes.
      /// </summary>
      public override TOGuildMatchResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class merge; only TOGuildMatchResult is copied field by
      /// field here.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchResult) {
          return MergeFrom((TOGuildMatchResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies just the fields other has set; fields other lacks keep this builder's values. For
      /// example, if the builder has offRoleId 7 and hpRemain 50, and other has hpRemain 0 and
      /// offWin true, the result is offRoleId 7, hpRemain 0 and offWin true.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchResult other) {
        if (other == global::com.garratia.trash.TOGuildMatchResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOffRoleId) {
          OffRoleId = other.OffRoleId;
        }
        if (other.HasDefRoleId) {
          DefRoleId = other.DefRoleId;
        }
        if (other.HasOffWin) {
          OffWin = other.OffWin;
        }
        if (other.HasHpRemain) {
          HpRemain = other.HpRemain;
        }
        if (other.HasVideoKey) {
          VideoKey = other.VideoKey;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. Name-keyed entries arrive with tag 0 and are
      /// mapped to a numeric tag via the sorted name table; unmatched names go to
      /// ParseUnknownField. A bare tag 0 throws. An end-group tag returns so an enclosing group can
      /// continue. Other unknown tags go to ParseUnknownField. Each known case stores the value and
      /// takes its flag from the read call's return.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchResultFieldTags[field_ordinal];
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
              result.hasOffRoleId = input.ReadInt32(ref result.offRoleId_);
              break;
            }
            case 16: {
              result.hasDefRoleId = input.ReadInt32(ref result.defRoleId_);
              break;
            }
            case 24: {
              // The flag records that offWin was present even when the value read is false.
              result.hasOffWin = input.ReadBool(ref result.offWin_);
              break;
            }
            case 32: {
              result.hasHpRemain = input.ReadInt32(ref result.hpRemain_);
              break;
            }
            case 42: {
              result.hasVideoKey = input.ReadString(ref result.videoKey_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasOffRoleId {
        get { return result.hasOffRoleId; }
      }
      public int OffRoleId {
        get { return result.OffRoleId; }
        set { SetOffRoleId(value); }
      }
      public Builder SetOffRoleId(int value) {
        PrepareBuilder();
        result.hasOffRoleId = true;
        result.offRoleId_ = value;
        return this;
      }
      public Builder ClearOffRoleId() {
        PrepareBuilder();
        result.hasOffRoleId = false;
        result.offRoleId_ = 0;
        return this;
      }
      
      public bool HasDefRoleId {
        get { return result.hasDefRoleId; }
      }
      public int DefRoleId {
        get { return result.DefRoleId; }
        set { SetDefRoleId(value); }
      }
      public Builder SetDefRoleId(int value) {
        PrepareBuilder();
        result.hasDefRoleId = true;
        result.defRoleId_ = value;
        return this;
      }
      public Builder ClearDefRoleId() {
        PrepareBuilder();
        result.hasDefRoleId = false;
        result.defRoleId_ = 0;
        return this;
      }
      
      public bool HasOffWin {
        get { return result.hasOffWin; }
      }
      public bool OffWin {
        get { return result.OffWin; }
        set { SetOffWin(value); }
      }
      /// <summary>
      /// Setting false still sets the flag, so the field is written and Equals tells it apart from
      /// an unset OffWin.
      /// </summary>
      public Builder SetOffWin(bool value) {
        PrepareBuilder();
        result.hasOffWin = true;
        result.offWin_ = value;
        return this;
      }
      public Builder ClearOffWin() {
        PrepareBuilder();
        result.hasOffWin = false;
        result.offWin_ = false;
        return this;
      }
      
      public bool HasHpRemain {
        get { return result.hasHpRemain; }
      }
      public int HpRemain {
        get { return result.HpRemain; }
        set { SetHpRemain(value); }
      }
      /// <summary>
      /// Any int32 is stored; negatives cost 10 payload bytes each in CalcSerializedSize.
      /// </summary>
      public Builder SetHpRemain(int value) {
        PrepareBuilder();
        result.hasHpRemain = true;
        result.hpRemain_ = value;
        return this;
      }
      public Builder ClearHpRemain() {
        PrepareBuilder();
        result.hasHpRemain = false;
        result.hpRemain_ = 0;
        return this;
      }
      
      public bool HasVideoKey {
        get { return result.hasVideoKey; }
      }
      public string VideoKey {
        get { return result.VideoKey; }
        set { SetVideoKey(value); }
      }
      /// <summary>
      /// Null is refused before PrepareBuilder, so a failed call makes no copy and changes nothing.
      /// </summary>
      public Builder SetVideoKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoKey = true;
        result.videoKey_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores the field's starting value, leaving VideoKey as on a message
      /// that never had it.
      /// </summary>
      public Builder ClearVideoKey() {
        PrepareBuilder();
        result.hasVideoKey = false;
        result.videoKey_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBGuild.Descriptor makes that class initialize before this one is used; the result
    /// of the comparison is discarded.
    /// </summary>
    static TOGuildMatchResult() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
