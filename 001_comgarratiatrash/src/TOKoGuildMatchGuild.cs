/*
 * Defines a protocol buffer message with a required string name, a required 32-bit badge and a
 * repeated list of TOGuildMatchRole entries, and a Builder for creating, copying and parsing it.
 * Instances are frozen once built, so every change goes through the Builder, which shares an
 * existing frozen instance and copies it into a fresh one only before the first write. Parsing
 * starts at CreateBuilder, reads fields tag by tag into the builder's result, and freezes that
 * result on build. Serialization writes only the fields that are set, and caches the byte size
 * after it is first computed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOKoGuildMatchGuild : pb::GeneratedMessageLite<TOKoGuildMatchGuild, TOKoGuildMatchGuild.Builder> {
    /// <summary>
    /// Shared empty frozen instance; builders start from it, and MergeFrom treats it as a no-op
    /// source.
    /// </summary>
    private static readonly TOKoGuildMatchGuild defaultInstance = new TOKoGuildMatchGuild().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because Builder.MergeFrom binary-searches it; each entry
    /// lines up by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _tOKoGuildMatchGuildFieldNames = new string[] { "badge", "name", "roles" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type: name is 1&lt;&lt;3|2 = 10
    /// (length-delimited), badge is 2&lt;&lt;3|0 = 16 (varint), roles is 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _tOKoGuildMatchGuildFieldTags = new uint[] { 16, 10, 26 };
    
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    
    public const int BadgeFieldNumber = 2;
    private bool hasBadge;
    private int badge_;
    
    public const int RolesFieldNumber = 3;
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRole> roles_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRole>();
    
    /// <summary>
    /// -1 means not yet computed; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    static TOKoGuildMatchGuild() {
      // Reading PBGuild.Descriptor makes that class's static initialization run before this type
      // is first used.
      object.ReferenceEquals(PBGuild.Descriptor, null);
    }
    
    private TOKoGuildMatchGuild() { }
    
    public static TOKoGuildMatchGuild DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOKoGuildMatchGuild DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOKoGuildMatchGuild ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasBadge {
      get { return hasBadge; }
    }
    public int Badge {
      get { return badge_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOGuildMatchRole> RolesList {
      get { return roles_; }
    }
    public int RolesCount {
      get { return roles_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchRole GetRoles(int index) {
      return roles_[index];
    }
    
    /// <summary>
    /// Name and badge are both required, and each nested role must itself report initialized; an
    /// empty roles list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasBadge) return false;
        foreach (global::com.garratia.trash.TOGuildMatchRole element in RolesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOKoGuildMatchGuildFieldNames;
      if (hasName) {
        // Indexes into the sorted name array, so index 1 is "name" and index 0 is "badge", not
        // field order.
        output.WriteString(1, field_names[1], Name);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[0], Badge);
      }
      if (roles_.Count > 0) {
        // Fields are written in field-number order, and an empty roles list writes nothing.
        output.WriteMessageArray<global::com.garratia.trash.TOGuildMatchRole>(3, field_names[2], roles_);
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
    /// Sums the encoded size of each set field and each role, then stores it so later
    /// SerializedSize reads skip the work.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasBadge) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Badge);
      }
      foreach (global::com.garratia.trash.TOGuildMatchRole element in RolesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Because roles are combined with XOR, reordering them gives the same hash, while Equals
    /// compares roles position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      foreach(TOGuildMatchRole i in roles_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOKoGuildMatchGuild other = obj as TOKoGuildMatchGuild;
      if (other == null) return false;
      // Two unset names count as equal whatever their stored values; a set and an unset name never
      // do.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      if(roles_.Count != other.roles_.Count) return false;
      for (int ix=0; ix < roles_.Count; ix++)
        if(!roles_[ix].Equals(other.roles_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("badge", hasBadge, badge_, writer);
      PrintField("roles", roles_, writer);
    }
    #region MergeFrom(excess) and Parsing
    public static TOKoGuildMatchGuild ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOKoGuildMatchGuild ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the roles list; scalar fields have no setters on the message itself, so this leaves
    /// the instance unchangeable from outside.
    /// </summary>
    private TOKoGuildMatchGuild MakeReadOnly() {
      roles_.MakeReadOnly();
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOKoGuildMatchGuild prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOKoGuildMatchGuild, Builder> {
      /// <summary>
      /// True while result is a shared instance (the default or a prototype) that must be copied
      /// before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOKoGuildMatchGuild result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOKoGuildMatchGuild cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: on the first write after construction, Clear or BuildPartial, it swaps
      /// in a fresh instance and merges the shared one into it, so the shared one is never changed.
      /// </summary>
      private TOKoGuildMatchGuild PrepareBuilder() {
        if (resultIsReadOnly) {
          TOKoGuildMatchGuild original = result;
          result = new TOKoGuildMatchGuild();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOKoGuildMatchGuild MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by the clone; a writable one is copied so the two builders
      /// never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOKoGuildMatchGuild DefaultInstanceForType {
        get { return global::com.garratia.trash.TOKoGuildMatchGuild.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so a later write on this builder copies it first instead of
      /// changing the returned message.
      /// </summary>
      public override TOKoGuildMatchGuild BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOKoGuildMatchGuild) {
          return MergeFrom((TOKoGuildMatchGuild) other);
        }
        base.MergeFrom(other);
        return this;
      }
      
      /// <summary>
      /// Set scalars in other overwrite ours, and other's roles are appended after ours. For
      /// example, merging roles [A] into [B] gives [B, A].
      /// </summary>
      public override Builder MergeFrom(TOKoGuildMatchGuild other) {
        if (other == global::com.garratia.trash.TOKoGuildMatchGuild.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasBadge) {
          Badge = other.Badge;
        }
        if (other.roles_.Count != 0) {
          result.roles_.Add(other.roles_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the stream ends or an end-group tag is seen, and appends to what the
      /// builder already holds.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means input keyed by name; the name is mapped to its wire
          // tag through the sorted name array, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOKoGuildMatchGuildFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOKoGuildMatchGuildFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is never a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning here ends this message when it is being read as a group inside an
              // enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The has-flag takes whatever ReadString returns, so a later occurrence of field 1
              // overwrites an earlier one.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasBadge = input.ReadInt32(ref result.badge_);
              break;
            }
            case 26: {
              // Each occurrence of tag 26 adds role messages to the existing list rather than
              // replacing it.
              input.ReadMessageArray<global::com.garratia.trash.TOGuildMatchRole>(tag, field_name, result.roles_, global::com.garratia.trash.TOGuildMatchRole.DefaultInstance, extensionRegistry);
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
        // Null is rejected; ClearName is the way to unset the name, which resets it to "".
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
      
      public bool HasBadge {
        get { return result.hasBadge; }
      }
      public int Badge {
        get { return result.Badge; }
        set { SetBadge(value); }
      }
      public Builder SetBadge(int value) {
        PrepareBuilder();
        result.hasBadge = true;
        result.badge_ = value;
        return this;
      }
      public Builder ClearBadge() {
        PrepareBuilder();
        result.hasBadge = false;
        // Resets to 0 along with the has-flag, so an unset badge reads as 0.
        result.badge_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchRole> RolesList {
        // Calls PrepareBuilder so the caller gets this builder's own writable list, and edits to
        // it never touch a shared message.
        get { return PrepareBuilder().roles_; }
      }
      public int RolesCount {
        // Reads from result without copying, because reading a shared instance needs no private
        // copy.
        get { return result.RolesCount; }
      }
      public global::com.garratia.trash.TOGuildMatchRole GetRoles(int index) {
        return result.GetRoles(index);
      }
      public Builder SetRoles(int index, global::com.garratia.trash.TOGuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_[index] = value;
        return this;
      }
      public Builder SetRoles(int index, global::com.garratia.trash.TOGuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested builder immediately, so later changes to builderForValue do not affect
        // this entry.
        result.roles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRoles(global::com.garratia.trash.TOGuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_.Add(value);
        return this;
      }
      public Builder AddRoles(global::com.garratia.trash.TOGuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Same immediate build as in SetRoles, so the added role is fixed at the moment of the
        // call.
        result.roles_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRoles(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchRole> values) {
        PrepareBuilder();
        // Appends every value from the sequence after any existing roles.
        result.roles_.Add(values);
        return this;
      }
      public Builder ClearRoles() {
        PrepareBuilder();
        // Empties only this builder's own copy, since PrepareBuilder has already detached it from
        // any shared instance.
        result.roles_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
