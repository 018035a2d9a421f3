/*
 * Defines a protocol-buffer message carrying an integer id and a boolean isHold, along with its
 * builder. The builder starts on a shared read-only instance and copies it on the first change
 * through PrepareBuilder. BuildPartial marks the result shared again, so a built message keeps its
 * values. MergeFrom either reads fields from a stream or copies the present fields of another
 * message. WriteTo emits present fields in field-number order, sized by the cached SerializedSize.
 * Every field has a presence flag, so isHold set to false is distinct from isHold never set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArtifactStrengthenResultOpReq : pb::GeneratedMessageLite<ArtifactStrengthenResultOpReq, ArtifactStrengthenResultOpReq.Builder> {
    public const int MsgFieldNumber = 882;
    /// <summary>
    /// Extension handle that carries this message inside a TOMessage under field number
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.ArtifactStrengthenResultOpReq> Msg;
    public const int IdFieldNumber = 1;
    public const int IsHoldFieldNumber = 2;
    private static readonly ArtifactStrengthenResultOpReq defaultInstance = new ArtifactStrengthenResultOpReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally ("id" before "isHold") for the binary search in MergeFrom. Each name's tag
    /// sits at the same index in the array below.
    /// </summary>
    private static readonly string[] _artifactStrengthenResultOpReqFieldNames = new string[] { "id", "isHold" };
    /// <summary>
    /// 8 is field 1 and 16 is field 2, both varint; a bool travels as a varint 0 or 1.
    /// </summary>
    private static readonly uint[] _artifactStrengthenResultOpReqFieldTags = new uint[] { 8, 16 };
    private bool hasId;
    private int id_;
    /// <summary>
    /// Presence flag for isHold, needed because false is both the unset default and a value that
    /// can be sent.
    /// </summary>
    private bool hasIsHold;
    private bool isHold_;
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private ArtifactStrengthenResultOpReq() {
    }
    
    public static ArtifactStrengthenResultOpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ArtifactStrengthenResultOpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ArtifactStrengthenResultOpReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasIsHold {
      get { return hasIsHold; }
    }
    public bool IsHold {
      get { return isHold_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _artifactStrengthenResultOpReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      // An explicit false is still written, because only the presence flag decides.
      if (hasIsHold) {
        output.WriteBool(2, field_names[1], IsHold);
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
    /// A present id costs 1 tag byte plus its varint, so id = 5 gives 2 bytes. A present isHold
    /// always costs 2 bytes (tag plus one byte), whatever its value. So {id=5, isHold=false} totals
    /// 4 bytes. The result is cached after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasIsHold) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsHold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each present field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasIsHold) hash ^= isHold_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ArtifactStrengthenResultOpReq other = obj as ArtifactStrengthenResultOpReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // Unset isHold and isHold set to false compare unequal, because presence is checked before
      // value.
      if (hasIsHold != other.hasIsHold || (hasIsHold && !isHold_.Equals(other.isHold_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field name, presence flag and value to the base PrintField helper, in declaration
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("isHold", hasIsHold, isHold_, writer);
    }
    
    private ArtifactStrengthenResultOpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype until its first change, so creating one copies nothing.
    /// </summary>
    public static Builder CreateBuilder(ArtifactStrengthenResultOpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ArtifactStrengthenResultOpReq, Builder> {
      private bool resultIsReadOnly;
      private ArtifactStrengthenResultOpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = ArtifactStrengthenResultOpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArtifactStrengthenResultOpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before merging the
      /// original back in, because that merge calls setters, which call PrepareBuilder again and
      /// would otherwise recurse without end.
      /// </summary>
      private ArtifactStrengthenResultOpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ArtifactStrengthenResultOpReq original = result;
          result = new ArtifactStrengthenResultOpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ArtifactStrengthenResultOpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing at the shared default instance rather than editing a result that may
      /// already have been handed out.
      /// </summary>
      public override Builder Clear() {
        result = ArtifactStrengthenResultOpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared by the clone as well. A writable one is copied, so the two
      /// builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ArtifactStrengthenResultOpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.ArtifactStrengthenResultOpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so the next setter copies it before writing.
      /// </summary>
      public override ArtifactStrengthenResultOpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArtifactStrengthenResultOpReq) {
          return MergeFrom((ArtifactStrengthenResultOpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, through the setters, so each copied field also
      /// becomes present here. For example, merging {isHold=true} into {id=4} yields {id=4,
      /// isHold=true}.
      /// </summary>
      public override Builder MergeFrom(ArtifactStrengthenResultOpReq other) {
        if (other == global::com.garratia.trash.ArtifactStrengthenResultOpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasIsHold) {
          IsHold = other.IsHold;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the end of input. Named fields are mapped to tags through the sorted name
      /// array, and unknown names go to ParseUnknownField. Tag 0 throws, an end-group tag returns
      /// when this message is nested in a group, and other unrecognised tags go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_artifactStrengthenResultOpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _artifactStrengthenResultOpReqFieldTags[field_ordinal];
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              // ReadBool's return value becomes the presence flag. If the field appears twice, the
              // later value wins.
              result.hasIsHold = input.ReadBool(ref result.isHold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets id to 0 and drops its presence, so the field is left out when written.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasIsHold {
        get { return result.hasIsHold; }
      }
      public bool IsHold {
        get { return result.IsHold; }
        set { SetIsHold(value); }
      }
      public Builder SetIsHold(bool value) {
        PrepareBuilder();
        result.hasIsHold = true;
        result.isHold_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores false and drops presence, so the field is left out when written.
      /// </summary>
      public Builder ClearIsHold() {
        PrepareBuilder();
        result.hasIsHold = false;
        result.isHold_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialisation before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static ArtifactStrengthenResultOpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
