/*
 * Holds two optional fields, the string announcement (field 1) and the int32 members (field 2),
 * and reads and writes them in the Protocol Buffers wire format. It is not tied to TOMessage as an
 * extension. Its static constructor touches PBGuild.Descriptor instead. The nested Builder shares
 * DefaultInstance until the first setter or merge copies it into a private instance. BuildPartial
 * returns that instance and marks the builder read-only, so the next change copies again. Each
 * field has its own presence flag, and writing, sizing, hashing, equality and printing skip any
 * field whose flag is clear.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildDetail : pb::GeneratedMessageLite<TOGuildDetail, TOGuildDetail.Builder> {
    public const int AnnouncementFieldNumber = 1;
    public const int MembersFieldNumber = 2;
    private static readonly TOGuildDetail defaultInstance = new TOGuildDetail().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order ("announcement" before "members") and index-aligned with the
    /// tags array. Named-field parsing binary-searches this array and reads the tag at the found
    /// index.
    /// </summary>
    private static readonly string[] _tOGuildDetailFieldNames = new string[] { "announcement", "members" };
    /// <summary>
    /// Tag = (field number &lt;&lt; 3) | wire type. Field 1 as length-delimited gives (1 &lt;&lt;
    /// 3) | 2 = 10, and field 2 as varint gives (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    private static readonly uint[] _tOGuildDetailFieldTags = new uint[] { 10, 16 };
    private bool hasAnnouncement;
    /// <summary>
    /// Starts as an empty string, not null. SetAnnouncement rejects null, so the getter and
    /// announcement_.GetHashCode never see a null.
    /// </summary>
    private string announcement_ = "";
    private bool hasMembers;
    private int members_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildDetail() {
    }
    
    public static TOGuildDetail DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildDetail DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildDetail ThisMessage {
      get { return this; }
    }
    
    public bool HasAnnouncement {
      get { return hasAnnouncement; }
    }
    public string Announcement {
      get { return announcement_; }
    }
    
    public bool HasMembers {
      get { return hasMembers; }
    }
    public int Members {
      get { return members_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildDetailFieldNames;
      // Fields are written in field-number order, and each one only when its presence flag is set.
      if (hasAnnouncement) {
        output.WriteString(1, field_names[0], Announcement);
      }
      if (hasMembers) {
        output.WriteInt32(2, field_names[1], Members);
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
    /// Computes once and caches, with -1 meaning not yet computed. Example: announcement "hi" costs
    /// one tag byte, one length byte and two UTF-8 bytes, 4 in all. Members 3 costs one tag byte
    /// and one varint byte, 2 more, for a total of 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAnnouncement) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Announcement);
      }
      if (hasMembers) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Members);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAnnouncement) hash ^= announcement_.GetHashCode();
      if (hasMembers) hash ^= members_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildDetail other = obj as TOGuildDetail;
      if (other == null) return false;
      // The string comparison is an ordinal string.Equals. As with members, presence is checked
      // first, so a set empty announcement differs from an absent one.
      if (hasAnnouncement != other.hasAnnouncement || (hasAnnouncement && !announcement_.Equals(other.announcement_))) return false;
      if (hasMembers != other.hasMembers || (hasMembers && !members_.Equals(other.members_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("announcement", hasAnnouncement, announcement_, writer);
      PrintField("members", hasMembers, members_, writer);
    }
    
    private TOGuildDetail MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildDetail prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildDetail, Builder> {
      private bool resultIsReadOnly;
      private TOGuildDetail result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildDetail.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildDetail cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first write it swaps the shared result for a new instance and merges the old
      /// fields in. The flag is cleared first so that the PrepareBuilder call inside MergeFrom does
      /// not recurse.
      /// </summary>
      private TOGuildDetail PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildDetail original = result;
          result = new TOGuildDetail();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildDetail MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildDetail.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildDetail DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildDetail.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the builder read-only means any later setter copies first. A message returned here
      /// is therefore never changed afterwards.
      /// </summary>
      public override TOGuildDetail BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildDetail) {
          return MergeFrom((TOGuildDetail) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field present in other overwrites this builder's value. A field absent in other
      /// leaves the existing value, so merging two messages keeps the union of their fields.
      /// </summary>
      public override Builder MergeFrom(TOGuildDetail other) {
        if (other == global::com.garratia.trash.TOGuildDetail.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAnnouncement) {
          Announcement = other.Announcement;
        }
        if (other.HasMembers) {
          Members = other.Members;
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
        // Reads until the stream has no more tags. A field that appears twice keeps its last
        // value.
        while (input.ReadTag(out tag, out field_name)) {
          // Named input arrives as tag 0 with a field name. A known name is mapped to 10 or 16
          // through the parallel arrays, and an unknown one is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildDetailFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildDetailFieldTags[field_ordinal];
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
              // The presence flag takes the boolean the read returns, and the string goes straight
              // into the private copy.
              result.hasAnnouncement = input.ReadString(ref result.announcement_);
              break;
            }
            case 16: {
              result.hasMembers = input.ReadInt32(ref result.members_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasAnnouncement {
        get { return result.hasAnnouncement; }
      }
      public string Announcement {
        get { return result.Announcement; }
        set { SetAnnouncement(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected null leaves the builder unchanged
      /// and makes no copy.
      /// </summary>
      public Builder SetAnnouncement(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAnnouncement = true;
        result.announcement_ = value;
        return this;
      }
      /// <summary>
      /// Restores the initial empty string and clears presence, so the field is dropped from output
      /// and equality.
      /// </summary>
      public Builder ClearAnnouncement() {
        PrepareBuilder();
        result.hasAnnouncement = false;
        result.announcement_ = "";
        return this;
      }
      
      public bool HasMembers {
        get { return result.hasMembers; }
      }
      public int Members {
        get { return result.Members; }
        set { SetMembers(value); }
      }
      /// <summary>
      /// Setting 0 still marks members present, so it is written and counted in equality.
      /// </summary>
      public Builder SetMembers(int value) {
        PrepareBuilder();
        result.hasMembers = true;
        result.members_ = value;
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.hasMembers = false;
        result.members_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that class's static initialization run before this type is
    /// first used. The result of the comparison is discarded.
    /// </summary>
    static TOGuildDetail() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
