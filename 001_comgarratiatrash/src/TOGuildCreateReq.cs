/*
 * Defines a message with an optional string name (field 1) and an optional int badge (field 2),
 * typed as an extension of TOMessage under number 520. Each field has a presence flag that decides
 * whether it is written, sized, hashed, compared and printed. A Builder sets fields on a private
 * copy made on the first change. Its stream MergeFrom fills fields by tag or by field name.
 * BuildPartial marks the result shared, so the builder copies it before changing it again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildCreateReq : pb::GeneratedMessageLite<TOGuildCreateReq, TOGuildCreateReq.Builder> {
    public const int MsgFieldNumber = 520;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildCreateReq> Msg;
    public const int NameFieldNumber = 1;
    public const int BadgeFieldNumber = 2;
    private static readonly TOGuildCreateReq defaultInstance = new TOGuildCreateReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the parser's binary search, so badge comes before name. Each name lines
    /// up with the tag at the same index: 16 for badge and 10 for name.
    /// </summary>
    private static readonly string[] _tOGuildCreateReqFieldNames = new string[] { "badge", "name" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: 10 is field 1 length-delimited and
    /// 16 is field 2 as a varint.
    /// </summary>
    private static readonly uint[] _tOGuildCreateReqFieldTags = new uint[] { 16, 10 };
    private bool hasName;
    /// <summary>
    /// Starts as the empty string, not null, so Name never returns null even when unset.
    /// </summary>
    private string name_ = "";
    private bool hasBadge;
    private int badge_;
    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildCreateReq() {
    }
    
    public static TOGuildCreateReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildCreateReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildCreateReq ThisMessage {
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
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache first. field_names is indexed by sorted
    /// position, so field 1 uses index 1 (name) and field 2 uses index 0 (badge).
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildCreateReqFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[1], Name);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[0], Badge);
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
    /// Example: name "ab" takes 1 tag + 1 length + 2 bytes = 4, and badge 7 takes 1 tag + 1 byte =
    /// 2, for 6 in all. A negative badge takes 11 bytes, since its varint is 10 bytes.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields feed the hash. This matches Equals, which ignores the stored value of an
    /// absent field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildCreateReq other = obj as TOGuildCreateReq;
      if (other == null) return false;
      // Presence must match first, and values are compared only when set. An unset name therefore
      // equals any other unset name, whatever name_ holds.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("badge", hasBadge, badge_, writer);
    }
    
    /// <summary>
    /// There are no collection fields to freeze, so the instance is returned as is.
    /// </summary>
    private TOGuildCreateReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildCreateReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildCreateReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildCreateReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildCreateReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildCreateReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the flag before MergeFrom(original) because MergeFrom calls PrepareBuilder itself.
      /// With the flag still set, that would recurse without end.
      /// </summary>
      private TOGuildCreateReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildCreateReq original = result;
          result = new TOGuildCreateReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildCreateReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildCreateReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; a private one is copied by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildCreateReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildCreateReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before handing it out, so later changes through this builder copy it
      /// rather than alter the returned message.
      /// </summary>
      public override TOGuildCreateReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildCreateReq) {
          return MergeFrom((TOGuildCreateReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildCreateReq other) {
        // Merging the default adds nothing and returns before any copy is made.
        if (other == global::com.garratia.trash.TOGuildCreateReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          // Goes through the Name setter, so the value passes SetName's null check. Only fields
          // present in other overwrite this builder's values.
          Name = other.Name;
        }
        if (other.HasBadge) {
          Badge = other.Badge;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag returns control to the caller. Unknown
      /// names and unknown tags go to ParseUnknownField. A field seen twice keeps the last value
      /// read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is looked up in the sorted names table and replaced by the
          // matching tag. An unknown name is skipped and reading continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildCreateReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildCreateReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field.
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
              // ReadString returns whether a value was read, and that becomes hasName.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              // ReadInt32 reports whether a value was read, which sets hasBadge; the value lands
              // in badge_ directly.
              result.hasBadge = input.ReadInt32(ref result.badge_);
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
        // Rejects null before copying, so a null never reaches name_ and the builder is left
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Resets to the same empty string the field starts with, so Name reads as it did before it
        // was set.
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
        // Zero matches the field's starting value.
        result.badge_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// used; the result of the comparison is discarded.
    /// </summary>
    static TOGuildCreateReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
