/*
 * Defines an immutable protocol buffer message and a Builder that creates and edits it. The
 * message holds a friend's name strings, a server name, four integer stats and a repeated list of
 * TKHero messages. Each optional field pairs a value with a has-flag, and only fields whose flag
 * is set are written, sized, hashed, compared or merged. The Builder works copy-on-write: it
 * points at a shared read-only instance until the first edit, when PrepareBuilder copies it into a
 * private message. BuildPartial freezes that message and hands it out, and any later edit starts a
 * new copy, so a built message never changes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKFacebookFriend : pb::GeneratedMessageLite<TKFacebookFriend, TKFacebookFriend.Builder> {
    /// <summary>
    /// Wire field numbers. Each tag in _tKFacebookFriendFieldTags is the number shifted left three
    /// bits plus the wire type; for example, name is field 4, a length-delimited string, so its tag
    /// is 4*8+2 = 34, and level is field 5, a varint, so its tag is 5*8+0 = 40.
    /// </summary>
    public const int FacebookNameFieldNumber = 1;
    public const int FacebookIconUrlFieldNumber = 2;
    public const int ServerNameFieldNumber = 3;
    public const int NameFieldNumber = 4;
    public const int LevelFieldNumber = 5;
    public const int VipFieldNumber = 6;
    public const int PortraitFieldNumber = 7;
    public const int PowerFieldNumber = 8;
    public const int HeroListFieldNumber = 9;
    /// <summary>
    /// Shared empty instance with every has-flag false and a frozen hero list. New builders start
    /// from it, and MergeFrom skips it because it carries nothing to copy.
    /// </summary>
    private static readonly TKFacebookFriend defaultInstance = new TKFacebookFriend().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal string order, which the BinarySearch in MergeFrom requires. The tag array
    /// below is parallel, so facebookIconUrl at index 0 maps to tag 18 (field 2, string). Adding a
    /// field means inserting its name and its tag at the same sorted position in both arrays.
    /// </summary>
    private static readonly string[] _tKFacebookFriendFieldNames = new string[] { "facebookIconUrl", "facebookName", "heroList", "level", "name", "portrait", "power", "serverName", "vip" };
    private static readonly uint[] _tKFacebookFriendFieldTags = new uint[] { 18, 10, 74, 40, 34, 56, 64, 26, 48 };
    /// <summary>
    /// Each has-flag records whether its field was set. Unset value fields keep "" or 0, so a field
    /// set to an empty string and an unset one read the same, but they differ in HasX, in
    /// serialization and in Equals.
    /// </summary>
    private bool hasFacebookName;
    private string facebookName_ = "";
    private bool hasFacebookIconUrl;
    private string facebookIconUrl_ = "";
    private bool hasServerName;
    private string serverName_ = "";
    private bool hasName;
    private string name_ = "";
    private bool hasLevel;
    private int level_;
    private bool hasVip;
    private int vip_;
    private bool hasPortrait;
    private int portrait_;
    private bool hasPower;
    private int power_;
    /// <summary>
    /// Frozen by MakeReadOnly when the message is built; before that, only the owning Builder adds
    /// to it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.chat.protocol.protobuf.TKHero> heroList_ = new pbc::PopsicleList<global::com.zenvovex.chat.protocol.protobuf.TKHero>();
    /// <summary>
    /// -1 means not yet computed. The cached value stays valid only because a built message no
    /// longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKFacebookFriend() {
    }
    
    public static TKFacebookFriend DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKFacebookFriend DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKFacebookFriend ThisMessage {
      get { return this; }
    }
    
    public bool HasFacebookName {
      get { return hasFacebookName; }
    }
    public string FacebookName {
      get { return facebookName_; }
    }
    
    public bool HasFacebookIconUrl {
      get { return hasFacebookIconUrl; }
    }
    public string FacebookIconUrl {
      get { return facebookIconUrl_; }
    }
    
    public bool HasServerName {
      get { return hasServerName; }
    }
    public string ServerName {
      get { return serverName_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public bool HasPortrait {
      get { return hasPortrait; }
    }
    public int Portrait {
      get { return portrait_; }
    }
    
    public bool HasPower {
      get { return hasPower; }
    }
    public int Power {
      get { return power_; }
    }
    
    public scg::IList<global::com.zenvovex.chat.protocol.protobuf.TKHero> HeroListList {
      get { return heroList_; }
    }
    public int HeroListCount {
      get { return heroList_.Count; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKHero GetHeroList(int index) {
      return heroList_[index];
    }
    
    /// <summary>
    /// The message has no required fields of its own, so it is initialized exactly when every hero
    /// is; an empty hero list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.chat.protocol.protobuf.TKHero element in HeroListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order. field_names is indexed by sorted position,
    /// so field 1 (facebookName) uses index 1 and field 2 (facebookIconUrl) uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache before any bytes are written; the value
      // itself is not used here.
      int size = SerializedSize;
      string[] field_names = _tKFacebookFriendFieldNames;
      if (hasFacebookName) {
        output.WriteString(1, field_names[1], FacebookName);
      }
      if (hasFacebookIconUrl) {
        output.WriteString(2, field_names[0], FacebookIconUrl);
      }
      if (hasServerName) {
        output.WriteString(3, field_names[7], ServerName);
      }
      if (hasName) {
        output.WriteString(4, field_names[4], Name);
      }
      if (hasLevel) {
        output.WriteInt32(5, field_names[3], Level);
      }
      if (hasVip) {
        output.WriteInt32(6, field_names[8], Vip);
      }
      if (hasPortrait) {
        output.WriteInt32(7, field_names[5], Portrait);
      }
      if (hasPower) {
        output.WriteInt32(8, field_names[6], Power);
      }
      // An empty hero list writes nothing; otherwise each hero is written as its own field-9
      // entry.
      if (heroList_.Count > 0) {
        output.WriteMessageArray(9, field_names[2], heroList_);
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
    /// Adds up each present field's tag size plus payload size. For example, Level = 5 costs one
    /// tag byte and one varint byte, 2 bytes in all, and each hero adds its own size plus a tag and
    /// a length prefix.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFacebookName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, FacebookName);
      }
      if (hasFacebookIconUrl) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FacebookIconUrl);
      }
      if (hasServerName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, ServerName);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Name);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Level);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Vip);
      }
      if (hasPortrait) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Portrait);
      }
      if (hasPower) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Power);
      }
      foreach (global::com.zenvovex.chat.protocol.protobuf.TKHero element in HeroListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      // Stored so that later calls from SerializedSize and WriteTo return at once.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each present field, so equal messages hash alike. Hero
    /// order does not change the hash, and two equal heroes cancel each other out, though Equals
    /// still tells such lists apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFacebookName) hash ^= facebookName_.GetHashCode();
      if (hasFacebookIconUrl) hash ^= facebookIconUrl_.GetHashCode();
      if (hasServerName) hash ^= serverName_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasPortrait) hash ^= portrait_.GetHashCode();
      if (hasPower) hash ^= power_.GetHashCode();
      foreach(global::com.zenvovex.chat.protocol.protobuf.TKHero i in heroList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches, each present value matches, and the
    /// hero lists have the same length with equal elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TKFacebookFriend other = obj as TKFacebookFriend;
      if (other == null) return false;
      if (hasFacebookName != other.hasFacebookName || (hasFacebookName && !facebookName_.Equals(other.facebookName_))) return false;
      if (hasFacebookIconUrl != other.hasFacebookIconUrl || (hasFacebookIconUrl && !facebookIconUrl_.Equals(other.facebookIconUrl_))) return false;
      if (hasServerName != other.hasServerName || (hasServerName && !serverName_.Equals(other.serverName_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasPortrait != other.hasPortrait || (hasPortrait && !portrait_.Equals(other.portrait_))) return false;
      if (hasPower != other.hasPower || (hasPower && !power_.Equals(other.power_))) return false;
      if(heroList_.Count != other.heroList_.Count) return false;
      for (int ix=0; ix < heroList_.Count; ix++)
        if(!heroList_[ix].Equals(other.heroList_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// The names printed here are the same lower-camel names kept in _tKFacebookFriendFieldNames.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("facebookName", hasFacebookName, facebookName_, writer);
      PrintField("facebookIconUrl", hasFacebookIconUrl, facebookIconUrl_, writer);
      PrintField("serverName", hasServerName, serverName_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("portrait", hasPortrait, portrait_, writer);
      PrintField("power", hasPower, power_, writer);
      PrintField("heroList", heroList_, writer);
    }
    
    /// <summary>
    /// Freezes the hero list so the finished message cannot be changed through it. The message
    /// exposes no setters for its scalar fields, so the list is its only mutable part.
    /// </summary>
    private TKFacebookFriend MakeReadOnly() {
      heroList_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) start from an existing message without copying it;
    /// the copy happens on the builder's first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKFacebookFriend prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKFacebookFriend, Builder> {
      private bool resultIsReadOnly;
      private TKFacebookFriend result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKFacebookFriend.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKFacebookFriend cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Must run before any write to result. If result is shared, it is replaced by a new message
      /// and the old values are merged in, so the original stays untouched. The flag must be
      /// cleared before MergeFrom, because MergeFrom itself calls PrepareBuilder and would
      /// otherwise recurse without end.
      /// </summary>
      private TKFacebookFriend PrepareBuilder() {
        if (resultIsReadOnly) {
          TKFacebookFriend original = result;
          result = new TKFacebookFriend();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKFacebookFriend MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared empty instance; nothing is copied
      /// until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = TKFacebookFriend.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied so that the
      /// two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKFacebookFriend DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only, freezes its hero list and returns it without checking
      /// IsInitialized. Any later edit through this builder copies the message first, so the
      /// returned message stays fixed.
      /// </summary>
      public override TKFacebookFriend BuildPartial() {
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
        if (other is TKFacebookFriend) {
          return MergeFrom((TKFacebookFriend) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars in other overwrite this builder's values, and absent ones leave them
      /// alone. Heroes are appended, so merging a message with 3 heroes into one with 2 gives 5.
      /// Strings go through the setters, which reject null.
      /// </summary>
      public override Builder MergeFrom(TKFacebookFriend other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFacebookName) {
          FacebookName = other.FacebookName;
        }
        if (other.HasFacebookIconUrl) {
          FacebookIconUrl = other.FacebookIconUrl;
        }
        if (other.HasServerName) {
          ServerName = other.ServerName;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasPortrait) {
          Portrait = other.Portrait;
        }
        if (other.HasPower) {
          Power = other.Power;
        }
        if (other.heroList_.Count != 0) {
          result.heroList_.Add(other.heroList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends, or until an end-group tag closes this message as a
      /// nested group. A scalar field read twice keeps the later value, while heroes accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name identifies the field by name. The name is
          // looked up in the sorted name array and turned into the matching tag; for example,
          // "level" at index 3 becomes 40.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKFacebookFriendFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKFacebookFriendFieldTags[field_ordinal];
            else {
              // Names not in the array are handed to ParseUnknownField, and the loop moves on to
              // the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is never a valid tag, so a zero that was not resolved from a name stops the
            // parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message; any other unrecognized tag goes to
            // ParseUnknownField rather than causing an error.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's return value becomes the has-flag, so a field counts as present only
              // when the read succeeds.
              result.hasFacebookName = input.ReadString(ref result.facebookName_);
              break;
            }
            case 18: {
              result.hasFacebookIconUrl = input.ReadString(ref result.facebookIconUrl_);
              break;
            }
            case 26: {
              result.hasServerName = input.ReadString(ref result.serverName_);
              break;
            }
            case 34: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 40: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 48: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 56: {
              result.hasPortrait = input.ReadInt32(ref result.portrait_);
              break;
            }
            case 64: {
              result.hasPower = input.ReadInt32(ref result.power_);
              break;
            }
            case 74: {
              // Each hero is parsed against TKHero.DefaultInstance and appended; every occurrence
              // of tag 74 adds more heroes.
              input.ReadMessageArray(tag, field_name, result.heroList_, global::com.zenvovex.chat.protocol.protobuf.TKHero.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFacebookName {
        get { return result.hasFacebookName; }
      }
      public string FacebookName {
        get { return result.FacebookName; }
        set { SetFacebookName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder and any shared
      /// message unchanged.
      /// </summary>
      public Builder SetFacebookName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookName = true;
        result.facebookName_ = value;
        return this;
      }
      /// <summary>
      /// Restores the unset state, flag false and value "", matching a fresh message.
      /// </summary>
      public Builder ClearFacebookName() {
        PrepareBuilder();
        result.hasFacebookName = false;
        result.facebookName_ = "";
        return this;
      }
      
      public bool HasFacebookIconUrl {
        get { return result.hasFacebookIconUrl; }
      }
      public string FacebookIconUrl {
        get { return result.FacebookIconUrl; }
        set { SetFacebookIconUrl(value); }
      }
      public Builder SetFacebookIconUrl(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookIconUrl = true;
        result.facebookIconUrl_ = value;
        return this;
      }
      public Builder ClearFacebookIconUrl() {
        PrepareBuilder();
        result.hasFacebookIconUrl = false;
        result.facebookIconUrl_ = "";
        return this;
      }
      
      public bool HasServerName {
        get { return result.hasServerName; }
      }
      public string ServerName {
        get { return result.ServerName; }
        set { SetServerName(value); }
      }
      public Builder SetServerName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasServerName = true;
        result.serverName_ = value;
        return this;
      }
      public Builder ClearServerName() {
        PrepareBuilder();
        result.hasServerName = false;
        result.serverName_ = "";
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
      /// Integers need no null check; any value, including 0, marks the field present.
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
      
      public bool HasPortrait {
        get { return result.hasPortrait; }
      }
      public int Portrait {
        get { return result.Portrait; }
        set { SetPortrait(value); }
      }
      public Builder SetPortrait(int value) {
        PrepareBuilder();
        result.hasPortrait = true;
        result.portrait_ = value;
        return this;
      }
      public Builder ClearPortrait() {
        PrepareBuilder();
        result.hasPortrait = false;
        result.portrait_ = 0;
        return this;
      }
      
      public bool HasPower {
        get { return result.hasPower; }
      }
      public int Power {
        get { return result.Power; }
        set { SetPower(value); }
      }
      public Builder SetPower(int value) {
        PrepareBuilder();
        result.hasPower = true;
        result.power_ = value;
        return this;
      }
      public Builder ClearPower() {
        PrepareBuilder();
        result.hasPower = false;
        result.power_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller receives the builder's own editable list, not the
      /// frozen list of a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.chat.protocol.protobuf.TKHero> HeroListList {
        get { return PrepareBuilder().heroList_; }
      }
      /// <summary>
      /// Reads straight from result without copying, since reading never changes it.
      /// </summary>
      public int HeroListCount {
        get { return result.HeroListCount; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKHero GetHeroList(int index) {
        return result.GetHeroList(index);
      }
      /// <summary>
      /// Replaces the hero at index; an index outside the list's range makes the list indexer
      /// throw.
      /// </summary>
      public Builder SetHeroList(int index, global::com.zenvovex.chat.protocol.protobuf.TKHero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroList_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the hero built from builderForValue at the moment of this call.
      /// </summary>
      public Builder SetHeroList(int index, global::com.zenvovex.chat.protocol.protobuf.TKHero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeroList(global::com.zenvovex.chat.protocol.protobuf.TKHero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroList_.Add(value);
        return this;
      }
      public Builder AddHeroList(global::com.zenvovex.chat.protocol.protobuf.TKHero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all of values, in order, after the existing heroes.
      /// </summary>
      public Builder AddRangeHeroList(scg::IEnumerable<global::com.zenvovex.chat.protocol.protobuf.TKHero> values) {
        PrepareBuilder();
        result.heroList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own list; PrepareBuilder copies first, so a shared message's
      /// list is not touched.
      /// </summary>
      public Builder ClearHeroList() {
        PrepareBuilder();
        result.heroList_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Referencing PBMessage.Descriptor makes PBMessage's static initializer run before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static TKFacebookFriend() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
