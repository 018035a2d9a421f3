/*
 * Holds one optional 32-bit roleId and converts it to and from the Protocol Buffers wire format;
 * the static Msg handle ties it to TOMessage under extension number 536. Instances are changed
 * only through the nested Builder. The Builder shares DefaultInstance until the first setter or
 * merge, and at that point copies it into a private instance. BuildPartial hands that instance out
 * and marks the builder read-only again, so the next change copies once more. Size, equality,
 * hashing and printing all check the hasRoleId flag, so an explicitly set 0 differs from an absent
 * field.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildDemiseReq : pb::GeneratedMessageLite<TOGuildDemiseReq, TOGuildDemiseReq.Builder> {
    public const int MsgFieldNumber = 536;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildDemiseReq> Msg;
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Shared empty message. Every new Builder and every Clear points at it, and MergeFrom returns
    /// at once when handed this exact reference.
    /// </summary>
    private static readonly TOGuildDemiseReq defaultInstance = new TOGuildDemiseReq().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order and line up index by index with the tags array. Named-field
    /// parsing finds a name by binary search and then reads the tag at the same index.
    /// </summary>
    private static readonly string[] _tOGuildDemiseReqFieldNames = new string[] { "roleId" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits, plus the wire type. Field 1 as a
    /// varint gives (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _tOGuildDemiseReqFieldTags = new uint[] { 8 };
    private bool hasRoleId;
    private int roleId_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildDemiseReq() {
    }
    
    public static TOGuildDemiseReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildDemiseReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildDemiseReq ThisMessage {
      get { return this; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildDemiseReqFieldNames;
      if (hasRoleId) {
        output.WriteInt32(1, field_names[0], RoleId);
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
    /// Computes the size once and caches it. This is valid because a built instance is never
    /// written again: the builder copies before any later change. Example: roleId 300 costs one tag
    /// byte plus a two-byte varint, 3 in all. A negative id costs 11, because an int32 negative is
    /// sign-extended to ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildDemiseReq other = obj as TOGuildDemiseReq;
      if (other == null) return false;
      // Unequal when only one side has the field, or when both have it with different values. Two
      // messages that both lack the field compare equal whatever their stored values.
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
    }
    
    private TOGuildDemiseReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildDemiseReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildDemiseReq, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a clone source or an already built
      /// message) and must not be written. PrepareBuilder clears it after making a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildDemiseReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildDemiseReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildDemiseReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every mutation. The flag is cleared before
      /// MergeFrom(original), because that merge calls PrepareBuilder again and would otherwise
      /// recurse. Merging from the default instance returns at once, which leaves the new instance
      /// empty.
      /// </summary>
      private TOGuildDemiseReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildDemiseReq original = result;
          result = new TOGuildDemiseReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildDemiseReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildDemiseReq.DefaultInstance;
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
      
      public override TOGuildDemiseReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildDemiseReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the read-only flag makes the next setter copy first, so later builder calls never
      /// alter the message returned here.
      /// </summary>
      public override TOGuildDemiseReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildDemiseReq) {
          return MergeFrom((TOGuildDemiseReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildDemiseReq other) {
        if (other == global::com.garratia.trash.TOGuildDemiseReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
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
          // A zero tag paired with a name comes from a reader that identifies fields by name. The
          // name is mapped to its wire tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildDemiseReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildDemiseReqFieldTags[field_ordinal];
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
            case 8: {
              // The presence flag takes the boolean the read returns. The value goes straight into
              // the private copy that PrepareBuilder made. If roleId appears more than once, the
              // last value wins.
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public int RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is first used. The comparison result is discarded.
    /// </summary>
    static TOGuildDemiseReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
