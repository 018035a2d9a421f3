/*
 * Holds one ranking row made of a role id, a name, a guild and a score. Each is optional, the
 * strings default to empty and the score defaults to 0. Each field has a presence flag that drives
 * writing, sizing, hashing, equality and merging, so a field set to its default value still
 * differs from one never set. The Builder shares a read-only result until the first change and
 * then works on its own copy, and parsing fills fields straight from the stream by wire tag.
 * Fields are written in field-number order, which is not the order of the name table.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityRanking : pb::GeneratedMessageLite<TONewActivityRanking, TONewActivityRanking.Builder> {
    public const int RoleIdFieldNumber = 1;
    public const int NameFieldNumber = 2;
    public const int GuildFieldNumber = 3;
    public const int ScoreFieldNumber = 4;
    private static readonly TONewActivityRanking defaultInstance = new TONewActivityRanking().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally for the parser's binary search, and each tag sits at the same
    /// index as its name. For example, "score" is index 3 with tag 32, which is field 4 shifted
    /// left three bits with varint wire type 0. A new field needs its name inserted in sorted
    /// position and its tag at the same index.
    /// </summary>
    private static readonly string[] _tONewActivityRankingFieldNames = new string[] { "guild", "name", "roleId", "score" };
    private static readonly uint[] _tONewActivityRankingFieldTags = new uint[] { 26, 18, 10, 32 };
    private bool hasRoleId;
    /// <summary>
    /// Strings start empty rather than null, so the getters never return null on a fresh message.
    /// </summary>
    private string roleId_ = "";
    private bool hasName;
    private string name_ = "";
    private bool hasGuild;
    private string guild_ = "";
    private bool hasScore;
    private int score_;
    private int memoizedSerializedSize = -1;
    
    private TONewActivityRanking() {
    }
    
    public static TONewActivityRanking DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityRanking DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityRanking ThisMessage {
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
    
    public bool HasGuild {
      get { return hasGuild; }
    }
    public string Guild {
      get { return guild_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    /// <summary>
    /// Always true, because none of the four fields is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityRankingFieldNames;
      // field_names is alphabetical, so roleId is index 2, name 1, guild 0 and score 3, while the
      // writes follow field numbers 1 to 4.
      if (hasRoleId) {
        output.WriteString(1, field_names[2], RoleId);
      }
      if (hasName) {
        output.WriteString(2, field_names[1], Name);
      }
      if (hasGuild) {
        output.WriteString(3, field_names[0], Guild);
      }
      if (hasScore) {
        output.WriteInt32(4, field_names[3], Score);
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
    /// Each present field costs a tag byte plus its encoded value. For example, RoleId "abc" takes
    /// 1 tag byte, 1 length byte and 3 data bytes, 5 in all, and adding Score 5 brings 1 tag byte
    /// and 1 value byte for a total of 7. A negative score takes ten value bytes, because protobuf
    /// sign-extends int32 varints. The total is then cached.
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
      if (hasGuild) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Guild);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Score);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs in only the present fields, so an absent field and a field holding its default
      // contribute differently.
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasGuild) hash ^= guild_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewActivityRanking other = obj as TONewActivityRanking;
      if (other == null) return false;
      // A field matches when both sides lack it, or both have it with equal values; string
      // comparison is ordinal.
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasGuild != other.hasGuild || (hasGuild && !guild_.Equals(other.guild_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("guild", hasGuild, guild_, writer);
      PrintField("score", hasScore, score_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; the message stays fixed because the builder stops writing to it
    /// after BuildPartial.
    /// </summary>
    private TONewActivityRanking MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityRanking prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityRanking, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityRanking result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityRanking.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityRanking cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared read-only result is replaced by a fresh instance holding a
      /// merged copy of the old fields before any setter writes.
      /// </summary>
      private TONewActivityRanking PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityRanking original = result;
          result = new TONewActivityRanking();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityRanking MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewActivityRanking.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone, and a result still being edited is copied so
      /// that the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityRanking DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityRanking.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so that the next change copies it, which keeps the returned message
      /// from changing.
      /// </summary>
      public override TONewActivityRanking BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityRanking) {
          return MergeFrom((TONewActivityRanking) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONewActivityRanking other) {
        // Merging the default instance is a no-op and returns before any copy, which also ends the
        // call back from PrepareBuilder.
        if (other == global::com.garratia.trash.TONewActivityRanking.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values, and absent ones keep what
        // the builder already holds. For example, merging {name "b"} into {name "a", score 3}
        // gives name "b" and score 3.
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasGuild) {
          Guild = other.Guild;
        }
        if (other.HasScore) {
          Score = other.Score;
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
        // Reads until the stream ends or an end-group tag closes an enclosing group. A named field
        // with tag 0 is first mapped through the sorted name table, and names not found there are
        // skipped as unknown fields.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityRankingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityRankingFieldTags[field_ordinal];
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
            case 10: {
              // ReadString reports whether a value was read, and that becomes the presence flag. A
              // repeated tag later in the stream overwrites the earlier value.
              result.hasRoleId = input.ReadString(ref result.roleId_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 26: {
              result.hasGuild = input.ReadString(ref result.guild_);
              break;
            }
            case 32: {
              result.hasScore = input.ReadInt32(ref result.score_);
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
        // Null is refused so that the string fields are never null; ClearRoleId is the way to
        // unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        // Clearing restores the empty-string default as well as dropping the flag, so the getter
        // reads the same as on a fresh message.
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
      
      public bool HasGuild {
        get { return result.hasGuild; }
      }
      public string Guild {
        get { return result.Guild; }
        set { SetGuild(value); }
      }
      public Builder SetGuild(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuild = true;
        result.guild_ = value;
        return this;
      }
      public Builder ClearGuild() {
        PrepareBuilder();
        result.hasGuild = false;
        result.guild_ = "";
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
      
    }
    static TONewActivityRanking() {
      // Reads PBNewActivity.Descriptor only to make that type's static initialization run first;
      // the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
