/*
 * Defines a request message that travels as extension 700 of TOMessage and carries one optional
 * TORankingLists value, type. A presence flag decides whether type is encoded, counted in the
 * size, compared, hashed or merged; LEVEL_RANKING is what Type returns when nothing was set.
 * Parsing reads the enum from tag 8 and sets presence only for a value that ReadEnum accepts, and
 * other fields go to ParseUnknownField. The builder copies on the first write, so DefaultInstance
 * and built messages stay unchanged.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetRarnkingListReq : pb::GeneratedMessageLite<TOGetRarnkingListReq, TOGetRarnkingListReq.Builder> {
    /// <summary>
    /// Field number of this message inside a TOMessage, paired with the Msg extension handle.
    /// </summary>
    public const int MsgFieldNumber = 700;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetRarnkingListReq> Msg;
    public const int TypeFieldNumber = 1;
    private static readonly TOGetRarnkingListReq defaultInstance = new TOGetRarnkingListReq().MakeReadOnly();
    /// <summary>
    /// Sorted names for the parsing binary search; "type" at index 0 maps to tag 8 in the parallel
    /// array below.
    /// </summary>
    private static readonly string[] _tOGetRarnkingListReqFieldNames = new string[] { "type" };
    /// <summary>
    /// Enums are sent as varints, so field 1 gives 1 &lt;&lt; 3 | 0 = 8.
    /// </summary>
    private static readonly uint[] _tOGetRarnkingListReqFieldTags = new uint[] { 8 };
    private bool hasType;
    /// <summary>
    /// Starts at LEVEL_RANKING; this is also the value ClearType restores, so unset and cleared
    /// messages hold the same value.
    /// </summary>
    private global::com.garratia.trash.TORankingLists type_ = global::com.garratia.trash.TORankingLists.LEVEL_RANKING;
    private int memoizedSerializedSize = -1;
    
    private TOGetRarnkingListReq() {
    }
    
    public static TOGetRarnkingListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetRarnkingListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetRarnkingListReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    /// <summary>
    /// Returns LEVEL_RANKING when unset; use HasType to tell unset from an explicit LEVEL_RANKING.
    /// </summary>
    public global::com.garratia.trash.TORankingLists Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGetRarnkingListReqFieldNames;
      // The enum is written both as its integer and as the enum value; only a set field is
      // written.
      if (hasType) {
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Counts a one-byte tag plus the varint of the enum's integer, so any value from 0 to 127
      // costs 2 bytes.
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only a set type changes the hash, so an unset message hashes like its type.
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGetRarnkingListReq other = obj as TOGetRarnkingListReq;
      if (other == null) return false;
      // Presence is compared before the value, so an explicit LEVEL_RANKING is not equal to an
      // unset field.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }
    
    private TOGetRarnkingListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetRarnkingListReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetRarnkingListReq, Builder> {
      private bool resultIsReadOnly;
      private TOGetRarnkingListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetRarnkingListReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetRarnkingListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard run before every change. A shared result is replaced by a fresh
      /// instance, and the old type is merged in. The flag is cleared before MergeFrom, which calls
      /// this method again and would otherwise recurse.
      /// </summary>
      private TOGetRarnkingListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetRarnkingListReq original = result;
          result = new TOGetRarnkingListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetRarnkingListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetRarnkingListReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared; one still being edited is merged into a new builder so
      /// edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetRarnkingListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetRarnkingListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result so the returned message keeps its type; later builder edits copy first
      /// through PrepareBuilder.
      /// </summary>
      public override TOGetRarnkingListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetRarnkingListReq) {
          return MergeFrom((TOGetRarnkingListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a set type is copied, so an unset field in the source leaves the builder's type
      /// alone.
      /// </summary>
      public override Builder MergeFrom(TOGetRarnkingListReq other) {
        if (other == global::com.garratia.trash.TOGetRarnkingListReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until input ends. A 0 tag with a name is mapped through the sorted names, so
      /// "type" becomes 8, and an unknown name goes to ParseUnknownField. A bare 0 tag throws, and
      /// an end-group tag returns to the enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetRarnkingListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetRarnkingListReqFieldTags[field_ordinal];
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
              // ReadEnum returns true only for a value it can map to TORankingLists; only then is
              // hasType set, so an unrecognized number leaves the presence flag as it was.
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
      
      
      /// <summary>
      /// Reads result directly, without PrepareBuilder, so checking presence never causes a copy.
      /// </summary>
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TORankingLists Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Copies first if needed, then sets both the flag and the value, so the next build sees the
      /// field as present.
      /// </summary>
      public Builder SetType(global::com.garratia.trash.TORankingLists value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and puts LEVEL_RANKING back, matching the initial state so a cleared
      /// message equals a fresh one.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TORankingLists.LEVEL_RANKING;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGetRarnkingListReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
