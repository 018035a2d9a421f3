/*
 * Holds one ranking row with name, badge, level and points as a protocol buffers message. A
 * presence flag sits beside each value, so an unset field differs from one set to its default.
 * Callers cannot change a message; all values come in through the nested Builder, by setters, by
 * merging another message or by parsing a coded stream. The builder edits a private copy created
 * on its first change and gives it up in BuildPartial, after which further edits copy again.
 * WriteTo and CalcSerializedSize must stay in step, writing and sizing exactly the fields whose
 * flags are set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchGuildRanking : pb::GeneratedMessageLite<TOGuildMatchGuildRanking, TOGuildMatchGuildRanking.Builder> {
    public const int NameFieldNumber = 1;
    public const int BadgeFieldNumber = 2;
    public const int LevelFieldNumber = 3;
    public const int PointsFieldNumber = 4;
    private static readonly TOGuildMatchGuildRanking defaultInstance = new TOGuildMatchGuildRanking().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order for the BinarySearch in MergeFrom, and each tag sits at
    /// the same index as its name. A tag is field number times 8 plus wire type: name is 1*8+2 = 10
    /// (length-delimited), badge 2*8+0 = 16 (varint), level 24, points 32. A new field has to be
    /// inserted in both arrays at its sorted position.
    /// </summary>
    private static readonly string[] _tOGuildMatchGuildRankingFieldNames = new string[] { "badge", "level", "name", "points" };
    private static readonly uint[] _tOGuildMatchGuildRankingFieldTags = new uint[] { 16, 24, 10, 32 };
    /// <summary>
    /// Each has-flag records whether its field was set; the value beside it keeps its type default
    /// while the flag is false.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    private bool hasBadge;
    private int badge_;
    private bool hasLevel;
    private int level_;
    private bool hasPoints;
    private int points_;
    /// <summary>
    /// -1 marks the size as not yet computed; the first CalcSerializedSize call stores the result
    /// here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchGuildRanking() {
    }
    
    public static TOGuildMatchGuildRanking DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchGuildRanking DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchGuildRanking ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasBadge {
      get { return hasBadge; }
    }
    public int Badge {
      get { return badge_; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasPoints {
      get { return hasPoints; }
    }
    public int Points {
      get { return points_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only when its flag is set. field_names is
    /// indexed by sorted position, so name uses index 2 and badge index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchGuildRankingFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[2], Name);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[0], Badge);
      }
      if (hasLevel) {
        output.WriteInt32(3, field_names[1], Level);
      }
      if (hasPoints) {
        output.WriteInt32(4, field_names[3], Points);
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
    /// Sums tag plus payload for each set field. For example, name "abc" costs 1 tag byte, 1 length
    /// byte and 3 data bytes, 5 in all. Badge 5 costs 1 + 1 = 2. A negative int32 such as points -1
    /// is sign-extended to a 10-byte varint, 11 bytes in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasBadge) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Badge);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (hasPoints) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Points);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and folds in only set fields, so it agrees with Equals, which
    /// ignores the values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasPoints) hash ^= points_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence is part of equality. A message with badge explicitly set to 0 is not equal to one
    /// where badge was never set, even though Badge reads 0 on both.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchGuildRanking other = obj as TOGuildMatchGuildRanking;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasPoints != other.hasPoints || (hasPoints && !points_.Equals(other.points_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("badge", hasBadge, badge_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("points", hasPoints, points_, writer);
    }
    
    /// <summary>
    /// Returns the same object; immutability comes from the builder's resultIsReadOnly flag, not
    /// from any change here.
    /// </summary>
    private TOGuildMatchGuildRanking MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchGuildRanking prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchGuildRanking, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchGuildRanking result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchGuildRanking.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchGuildRanking cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result (the default instance or a prototype passed to the builder)
      /// is replaced by a new instance and refilled through MergeFrom before any write. The flag is
      /// cleared first so the PrepareBuilder call inside MergeFrom sees an owned result and does
      /// not recurse.
      /// </summary>
      private TOGuildMatchGuildRanking PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchGuildRanking original = result;
          result = new TOGuildMatchGuildRanking();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchGuildRanking MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchGuildRanking.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because either one copies before
      /// writing. An owned result is copied, so edits to one builder never show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchGuildRanking DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchGuildRanking.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands result out and marks it shared, so later setters on this builder copy it instead of
      /// changing the returned message.
      /// </summary>
      public override TOGuildMatchGuildRanking BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchGuildRanking) {
          return MergeFrom((TOGuildMatchGuildRanking) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set, overwriting this builder's values for those and
      /// leaving the rest. For example, if the builder has name "A" and points 10 and other has
      /// only points 20, the result is name "A" with points 20.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchGuildRanking other) {
        if (other == global::com.garratia.trash.TOGuildMatchGuildRanking.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasBadge) {
          Badge = other.Badge;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasPoints) {
          Points = other.Points;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none. A tag of 0 with a field name comes from
      /// name-keyed input and is mapped to its numeric tag through the sorted name table; an
      /// unmatched name goes to ParseUnknownField. A 0 tag without a name throws. An end-group tag
      /// ends this message so an enclosing group can resume. Other unknown tags go to
      /// ParseUnknownField. Each known case stores the value and takes its flag from what the read
      /// call returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchGuildRankingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchGuildRankingFieldTags[field_ordinal];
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
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasBadge = input.ReadInt32(ref result.badge_);
              break;
            }
            case 24: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 32: {
              result.hasPoints = input.ReadInt32(ref result.points_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failing call leaves the builder and its
      /// result unchanged.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and puts back the field's initial value, so Name reads as it does on a
      /// message where it was never set.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasBadge {
        get { return result.hasBadge; }
      }
      public int Badge {
        get { return result.Badge; }
        set { SetBadge(value); }
      }
      /// <summary>
      /// There is no range check: any int32 is accepted, and negatives cost a 10-byte varint on the
      /// wire.
      /// </summary>
      public Builder SetBadge(int value) {
        PrepareBuilder();
        result.hasBadge = true;
        result.badge_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so HasBadge becomes false and WriteTo skips the
      /// field.
      /// </summary>
      public Builder ClearBadge() {
        PrepareBuilder();
        result.hasBadge = false;
        result.badge_ = 0;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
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
      
      public bool HasPoints {
        get { return result.hasPoints; }
      }
      public int Points {
        get { return result.Points; }
        set { SetPoints(value); }
      }
      public Builder SetPoints(int value) {
        PrepareBuilder();
        result.hasPoints = true;
        result.points_ = value;
        return this;
      }
      public Builder ClearPoints() {
        PrepareBuilder();
        result.hasPoints = false;
        result.points_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that class run its static initialization before this type
    /// is used; the comparison's result is discarded.
    /// </summary>
    static TOGuildMatchGuildRanking() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
