/*
 * Defines an immutable message that carries one optional int32, level, together with a mutable
 * Builder, and wires both into the protobuf lite runtime. A caller fills a Builder through
 * SetLevel, or parses a stream with MergeFrom, then calls BuildPartial to get a message that
 * WriteTo encodes as field 1. The Builder holds a read-only message until its first change;
 * PrepareBuilder then copies it, so DefaultInstance and already-built messages are never altered
 * through a builder. MsgFieldNumber and Msg let the message travel as extension 680 of TOMessage.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyVipGiftReq : pb::GeneratedMessageLite<TOBuyVipGiftReq, TOBuyVipGiftReq.Builder> {
    /// <summary>
    /// Extension field number under which this message hangs off a TOMessage; Msg is the matching
    /// extension handle.
    /// </summary>
    public const int MsgFieldNumber = 680;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyVipGiftReq> Msg;
    public const int LevelFieldNumber = 1;
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used as every Builder's starting point;
    /// builders never write into it because they start with resultIsReadOnly set.
    /// </summary>
    private static readonly TOBuyVipGiftReq defaultInstance = new TOBuyVipGiftReq().MakeReadOnly();
    /// <summary>
    /// The names and tags arrays are index-aligned, and the names must stay in ordinal sort order
    /// because the parser binary-searches them. Tag 8 is field 1 with the varint wire type (1
    /// &lt;&lt; 3 | 0).
    /// </summary>
    private static readonly string[] _tOBuyVipGiftReqFieldNames = new string[] { "level" };
    private static readonly uint[] _tOBuyVipGiftReqFieldTags = new uint[] { 8 };
    private bool hasLevel;
    private int level_;
    /// <summary>
    /// Cached encoded length; -1 means not yet computed, while 0 is a valid result for a message
    /// with no field set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyVipGiftReq() {
    }
    
    public static TOBuyVipGiftReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyVipGiftReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyVipGiftReq ThisMessage {
      get { return this; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOBuyVipGiftReqFieldNames;
      // Only a set field is written, so a level explicitly set to 0 is emitted while an unset one
      // is not.
      if (hasLevel) {
        output.WriteInt32(1, field_names[0], Level);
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
    /// Sums tag plus varint body for each set field: level 5 takes 1 + 1 = 2 bytes, while a
    /// negative level takes 1 + 10 because negative int32 values are sign-extended to 64 bits on
    /// the wire.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBuyVipGiftReq other = obj as TOBuyVipGiftReq;
      if (other == null) return false;
      // Equality needs matching has flags and, when set, matching values, so an unset level
      // differs from a level set to 0 even though both read as 0.
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level", hasLevel, level_, writer);
    }
    
    /// <summary>
    /// Only returns the instance; immutability comes from the Builder raising resultIsReadOnly,
    /// which sends later edits through PrepareBuilder's copy.
    /// </summary>
    private TOBuyVipGiftReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyVipGiftReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyVipGiftReq, Builder> {
      private bool resultIsReadOnly;
      private TOBuyVipGiftReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyVipGiftReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyVipGiftReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a read-only result is replaced by a fresh instance filled from the
      /// original. The flag is cleared before MergeFrom so the PrepareBuilder call inside MergeFrom
      /// sees a writable result and does not recurse.
      /// </summary>
      private TOBuyVipGiftReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyVipGiftReq original = result;
          result = new TOBuyVipGiftReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyVipGiftReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyVipGiftReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between builders; a writable one is copied so the two
      /// builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyVipGiftReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyVipGiftReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only means the next setter on this builder copies it, so the
      /// returned message no longer changes.
      /// </summary>
      public override TOBuyVipGiftReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyVipGiftReq) {
          return MergeFrom((TOBuyVipGiftReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyVipGiftReq other) {
        // Merging the shared default does nothing; otherwise only fields set on other overwrite,
        // so a builder with level 5 keeps 5 when other has no level.
        if (other == global::com.garratia.trash.TOBuyVipGiftReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevel) {
          Level = other.Level;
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
        // A zero tag with a field name comes from name-keyed input; the name is mapped to its wire
        // tag through the sorted names array, and unknown names are passed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyVipGiftReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyVipGiftReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a legal protobuf tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is embedded as a group; returning
              // here leaves the rest of the stream to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into level_ and its return value becomes the has flag; if field 1
              // appears twice, the later value wins.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initializer to run before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static TOBuyVipGiftReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
