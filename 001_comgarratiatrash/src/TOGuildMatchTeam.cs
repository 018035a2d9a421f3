/*
 * Defines an immutable protocol-buffer message holding a required enum `type` (field 1) and two
 * repeated int32 lists, `heros` (field 2) and `heroPos` (field 3). It also defines a nested
 * Builder that creates and edits instances. The Builder keeps a `result` instance that may be
 * shared and copies it before its first change. BuildPartial freezes that instance and hands it
 * out, so later edits copy it again. The same Builder parses input: each ParseFrom overload feeds
 * bytes, streams or coded input into a fresh Builder's MergeFrom, then calls BuildParsed.
 * Serialization computes and caches the encoded size before writing each field that is present.
 */
#pragma warning disable 1591
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchTeam : pb::GeneratedMessageLite<TOGuildMatchTeam, TOGuildMatchTeam.Builder> {
    private TOGuildMatchTeam() { }
    /// <summary>
    /// The shared default instance is frozen through MakeReadOnly, so its empty lists cannot be
    /// changed by anyone holding it.
    /// </summary>
    private static readonly TOGuildMatchTeam defaultInstance = new TOGuildMatchTeam().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order ("heroPos" sorts before "heros" because 'P' is below
    /// 's'), which the BinarySearch in MergeFrom needs. Each index lines up with the tag at the
    /// same index in the array below.
    /// </summary>
    private static readonly string[] _tOGuildMatchTeamFieldNames = new string[] { "heroPos", "heros", "type" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0: for example, type is 1*8+0=8 and
    /// heroPos is 3*8+0=24.
    /// </summary>
    private static readonly uint[] _tOGuildMatchTeamFieldTags = new uint[] { 24, 16, 8 };
    public static TOGuildMatchTeam DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchTeam DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchTeam ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Until a type is set or parsed, Type returns ALL and HasType stays false, so callers must
    /// check HasType to tell a set value from the default.
    /// </summary>
    private global::com.garratia.trash.TOCharacterTypes type_ = global::com.garratia.trash.TOCharacterTypes.ALL;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOCharacterTypes Type {
      get { return type_; }
    }
    
    public const int HerosFieldNumber = 2;
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HerosList {
      get { return pbc::Lists.AsReadOnly<int>(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }
    
    public const int HeroPosFieldNumber = 3;
    private pbc::PopsicleList<int> heroPos_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HeroPosList {
      get { return pbc::Lists.AsReadOnly<int>(heroPos_); }
    }
    public int HeroPosCount {
      get { return heroPos_.Count; }
    }
    public int GetHeroPos(int index) {
      return heroPos_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Only `type` is required. An instance with empty hero lists but a type set counts as
        // initialized, and one without a type does not.
        if (!hasType) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out, so the size is cached by the time
      // the fields are written.
      CalcSerializedSize();
      string[] field_names = _tOGuildMatchTeamFieldNames;
      if (hasType) {
        // field_names is indexed by the sorted order, so type uses index 2, heros index 1 and
        // heroPos index 0.
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      // An empty list writes nothing at all, so on read an empty list and an absent field look the
      // same.
      if (heros_.Count > 0) {
        output.WriteInt32Array(2, field_names[1], heros_);
      }
      if (heroPos_.Count > 0) {
        output.WriteInt32Array(3, field_names[0], heroPos_);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed". Any real size is zero or more.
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
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      { int dataSize = 0;
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element carries its own one-byte tag, because tags 16 and 24 both fit in a single
        // varint byte. For example, heros [5, 300] gives a dataSize of 1+2=3 plus 2 tag bytes, 5
        // bytes in total.
        size += 1 * heros_.Count;
      }
      { int dataSize = 0;
        foreach (int element in HeroPosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroPos_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR makes the hash ignore element order, and a value that appears twice cancels itself.
      // For example, heros [7, 7] adds nothing to the hash.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      foreach(int i in HerosList)
        hash ^= i.GetHashCode();
      foreach(int i in HeroPosList)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMatchTeam other = obj as TOGuildMatchTeam;
      if (other == null) return false;
      // The type values are compared only when both messages have one, so two messages without a
      // type are equal here whatever type_ holds.
      if (hasType != other.hasType || (hasType && !Type.Equals(other.Type))) return false;
      // List comparison depends on order: [1,2] and [2,1] are not equal, even though they hash the
      // same.
      if (heros_.Count != other.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++) {
        if (!heros_[ix].Equals(other.heros_[ix])) return false;
      }
      if (heroPos_.Count != other.heroPos_.Count) return false;
      for (int ix=0; ix < heroPos_.Count; ix++) {
        if (!heroPos_[ix].Equals(other.heroPos_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, Type, writer);
      PrintField("heros", heros_, writer);
      PrintField("heroPos", heroPos_, writer);
    }
    #region MessageLite methods
    
    public static TOGuildMatchTeam ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchTeam ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same object. Instances handed out by
    /// BuildPartial and the default instance pass through here.
    /// </summary>
    private TOGuildMatchTeam MakeReadOnly() {
      heros_.MakeReadOnly();
      heroPos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchTeam prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchTeam, Builder> {
      /// <summary>
      /// True while `result` may be shared with other holders (the default instance, a cloned
      /// prototype or an already built message). Any change must first copy it through
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchTeam result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
  
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchTeam cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: it swaps in a fresh, editable instance and merges the shared one into
      /// it, leaving the shared instance untouched. Every mutator calls this first.
      /// </summary>
      private TOGuildMatchTeam PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchTeam original = result;
          result = new TOGuildMatchTeam();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchTeam MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default instance without allocating. The next edit copies it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders, because whichever one edits first
          // will copy it.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchTeam DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchTeam.DefaultInstance; }
      }
      
      public override TOGuildMatchTeam BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the builder read-only before returning, so a later edit on this builder copies the
        // result instead of changing the message just handed out. Repeated calls without edits
        // return the same instance.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchTeam) {
          return MergeFrom((TOGuildMatchTeam) other);
        } else {
          // A message of another type is handed to the base class rather than merged field by
          // field here.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchTeam other) {
        // Reference check: merging the default instance changes nothing, so the copy step is
        // skipped.
        if (other == global::com.garratia.trash.TOGuildMatchTeam.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        // Lists are appended, not replaced. For example, heros [1] merged with [2,3] gives
        // [1,2,3], while type is simply overwritten when `other` has one.
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.heroPos_.Count != 0) {
          result.heroPos_.Add(other.heroPos_);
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
          // A zero tag that comes with a field name is looked up by name and turned into its
          // numeric tag. A name that is not found goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchTeamFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchTeamFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a usable name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag ends this message, which lets it be read when nested as
              // a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasType is set only when ReadEnum reports success, so a value that ReadEnum
              // rejects leaves the type unset.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            // Tag 18 (field 2, wire type 2) is the packed form and 16 is one element per tag. Both
            // forms append to the same list.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
            // Same two forms for heroPos: 26 is packed and 24 is one element per tag.
            case 26:
            case 24: {
              input.ReadInt32Array(tag, field_name, result.heroPos_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOCharacterTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOCharacterTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOCharacterTypes.ALL;
        return this;
      }
      
      public pbc::IPopsicleList<int> HerosList {
        // Returns the builder's own editable list, so changes made through it land in the message
        // directly. The PrepareBuilder call makes sure the list is not a shared one.
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        // A read, so no copy is needed: counts and reads go straight to the current result, shared
        // or not.
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, int value) {
        PrepareBuilder();
        // The index must already exist. This replaces an element and does not grow the list.
        result.heros_[index] = value;
        return this;
      }
      public Builder AddHeros(int value) {
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddRangeHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> HeroPosList {
        get { return PrepareBuilder().heroPos_; }
      }
      public int HeroPosCount {
        get { return result.HeroPosCount; }
      }
      public int GetHeroPos(int index) {
        return result.GetHeroPos(index);
      }
      public Builder SetHeroPos(int index, int value) {
        PrepareBuilder();
        result.heroPos_[index] = value;
        return this;
      }
      public Builder AddHeroPos(int value) {
        PrepareBuilder();
        result.heroPos_.Add(value);
        return this;
      }
      public Builder AddRangeHeroPos(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heroPos_.Add(values);
        return this;
      }
      public Builder ClearHeroPos() {
        PrepareBuilder();
        result.heroPos_.Clear();
        return this;
      }
    }
    #endregion
    /// <summary>
    /// Reading PBGuild.Descriptor forces PBGuild's static initialization before this type is first
    /// used, and the comparison result is discarded.
    /// </summary>
    static TOGuildMatchTeam() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
