/*
 * Holds two repeated sub-message lists, guild rankings under field 1 and role rankings under field
 * 2, as a protocol buffer message that cannot be changed once built. The nested Builder is the
 * only writer: its Add, Set and Clear methods, or MergeFrom reading tagged fields from a coded
 * stream, fill a private copy of the message, and BuildPartial freezes it and hands it out. A
 * builder starts by sharing a read-only message and copies it on the first change
 * (PrepareBuilder), so a handed-out message is not altered by later builder calls. Serialization
 * computes the size once, caches it, then writes each non-empty list under its field number.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchRankingList : pb::GeneratedMessageLite<TOGuildMatchRankingList, TOGuildMatchRankingList.Builder> {
    private TOGuildMatchRankingList() { }
    /// <summary>
    /// Frozen when the type loads and holds two empty lists; every new Builder and every Clear
    /// starts from this one shared object.
    /// </summary>
    private static readonly TOGuildMatchRankingList defaultInstance = new TOGuildMatchRankingList().MakeReadOnly();
    /// <summary>
    /// MergeFrom binary-searches this array with ordinal comparison, so the names must stay in
    /// ordinal sorted order, and the tags array below must stay parallel to it, index for index.
    /// </summary>
    private static readonly string[] _tOGuildMatchRankingListFieldNames = new string[] { "guildList", "roleList" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | 2, the length-delimited wire type: 1&lt;&lt;3|2 = 10
    /// and 2&lt;&lt;3|2 = 18, matching the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _tOGuildMatchRankingListFieldTags = new uint[] { 10, 18 };
    public static TOGuildMatchRankingList DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchRankingList DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchRankingList ThisMessage {
      get { return this; }
    }
    
    public const int GuildListFieldNumber = 1;
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchGuildRanking> guildList_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchGuildRanking>();
    /// <summary>
    /// Returns the backing list itself, not a copy; on a built message MakeReadOnly has already
    /// frozen it.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOGuildMatchGuildRanking> GuildListList {
      get { return guildList_; }
    }
    public int GuildListCount {
      get { return guildList_.Count; }
    }
    /// <summary>
    /// There is no range check here; an out-of-range index is left to the list indexer.
    /// </summary>
    public global::com.garratia.trash.TOGuildMatchGuildRanking GetGuildList(int index) {
      return guildList_[index];
    }
    
    public const int RoleListFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRoleRanking> roleList_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRoleRanking>();
    public scg::IList<global::com.garratia.trash.TOGuildMatchRoleRanking> RoleListList {
      get { return roleList_; }
    }
    public int RoleListCount {
      get { return roleList_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchRoleRanking GetRoleList(int index) {
      return roleList_[index];
    }
    
    /// <summary>
    /// True only when every element of both lists reports initialized; two empty lists count as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        #pragma warning disable 219
        foreach (TOGuildMatchGuildRanking element in GuildListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (TOGuildMatchRoleRanking element in RoleListList) {
          if (!element.IsInitialized) return false;
        }
        #pragma warning restore 219
        return true;
      }
    }
    
    /// <summary>
    /// Calling CalcSerializedSize first fills the size cache before any bytes are written. A list
    /// with no elements writes nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildMatchRankingListFieldNames;
      if (guildList_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], guildList_);
      }
      if (roleList_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], roleList_);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is 0 or more, so the sentinel cannot clash with a
    /// result.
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
    /// Each element counts its tag, its length prefix and its body through ComputeMessageSize; for
    /// example two guild entries with 5-byte bodies cost 1 + 1 + 5 = 7 bytes each, 14 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (TOGuildMatchGuildRanking element in GuildListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (TOGuildMatchRoleRanking element in RoleListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs element hashes onto the type's hash, so element order does not change the result even
    /// though Equals is order-sensitive; equal messages still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (TOGuildMatchGuildRanking element in GuildListList)
      hash ^= element.GetHashCode();
      foreach (TOGuildMatchRoleRanking element in RoleListList)
      hash ^= element.GetHashCode();

      return hash;
    }
    
    /// <summary>
    /// Lists are compared element by element in order, so the same elements in a different order
    /// are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchRankingList other = obj as TOGuildMatchRankingList;
      if (other == null) return false;
      if (guildList_.Count != other.guildList_.Count) return false;
      for (int ix = 0; ix < guildList_.Count; ix++)
        if (!guildList_[ix].Equals(other.guildList_[ix])) return false;
      if (roleList_.Count != other.roleList_.Count) return false;
      for (int ix = 0; ix < roleList_.Count; ix++)
        if (!roleList_[ix].Equals(other.roleList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildList", guildList_, writer);
      PrintField("roleList", roleList_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Every ParseFrom overload makes a fresh builder, merges the whole input into it and returns
    /// BuildParsed's result.
    /// </summary>
    public static TOGuildMatchRankingList ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can be read
    /// one after another from one stream.
    /// </summary>
    public static TOGuildMatchRankingList ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildMatchRankingList ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes both lists in place and returns the same object; used for the default instance and
    /// by BuildPartial.
    /// </summary>
    private TOGuildMatchRankingList MakeReadOnly() {
      guildList_.MakeReadOnly();
      roleList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only until its first change makes a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchRankingList prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchRankingList, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with others (the default instance or a message already
      /// handed out) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchRankingList result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchRankingList cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself; with the flag still set it would recurse without end. Merging from
      /// the default instance returns at once, leaving an empty new message.
      /// </summary>
      private TOGuildMatchRankingList PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchRankingList original = result;
          result = new TOGuildMatchRankingList();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, without copying.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchRankingList MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without copying; messages built earlier keep their
      /// contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a writable one is copied through MergeFrom
      /// so the two builders never share lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchRankingList DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchRankingList.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and marks it read-only, so the next change on this builder
      /// copies it and the returned message stays untouched. A second call with no change in
      /// between returns the same object.
      /// </summary>
      public override TOGuildMatchRankingList BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchRankingList) {
          return MergeFrom((TOGuildMatchRankingList) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchRankingList other) {
        // A reference check only: merging the default instance skips even the copy, while an empty
        // message of another identity still triggers PrepareBuilder.
        if (other == global::com.garratia.trash.TOGuildMatchRankingList.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: merging a message with 2 guild entries into a builder
        // holding 3 leaves 5.
        if (other.guildList_.Count != 0) {
          result.guildList_.Add(other.guildList_);
        }
        if (other.roleList_.Count != 0) {
          result.roleList_.Add(other.roleList_);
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
        // Reads until ReadTag returns false at the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name means the input names its fields; the name is mapped to its
          // tag through the sorted names array, e.g. "roleList" is found at index 1 and becomes
          // tag 18. Unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchRankingListFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchRankingListFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 is invalid and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a nested group; nothing
              // after it is consumed.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the elements read to the builder's list, each parsed starting from the
              // element type's default instance.
              input.ReadMessageArray(tag, field_name, result.guildList_, global::com.garratia.trash.TOGuildMatchGuildRanking.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.roleList_, global::com.garratia.trash.TOGuildMatchRoleRanking.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so edits made through the returned list land in this builder's
      /// own copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchGuildRanking> GuildListList { 
        get { return PrepareBuilder().guildList_; }
      }
      /// <summary>
      /// Reads result without copying, so it may count a message still shared read-only.
      /// </summary>
      public int GuildListCount {
        get { return result.GuildListCount; }
      }
      public global::com.garratia.trash.TOGuildMatchGuildRanking GetGuildList(int index) {
        return result.GetGuildList(index);
      }
      /// <summary>
      /// Null is rejected before any copy is made; index must name an existing element.
      /// </summary>
      public Builder SetGuildList(int index, global::com.garratia.trash.TOGuildMatchGuildRanking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guildList_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores what builderForValue.Build() returns at this moment.
      /// </summary>
      public Builder SetGuildList(int index, global::com.garratia.trash.TOGuildMatchGuildRanking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guildList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuildList(global::com.garratia.trash.TOGuildMatchGuildRanking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guildList_.Add(value);
        return this;
      }
      public Builder AddGuildList(global::com.garratia.trash.TOGuildMatchGuildRanking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guildList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Unlike the single-element methods, this one checks nothing for null before adding.
      /// </summary>
      public Builder AddRangeGuildList(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchGuildRanking> values) {
        PrepareBuilder();
        result.guildList_.Add(values);
        return this;
      }
      /// <summary>
      /// Copies first, so a shared message is never emptied.
      /// </summary>
      public Builder ClearGuildList() {
        PrepareBuilder();
        result.guildList_.Clear();
        return this;
      }
      
      /// <summary>
      /// Role list members follow the same pattern as the guild list, for field 2 (tag 18).
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchRoleRanking> RoleListList { 
        get { return PrepareBuilder().roleList_; }
      }
      public int RoleListCount {
        get { return result.RoleListCount; }
      }
      public global::com.garratia.trash.TOGuildMatchRoleRanking GetRoleList(int index) {
        return result.GetRoleList(index);
      }
      public Builder SetRoleList(int index, global::com.garratia.trash.TOGuildMatchRoleRanking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roleList_[index] = value;
        return this;
      }
      public Builder SetRoleList(int index, global::com.garratia.trash.TOGuildMatchRoleRanking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roleList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRoleList(global::com.garratia.trash.TOGuildMatchRoleRanking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roleList_.Add(value);
        return this;
      }
      public Builder AddRoleList(global::com.garratia.trash.TOGuildMatchRoleRanking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roleList_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRoleList(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchRoleRanking> values) {
        PrepareBuilder();
        result.roleList_.Add(values);
        return this;
      }
      public Builder ClearRoleList() {
        PrepareBuilder();
        result.roleList_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBGuild.Descriptor only to force that type's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGuildMatchRankingList() {
      object.ReferenceEquals(com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
