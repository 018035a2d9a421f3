/*
 * Defines an immutable protocol-buffer message with one optional enum field, type, of type
 * TODrawTypes, together with its builder. While unset, the field reads as DIAMOND_DRAW, and only
 * hasType tells that default apart from an explicit value. A builder shares a frozen instance
 * until its first change, copies it privately through PrepareBuilder, and freezes it again in
 * BuildPartial. Parsing maps tag 8 to the enum and sets the presence flag only for values
 * TODrawTypes defines.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMultiDrawReq : pb::GeneratedMessageLite<TOMultiDrawReq, TOMultiDrawReq.Builder> {
    public const int MsgFieldNumber = 144;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOMultiDrawReq> Msg;
    public const int TypeFieldNumber = 1;
    private static readonly TOMultiDrawReq defaultInstance = new TOMultiDrawReq().MakeReadOnly();
    private static readonly string[] _tOMultiDrawReqFieldNames = new string[] { "type" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0, because enums travel as varints: (1 &lt;&lt; 3) | 0 = 8.
    /// Each name pairs with the tag at the same index.
    /// </summary>
    private static readonly uint[] _tOMultiDrawReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag for type_. It starts false, so a fresh instance writes nothing for this field.
    /// </summary>
    private bool hasType;
    /// <summary>
    /// Default value returned by Type while the field is unset. ClearType restores the same value.
    /// </summary>
    private global::com.garratia.trash.TODrawTypes type_ = global::com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
    private int memoizedSerializedSize = -1;
    
    private TOMultiDrawReq() {
    }
    
    public static TOMultiDrawReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMultiDrawReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMultiDrawReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TODrawTypes Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOMultiDrawReqFieldNames;
      if (hasType) {
        // Writes the enum as its integer value under field 1; output is produced only when the
        // field is set.
        output.WriteEnum(1, field_names[0], (int) Type, Type);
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
    /// Computed once and cached in memoizedSerializedSize, where -1 marks the size as not yet
    /// computed.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        // Adds a tag byte plus the varint of the enum's integer value. For example, an integer
        // value of 3 costs 1 + 1 = 2 bytes.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The enum's hash is mixed in only when the field is set, which matches Equals.
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOMultiDrawReq other = obj as TOMultiDrawReq;
      if (other == null) return false;
      // Presence must match on both sides, and the values are compared only when both are set. An
      // unset field therefore never equals an explicit DIAMOND_DRAW.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }
    
    private TOMultiDrawReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMultiDrawReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOMultiDrawReq, Builder> {
      /// <summary>
      /// True while result is shared with the default instance or a prototype, so it must be copied
      /// before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOMultiDrawReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOMultiDrawReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMultiDrawReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced with a fresh instance and the old values are
      /// merged in. The flag is cleared beforehand so the nested MergeFrom does not copy again.
      /// </summary>
      private TOMultiDrawReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMultiDrawReq original = result;
          result = new TOMultiDrawReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMultiDrawReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOMultiDrawReq.DefaultInstance;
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
      
      public override TOMultiDrawReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMultiDrawReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared; a later setter call then copies it instead of changing
      /// the returned message.
      /// </summary>
      public override TOMultiDrawReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMultiDrawReq) {
          return MergeFrom((TOMultiDrawReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOMultiDrawReq other) {
        // Merging the default instance is a no-op, so it returns before forcing a copy.
        if (other == global::com.garratia.trash.TOMultiDrawReq.DefaultInstance) return this;
        PrepareBuilder();
        // Copies type only when the other message has it set; an unset type leaves this builder's
        // value unchanged.
        if (other.HasType) {
          Type = other.Type;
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
          // A zero tag with a name comes from input that names its fields. The name is resolved by
          // ordinal binary search over the sorted name table.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMultiDrawReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMultiDrawReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that is not resolved by name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading here and leaves the tag for an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns true when the number read maps to a TODrawTypes value. Only then
              // is hasType set, so an unrecognized number does not mark the field as present.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TODrawTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder first, so a shared or already-built message is never modified in
      /// place.
      /// </summary>
      public Builder SetType(global::com.garratia.trash.TODrawTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and restores the DIAMOND_DRAW default, so the field reads exactly as if it
      /// had never been set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor ensures PBMessage's static initialization has run before this
    /// type is used.
    /// </summary>
    static TOMultiDrawReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
