/*
 * Holds two optional integers, dungeon and index, as an immutable protocol buffer message that can
 * ride inside a TOMessage as extension 840. Values are set only through the nested Builder, which
 * copies on write. It shares a read-only instance until the first change, then edits a private
 * copy that BuildPartial freezes and returns. WriteTo and CalcSerializedSize emit and measure only
 * fields whose presence flag is set. The parsing MergeFrom fills the same fields from a coded
 * stream, and it turns field names into tags when the stream labels fields by name.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLegendChallengeReq : pb::GeneratedMessageLite<TOLegendChallengeReq, TOLegendChallengeReq.Builder> {
    /// <summary>
    /// Number of the TOMessage extension that carries this request; Msg is the matching extension
    /// handle.
    /// </summary>
    public const int MsgFieldNumber = 840;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLegendChallengeReq> Msg;
    public const int DungeonFieldNumber = 1;
    public const int IndexFieldNumber = 2;
    private static readonly TOLegendChallengeReq defaultInstance = new TOLegendChallengeReq().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because the parser finds names with Array.BinarySearch;
    /// each name lines up with the tag at the same position in the next array.
    /// </summary>
    private static readonly string[] _tOLegendChallengeReqFieldNames = new string[] { "dungeon", "index" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 for varints: dungeon
    /// gives 1&lt;&lt;3 = 8 and index gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _tOLegendChallengeReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit 0 differs from an absent field when
    /// writing and comparing.
    /// </summary>
    private bool hasDungeon;
    private int dungeon_;
    private bool hasIndex;
    private int index_;
    /// <summary>
    /// -1 means not computed yet; 0 is a valid size for a message with no fields set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOLegendChallengeReq() {
    }
    
    public static TOLegendChallengeReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLegendChallengeReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLegendChallengeReq ThisMessage {
      get { return this; }
    }
    
    public bool HasDungeon {
      get { return hasDungeon; }
    }
    public int Dungeon {
      get { return dungeon_; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLegendChallengeReqFieldNames;
      if (hasDungeon) {
        output.WriteInt32(1, field_names[0], Dungeon);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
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
    /// Adds the encoded size of each present field and caches it, which holds because a built
    /// message no longer changes. Example: dungeon = 5 alone costs one tag byte plus one varint
    /// byte, 2 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDungeon) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Dungeon);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDungeon) hash ^= dungeon_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when the same fields are present and each present field holds the same value;
    /// values of absent fields are never compared.
    /// </summary>
    public override bool Equals(object obj) {
      TOLegendChallengeReq other = obj as TOLegendChallengeReq;
      if (other == null) return false;
      if (hasDungeon != other.hasDungeon || (hasDungeon && !dungeon_.Equals(other.dungeon_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeon", hasDungeon, dungeon_, writer);
      PrintField("index", hasIndex, index_, writer);
    }
    
    private TOLegendChallengeReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLegendChallengeReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds TOLegendChallengeReq values; result is either a shared read-only message or a private
    /// copy owned by this builder, as resultIsReadOnly tells.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLegendChallengeReq, Builder> {
      private bool resultIsReadOnly;
      private TOLegendChallengeReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLegendChallengeReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLegendChallengeReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first. The flag is cleared before MergeFrom
      /// because MergeFrom sets fields through SetDungeon and SetIndex, which call back here; with
      /// the flag still true that would recurse without end.
      /// </summary>
      private TOLegendChallengeReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLegendChallengeReq original = result;
          result = new TOLegendChallengeReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLegendChallengeReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLegendChallengeReq.DefaultInstance;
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
      
      public override TOLegendChallengeReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLegendChallengeReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and returns it; the next change makes PrepareBuilder copy
      /// again, so the returned message keeps its values.
      /// </summary>
      public override TOLegendChallengeReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLegendChallengeReq) {
          return MergeFrom((TOLegendChallengeReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting those here; merging the default
      /// instance returns at once without copying.
      /// </summary>
      public override Builder MergeFrom(TOLegendChallengeReq other) {
        if (other == global::com.garratia.trash.TOLegendChallengeReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDungeon) {
          Dungeon = other.Dungeon;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream has none left. A 0 tag with a name comes from a stream that
      /// labels fields by name: the name becomes its tag, so 'index' gives ordinal 1 and tag 16,
      /// and unknown names are skipped. A bare 0 tag is rejected, and an end-group tag ends this
      /// message when it sits inside a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLegendChallengeReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLegendChallengeReqFieldTags[field_ordinal];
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
              // ReadInt32 writes the field through ref, and its return value becomes the presence
              // flag.
              result.hasDungeon = input.ReadInt32(ref result.dungeon_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDungeon {
        get { return result.hasDungeon; }
      }
      public int Dungeon {
        get { return result.Dungeon; }
        set { SetDungeon(value); }
      }
      public Builder SetDungeon(int value) {
        PrepareBuilder();
        result.hasDungeon = true;
        result.dungeon_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value too, so a cleared builder matches a fresh one.
      /// </summary>
      public Builder ClearDungeon() {
        PrepareBuilder();
        result.hasDungeon = false;
        result.dungeon_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run that class's static initialization first;
    /// the comparison result itself is discarded.
    /// </summary>
    static TOLegendChallengeReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
