/*
 * Holds a guild match status record as a protocol buffer lite message with extension support: a
 * required status enum, a required score and ranking, a repeated list of int members and a
 * repeated list of TOSignUpGuild messages. Built instances are frozen, and the nested Builder
 * shares a frozen instance until its first change, then copies it. Build freezes the lists again.
 * Every ParseFrom and ParseDelimitedFrom overload feeds its input through Builder.MergeFrom, which
 * maps wire tags or field names onto fields, and then calls BuildParsed. WriteTo and
 * CalcSerializedSize walk the fields in field-number order and then add the extensions.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchStatus : pb::ExtendableMessageLite<TOGuildMatchStatus, TOGuildMatchStatus.Builder> {
    private TOGuildMatchStatus() { }
    /// <summary>
    /// This is a frozen empty instance. Builders start from it, and Builder.MergeFrom skips it by a
    /// reference comparison.
    /// </summary>
    private static readonly TOGuildMatchStatus defaultInstance = new TOGuildMatchStatus().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal alphabetical order so that Array.BinarySearch in MergeFrom works.
    /// Index i here pairs with index i in the tag array below.
    /// </summary>
    private static readonly string[] _tOGuildMatchStatusFieldNames = new string[] { "guildRanking", "guildScore", "guilds", "members", "status" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type. For example,
    /// guildRanking (field 5, varint) gives 5*8+0=40, and guilds (field 3, length-delimited) gives
    /// 3*8+2=26.
    /// </summary>
    private static readonly uint[] _tOGuildMatchStatusFieldTags = new uint[] { 40, 32, 26, 16, 8 };
    public static TOGuildMatchStatus DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOGuildMatchStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOGuildMatchStatus ThisMessage {
      get { return this; }
    }

    static TOGuildMatchStatus() {
      // Reading the property runs PBGuild's static initialization before this type's members are
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }

    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    /// <summary>
    /// REST_STATUS is what Status returns while hasStatus is false.
    /// </summary>
    private global::com.garratia.trash.TOGuildMatchStatuses status_ = global::com.garratia.trash.TOGuildMatchStatuses.REST_STATUS;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.garratia.trash.TOGuildMatchStatuses Status {
      get { return status_; }
    }

    public const int MembersFieldNumber = 2;
    private pbc::PopsicleList<int> members_ = new pbc::PopsicleList<int>();
    public scg::IList<int> MembersList {
      // The list is wrapped read-only so callers cannot change a built message through it.
      get { return pbc::Lists.AsReadOnly(members_); }
    }
    public int MembersCount {
      get { return members_.Count; }
    }
    public int GetMembers(int index) {
      return members_[index];
    }

    public const int GuildsFieldNumber = 3;
    private pbc::PopsicleList<global::com.garratia.trash.TOSignUpGuild> guilds_ = new pbc::PopsicleList<global::com.garratia.trash.TOSignUpGuild>();
    public scg::IList<global::com.garratia.trash.TOSignUpGuild> GuildsList {
      get { return guilds_; }
    }
    public int GuildsCount {
      get { return guilds_.Count; }
    }
    public global::com.garratia.trash.TOSignUpGuild GetGuilds(int index) {
      return guilds_[index];
    }

    public const int GuildScoreFieldNumber = 4;
    private bool hasGuildScore;
    private int guildScore_;
    public bool HasGuildScore {
      get { return hasGuildScore; }
    }
    public int GuildScore {
      get { return guildScore_; }
    }

    public const int GuildRankingFieldNumber = 5;
    private bool hasGuildRanking;
    private int guildRanking_;
    public bool HasGuildRanking {
      get { return hasGuildRanking; }
    }
    public int GuildRanking {
      get { return guildRanking_; }
    }

    public override bool IsInitialized {
      get {
        // Status, guildScore and guildRanking are required. If any of them is unset, the message
        // counts as incomplete even if every other field is set.
        if (!hasStatus) return false;
        if (!hasGuildScore) return false;
        if (!hasGuildRanking) return false;
        // Each nested guild must itself be initialized, so a missing required field deep in the
        // tree fails the whole message.
        foreach (global::com.garratia.trash.TOSignUpGuild element in GuildsList) {
          if (!element.IsInitialized) return false;
        }
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchStatusFieldNames;
      pb::ExtendableMessageLite<global::com.garratia.trash.TOGuildMatchStatus, global::com.garratia.trash.TOGuildMatchStatus.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasStatus) {
        // The names array is alphabetical, so indices run opposite to field numbers: index 4 is
        // "status" and index 0 is "guildRanking". Name-based output streams use the name, and
        // binary ones use the field number.
        output.WriteEnum(1, field_names[4], (int) Status, Status);
      }
      if (members_.Count > 0) {
        // Members are written unpacked, one tag per element, which is the form CalcSerializedSize
        // counts.
        output.WriteInt32Array(2, field_names[3], members_);
      }
      if (guilds_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], guilds_);
      }
      if (hasGuildScore) {
        output.WriteInt32(4, field_names[1], GuildScore);
      }
      if (hasGuildRanking) {
        output.WriteInt32(5, field_names[0], GuildRanking);
      }
      // 536870912 is one above the largest valid field number, so every remaining extension is
      // written here.
      extensionWriter.WriteUntil(536870912, output);
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Any other value is returned as-is on
    /// later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Status);
      }
      {
        int dataSize = 0;
        foreach (int element in MembersList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field 2 as a varint has tag 16, which takes one byte, so each element adds one tag byte.
        // For example, members [1, 300] gives 1+2 data bytes plus 2 tag bytes, which is 5.
        size += 1 * members_.Count;
      }
      foreach (global::com.garratia.trash.TOSignUpGuild element in GuildsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasGuildScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GuildScore);
      }
      if (hasGuildRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, GuildRanking);
      }
      size += ExtensionsSerializedSize;
      // The size is cached on this instance, so later reads skip the field walk.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only fields that are present contribute, so an unset score and a score of 0 hash
      // differently. Because XOR ignores order, lists holding the same elements in a different
      // order hash alike, even though Equals compares them in order.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      foreach(int i in members_)	hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOSignUpGuild i in guilds_)	hash ^= i.GetHashCode();
      if (hasGuildScore) hash ^= guildScore_.GetHashCode();
      if (hasGuildRanking) hash ^= guildRanking_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMatchStatus other = obj as TOGuildMatchStatus;
      if (other == null) return false;
      // Presence must match first. The value is compared only when the field is set, so values
      // left over in unset fields are ignored.
      if (hasStatus != other.hasStatus || hasStatus && !status_.Equals(other.status_)) return false;
      if(members_.Count != other.members_.Count) return false;
      // Members compare element by element in order. For example, [1,2] and [2,1] are not equal.
      for(int ix=0; ix < members_.Count; ix++)
        if(!members_[ix].Equals(other.members_[ix])) return false;
      if(guilds_.Count != other.guilds_.Count) return false;
      for(int ix=0; ix < guilds_.Count; ix++)
        if(!guilds_[ix].Equals(other.guilds_[ix])) return false;
      if (hasGuildScore != other.hasGuildScore || hasGuildScore && !guildScore_.Equals(other.guildScore_)) return false;
      if (hasGuildRanking != other.hasGuildRanking || hasGuildRanking && !guildRanking_.Equals(other.guildRanking_)) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Singular fields pass their presence flag so that unset ones can be left out of the text.
      PrintField("status", hasStatus, status_, writer);
      PrintField("members", members_, writer);
      PrintField("guilds", guilds_, writer);
      PrintField("guildScore", hasGuildScore, guildScore_, writer);
      PrintField("guildRanking", hasGuildRanking, guildRanking_, writer);
      base.PrintTo(writer);
    }
    
    public static TOGuildMatchStatus ParseFrom(pb::ByteString data) {
      // BuildParsed is used rather than Build, so the parse path finishes through the builder's
      // own BuildParsed step.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first and parses only that many bytes. This lets
      // several messages follow each other on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing both lists makes the instance unchangeable. This runs once for the default instance
    /// and again in each BuildPartial.
    /// </summary>
    private TOGuildMatchStatus MakeReadOnly() {
      members_.MakeReadOnly();
      guilds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TOGuildMatchStatus, Builder> {
      /// <summary>
      /// When this flag is true, result may be shared (the default instance, a prototype or an
      /// already built message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchStatus result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared rather than copied. The copy happens only on the first change, in
      /// PrepareBuilder.
      /// </summary>
      internal Builder(TOGuildMatchStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: every mutator calls this first. It replaces a shared result with a
      /// fresh instance that holds the same data.
      /// </summary>
      private TOGuildMatchStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchStatus original = result;
          result = new TOGuildMatchStatus();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again.
          // With the flag still set, that call would copy again without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing returns to the shared default instance, so no allocation happens until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A frozen result can be shared by both builders. A writable one is copied so that the two
        // builders do not change each other's data.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchStatus DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchStatus.DefaultInstance; }
      }
      
      public override TOGuildMatchStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The builder keeps pointing at the returned message but marks it read-only. A later
        // setter then copies first, and the returned message stays unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of another type go to the base class merge instead of the typed field-by-field
        // merge.
        if (other is TOGuildMatchStatus) {
          return MergeFrom((TOGuildMatchStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchStatus other) {
        // Merging the default instance changes nothing, so the method returns without copying.
        if (other == global::com.garratia.trash.TOGuildMatchStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          // Singular fields that are set in other overwrite this builder's values. Unset fields in
          // other leave them as they are.
          Status = other.Status;
        }
        if (other.members_.Count != 0) {
          // Repeated fields are appended, not replaced. For example, members [1,2] merged with [3]
          // gives [1,2,3].
          result.members_.Add(other.members_);
        }
        if (other.guilds_.Count != 0) {
          result.guilds_.Add(other.guilds_);
        }
        if (other.HasGuildScore) {
          GuildScore = other.GuildScore;
        }
        if (other.HasGuildRanking) {
          GuildRanking = other.GuildRanking;
        }
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input reports tag 0 with a field name. The name is mapped to its binary
          // tag; for example, "guildScore" is found at index 1, which gives tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchStatusFieldTags[field_ordinal];
            else {
              // An unrecognized field name is kept as an unknown field, and reading continues with
              // the next tag.
              this.ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name is not a valid wire tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              this.ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns true only for a known enum value. For any other value, hasStatus
              // and status_ stay as they were.
              if(input.ReadEnum(ref result.status_, out unknown)) {
                result.hasStatus = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16:
            // Tag 18 is field 2 with the length-delimited wire type, that is, the packed form.
            // Both forms append to members_.
            case 18: {
              input.ReadInt32Array(tag, field_name, result.members_);
              break;
            }
            case 26: {
              // Each occurrence of tag 26 parses one TOSignUpGuild, using the same extension
              // registry, and appends it.
              input.ReadMessageArray(tag, field_name, result.guilds_, global::com.garratia.trash.TOSignUpGuild.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              // The presence flag is taken from the read result, so a failed read leaves the field
              // unset.
              result.hasGuildScore = input.ReadInt32(ref result.guildScore_);
              break;
            }
            case 40: {
              result.hasGuildRanking = input.ReadInt32(ref result.guildRanking_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.garratia.trash.TOGuildMatchStatuses Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.garratia.trash.TOGuildMatchStatuses value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // Clearing restores the default enum value as well as the flag, so Status reads
        // REST_STATUS again.
        result.status_ = global::com.garratia.trash.TOGuildMatchStatuses.REST_STATUS;
        return this;
      }
      
      public pbc::IPopsicleList<int> MembersList {
        // This returns the writable list after the copy-on-write step, so changes made through it
        // go straight into the message being built.
        get { return PrepareBuilder().members_; }
      }
      public int MembersCount {
        // Read-only accessors use result directly and do not trigger a copy.
        get { return result.MembersCount; }
      }
      public int GetMembers(int index) {
        return result.GetMembers(index);
      }
      public Builder SetMembers(int index, int value) {
        PrepareBuilder();
        result.members_[index] = value;
        return this;
      }
      public Builder AddMembers(int value) {
        PrepareBuilder();
        result.members_.Add(value);
        return this;
      }
      public Builder AddRangeMembers(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.members_.Add(values);
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.members_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOSignUpGuild> GuildsList {
        get { return PrepareBuilder().guilds_; }
      }
      public int GuildsCount {
        get { return result.GuildsCount; }
      }
      public global::com.garratia.trash.TOSignUpGuild GetGuilds(int index) {
        return result.GetGuilds(index);
      }
      public Builder SetGuilds(int index, global::com.garratia.trash.TOSignUpGuild value) {
        // Null is rejected before PrepareBuilder, so a bad argument throws without first copying a
        // shared result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_[index] = value;
        return this;
      }
      public Builder SetGuilds(int index, global::com.garratia.trash.TOSignUpGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The value stored is the message built at this call, taken from builderForValue.
        result.guilds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuilds(global::com.garratia.trash.TOSignUpGuild value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_.Add(value);
        return this;
      }
      public Builder AddGuilds(global::com.garratia.trash.TOSignUpGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guilds_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGuilds(scg::IEnumerable<global::com.garratia.trash.TOSignUpGuild> values) {
        PrepareBuilder();
        // The whole sequence is appended in order after the existing guilds.
        result.guilds_.Add(values);
        return this;
      }
      public Builder ClearGuilds() {
        PrepareBuilder();
        result.guilds_.Clear();
        return this;
      }
      
      public bool HasGuildScore {
        get { return result.hasGuildScore; }
      }
      public int GuildScore {
        get { return result.GuildScore; }
        set { SetGuildScore(value); }
      }
      public Builder SetGuildScore(int value) {
        PrepareBuilder();
        result.hasGuildScore = true;
        result.guildScore_ = value;
        return this;
      }
      public Builder ClearGuildScore() {
        PrepareBuilder();
        result.hasGuildScore = false;
        // Clearing also zeroes the value, so GuildScore reads 0 once HasGuildScore is false.
        result.guildScore_ = 0;
        return this;
      }
      
      public bool HasGuildRanking {
        get { return result.hasGuildRanking; }
      }
      public int GuildRanking {
        get { return result.GuildRanking; }
        set { SetGuildRanking(value); }
      }
      public Builder SetGuildRanking(int value) {
        PrepareBuilder();
        result.hasGuildRanking = true;
        result.guildRanking_ = value;
        return this;
      }
      public Builder ClearGuildRanking() {
        PrepareBuilder();
        result.hasGuildRanking = false;
        // As with the score, the ranking reads 0 after it is cleared, and it no longer counts
        // toward IsInitialized.
        result.guildRanking_ = 0;
        return this;
      }
    }
  }
}

#endregion Designer generated code
