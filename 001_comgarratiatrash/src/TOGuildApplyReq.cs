/*
 * Carries one optional integer guild id and converts it to and from the protocol buffer wire
 * format. A frozen instance is read through the getters and written by WriteTo, whose byte count
 * is computed once and cached. The nested Builder edits a private copy made on its first change
 * and freezes it again in BuildPartial. The has flag keeps an id that was never set apart from one
 * set to 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApplyReq : pb::GeneratedMessageLite<TOGuildApplyReq, TOGuildApplyReq.Builder> {
    /// <summary>
    /// Field number paired with the Msg extension of TOMessage declared below.
    /// </summary>
    public const int MsgFieldNumber = 522;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApplyReq> Msg;
    public const int GuildIdFieldNumber = 1;
    private static readonly TOGuildApplyReq defaultInstance = new TOGuildApplyReq().MakeReadOnly();
    /// <summary>
    /// Sorted name table used for name-based parsing, parallel to the tag table; the single tag 8
    /// is field 1 shifted left three bits with varint wire type 0.
    /// </summary>
    private static readonly string[] _tOGuildApplyReqFieldNames = new string[] { "guildId" };
    private static readonly uint[] _tOGuildApplyReqFieldTags = new uint[] { 8 };
    private bool hasGuildId;
    private int guildId_;
    /// <summary>
    /// Holds -1 until CalcSerializedSize stores the encoded length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildApplyReq() {
    }
    
    public static TOGuildApplyReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApplyReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApplyReq ThisMessage {
      get { return this; }
    }
    
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }
    
    /// <summary>
    /// Always true, because the only field is optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the id only when its has flag is set, so an unset message encodes to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApplyReqFieldNames;
      if (hasGuildId) {
        output.WriteInt32(1, field_names[0], GuildId);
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
    /// The id costs one tag byte plus its varint: GuildId 5 gives 1 + 1 = 2, 300 gives 1 + 2 = 3,
    /// and any negative id is sign-extended to ten bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GuildId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// An unset id and an id set to 0 compare as unequal, because their has flags differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApplyReq other = obj as TOGuildApplyReq;
      if (other == null) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildId", hasGuildId, guildId_, writer);
    }
    
    /// <summary>
    /// Nothing needs freezing, since the only field is a value type.
    /// </summary>
    private TOGuildApplyReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApplyReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApplyReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApplyReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApplyReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApplyReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a fresh instance before the first edit. The read-only flag is
      /// cleared before merging because MergeFrom calls back into this method.
      /// </summary>
      private TOGuildApplyReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApplyReq original = result;
          result = new TOGuildApplyReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApplyReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildApplyReq.DefaultInstance;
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
      
      public override TOGuildApplyReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApplyReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared again, so later edits through this builder copy it instead of
      /// changing the returned message.
      /// </summary>
      public override TOGuildApplyReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildApplyReq) {
          return MergeFrom((TOGuildApplyReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies the id only when other has it set; merging the default instance returns at once.
      /// </summary>
      public override Builder MergeFrom(TOGuildApplyReq other) {
        if (other == global::com.garratia.trash.TOGuildApplyReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Resolves named fields through the sorted name table, throws on a bare zero tag, stops at
      /// an end-group tag and passes unknown fields to ParseUnknownField. A repeated id tag
      /// overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApplyReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApplyReqFieldTags[field_ordinal];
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
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to unset, with value 0.
      /// </summary>
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        result.guildId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the result of the comparison is not used.
    /// </summary>
    static TOGuildApplyReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
