/*
 * Defines a protocol buffers lite message that carries one optional string, roleId, along with its
 * builder. A built message is treated as read-only. Its Builder keeps a reference to a shared
 * instance and copies it into a fresh mutable one only on the first write, through PrepareBuilder.
 * Parsing enters through the stream MergeFrom overloads, which map a wire tag or a field name to
 * the roleId slot. WriteTo and SerializedSize emit and measure the same single field. Presence is
 * tracked by its own flag, so an unset roleId and one set to "" differ in equality, hashing and
 * output.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetRoleSummaryReq : pb::GeneratedMessageLite<TOGetRoleSummaryReq, TOGetRoleSummaryReq.Builder> {
    public const int MsgFieldNumber = 720;
    /// <summary>
    /// Extension handle typed as this message on TOMessage, keyed by MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetRoleSummaryReq> Msg;
    public const int RoleIdFieldNumber = 1;
    private static readonly TOGetRoleSummaryReq defaultInstance = new TOGetRoleSummaryReq().MakeReadOnly();
    /// <summary>
    /// Parallel to _tOGetRoleSummaryReqFieldTags. The names must stay in ordinal sort order because
    /// the parser looks them up with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _tOGetRoleSummaryReqFieldNames = new string[] { "roleId" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), that is (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly uint[] _tOGetRoleSummaryReqFieldTags = new uint[] { 10 };
    /// <summary>
    /// Needed because roleId_ defaults to "", and the string alone cannot tell "unset" from "set to
    /// empty".
    /// </summary>
    private bool hasRoleId;
    private string roleId_ = "";
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is always zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGetRoleSummaryReq() {
    }
    
    public static TOGetRoleSummaryReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetRoleSummaryReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetRoleSummaryReq ThisMessage {
      get { return this; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public string RoleId {
      get { return roleId_; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGetRoleSummaryReqFieldNames;
      // The field is written only when present, so an unset roleId adds no bytes.
      if (hasRoleId) {
        output.WriteString(1, field_names[0], RoleId);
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
    /// Sums the encoded size of each present field and caches the total in memoizedSerializedSize.
    /// Example: roleId "abc" costs one tag byte, one length byte and three data bytes, so 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, RoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in roleId only when it is set, so presence affects the
    /// result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGetRoleSummaryReq other = obj as TOGetRoleSummaryReq;
      if (other == null) return false;
      // Two messages are equal only if presence matches and present values match. An unset roleId
      // never equals one set to "".
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
    }
    
    private TOGetRoleSummaryReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetRoleSummaryReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetRoleSummaryReq, Builder> {
      /// <summary>
      /// True while result may be shared elsewhere (the default instance, a prototype or a message
      /// already handed out) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGetRoleSummaryReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetRoleSummaryReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetRoleSummaryReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps in a new instance and copies the shared one into it. The flag is cleared before
      /// MergeFrom because MergeFrom calls PrepareBuilder itself, and would otherwise copy again
      /// without end.
      /// </summary>
      private TOGetRoleSummaryReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetRoleSummaryReq original = result;
          result = new TOGetRoleSummaryReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetRoleSummaryReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetRoleSummaryReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A result still being mutated is copied, so the
      /// two builders cannot affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetRoleSummaryReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetRoleSummaryReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so the next setter on this builder copies it instead of
      /// changing the message just returned.
      /// </summary>
      public override TOGetRoleSummaryReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetRoleSummaryReq) {
          return MergeFrom((TOGetRoleSummaryReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetRoleSummaryReq other) {
        // A reference check: merging the default instance changes nothing, so the copy in
        // PrepareBuilder is skipped.
        if (other == global::com.garratia.trash.TOGetRoleSummaryReq.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the reader identifies fields by name. The name
          // is turned back into its wire tag, or passed to ParseUnknownField when no field has
          // that name.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetRoleSummaryReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetRoleSummaryReqFieldTags[field_ordinal];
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
              // When this message is parsed as a nested group, its end-group tag ends it and
              // control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills roleId_ by reference, and its return value becomes the presence
              // flag.
              result.hasRoleId = input.ReadString(ref result.roleId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public string RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      public Builder SetRoleId(string value) {
        // Null is rejected here; ClearRoleId is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        // Restores the default "" so the getter never returns null.
        result.roleId_ = "";
        return this;
      }
      
    }
    static TOGetRoleSummaryReq() {
      // Reads PBMessage.Descriptor only to run PBMessage's static initialization before this type
      // is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
