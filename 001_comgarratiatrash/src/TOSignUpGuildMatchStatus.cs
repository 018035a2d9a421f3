/*
 * Holds the sign-up state of a guild match as a protocol buffer message: an optional match type
 * and a repeated list of character types named teams. It can be attached to TOGuildMatchStatus as
 * extension field 102. A built message is immutable, and every change goes through the nested
 * Builder, which copies the frozen message on its first write and freezes its own copy again in
 * BuildPartial. WriteTo and CalcSerializedSize must agree byte for byte, and the size is cached
 * after the first computation. The parser reads tags in a loop and maps name-keyed input onto the
 * same numeric tags through two parallel arrays.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSignUpGuildMatchStatus : pb::GeneratedMessageLite<TOSignUpGuildMatchStatus, TOSignUpGuildMatchStatus.Builder> {
    public const int SignUpFieldNumber = 102;
    /// <summary>
    /// Extension descriptor that links this message into TOGuildMatchStatus under
    /// SignUpFieldNumber; nothing in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchStatus, global::com.garratia.trash.TOSignUpGuildMatchStatus> SignUp;
    public const int TypeFieldNumber = 1;
    public const int TeamsFieldNumber = 2;
    /// <summary>
    /// Shared empty instance. MakeReadOnly freezes its teams list so no builder can change it, and
    /// builders compare against it by reference to skip empty merges.
    /// </summary>
    private static readonly TOSignUpGuildMatchStatus defaultInstance = new TOSignUpGuildMatchStatus().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal order so the parser can binary-search them. The tag array
    /// below is parallel, so "teams" maps to 16 (field 2, varint) and "type" maps to 8 (field 1,
    /// varint); a new field must go into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _tOSignUpGuildMatchStatusFieldNames = new string[] { "teams", "type" };
    private static readonly uint[] _tOSignUpGuildMatchStatusFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Presence flag for type_. Without it, a message whose type equals the POINTS_MATCH default
    /// could not be told apart from one with no type set.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TOGuildMatchTypes type_ = global::com.garratia.trash.TOGuildMatchTypes.POINTS_MATCH;
    private pbc::PopsicleList<global::com.garratia.trash.TOCharacterTypes> teams_ = new pbc::PopsicleList<global::com.garratia.trash.TOCharacterTypes>();
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSignUpGuildMatchStatus() {
    }
    
    public static TOSignUpGuildMatchStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSignUpGuildMatchStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSignUpGuildMatchStatus ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOGuildMatchTypes Type {
      get { return type_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOCharacterTypes> TeamsList {
      get { return pbc::Lists.AsReadOnly(teams_); }
    }
    public int TeamsCount {
      get { return teams_.Count; }
    }
    public global::com.garratia.trash.TOCharacterTypes GetTeams(int index) {
      return teams_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache. Type is written before teams, and each
    /// team gets its own tag; index 1 of the sorted name array is "type", index 0 is "teams".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSignUpGuildMatchStatusFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (teams_.Count > 0) {
        foreach (global::com.garratia.trash.TOCharacterTypes element in teams_) {
          output.WriteEnum(2, field_names[0], (int) element, element);
        }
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
    /// Each team costs one tag byte, since tag 16 fits in one byte, plus the varint length of its
    /// number. For example, three teams whose numbers are all below 128 add 3 + 3 = 6 bytes, while
    /// a negative number takes ten data bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      {
        int dataSize = 0;
        foreach (global::com.garratia.trash.TOCharacterTypes element in TeamsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag((int) element);
        }
        size += dataSize;
        size += 1 * teams_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the element hashes ignores order, and two equal teams cancel each other out, so a
    /// list holding the same team twice hashes like an empty list. Equals below still compares the
    /// lists position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(global::com.garratia.trash.TOCharacterTypes i in teams_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSignUpGuildMatchStatus other = obj as TOSignUpGuildMatchStatus;
      if (other == null) return false;
      // type_ is compared only when both sides have it set, so a value left behind a cleared flag
      // never affects equality.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if(teams_.Count != other.teams_.Count) return false;
      for (int ix=0; ix < teams_.Count; ix++)
        if(!teams_[ix].Equals(other.teams_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("teams", teams_, writer);
    }
    
    /// <summary>
    /// Freezes the teams list. It runs once for the default instance and again each time a builder
    /// hands out its result.
    /// </summary>
    private TOSignUpGuildMatchStatus MakeReadOnly() {
      teams_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSignUpGuildMatchStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSignUpGuildMatchStatus, Builder> {
      /// <summary>
      /// True while result is shared or frozen. Every mutator calls PrepareBuilder, which copies
      /// before writing, so a message that has been handed out never changes under its holders.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSignUpGuildMatchStatus result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSignUpGuildMatchStatus.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSignUpGuildMatchStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: swaps in a fresh mutable message and merges the old one into it. MergeFrom
      /// returns at once when the old one is DefaultInstance, so a new builder starts from an empty
      /// message without copying anything.
      /// </summary>
      private TOSignUpGuildMatchStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSignUpGuildMatchStatus original = result;
          result = new TOSignUpGuildMatchStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSignUpGuildMatchStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSignUpGuildMatchStatus.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders because each copies before its first write;
      /// a mutable one must be copied right away.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSignUpGuildMatchStatus DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSignUpGuildMatchStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working message without any initialization check. A later change
      /// on this builder starts a new copy, so the returned message stays intact.
      /// </summary>
      public override TOSignUpGuildMatchStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSignUpGuildMatchStatus) {
          return MergeFrom((TOSignUpGuildMatchStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Type is overwritten only when other has it set, while teams are appended, so merging [A]
      /// into [B] yields [B, A].
      /// </summary>
      public override Builder MergeFrom(TOSignUpGuildMatchStatus other) {
        if (other == global::com.garratia.trash.TOSignUpGuildMatchStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.teams_.Count != 0) {
          result.teams_.Add(other.teams_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag closes an enclosing group. Readers that
      /// identify fields by name supply tag 0 plus the name; the name is turned into its numeric
      /// tag, and an unmatched name goes to the unknown-field handler.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSignUpGuildMatchStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSignUpGuildMatchStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A real tag of 0 is invalid in the wire format, so the parse stops with an exception.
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
              object unknown;
              // ReadEnum writes straight into the working message. Only a value that ReadEnum
              // accepts sets hasType; any other value leaves the flag as it was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Each occurrence of tag 16 adds one team. The local starts at ALL and is appended
              // only when ReadEnum accepts the value it read.
              global::com.garratia.trash.TOCharacterTypes value = global::com.garratia.trash.TOCharacterTypes.ALL;
              object unknown;
              if(input.ReadEnum(ref value, out unknown)) {
                result.teams_.Add(value);
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOGuildMatchTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOGuildMatchTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resetting type_ to POINTS_MATCH keeps a cleared message equal, field for field, to a new
      /// one.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOGuildMatchTypes.POINTS_MATCH;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the working copy, so edits through it change the message being
      /// built. Once BuildPartial freezes the result, that same list no longer accepts changes
      /// through this reference.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOCharacterTypes> TeamsList {
        get { return PrepareBuilder().teams_; }
      }
      public int TeamsCount {
        get { return result.TeamsCount; }
      }
      public global::com.garratia.trash.TOCharacterTypes GetTeams(int index) {
        return result.GetTeams(index);
      }
      public Builder SetTeams(int index, global::com.garratia.trash.TOCharacterTypes value) {
        PrepareBuilder();
        result.teams_[index] = value;
        return this;
      }
      public Builder AddTeams(global::com.garratia.trash.TOCharacterTypes value) {
        PrepareBuilder();
        result.teams_.Add(value);
        return this;
      }
      public Builder AddRangeTeams(scg::IEnumerable<global::com.garratia.trash.TOCharacterTypes> values) {
        PrepareBuilder();
        result.teams_.Add(values);
        return this;
      }
      public Builder ClearTeams() {
        PrepareBuilder();
        result.teams_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBGuild.Descriptor forces that class's static setup to run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOSignUpGuildMatchStatus() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
