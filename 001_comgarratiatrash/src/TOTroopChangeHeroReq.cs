/*
 * Carries one optional integer, heroId, as a protocol buffer message that a TOMessage holds as
 * extension field 610. Instances do not change once built: the nested Builder holds either a
 * shared read-only instance or its own mutable copy, and it copies before its first change, so a
 * message returned by BuildPartial is not altered afterwards. Bytes come in through
 * Builder.MergeFrom(ICodedInputStream), which dispatches on wire tag 8 into heroId_, and go out
 * through WriteTo, whose size is computed once and cached in memoizedSerializedSize. A presence
 * flag travels with the value, so an unset heroId and a heroId of 0 are distinct to Equals,
 * GetHashCode and serialization.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopChangeHeroReq : pb::GeneratedMessageLite<TOTroopChangeHeroReq, TOTroopChangeHeroReq.Builder> {
    public const int MsgFieldNumber = 610;
    /// <summary>
    /// Extension descriptor by which a TOMessage carries this request under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopChangeHeroReq> Msg;
    public const int HeroIdFieldNumber = 1;
    private static readonly TOTroopChangeHeroReq defaultInstance = new TOTroopChangeHeroReq().MakeReadOnly();
    /// <summary>
    /// Parallel to the tags array below; names must stay in ordinal order because the parser
    /// binary-searches them. Tag 8 is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _tOTroopChangeHeroReqFieldNames = new string[] { "heroId" };
    private static readonly uint[] _tOTroopChangeHeroReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Only this flag decides whether heroId_ is written, hashed or compared.
    /// </summary>
    private bool hasHeroId;
    private int heroId_;
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTroopChangeHeroReq() {
    }
    
    public static TOTroopChangeHeroReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopChangeHeroReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopChangeHeroReq ThisMessage {
      get { return this; }
    }
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before anything is written.
      int size = SerializedSize;
      string[] field_names = _tOTroopChangeHeroReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHeroId) {
        // One tag byte plus the value's varint: HeroId 300 gives 1 + 2 = 3 bytes, and any negative
        // value takes a ten-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopChangeHeroReq other = obj as TOTroopChangeHeroReq;
      if (other == null) return false;
      // Presence must match before values are compared, so a message with HeroId set to 0 differs
      // from one with HeroId unset.
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
    }
    
    private TOTroopChangeHeroReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopChangeHeroReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopChangeHeroReq, Builder> {
      private bool resultIsReadOnly;
      private TOTroopChangeHeroReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopChangeHeroReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopChangeHeroReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. resultIsReadOnly is cleared before
      /// MergeFrom(original) because that call runs PrepareBuilder again and would otherwise
      /// recurse without end.
      /// </summary>
      private TOTroopChangeHeroReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopChangeHeroReq original = result;
          result = new TOTroopChangeHeroReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopChangeHeroReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopChangeHeroReq.DefaultInstance;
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
      
      public override TOTroopChangeHeroReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopChangeHeroReq.DefaultInstance; }
      }
      
      /// <summary>
      /// From here on the builder copies before its next change, so the returned message stays as
      /// it is.
      /// </summary>
      public override TOTroopChangeHeroReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopChangeHeroReq) {
          return MergeFrom((TOTroopChangeHeroReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopChangeHeroReq other) {
        if (other == global::com.garratia.trash.TOTroopChangeHeroReq.DefaultInstance) return this;
        PrepareBuilder();
        // An unset heroId in other leaves this builder's value alone.
        if (other.HasHeroId) {
          HeroId = other.HeroId;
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
        // A reader that reports fields by name gives tag 0 plus the name, which is mapped to its
        // wire tag through the sorted names array; unmatched names go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopChangeHeroReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopChangeHeroReqFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it was read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The result of the read sets the presence flag; if field 1 appears more than once,
              // the last value is kept.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
    }
    static TOTroopChangeHeroReq() {
      // The comparison result is discarded; the access only forces PBMessage's static
      // initialization to run first.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
