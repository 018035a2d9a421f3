/*
 * Defines a read-only role summary message and a Builder that creates and edits it. The message
 * has a required name, four required integers, an optional guild, and a repeated list of hero
 * summaries. Parsing goes through a fresh Builder, which fills a private instance from a coded
 * stream by wire tag or by field name and then freezes it. Serialization first caches the total
 * size, then writes the set fields in field-number order. The Builder shares a frozen instance
 * until the first edit and then copies it, so a built message is not altered by later edits.
 * Equality and hashing look only at fields whose has-flag is set, plus the team list.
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
  public sealed class TORoleSummary : pb::GeneratedMessageLite<TORoleSummary, TORoleSummary.Builder> {
    private TORoleSummary() { }
    /// <summary>
    /// Created already frozen; every new Builder starts from this shared instance and copies it on
    /// first edit, and MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly TORoleSummary defaultInstance = new TORoleSummary().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order (guild, head, level, name, rating, team, vip) because MergeFrom
    /// looks names up with Array.BinarySearch; the tags array at the same index holds each name's
    /// wire tag.
    /// </summary>
    private static readonly string[] _tORoleSummaryFieldNames = new string[] { "guild", "head", "level", "name", "rating", "team", "vip" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: guild is field 5
    /// with length-delimited type 2, so 5*8+2 = 42; head is field 7 with varint type 0, so 56. This
    /// array must stay index-aligned with the names above.
    /// </summary>
    private static readonly uint[] _tORoleSummaryFieldTags = new uint[] { 42, 56, 16, 10, 32, 50, 24 };
    public static TORoleSummary DefaultInstance {
      get { return defaultInstance; }
    }

    public override TORoleSummary DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TORoleSummary ThisMessage {
      get { return this; }
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// Each scalar field pairs a value with a has-flag; the flag, not the value, decides whether
    /// the field is written, hashed, compared or counted as present, so an explicitly set empty
    /// name still counts.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int LevelFieldNumber = 2;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int VipFieldNumber = 3;
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }

    public const int RatingFieldNumber = 4;
    private bool hasRating;
    private int rating_;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }

    public const int GuildFieldNumber = 5;
    private bool hasGuild;
    private string guild_ = "";
    public bool HasGuild {
      get { return hasGuild; }
    }
    public string Guild {
      get { return guild_; }
    }

    public const int TeamFieldNumber = 6;
    /// <summary>
    /// The repeated field has no has-flag; an empty list means absent. The builder's copy of this
    /// list is frozen by MakeReadOnly when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOHeroSummary> team_ = new pbc::PopsicleList<global::com.garratia.trash.TOHeroSummary>();
    /// <summary>
    /// Returns the list object itself rather than a copy; on a built message it has been made
    /// read-only.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOHeroSummary> TeamList {
      get { return team_; }
    }
    public int TeamCount {
      get { return team_.Count; }
    }
    /// <summary>
    /// An out-of-range index fails in the list's indexer; no check is made here.
    /// </summary>
    public global::com.garratia.trash.TOHeroSummary GetTeam(int index) {
      return team_[index];
    }

    public const int HeadFieldNumber = 7;
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }

    /// <summary>
    /// Guild is optional and the team may be empty, but each team entry must itself be initialized,
    /// so one incomplete hero makes the whole summary incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasRating) return false;
        if (!hasHead) return false;
        foreach (global::com.garratia.trash.TOHeroSummary element in TeamList) {
          if(!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing, which also computes each team entry's size
      // through ComputeMessageSize ahead of WriteMessageArray.
      CalcSerializedSize();
      // Indices refer to the sorted names array, not to field numbers: name is index 3, level 2,
      // vip 6, rating 4, guild 0, team 5, head 1.
      string[] field_names = _tORoleSummaryFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[3], Name);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[2], Level);
      }
      if (hasVip) {
        output.WriteInt32(3, field_names[6], Vip);
      }
      if (hasRating) {
        output.WriteInt32(4, field_names[4], Rating);
      }
      if (hasGuild) {
        output.WriteString(5, field_names[0], Guild);
      }
      // Nothing is written for an empty team; otherwise each entry is written under field number
      // 6.
      if (team_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOHeroSummary>(6, field_names[5], team_);
      }
      if (hasHead) {
        output.WriteInt32(7, field_names[1], Head);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; nothing in this class resets it, so the first computed value is
    /// kept for the object's lifetime.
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
    /// Sums tag plus payload sizes for set fields only. Example: a message with only Level = 5 set
    /// takes 2 bytes, one for tag 16 and one for the varint 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Vip);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Rating);
      }
      if (hasGuild) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Guild);
      }
      // Each entry adds its tag, a length prefix and its body, sized through the entry's own
      // SerializedSize.
      foreach (global::com.garratia.trash.TOHeroSummary element in TeamList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Head);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field. Because XOR ignores order, team
      // lists with the same entries in a different order hash alike although Equals treats them as
      // different; equal messages still hash equal.
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasGuild) hash ^= guild_.GetHashCode();
      foreach(global::com.garratia.trash.TOHeroSummary i in team_)
        hash ^= i.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TORoleSummary other = obj as TORoleSummary;
      if (other == null) return false;
      // Has-flags are compared first, so a field set to its default differs from an unset one:
      // Level set to 0 and Level unset are unequal.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasGuild != other.hasGuild || (hasGuild && !guild_.Equals(other.guild_))) return false;
      // Team lists must match in length and then element by element in the same order.
      if(team_.Count != other.team_.Count) return false;
      for(int ix=0; ix < team_.Count; ix++)
      if(!team_[ix].Equals(other.team_[ix])) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      return true;
    }
    
    /// <summary>
    /// The text form lists fields in field-number order using the base class's PrintField helpers.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("guild", hasGuild, guild_, writer);
      PrintField("team", team_, writer);
      PrintField("head", hasHead, head_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input and finishes with
    /// BuildParsed; the overloads differ only in input type and whether an extension registry is
    /// passed.
    /// </summary>
    public static TORoleSummary ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORoleSummary ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORoleSummary ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORoleSummary ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORoleSummary ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORoleSummary ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length-prefixed message, which lets several messages sit back
    /// to back in one stream.
    /// </summary>
    public static TORoleSummary ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TORoleSummary ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TORoleSummary ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORoleSummary ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the team list needs freezing because scalar fields are reachable only through getters;
    /// the builder then treats this instance as shared.
    /// </summary>
    private TORoleSummary MakeReadOnly() {
      team_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this instance without copying; the copy happens on the builder's first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORoleSummary prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORoleSummary, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a built message or a prototype);
      /// every mutator calls PrepareBuilder first so the shared object is copied instead of edited.
      /// </summary>
      private bool resultIsReadOnly;
      private TORoleSummary result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TORoleSummary.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TORoleSummary cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. MergeFrom(original) calls PrepareBuilder again, but the flag is
      /// already false, so it returns at once instead of recursing. If original is the default
      /// instance, MergeFrom returns immediately and leaves a fresh empty instance.
      /// </summary>
      private TORoleSummary PrepareBuilder() {
        if (resultIsReadOnly) {
          TORoleSummary original = result;
          result = new TORoleSummary();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without copying, since the check changes nothing.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TORoleSummary MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current state by pointing back at the shared default instance; no copy is made
      /// until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = TORoleSummary.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a result still being edited is copied into a
      /// new builder through MergeFrom, so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORoleSummary DefaultInstanceForType {
        get { return global::com.garratia.trash.TORoleSummary.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. It freezes the team list and marks result shared, so a
      /// later setter on this builder copies it instead of changing the returned message. Calling
      /// it twice returns the same object.
      /// </summary>
      public override TORoleSummary BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Input of any other message type is handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORoleSummary) {
          return MergeFrom((TORoleSummary) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar fields set in other overwrite this builder's values, and fields unset in other are
      /// kept. Team entries are appended, not replaced: 2 existing entries merged with 3 give 5.
      /// </summary>
      public override Builder MergeFrom(TORoleSummary other) {
        if (other == global::com.garratia.trash.TORoleSummary.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasGuild) {
          Guild = other.Guild;
        }
        if (other.team_.Count != 0) {
          result.team_.Add(other.team_);
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag reports the end of input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that identifies fields by name; the name is
          // mapped back to its wire tag, for example "rating" is found at index 4 and becomes tag
          // 32. Names not in the table go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORoleSummaryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORoleSummaryFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a field name is rejected as invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as an embedded group; any other
              // unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If a scalar field occurs more than once, the last value read wins; the has-flag
              // takes the reader's return value.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 32: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
            case 42: {
              result.hasGuild = input.ReadString(ref result.guild_);
              break;
            }
            case 50: {
              // Each occurrence appends entries parsed against TOHeroSummary's default instance,
              // so repeated occurrences accumulate.
              input.ReadMessageArray(tag, field_name, result.team_, global::com.garratia.trash.TOHeroSummary.DefaultInstance, extensionRegistry);
              break;
            }
            case 56: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      #region Properties
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected before any copy is made; ClearName restores "" and clears the flag so
        // the field is omitted on write.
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
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      /// <summary>
      /// Any int is accepted, including negatives and zero; a value of 0 set here still counts as
      /// present.
      /// </summary>
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasVip {
        get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
        return this;
      }
      
      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      public Builder SetRating(int value) {
        PrepareBuilder();
        result.hasRating = true;
        result.rating_ = value;
        return this;
      }
      public Builder ClearRating() {
        PrepareBuilder();
        result.hasRating = false;
        result.rating_ = 0;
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
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOHeroSummary> TeamList {
        // Calls PrepareBuilder so the caller gets this builder's own editable list, not the frozen
        // list of a shared message.
        get { return PrepareBuilder().team_; }
      }
      public int TeamCount {
        // Reads from result without copying; it may still be the shared instance, which is
        // harmless for reading.
        get { return result.TeamCount; }
      }
      public global::com.garratia.trash.TOHeroSummary GetTeam(int index) {
        return result.GetTeam(index);
      }
      public Builder SetTeam(int index, global::com.garratia.trash.TOHeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      public Builder SetTeam(int index, global::com.garratia.trash.TOHeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder's Build is called here, so the stored entry is a finished message
        // rather than a live builder.
        result.team_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTeam(global::com.garratia.trash.TOHeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      public Builder AddTeam(global::com.garratia.trash.TOHeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values after the existing entries; it does not replace the list.
      /// </summary>
      public Builder AddRangeTeam(scg::IEnumerable<global::com.garratia.trash.TOHeroSummary> values) {
        PrepareBuilder();
        result.team_.Add(values);
        return this;
      }
      public Builder ClearTeam() {
        PrepareBuilder();
        // Empties the builder's own copy of the list; the earlier PrepareBuilder keeps a shared
        // message's list untouched.
        result.team_.Clear();
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      #endregion
      
    }
    static TORoleSummary() {
      // Reading PBRole.Descriptor makes PBRole's static initialization run before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
    #endregion
    
  }
  
  #endregion
  
}

#endregion Designer generated code
