/*
 * Defines a guild research request carried inside a TOMessage through the Msg extension under
 * field number 562. It has two optional fields, a TOGuildResearchTypes value and a useDiamond
 * boolean, each paired with a presence flag. Built instances are not changed. The nested Builder
 * shares the default or a prototype until its first change, then copies and fills fields through
 * setters, MergeFrom from another request, or decoding from a coded stream. Only fields whose flag
 * is set are written, sized, hashed, compared and printed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildResearchReq : pb::GeneratedMessageLite<TOGuildResearchReq, TOGuildResearchReq.Builder> {
    /// <summary>
    /// Extension field number for carrying this request in a TOMessage; Msg is the matching handle
    /// and is not assigned anywhere in this class.
    /// </summary>
    public const int MsgFieldNumber = 562;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildResearchReq> Msg;
    public const int TypeFieldNumber = 1;
    public const int UseDiamondFieldNumber = 2;
    private static readonly TOGuildResearchReq defaultInstance = new TOGuildResearchReq().MakeReadOnly();
    /// <summary>
    /// Names are already in ordinal order for the binary search, with wire tags at matching
    /// indexes. Each tag is the field number shifted left three bits plus wire type 0, giving 8 for
    /// type and 16 for useDiamond.
    /// </summary>
    private static readonly string[] _tOGuildResearchReqFieldNames = new string[] { "type", "useDiamond" };
    private static readonly uint[] _tOGuildResearchReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Presence flags let an explicit GUILD_LEVEL or false be told apart from a field never set.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TOGuildResearchTypes type_ = global::com.garratia.trash.TOGuildResearchTypes.GUILD_LEVEL;
    private bool hasUseDiamond;
    private bool useDiamond_;
    /// <summary>
    /// Encoded size cached by CalcSerializedSize; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildResearchReq() {
    }
    
    public static TOGuildResearchReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildResearchReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildResearchReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOGuildResearchTypes Type {
      get { return type_; }
    }
    
    public bool HasUseDiamond {
      get { return hasUseDiamond; }
    }
    public bool UseDiamond {
      get { return useDiamond_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildResearchReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
      if (hasUseDiamond) {
        output.WriteBool(2, field_names[1], UseDiamond);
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
    /// A bool always encodes as a one-byte varint, so useDiamond costs 2 bytes with its tag. With
    /// type set to any enum number below 128, the total is 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasUseDiamond) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, UseDiamond);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Boolean.GetHashCode gives 1 for true and 0 for false, so a present useDiamond of false
    /// leaves the hash unchanged; Equals still tells it apart from an unset one.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasUseDiamond) hash ^= useDiamond_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when both presence flags match and, for each present field, the values match.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildResearchReq other = obj as TOGuildResearchReq;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasUseDiamond != other.hasUseDiamond || (hasUseDiamond && !useDiamond_.Equals(other.useDiamond_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("useDiamond", hasUseDiamond, useDiamond_, writer);
    }
    
    private TOGuildResearchReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildResearchReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildResearchReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildResearchReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildResearchReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildResearchReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: replaces a shared result with a fresh instance and merges the old values in
      /// before any change. The flag is cleared first because the merge calls back into
      /// PrepareBuilder through the setters, which would otherwise recurse.
      /// </summary>
      private TOGuildResearchReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildResearchReq original = result;
          result = new TOGuildResearchReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildResearchReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildResearchReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is simply reused by the new builder. An unshared one is copied through
      /// MergeFrom, so neither builder can change the other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildResearchReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildResearchReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it; later setters on this builder copy first, leaving the
      /// returned request as built.
      /// </summary>
      public override TOGuildResearchReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildResearchReq) {
          return MergeFrom((TOGuildResearchReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields present in other; the default instance is skipped by reference
      /// because it has none set.
      /// </summary>
      public override Builder MergeFrom(TOGuildResearchReq other) {
        if (other == global::com.garratia.trash.TOGuildResearchReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasUseDiamond) {
          UseDiamond = other.UseDiamond;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Decodes until the stream ends or an end-group tag closes an enclosing group. A later
      /// occurrence of a field overwrites an earlier one, and a zero tag with a name is resolved
      /// through the sorted name table.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildResearchReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildResearchReqFieldTags[field_ordinal];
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
              object unknown;
              // ReadEnum succeeds only for a number matching a TOGuildResearchTypes member;
              // otherwise hasType stays as it was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes whatever ReadBool returns.
              result.hasUseDiamond = input.ReadBool(ref result.useDiamond_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      /// <summary>
      /// Reads go straight to result without copying; only setters and clears call PrepareBuilder.
      /// </summary>
      public global::com.garratia.trash.TOGuildResearchTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOGuildResearchTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores the declared default GUILD_LEVEL and clears presence, so WriteTo omits the field.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOGuildResearchTypes.GUILD_LEVEL;
        return this;
      }
      
      public bool HasUseDiamond {
        get { return result.hasUseDiamond; }
      }
      public bool UseDiamond {
        get { return result.UseDiamond; }
        set { SetUseDiamond(value); }
      }
      public Builder SetUseDiamond(bool value) {
        PrepareBuilder();
        result.hasUseDiamond = true;
        result.useDiamond_ = value;
        return this;
      }
      /// <summary>
      /// Resets to false and unset; the field is then left out of encoding, hashing and comparison.
      /// </summary>
      public Builder ClearUseDiamond() {
        PrepareBuilder();
        result.hasUseDiamond = false;
        result.useDiamond_ = false;
        return this;
      }
      
    }
    static TOGuildResearchReq() {
      // Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
      // type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
