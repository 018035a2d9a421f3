/*
 * Holds one arena ranking entry as an immutable lite protocol-buffer message with five fields, and
 * converts it to and from the binary wire form. Parsing runs through the nested Builder: a static
 * ParseFrom creates a Builder, whose MergeFrom reads tags from the input and fills a private
 * instance, and BuildParsed hands that instance back. The Builder is copy-on-write: it shares a
 * read-only instance until the first change, when PrepareBuilder copies it into a fresh one.
 * WriteTo and SerializedSize share a cached byte count. A message counts as initialized only when
 * name, head, rating and roleId are set, so guildName is optional.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaRank : pb::GeneratedMessageLite<TOArenaRank, TOArenaRank.Builder> {
    private TOArenaRank() { }
    private static readonly TOArenaRank defaultInstance = new TOArenaRank().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so the BinarySearch in MergeFrom can find a field by its text
    /// name; each index lines up with the tag at the same index in _tOArenaRankFieldTags.
    /// </summary>
    private static readonly string[] _tOArenaRankFieldNames = new string[] { "guildName", "head", "name", "rating", "roleId" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type, for example guildName is field 4,
    /// length-delimited (2), so 4 &lt;&lt; 3 | 2 = 34, while head is field 2 as a varint (0),
    /// giving 16.
    /// </summary>
    private static readonly uint[] _tOArenaRankFieldTags = new uint[] { 34, 16, 10, 24, 42 };
    
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Each field pairs a presence flag with a value whose default is "" or 0, so a getter returns
    /// that default rather than null when the field was never set.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    
    public const int HeadFieldNumber = 2;
    private bool hasHead;
    private int head_;
    
    public const int RatingFieldNumber = 3;
    private bool hasRating;
    private int rating_;
    
    public const int GuildNameFieldNumber = 4;
    private bool hasGuildName;
    private string guildName_ = "";
    
    public const int RoleIdFieldNumber = 5;
    private bool hasRoleId;
    private string roleId_ = "";
    
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize replaces it with the real count on
    /// first use and returns that cached value afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TOArenaRank DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOArenaRank DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOArenaRank ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }
    
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public string RoleId {
      get { return roleId_; }
    }

    /// <summary>
    /// GuildName is not checked here, so a message without it still passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasRating) return false;
        if (!hasRoleId) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called only to fill the cached size before writing; its return value is not used here.
      CalcSerializedSize();
      // Indexes into this array follow the sorted name order, not field numbers, which is why name
      // uses index 2 and head index 1.
      string[] field_names = _tOArenaRankFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[2], Name);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[1], Head);
      }
      if (hasRating) {
        output.WriteInt32(3, field_names[3], Rating);
      }
      if (hasGuildName) {
        output.WriteString(4, field_names[0], GuildName);
      }
      if (hasRoleId) {
        output.WriteString(5, field_names[4], RoleId);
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
    /// Adds up the encoded size of each present field only, so an empty message is 0 bytes; for
    /// example a name of "ab" costs 1 tag byte, 1 length byte and 2 data bytes, 4 in all, and a
    /// Head of 5 costs 2 bytes, while a negative Head or Rating is sign-extended to a ten-byte
    /// varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Rating);
      }
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, GuildName);
      }
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(5, RoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so unset fields do not affect
    /// the result and messages that Equals treats as equal hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Requires the same presence flag on both sides for each field and equal values only where
    /// present, so a field set to "" is not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOArenaRank other = obj as TOArenaRank;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag along so that only set fields are printed.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("roleId", hasRoleId, roleId_, writer);
    }

    /// <summary>
    /// Each overload starts a fresh Builder, merges the input into it and returns the message built
    /// from it.
    /// </summary>
    public static TOArenaRank ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaRank ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaRank ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOArenaRank ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOArenaRank ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaRank ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages can follow each other in one stream.
    /// </summary>
    public static TOArenaRank ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOArenaRank ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOArenaRank ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOArenaRank ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing it; read-only status is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private TOArenaRank MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when a setter or merge first changes
    /// it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaRank prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaRank, Builder> {
      /// <summary>
      /// When true, result may be the shared default or an already built message and must not be
      /// written to; PrepareBuilder copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaRank result;
    
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaRank cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before MergeFrom(original) runs, since that MergeFrom calls
      /// PrepareBuilder again and would otherwise copy again on each entry; if original is the
      /// default instance, MergeFrom returns at once and the fresh empty instance is kept.
      /// </summary>
      private TOArenaRank PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaRank original = result;
          result = new TOArenaRank();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOArenaRank MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to the shared default without allocating; the next change allocates again
      /// through PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A writable result is copied into the new Builder so that the two builders never write to
      /// the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOArenaRank DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaRank.DefaultInstance; }
      }

      /// <summary>
      /// Does not check IsInitialized; after it returns, the flag is set, so any later setter on
      /// this Builder copies first and the returned message stays unchanged.
      /// </summary>
      public override TOArenaRank BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are passed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaRank) {
          return MergeFrom((TOArenaRank) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TOArenaRank other) {
        // A reference match on the default instance skips all work; otherwise only fields set on
        // other overwrite this Builder's values, and unset fields leave existing values alone.
        if (other == global::com.garratia.trash.TOArenaRank.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// A reader can report tag 0 together with a text field name; the name is then looked up in
      /// the sorted name array and turned into its wire tag, and unknown names are skipped through
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaRankFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaRankFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name cannot be mapped to any field and is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading here and leaves the rest of the input to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 as a length-delimited string; the read call's return value becomes
            // the presence flag.
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            // Tags 16 and 24 are fields 2 and 3 read as varint int32 values.
            case 16: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 24: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
            // Tags 34 and 42 are fields 4 and 5, read as length-delimited strings like name.
            case 34: {
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 42: {
              result.hasRoleId = input.ReadString(ref result.roleId_);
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
      public Builder SetName(string value) {
        // Null is rejected, so an unset string field is only ever shown through hasName being
        // false, never through a null value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the "" default, so the message compares equal to one where name
      /// was never set.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negatives; presence is tracked by the flag, not by
      /// the value.
      /// </summary>
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 together with the flag, which makes it match a never-set head in
      /// Equals and GetHashCode.
      /// </summary>
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      /// <summary>
      /// Any int is accepted; negative ratings still serialize, but take ten bytes as noted in
      /// CalcSerializedSize.
      /// </summary>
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
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      /// <summary>
      /// Null is rejected as in SetName; an empty string is allowed and still counts as present.
      /// </summary>
      public Builder SetGuildName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
        return this;
      }
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public string RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      /// <summary>
      /// Null is rejected; because roleId is required by IsInitialized, this setter or a parsed
      /// value must run before the message counts as initialized.
      /// </summary>
      public Builder SetRoleId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBArena.Descriptor makes that type's static initialization run before this class is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static TOArenaRank() {
      object.ReferenceEquals(global::com.garratia.trash.PBArena.Descriptor, null);
    }
  }
  
}

#endregion
