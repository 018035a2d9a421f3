/*
 * Carries a request with two required integers, id and count, as an immutable protocol buffer
 * message with a copy-on-write Builder. Builder setters copy the shared instance into a private
 * one on first use and record each value with a presence flag. BuildPartial hands the result out
 * while marking it read-only, so the next edit copies again. Parsing through the static ParseFrom
 * methods maps wire tags 8 and 16 onto the two fields and finishes with BuildParsed, which checks
 * IsInitialized. Serialization writes only fields whose flag is set and caches the computed size.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.garratia.trash {
  #region Messages

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOOpenTechEquipChestReq : pb::GeneratedMessageLite<TOOpenTechEquipChestReq, TOOpenTechEquipChestReq.Builder> {
    private TOOpenTechEquipChestReq() {}
    
    /// <summary>
    /// Shared empty instance with neither flag set, so it is not initialized; MakeReadOnly has
    /// nothing to freeze here.
    /// </summary>
    private static readonly TOOpenTechEquipChestReq defaultInstance = new TOOpenTechEquipChestReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for Array.BinarySearch, which is why count comes before id; the tags below
    /// follow the same order.
    /// </summary>
    private static readonly string[] _tOOpenTechEquipChestReqFieldNames = new string[] { "count", "id" };
    /// <summary>
    /// 16 is field 2 and 8 is field 1, each shifted left three bits with wire type 0, the varint
    /// form.
    /// </summary>
    private static readonly uint[] _tOOpenTechEquipChestReqFieldTags = new uint[] { 16, 8 };
    
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOOpenTechEquipChestReq> Msg;
    
    public const int MsgFieldNumber = 804;
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence flag: false means id was never set, even though id_ then reads 0.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    /// <summary>
    /// Returns 0 when unset; check HasId to tell that apart from an explicit 0.
    /// </summary>
    public int Id {
      get { return id_; }
    }
    
    public const int CountFieldNumber = 2;
    private bool hasCount;
    private int count_;
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public static TOOpenTechEquipChestReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOOpenTechEquipChestReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOOpenTechEquipChestReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Both fields are required: a request missing either is not initialized, whatever the values.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasCount) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes id and then count, each only if present. The name
    /// array is sorted, so id sits at index 1 and count at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOOpenTechEquipChestReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[0], Count);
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
    /// Each present field costs one tag byte plus its varint: id 300 takes 1+2 = 3 bytes, and a
    /// negative value takes 1+10 = 11 bytes because int32 is sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields feed the hash, so an unset field and a set 0 may hash alike, but Equals
    /// still separates them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match before values are compared, so an unset id is not equal to an id
    /// set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      TOOpenTechEquipChestReq other = obj as TOOpenTechEquipChestReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag with its value so PrintField can tell set from unset.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("count", hasCount, count_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload parses into a fresh Builder and finishes with BuildParsed; the
    /// ExtensionRegistry overloads let extensions be recognised while reading.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and consumes only that many bytes, so messages can be
    /// stacked on one stream.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenTechEquipChestReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// There is no list to freeze; immutability rests on the Builder marking the result read-only.
    /// </summary>
    private TOOpenTechEquipChestReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOOpenTechEquipChestReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOOpenTechEquipChestReq, Builder> {
      /// <summary>
      /// True while result is shared or already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private TOOpenTechEquipChestReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = TOOpenTechEquipChestReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOOpenTechEquipChestReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: swaps in a new message and merges the shared one into it. The flag is
      /// cleared first so the nested MergeFrom sees a private result and does not recurse; merging
      /// from the default instance is skipped entirely.
      /// </summary>
      private TOOpenTechEquipChestReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOOpenTechEquipChestReq original = result;
          result = new TOOpenTechEquipChestReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOOpenTechEquipChestReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default rather than clearing fields, leaving any message already
      /// built unchanged.
      /// </summary>
      public override Builder Clear() {
        result = TOOpenTechEquipChestReq.DefaultInstance;
        resultIsReadOnly = true; 
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared between builders; a private one is copied so the builders do
      /// not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOOpenTechEquipChestReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOOpenTechEquipChestReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so the next setter copies it, leaving the returned message
      /// unchanged. No IsInitialized check happens here, so a request missing fields can come out
      /// of this method.
      /// </summary>
      public override TOOpenTechEquipChestReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(global::Google.ProtocolBuffers.IMessageLite other) {
        if (other is TOOpenTechEquipChestReq) {
          return MergeFrom((TOOpenTechEquipChestReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder; absent ones keep the current values.
      /// Merging {id 5} into {id 1, count 2} gives {id 5, count 2}.
      /// </summary>
      public override Builder MergeFrom(TOOpenTechEquipChestReq other) {
        if (other == global::com.garratia.trash.TOOpenTechEquipChestReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the stream ends or an end-group tag closes an enclosing group. Name-based
      /// inputs arrive as tag 0 with a field name, which BinarySearch maps to 8 or 16; unknown
      /// names are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOOpenTechEquipChestReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOOpenTechEquipChestReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is invalid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown field numbers are passed to ParseUnknownField and reading continues.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into id_ and its return value becomes the presence flag; a
              // repeated tag overwrites, so the last id wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.HasId; }
      }
      public int Id {
        get { return result.Id; }
        // The setter goes through SetId so copy on write and the presence flag stay in step.
        set { SetId(value); }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasCount {
        get { return result.HasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching PBMessage.Descriptor forces that class's static initialization before this type is
    /// first used; the comparison result is unused.
    /// </summary>
    static TOOpenTechEquipChestReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
  #endregion
}
