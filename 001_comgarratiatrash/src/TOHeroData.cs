/*
 * Defines an immutable message with three repeated fields and a builder that creates and changes
 * it. The fields are a list of character messages and two integer lists. The message serializes,
 * sizes, compares and hashes those lists. The builder shares a read-only instance until the first
 * change and then copies it, so messages already handed out are never altered. Parsing fills a
 * fresh builder from the wire, merging and appending each field it reads. Building freezes the
 * lists and marks the builder's instance read-only again.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroData : pb::GeneratedMessageLite<TOHeroData, TOHeroData.Builder> {
    public const int HerosFieldNumber = 1;
    public const int TeamFieldNumber = 2;
    public const int TeamPosFieldNumber = 3;

    private static readonly TOHeroData defaultInstance;
    private static readonly string[] _tOHeroDataFieldNames;
    private static readonly uint[] _tOHeroDataFieldTags;

    /// <summary>
    /// Each wire tag is the field number shifted left three bits, plus the wire type. Heros is
    /// field 1 with length-delimited type 2, so its tag is 8+2=10. Team and teamPos use varint type
    /// 0, giving 16 and 24. The names array must stay in ordinal order, because MergeFrom
    /// binary-searches it, and its order must match the tags array.
    /// </summary>
    static TOHeroData() {
      defaultInstance = new TOHeroData().MakeReadOnly();
      _tOHeroDataFieldNames = new string[] { "heros", "team", "teamPos" };
      _tOHeroDataFieldTags = new uint[] { 10, 16, 24 };
      // Reading PBRole.Descriptor makes that class's static initializer run before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(com.garratia.trash.PBRole.Descriptor, null);
    }
    
    private TOHeroData() { }
    
    public static TOHeroData DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOHeroData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOHeroData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The heros list is returned as the list itself, not wrapped, so it relies on MakeReadOnly
    /// having frozen it to block changes through HerosList.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOCharacter> heros_ = new pbc::PopsicleList<global::com.garratia.trash.TOCharacter>();
    public scg::IList<global::com.garratia.trash.TOCharacter> HerosList {
      get { return heros_; }
    }

    public int HerosCount {
      get { return heros_.Count; }
    }
    public global::com.garratia.trash.TOCharacter GetHeros(int index) {
      return heros_[index];
    }

    private pbc::PopsicleList<int> team_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TeamList {
      get { return pbc::Lists.AsReadOnly(team_); }
    }

    public int TeamCount {
      get { return team_.Count; }
    }
    public int GetTeam(int index) {
      return team_[index];
    }

    private pbc::PopsicleList<int> teamPos_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TeamPosList {
      get { return pbc::Lists.AsReadOnly(teamPos_); }
    }

    public int TeamPosCount {
      get { return teamPos_.Count; }
    }
    public int GetTeamPos(int index) {
      return teamPos_[index];
    }

    /// <summary>
    /// Only the nested character messages can be incomplete, so only they are checked; an empty
    /// heros list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (com.garratia.trash.TOCharacter element in HerosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHeroDataFieldNames;
      // Empty lists are skipped entirely, and fields go out in field-number order.
      if (heros_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], heros_);
      }
      if (team_.Count > 0) {
        output.WriteInt32Array(2, field_names[1], team_);
      }
      if (teamPos_.Count > 0) {
        output.WriteInt32Array(3, field_names[2], teamPos_);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed". The cached value stays correct only because a built message no
    /// longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      
        // Each heros element is sized by ComputeMessageSize, which counts its tag, its length
        // prefix and its body.
        size = 0;
        foreach (com.garratia.trash.TOCharacter element in HerosList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        {
          int dataSize = 0;
          foreach (int element in TeamList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          // Integers are sized unpacked: one tag byte each (16 and 24 fit in one varint byte) plus
          // the value's varint. For example, team [3, 300] gives data 1+2=3 plus 2 tag bytes, 5 in
          // total. A negative int takes 10 data bytes.
          size += 1 * team_.Count;
        }
        {
          int dataSize = 0;
          foreach (int element in TeamPosList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * teamPos_.Count;
        }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR ignores order, and equal values cancel in pairs, so team [5,5] hashes like an empty
      // team. Equals still checks order, which keeps unequal messages free to share a hash.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOCharacter i in heros_)
        hash ^= i.GetHashCode();
      foreach(int i in team_)
        hash ^= i.GetHashCode();
      foreach(int i in teamPos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      com.garratia.trash.TOHeroData other = obj as com.garratia.trash.TOHeroData;
      if (other == null) return false;
      // Lists must match in length and then element by element in order; the `as` cast means only
      // another TOHeroData can be equal.
      if(heros_.Count != other.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++)
        if(!heros_[ix].Equals(other.heros_[ix])) return false;
      if(team_.Count != other.team_.Count) return false;
      for (int ix=0; ix < team_.Count; ix++)
        if(!team_[ix].Equals(other.team_[ix])) return false;
      if(teamPos_.Count != other.teamPos_.Count) return false;
      for (int ix=0; ix < teamPos_.Count; ix++)
        if(!teamPos_[ix].Equals(other.teamPos_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heros", heros_, writer);
      PrintField("team", team_, writer);
      PrintField("teamPos", teamPos_, writer);
    }

    /// <summary>
    /// Every overload parses into a new builder and returns BuildParsed's result, so the returned
    /// message is a new read-only instance.
    /// </summary>
    public static TOHeroData ParseFrom(pb::ByteString data) {
      return((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOHeroData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOHeroData ParseFrom(byte[] data) {
      return((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOHeroData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOHeroData ParseFrom(global::System.IO.Stream input) {
      return((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOHeroData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOHeroData ParseDelimitedFrom(global::System.IO.Stream input) {
      return((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOHeroData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOHeroData ParseFrom(pb::ICodedInputStream input) {
      return((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOHeroData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists in place and returns the same instance, so the default instance and
    /// built results share this state.
    /// </summary>
    private TOHeroData MakeReadOnly() {
      heros_.MakeReadOnly();
      team_.MakeReadOnly();
      teamPos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroData, Builder> {
      /// <summary>
      /// While true, result may be shared with DefaultInstance, a prototype or an already built
      /// message, and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOHeroData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy on write. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder itself, and leaving the flag set would make the two methods call each other
      /// endlessly. When original is DefaultInstance the merge returns at once, leaving an empty
      /// instance.
      /// </summary>
      private TOHeroData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroData original = result;
          result = new TOHeroData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOHeroData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to the shared empty default without allocating; the next change makes a new
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied into a fresh
      /// builder so the two don't edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOHeroData DefaultInstanceForType {
        get { return com.garratia.trash.TOHeroData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only, so any later change on this builder copies first and the
      /// returned message stays unchanged.
      /// </summary>
      public override TOHeroData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroData) {
          return MergeFrom((TOHeroData) other);
        } else {
          // Messages of any other type go to the base builder's generic merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended, not replaced. A builder with team [1] merged with team [2,3]
      /// ends with [1,2,3].
      /// </summary>
      public override Builder MergeFrom(TOHeroData other) {
        if (other == global::com.garratia.trash.TOHeroData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.team_.Count != 0) {
          result.team_.Add(other.team_);
        }
        if (other.teamPos_.Count != 0) {
          result.teamPos_.Add(other.teamPos_);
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
        
          // A zero tag with a field name comes from an input that identifies fields by name. The
          // name is mapped to its tag; names not in the array go to the unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain zero tag is never a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group;
              // control goes back to the caller with the fields read so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.heros_, global::com.garratia.trash.TOCharacter.DefaultInstance, extensionRegistry);
              break;
            }
            // 16 is the one-value-per-tag varint form and 18 is the packed, length-delimited form
            // of field 2, so both encodings are accepted. 24 and 26 do the same for field 3.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.team_);
              break;
            }
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.teamPos_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own mutable list after any needed copy, so callers' changes go
      /// straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOCharacter> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      /// <summary>
      /// The count and index reads use result directly, so reading never triggers a copy.
      /// </summary>
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public global::com.garratia.trash.TOCharacter GetHeros(int index) {
        return result.GetHeros(index);
      }
      /// <summary>
      /// The index must already exist in the list. The null check runs before PrepareBuilder, so a
      /// rejected call doesn't force a copy.
      /// </summary>
      public Builder SetHeros(int index, global::com.garratia.trash.TOCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores a snapshot: changes made to builderForValue after this call don't reach this list.
      /// </summary>
      public Builder SetHeros(int index, global::com.garratia.trash.TOCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heros_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeros(global::com.garratia.trash.TOCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddHeros(global::com.garratia.trash.TOCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heros_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values after any existing elements; it doesn't replace them.
      /// </summary>
      public Builder AddRangeHeros(scg::IEnumerable<global::com.garratia.trash.TOCharacter> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> TeamList {
        get { return PrepareBuilder().team_; }
      }
      public int TeamCount {
        get { return result.TeamCount; }
      }
      public int GetTeam(int index) {
        return result.GetTeam(index);
      }
      /// <summary>
      /// Team values are plain integers, so there is no null check; the index must already exist.
      /// </summary>
      public Builder SetTeam(int index, int value) {
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      public Builder AddTeam(int value) {
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends values to the team list in order, after any existing entries.
      /// </summary>
      public Builder AddRangeTeam(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.team_.Add(values);
        return this;
      }
      public Builder ClearTeam() {
        PrepareBuilder();
        result.team_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> TeamPosList {
        get { return PrepareBuilder().teamPos_; }
      }
      public int TeamPosCount {
        get { return result.TeamPosCount; }
      }
      public int GetTeamPos(int index) {
        return result.GetTeamPos(index);
      }
      /// <summary>
      /// The index must already exist in teamPos; the value overwrites that entry in place.
      /// </summary>
      public Builder SetTeamPos(int index, int value) {
        PrepareBuilder();
        result.teamPos_[index] = value;
        return this;
      }
      public Builder AddTeamPos(int value) {
        PrepareBuilder();
        result.teamPos_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends values to teamPos in order, after any existing entries.
      /// </summary>
      public Builder AddRangeTeamPos(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.teamPos_.Add(values);
        return this;
      }
      public Builder ClearTeamPos() {
        PrepareBuilder();
        result.teamPos_.Clear();
        return this;
      }
    }
  }
  
}
