/*
 * Defines a protocol buffers lite message that pairs an optional int32 roleId with an optional
 * nested TORoleSummary, along with its builder. Built messages are shared read-only. The Builder
 * copies its current result into a fresh instance on the first write through PrepareBuilder, and
 * BuildPartial hands that instance out and marks it shared again. The scalar roleId is overwritten
 * by later values, but the summary is merged. MergeFrom with another message, MergeSummary and
 * repeated occurrences on the wire all combine into the existing summary rather than replacing it.
 * IsInitialized depends on the nested summary, so completeness is decided one level down.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetRoleSummaryRes : pb::GeneratedMessageLite<TOGetRoleSummaryRes, TOGetRoleSummaryRes.Builder> {
    public const int MsgFieldNumber = 721;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetRoleSummaryRes> Msg;
    public const int RoleIdFieldNumber = 1;
    public const int SummaryFieldNumber = 2;
    private static readonly TOGetRoleSummaryRes defaultInstance = new TOGetRoleSummaryRes().MakeReadOnly();
    private static readonly string[] _tOGetRoleSummaryResFieldNames = new string[] { "roleId", "summary" };
    /// <summary>
    /// Parallel to the name array, which must stay in ordinal order for BinarySearch. 8 is field 1
    /// as a varint ((1 &lt;&lt; 3) | 0); 18 is field 2 length-delimited ((2 &lt;&lt; 3) | 2).
    /// </summary>
    private static readonly uint[] _tOGetRoleSummaryResFieldTags = new uint[] { 8, 18 };
    private bool hasRoleId;
    /// <summary>
    /// Defaults to 0, which is also a valid id; hasRoleId tells the two apart.
    /// </summary>
    private int roleId_;
    private bool hasSummary;
    /// <summary>
    /// Can be null after ClearSummary. Read it through Summary, which substitutes the default
    /// instance.
    /// </summary>
    private global::com.garratia.trash.TORoleSummary summary_;
    private int memoizedSerializedSize = -1;
    
    private TOGetRoleSummaryRes() {
    }
    
    public static TOGetRoleSummaryRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetRoleSummaryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetRoleSummaryRes ThisMessage {
      get { return this; }
    }
    
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }
    
    public bool HasSummary {
      get { return hasSummary; }
    }
    public global::com.garratia.trash.TORoleSummary Summary {
      // Falls back to the default instance, so callers never get null even when hasSummary is
      // false.
      get { return summary_ ?? global::com.garratia.trash.TORoleSummary.DefaultInstance; }
    }
    
    /// <summary>
    /// A present summary must itself be complete; an absent one never makes this message
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasSummary) {
          if (!Summary.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGetRoleSummaryResFieldNames;
      if (hasRoleId) {
        // Each field is written only if present, in field-number order.
        output.WriteInt32(1, field_names[0], RoleId);
      }
      if (hasSummary) {
        output.WriteMessage(2, field_names[1], Summary);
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
    /// Example: roleId 5 costs one tag byte and one varint byte, so 2. roleId 300 needs two varint
    /// bytes, so 3. A present summary adds a tag byte, a length prefix and the summary's own
    /// serialized size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
      }
      if (hasSummary) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Summary);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      // Hashed only when present. Every path shown that sets hasSummary also stores a non-null
      // summary_.
      if (hasSummary) hash ^= summary_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGetRoleSummaryRes other = obj as TOGetRoleSummaryRes;
      if (other == null) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      // Presence must match first, then the nested summaries are compared with their own Equals.
      if (hasSummary != other.hasSummary || (hasSummary && !summary_.Equals(other.summary_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("summary", hasSummary, summary_, writer);
    }
    
    private TOGetRoleSummaryRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetRoleSummaryRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetRoleSummaryRes, Builder> {
      private bool resultIsReadOnly;
      private TOGetRoleSummaryRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetRoleSummaryRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetRoleSummaryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder itself and would otherwise repeat the copy.
      /// </summary>
      private TOGetRoleSummaryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetRoleSummaryRes original = result;
          result = new TOGetRoleSummaryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetRoleSummaryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetRoleSummaryRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; one still being mutated is copied into a new builder so
      /// the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetRoleSummaryRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetRoleSummaryRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips completeness checks and marks result as shared, so later setters on this builder
      /// copy it rather than alter the returned message.
      /// </summary>
      public override TOGetRoleSummaryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetRoleSummaryRes) {
          return MergeFrom((TOGetRoleSummaryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetRoleSummaryRes other) {
        // Merging the default instance (checked by reference) changes nothing, so it returns
        // before forcing a copy.
        if (other == global::com.garratia.trash.TOGetRoleSummaryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          // Scalars overwrite: the other message's roleId replaces this builder's value.
          RoleId = other.RoleId;
        }
        if (other.HasSummary) {
          // The summary is merged into any existing one rather than replacing it.
          MergeSummary(other.Summary);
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
          // A zero tag with a name comes from a name-based reader. Known names map to their tag
          // through the parallel arrays; unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetRoleSummaryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetRoleSummaryResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is parsed as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags are handed to ParseUnknownField instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills roleId_ by reference and reports whether a value was read, which
              // becomes the presence flag.
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
            case 18: {
              // The sub-builder is seeded with the current summary, if any, so a second summary
              // field on the wire merges into the first. If one occurrence sets one summary field
              // and a later one sets another, the result carries both.
              global::com.garratia.trash.TORoleSummary.Builder subBuilder = global::com.garratia.trash.TORoleSummary.CreateBuilder();
              if (result.hasSummary) {
                subBuilder.MergeFrom(Summary);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetSummary, which stores the partially built summary and sets
              // hasSummary.
              Summary = subBuilder.BuildPartial();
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
      
      public bool HasSummary {
        get { return result.hasSummary; }
      }
      public global::com.garratia.trash.TORoleSummary Summary {
        get { return result.Summary; }
        set { SetSummary(value); }
      }
      public Builder SetSummary(global::com.garratia.trash.TORoleSummary value) {
        // Null is rejected; ClearSummary is the way to drop the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSummary = true;
        result.summary_ = value;
        return this;
      }
      public Builder SetSummary(global::com.garratia.trash.TORoleSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSummary = true;
        // Stores the message built from builderForValue, not the builder itself.
        result.summary_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSummary(global::com.garratia.trash.TORoleSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If a real summary already exists, a merged summary is built from it with value applied
        // on top, and that replaces it. Otherwise value is stored as is, since merging into
        // nothing or into the default instance gives the same content.
        if (result.hasSummary &&
            result.summary_ != global::com.garratia.trash.TORoleSummary.DefaultInstance) {
            result.summary_ = global::com.garratia.trash.TORoleSummary.CreateBuilder(result.summary_).MergeFrom(value).BuildPartial();
        } else {
          result.summary_ = value;
        }
        result.hasSummary = true;
        return this;
      }
      public Builder ClearSummary() {
        PrepareBuilder();
        result.hasSummary = false;
        // Set to null rather than the default instance; the Summary getter supplies the default on
        // read.
        result.summary_ = null;
        return this;
      }
      
    }
    static TOGetRoleSummaryRes() {
      // Reads PBMessage.Descriptor only to trigger PBMessage's static initialization first. The
      // result of the comparison is not used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
