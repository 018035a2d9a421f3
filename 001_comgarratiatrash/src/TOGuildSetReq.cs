/*
 * Carries a guild settings request with two optional fields: an int32 level (field 1) and a bool
 * needApprove (field 2), registered as extension 546 of TOMessage. Each field has its own presence
 * flag. Serialization, hashing, equality and merging all act on a field only when its flag is set.
 * The nested Builder works copy-on-write over a shared read-only message, and its stream MergeFrom
 * maps tags 8 and 16 to the two fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSetReq : pb::GeneratedMessageLite<TOGuildSetReq, TOGuildSetReq.Builder> {
    public const int MsgFieldNumber = 546;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSetReq> Msg;
    public const int LevelFieldNumber = 1;
    public const int NeedApproveFieldNumber = 2;
    private static readonly TOGuildSetReq defaultInstance = new TOGuildSetReq().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for BinarySearch, with tags at matching indexes. Field 1 as a
    /// varint is (1 &lt;&lt; 3) | 0 = 8, and field 2 as a varint is (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    private static readonly string[] _tOGuildSetReqFieldNames = new string[] { "level", "needApprove" };
    private static readonly uint[] _tOGuildSetReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Presence flags let a level of 0 or a needApprove of false be sent explicitly, as distinct
    /// from leaving the field unset.
    /// </summary>
    private bool hasLevel;
    private int level_;
    private bool hasNeedApprove;
    private bool needApprove_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildSetReq() {
    }
    
    public static TOGuildSetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSetReq ThisMessage {
      get { return this; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasNeedApprove {
      get { return hasNeedApprove; }
    }
    public bool NeedApprove {
      get { return needApprove_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only when set. The SerializedSize read fills
    /// the cache first.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildSetReqFieldNames;
      if (hasLevel) {
        output.WriteInt32(1, field_names[0], Level);
      }
      if (hasNeedApprove) {
        output.WriteBool(2, field_names[1], NeedApprove);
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
    /// Example: Level 5 and NeedApprove true give 1+1 plus 1+1, 4 bytes. A negative Level takes a
    /// 10-byte varint, so Level -1 alone is 11 bytes. The first result is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
      }
      if (hasNeedApprove) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, NeedApprove);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Each field is mixed in only when present, so unset fields never affect the hash, matching
      // Equals.
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasNeedApprove) hash ^= needApprove_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildSetReq other = obj as TOGuildSetReq;
      if (other == null) return false;
      // Presence must match before values are compared, so an unset Level differs from a Level
      // explicitly set to 0.
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasNeedApprove != other.hasNeedApprove || (hasNeedApprove && !needApprove_.Equals(other.needApprove_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level", hasLevel, level_, writer);
      PrintField("needApprove", hasNeedApprove, needApprove_, writer);
    }
    
    private TOGuildSetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSetReq, Builder> {
      /// <summary>
      /// True while result is shared with the default instance or a prototype and must be copied
      /// before any setter changes it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildSetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildSetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: merges the shared message into a fresh one. The flag is cleared first
      /// because MergeFrom calls PrepareBuilder, which would otherwise recurse without end.
      /// </summary>
      private TOGuildSetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSetReq original = result;
          result = new TOGuildSetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildSetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. An editable one is copied so the two
      /// builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSetReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so the next setter call copies instead of
      /// changing the message already handed out.
      /// </summary>
      public override TOGuildSetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSetReq) {
          return MergeFrom((TOGuildSetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set on other are copied, overwriting this builder's values. Fields that other
      /// leaves unset keep their current values here.
      /// </summary>
      public override Builder MergeFrom(TOGuildSetReq other) {
        if (other == global::com.garratia.trash.TOGuildSetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasNeedApprove) {
          NeedApprove = other.NeedApprove;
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
          // Tag 0 together with a field name comes from input that identifies fields by name. The
          // name is mapped to tag 8 or 16, and an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSetReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 and ReadBool store by reference and return whether a value was read. A
              // field appearing twice keeps the last value.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 16: {
              result.hasNeedApprove = input.ReadBool(ref result.needApprove_);
              break;
            }
          }
        }
        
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
      /// Any int32 is accepted without a range check.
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
        // Clearing restores the same 0-and-unset state a new message has; ClearNeedApprove below
        // does the same with false.
        result.level_ = 0;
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
      public Builder ClearNeedApprove() {
        PrepareBuilder();
        result.hasNeedApprove = false;
        result.needApprove_ = false;
        return this;
      }
      
    }
    static TOGuildSetReq() {
      // Touching PBMessage.Descriptor runs that class's static initialization before this type is
      // first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
