/*
 * Holds a list of TOJoinGuildApplication entries plus two optional settings, a need-approve flag
 * and a required level, and converts them to and from the protocol buffer wire format. A built
 * instance does not change: the nested Builder works on a private copy that it creates on the
 * first edit, and BuildPartial freezes that copy again. Parsing, merging and the setters all write
 * into that copy, while WriteTo and SerializedSize read the frozen fields, and the encoded size is
 * computed once and cached. Each scalar carries a has flag, so an unset field stays distinct from
 * one set to its default.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApplicationListRes : pb::GeneratedMessageLite<TOGuildApplicationListRes, TOGuildApplicationListRes.Builder> {
    /// <summary>
    /// Field number paired with the Msg extension of TOMessage declared below.
    /// </summary>
    public const int MsgFieldNumber = 529;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApplicationListRes> Msg;
    public const int ListFieldNumber = 1;
    public const int NeedApproveFieldNumber = 2;
    public const int LevelRequiredFieldNumber = 3;
    /// <summary>
    /// Shared empty instance, frozen when the type loads; builders start from it, and MergeFrom
    /// treats it as having nothing to add.
    /// </summary>
    private static readonly TOGuildApplicationListRes defaultInstance = new TOGuildApplicationListRes().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so the parser can binary-search them, and the tags array is
    /// parallel to it, so reordering one without the other would map a name to the wrong field.
    /// </summary>
    private static readonly string[] _tOGuildApplicationListResFieldNames = new string[] { "levelRequired", "list", "needApprove" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: list is
    /// 1&lt;&lt;3|2 = 10 (length-delimited), needApprove is 2&lt;&lt;3|0 = 16 and levelRequired is
    /// 3&lt;&lt;3|0 = 24 (varint).
    /// </summary>
    private static readonly uint[] _tOGuildApplicationListResFieldTags = new uint[] { 24, 10, 16 };
    private pbc::PopsicleList<global::com.garratia.trash.TOJoinGuildApplication> list_ = new pbc::PopsicleList<global::com.garratia.trash.TOJoinGuildApplication>();
    private bool hasNeedApprove;
    private bool needApprove_;
    private bool hasLevelRequired;
    private int levelRequired_;
    /// <summary>
    /// Cached encoded size; -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildApplicationListRes() {
    }
    
    public static TOGuildApplicationListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApplicationListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApplicationListRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Exposes list_ directly; once MakeReadOnly has frozen the list, it refuses changes.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOJoinGuildApplication> ListList {
      get { return list_; }
    }
    public int ListCount {
      get { return list_.Count; }
    }
    public global::com.garratia.trash.TOJoinGuildApplication GetList(int index) {
      return list_[index];
    }
    
    public bool HasNeedApprove {
      get { return hasNeedApprove; }
    }
    public bool NeedApprove {
      get { return needApprove_; }
    }
    
    public bool HasLevelRequired {
      get { return hasLevelRequired; }
    }
    public int LevelRequired {
      get { return levelRequired_; }
    }
    
    /// <summary>
    /// True only when every list element is itself initialized; the two scalars are optional and
    /// never make this false, and an empty list yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOJoinGuildApplication element in ListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, skipping the list when it is empty and each scalar
    /// whose has flag is clear. field_names follows the sorted order, which is why list uses index
    /// 1, needApprove index 2 and levelRequired index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApplicationListResFieldNames;
      if (list_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], list_);
      }
      if (hasNeedApprove) {
        output.WriteBool(2, field_names[2], NeedApprove);
      }
      if (hasLevelRequired) {
        output.WriteInt32(3, field_names[0], LevelRequired);
      }
    }
    
    /// <summary>
    /// After the first computation this returns the cached value, and nothing clears the cache, so
    /// it assumes the message is not changed after it is first measured.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the bytes of each present field. For example, levelRequired 5 costs one tag byte plus
    /// one varint byte = 2, and needApprove costs 1 + 1 = 2, so a message with both and an empty
    /// list measures 4. Each list element adds a tag byte, a length prefix and its own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOJoinGuildApplication element in ListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasNeedApprove) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, NeedApprove);
      }
      if (hasLevelRequired) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LevelRequired);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hashes of the present fields. XOR makes the list's share
    /// independent of element order, which still agrees with Equals, because messages that are
    /// equal always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOJoinGuildApplication i in list_)
        hash ^= i.GetHashCode();
      if (hasNeedApprove) hash ^= needApprove_.GetHashCode();
      if (hasLevelRequired) hash ^= levelRequired_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares the list element by element in order, then each scalar by its has flag first, so
    /// NeedApprove set explicitly to false is not equal to NeedApprove left unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApplicationListRes other = obj as TOGuildApplicationListRes;
      if (other == null) return false;
      if(list_.Count != other.list_.Count) return false;
      for (int ix=0; ix < list_.Count; ix++)
        if(!list_[ix].Equals(other.list_[ix])) return false;
      if (hasNeedApprove != other.hasNeedApprove || (hasNeedApprove && !needApprove_.Equals(other.needApprove_))) return false;
      if (hasLevelRequired != other.hasLevelRequired || (hasLevelRequired && !levelRequired_.Equals(other.levelRequired_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("list", list_, writer);
      PrintField("needApprove", hasNeedApprove, needApprove_, writer);
      PrintField("levelRequired", hasLevelRequired, levelRequired_, writer);
    }
    
    /// <summary>
    /// Freezes the list in place and returns the same instance; it is called for the shared default
    /// and from BuildPartial.
    /// </summary>
    private TOGuildApplicationListRes MakeReadOnly() {
      list_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this frozen instance until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApplicationListRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApplicationListRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApplicationListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApplicationListRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApplicationListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls. If result is shared, a fresh instance
      /// replaces it and the old values are merged in, so edits never reach DefaultInstance or a
      /// message already built. The flag is cleared before MergeFrom because MergeFrom calls this
      /// method again and would otherwise recurse.
      /// </summary>
      private TOGuildApplicationListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApplicationListRes original = result;
          result = new TOGuildApplicationListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApplicationListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and goes back to sharing DefaultInstance, so nothing is copied
      /// until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildApplicationListRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again, while a private one is copied into a new
      /// builder so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildApplicationListRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApplicationListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it as shared, so a later edit on this builder makes a new copy
      /// instead of altering the returned message. No IsInitialized check happens here.
      /// </summary>
      public override TOGuildApplicationListRes BuildPartial() {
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
        if (other is TOGuildApplicationListRes) {
          return MergeFrom((TOGuildApplicationListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's list entries after the current ones and copies each scalar only when it is
      /// set in other. For example, with LevelRequired 10 here and other holding only NeedApprove
      /// true, the result keeps 10 and gains true. The default instance is skipped at once, since
      /// it has nothing to add.
      /// </summary>
      public override Builder MergeFrom(TOGuildApplicationListRes other) {
        if (other == global::com.garratia.trash.TOGuildApplicationListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.list_.Count != 0) {
          result.list_.Add(other.list_);
        }
        if (other.HasNeedApprove) {
          NeedApprove = other.NeedApprove;
        }
        if (other.HasLevelRequired) {
          LevelRequired = other.LevelRequired;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports that none are left. A zero tag that comes with a name
      /// belongs to input that names its fields: the name is looked up in the sorted names table to
      /// get its tag, and unknown names go to ParseUnknownField. A zero tag without a name is
      /// invalid and throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApplicationListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApplicationListResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested inside a group and hands
              // control back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unknown tag goes to ParseUnknownField instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence appends to the list, so repeated entries in the stream accumulate.
              input.ReadMessageArray(tag, field_name, result.list_, global::com.garratia.trash.TOJoinGuildApplication.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The has flag takes ReadBool's return value, and a later occurrence of the same tag
              // overwrites the earlier value.
              result.hasNeedApprove = input.ReadBool(ref result.needApprove_);
              break;
            }
            case 24: {
              result.hasLevelRequired = input.ReadInt32(ref result.levelRequired_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the mutable list, detaching from any shared instance first; ListCount and GetList
      /// read it without making a copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOJoinGuildApplication> ListList {
        get { return PrepareBuilder().list_; }
      }
      public int ListCount {
        get { return result.ListCount; }
      }
      public global::com.garratia.trash.TOJoinGuildApplication GetList(int index) {
        return result.GetList(index);
      }
      public Builder SetList(int index, global::com.garratia.trash.TOJoinGuildApplication value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.list_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the element at the time of the call, so later edits to builderForValue do not reach
      /// this list.
      /// </summary>
      public Builder SetList(int index, global::com.garratia.trash.TOJoinGuildApplication.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.list_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddList(global::com.garratia.trash.TOJoinGuildApplication value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.list_.Add(value);
        return this;
      }
      public Builder AddList(global::com.garratia.trash.TOJoinGuildApplication.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.list_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all the values, in order, after the existing entries.
      /// </summary>
      public Builder AddRangeList(scg::IEnumerable<global::com.garratia.trash.TOJoinGuildApplication> values) {
        PrepareBuilder();
        result.list_.Add(values);
        return this;
      }
      public Builder ClearList() {
        PrepareBuilder();
        result.list_.Clear();
        return this;
      }
      
      public bool HasNeedApprove {
        get { return result.hasNeedApprove; }
      }
      public bool NeedApprove {
        get { return result.NeedApprove; }
        set { SetNeedApprove(value); }
      }
      public Builder SetNeedApprove(bool value) {
        PrepareBuilder();
        result.hasNeedApprove = true;
        result.needApprove_ = value;
        return this;
      }
      /// <summary>
      /// Clears the has flag and resets the value to false, so the field is left out on write.
      /// </summary>
      public Builder ClearNeedApprove() {
        PrepareBuilder();
        result.hasNeedApprove = false;
        result.needApprove_ = false;
        return this;
      }
      
      public bool HasLevelRequired {
        get { return result.hasLevelRequired; }
      }
      public int LevelRequired {
        get { return result.LevelRequired; }
        set { SetLevelRequired(value); }
      }
      public Builder SetLevelRequired(int value) {
        PrepareBuilder();
        result.hasLevelRequired = true;
        result.levelRequired_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to unset, with value 0.
      /// </summary>
      public Builder ClearLevelRequired() {
        PrepareBuilder();
        result.hasLevelRequired = false;
        result.levelRequired_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage finish its static initialization before this
    /// type is used; the result of the comparison is discarded.
    /// </summary>
    static TOGuildApplicationListRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
