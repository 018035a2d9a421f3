/*
 * Holds a protobuf message with two repeated int fields (heros, heroPos) and two optional int
 * fields (star, date), of which only date must be set for the message to count as initialized. A
 * built instance cannot be changed. All edits go through the nested Builder, which copies the
 * shared read-only message into a private mutable one on its first edit and freezes it again in
 * BuildPartial. Parsing runs through a fresh Builder's MergeFrom, which maps wire tags or field
 * names onto the fields. WriteTo emits the set or non-empty fields in field-number order after
 * caching the computed size.
 */
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOChallengeBossReq : pb::GeneratedMessageLite<TOChallengeBossReq, TOChallengeBossReq.Builder> {
    /// <summary>
    /// Shared empty instance, frozen when the type loads. Builders start from it, and MergeFrom
    /// treats it as a source that changes nothing.
    /// </summary>
    private static readonly TOChallengeBossReq defaultInstance = new TOChallengeBossReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it by field name; each entry
    /// lines up, index for index, with the tag table below.
    /// </summary>
    private static readonly string[] _tOChallengeBossReqFieldNames = new string[] { "date", "heroPos", "heros", "star" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint), e.g. date is
    /// 3&lt;&lt;3 = 24; the tag at index i belongs to the name at index i.
    /// </summary>
    private static readonly uint[] _tOChallengeBossReqFieldTags = new uint[] { 24, 32, 8, 16 };
    
    /// <summary>
    /// Extension number under which this message is carried inside TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 320;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOChallengeBossReq> Msg;
    
    private TOChallengeBossReq() { }
    public static TOChallengeBossReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOChallengeBossReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOChallengeBossReq ThisMessage {
      get { return this; }
    }
    
    public const int HerosFieldNumber = 1;
    /// <summary>
    /// PopsicleList stays mutable while a Builder owns the instance and is frozen by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HerosList {
      // Wrapped read-only so callers cannot change a built message through the returned list.
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }
    
    public const int StarFieldNumber = 2;
    /// <summary>
    /// hasStar separates a star explicitly set to 0 from an absent one; only a set value is
    /// written, hashed and compared.
    /// </summary>
    private bool hasStar;
    private int star_;
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }
    
    public const int DateFieldNumber = 3;
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public const int HeroPosFieldNumber = 4;
    private pbc::PopsicleList<int> heroPos_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HeroPosList {
      get { return pbc::Lists.AsReadOnly(heroPos_); }
    }
    public int HeroPosCount {
      get { return heroPos_.Count; }
    }
    public int GetHeroPos(int index) {
      return heroPos_[index];
    }
    
    /// <summary>
    /// Only date is required; a message with no heros, heroPos or star still passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDate) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out, so later SerializedSize reads return
      // the cached value.
      CalcSerializedSize();
      string[] field_names = _tOChallengeBossReqFieldNames;
      // An empty repeated field writes nothing; each element goes out under field number 1 with
      // the name at index 2 of the sorted name table.
      if (heros_.Count > 0) {
        output.WriteInt32Array(1, field_names[2], heros_);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[3], Star);
      }
      if (hasDate) {
        // field_names indices follow the sorted name table, not field numbers, so date is index 0.
        output.WriteInt32(3, field_names[0], Date);
      }
      if (heroPos_.Count > 0) {
        output.WriteInt32Array(4, field_names[1], heroPos_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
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
      {
        int dataSize = 0;
        // Element payload is each int's varint length without its tag; a negative Int32 is
        // sign-extended and takes 10 bytes.
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
{
          // Elements are sized as unpacked, with one single-byte tag each, so heros of 1, 2 and
          // 300 cost (1+1+2)+3 = 7 bytes.
          size += 1 * heros_.Count;
        }
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Star);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Date);
      }
      {
        int dataSize = 0;
        foreach (int element in HeroPosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
{
          size += 1 * heroPos_.Count;
        }
      }
      // Cached for the life of the instance; nothing here resets it.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash so messages of other types with the same contents tend to
      // differ.
      int hash = GetType().GetHashCode();
      // XOR ignores element order and lets a repeated value cancel out: heros [5,5] hashes like an
      // empty list, while Equals still tells them apart.
      foreach(int i in heros_) {
        hash ^= i.GetHashCode();
      }
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      foreach(int i in heroPos_) {
        hash ^= i.GetHashCode();
      }
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOChallengeBossReq other = obj as TOChallengeBossReq;
      if (other == null) return false;
      // Lists must match in length and element by element, in order.
      if (heros_.Count != other.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++) {
        if (!heros_[ix].Equals(other.heros_[ix])) return false;
      }
      // Presence must agree, and the values are compared only when both sides have the field set.
      if (hasStar != other.hasStar || hasStar && !star_.Equals(other.star_)) return false;
      if (hasDate != other.hasDate || hasDate && !date_.Equals(other.date_)) return false;
      if (heroPos_.Count != other.heroPos_.Count) return false;
      for (int ix=0; ix < heroPos_.Count; ix++) {
        if (!heroPos_[ix].Equals(other.heroPos_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heros", heros_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("date", hasDate, date_, writer);
      PrintField("heroPos", heroPos_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload fills a fresh Builder from the input and finishes with BuildParsed
    /// rather than Build.
    /// </summary>
    public static TOChallengeBossReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOChallengeBossReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOChallengeBossReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOChallengeBossReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOChallengeBossReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOChallengeBossReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another in a single stream.
    /// </summary>
    public static TOChallengeBossReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOChallengeBossReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOChallengeBossReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOChallengeBossReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both repeated lists in place and returns the same instance; used for the default
    /// instance and by BuildPartial.
    /// </summary>
    private TOChallengeBossReq MakeReadOnly() {
      heros_.MakeReadOnly();
      heroPos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first edit triggers a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOChallengeBossReq prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOChallengeBossReq, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts from the shared default without allocating; the read-only flag forces a copy
        // before any write.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOChallengeBossReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TOChallengeBossReq result;
      
      /// <summary>
      /// Copy-on-write: the first edit after construction, Clear or BuildPartial replaces the
      /// shared read-only result with a new instance and merges the old values into it. Built
      /// messages and DefaultInstance therefore never change.
      /// </summary>
      private TOChallengeBossReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOChallengeBossReq original = result;
          result = new TOChallengeBossReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads the current result directly, so checking does not trigger a copy.
        get { return result.IsInitialized; }
      }
      
      protected override TOChallengeBossReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the default instance; no list is cleared in place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied so later edits
      /// to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override TOChallengeBossReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOChallengeBossReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes the result and marks it read-only, so a later
      /// edit on this builder copies it first.
      /// </summary>
      public override TOChallengeBossReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOChallengeBossReq) {
          return MergeFrom((TOChallengeBossReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOChallengeBossReq other) {
        // Reference check: merging the empty default changes nothing, so the copy is skipped too.
        if (other == global::com.garratia.trash.TOChallengeBossReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.heros_.Count != 0) {
          // Repeated values are appended, not replaced: merging heros [1] into [2,3] gives
          // [2,3,1].
          result.heros_.Add(other.heros_);
        }
        // Scalars are overwritten only when set on the other message; an unset star leaves this
        // builder's value alone.
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasDate) {
          Date = other.Date;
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
        // Copies before reading because parsed values go straight into result's fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from readers that identify fields by name. The name is
          // mapped to its binary tag through the sorted tables, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOChallengeBossReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOChallengeBossReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 is never valid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, and control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // 10 is field 1 with wire type 2 (packed) and 8 is the same field unpacked;
            // ReadInt32Array accepts both and appends.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
            case 16: {
              // ReadInt32 writes straight into the field, and its return value sets the presence
              // flag.
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 24: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
            // Same packed (34) and unpacked (32) pair for field 4.
            case 34:
            case 32: {
              input.ReadInt32Array(tag, field_name, result.heroPos_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public pbc::IPopsicleList<int> HerosList {
        // Returns the live mutable list after the copy step, so callers can edit heros through it.
        // The count and getter below read result without copying.
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, int value) {
        PrepareBuilder();
        // The index must already exist; the list's indexer decides what happens out of range.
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
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        // Resets the stored value to 0 along with the flag, matching a field that was never set.
        result.star_ = 0;
        return this;
      }
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      /// <summary>
      /// Setting date is what makes IsInitialized true.
      /// </summary>
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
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
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static TOChallengeBossReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612
