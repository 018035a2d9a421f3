/*
 * Holds a login reply as an immutable protocol buffer lite message with two optional fields, a
 * blacklist flag and a facebookid string. Each field has its own has-flag, so an unset field can
 * be told apart from false or the empty string. Only set fields are written, sized, hashed,
 * compared or printed. All changes go through the nested Builder, which copies the shared instance
 * before its first write and freezes it again in BuildPartial. The Msg extension, typed on
 * TKMessage, lets this reply be carried inside a TKMessage under number 103.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKLoginRes : pb::GeneratedMessageLite<TKLoginRes, TKLoginRes.Builder> {
    public const int MsgFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKLoginRes> Msg;
    public const int IsBlackListFieldNumber = 1;
    public const int FacebookidFieldNumber = 2;
    /// <summary>
    /// Shared empty instance with no field set. The parameterless Builder starts from it, and
    /// MergeFrom skips it by reference.
    /// </summary>
    private static readonly TKLoginRes defaultInstance = new TKLoginRes().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order because MergeFrom runs Array.BinarySearch on it.
    /// _tKLoginResFieldTags is parallel to it, so facebookid maps to tag 18 (field 2,
    /// length-delimited) and isBlackList maps to tag 8 (field 1, varint). Any new field must keep
    /// both arrays sorted and aligned.
    /// </summary>
    private static readonly string[] _tKLoginResFieldNames = new string[] { "facebookid", "isBlackList" };
    private static readonly uint[] _tKLoginResFieldTags = new uint[] { 18, 8 };
    private bool hasIsBlackList;
    private bool isBlackList_;
    private bool hasFacebookid;
    private string facebookid_ = "";
    /// <summary>
    /// Cached wire size, where -1 means not yet computed. It is filled on the first SerializedSize
    /// read and never reset afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKLoginRes() {
    }
    
    public static TKLoginRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKLoginRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKLoginRes ThisMessage {
      get { return this; }
    }
    
    public bool HasIsBlackList {
      get { return hasIsBlackList; }
    }
    public bool IsBlackList {
      get { return isBlackList_; }
    }
    
    public bool HasFacebookid {
      get { return hasFacebookid; }
    }
    public string Facebookid {
      get { return facebookid_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache. field_names follows sorted order, so
      // isBlackList is entry 1 and facebookid is entry 0.
      int size = SerializedSize;
      string[] field_names = _tKLoginResFieldNames;
      if (hasIsBlackList) {
        output.WriteBool(1, field_names[1], IsBlackList);
      }
      if (hasFacebookid) {
        output.WriteString(2, field_names[0], Facebookid);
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
    /// Adds the tag and payload bytes of each set field, then caches the sum. With IsBlackList true
    /// and Facebookid "abc", the bool takes 1 tag byte plus 1 value byte and the string takes 1
    /// tag, 1 length and 3 data bytes, for a total of 7. With nothing set, the size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsBlackList) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsBlackList);
      }
      if (hasFacebookid) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Facebookid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsBlackList) hash ^= isBlackList_.GetHashCode();
      if (hasFacebookid) hash ^= facebookid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKLoginRes other = obj as TKLoginRes;
      if (other == null) return false;
      // Presence must match before values are compared, so a field set to false is not equal to an
      // unset one.
      if (hasIsBlackList != other.hasIsBlackList || (hasIsBlackList && !isBlackList_.Equals(other.isBlackList_))) return false;
      if (hasFacebookid != other.hasFacebookid || (hasFacebookid && !facebookid_.Equals(other.facebookid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("isBlackList", hasIsBlackList, isBlackList_, writer);
      PrintField("facebookid", hasFacebookid, facebookid_, writer);
    }
    
    private TKLoginRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKLoginRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKLoginRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a built message) and
      /// must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TKLoginRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKLoginRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKLoginRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every mutation. It replaces a shared result with a
      /// fresh instance and merges the old values into it, so the default instance and already
      /// built messages stay unchanged.
      /// </summary>
      private TKLoginRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TKLoginRes original = result;
          result = new TKLoginRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKLoginRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKLoginRes.DefaultInstance;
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
      
      public override TKLoginRes DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKLoginRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the read-only flag before returning, so later setters copy first and the returned
      /// message keeps its values.
      /// </summary>
      public override TKLoginRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKLoginRes) {
          return MergeFrom((TKLoginRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKLoginRes other) {
        // Merging the default instance changes nothing. Otherwise only fields set on other
        // overwrite this builder: a builder holding IsBlackList true, merged with a message
        // holding only Facebookid "x", ends up with both.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKLoginRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsBlackList) {
          IsBlackList = other.IsBlackList;
        }
        if (other.HasFacebookid) {
          Facebookid = other.Facebookid;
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
        // Loops until ReadTag reports the end. A tag of 0 that comes with a field name is mapped
        // to its wire tag through the sorted arrays, and unknown names go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKLoginResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKLoginResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group and leaves the rest
              // of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call's result becomes the has-flag, so the field counts as present only
              // once a value was read.
              result.hasIsBlackList = input.ReadBool(ref result.isBlackList_);
              break;
            }
            case 18: {
              result.hasFacebookid = input.ReadString(ref result.facebookid_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasIsBlackList {
        get { return result.hasIsBlackList; }
      }
      public bool IsBlackList {
        get { return result.IsBlackList; }
        set { SetIsBlackList(value); }
      }
      public Builder SetIsBlackList(bool value) {
        PrepareBuilder();
        result.hasIsBlackList = true;
        result.isBlackList_ = value;
        return this;
      }
      public Builder ClearIsBlackList() {
        PrepareBuilder();
        result.hasIsBlackList = false;
        result.isBlackList_ = false;
        return this;
      }
      
      public bool HasFacebookid {
        get { return result.hasFacebookid; }
      }
      public string Facebookid {
        get { return result.Facebookid; }
        set { SetFacebookid(value); }
      }
      public Builder SetFacebookid(string value) {
        // A null value is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookid = true;
        result.facebookid_ = value;
        return this;
      }
      public Builder ClearFacebookid() {
        PrepareBuilder();
        result.hasFacebookid = false;
        result.facebookid_ = "";
        return this;
      }
      
    }
    static TKLoginRes() {
      // Reads PBMessage.Descriptor only so that class's static initialization runs before this
      // type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
