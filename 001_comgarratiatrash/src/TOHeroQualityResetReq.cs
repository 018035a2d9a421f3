/*
 * Defines a protocol buffers lite message with optional Id (int, field 1) and Adv (bool, field 2),
 * carried in TOMessage through the Msg extension under field number 172. Presence flags beside
 * each value decide whether the field is written, counted in the size, hashed, compared, printed
 * or merged. Builder works on a copy-on-write result that PrepareBuilder makes private before the
 * first change. Parsing fills the fields by wire tag and skips anything else.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroQualityResetReq : pb::GeneratedMessageLite<TOHeroQualityResetReq, TOHeroQualityResetReq.Builder> {
    public const int MsgFieldNumber = 172;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHeroQualityResetReq> Msg;
    public const int IdFieldNumber = 1;
    public const int AdvFieldNumber = 2;
    /// <summary>
    /// Read-only shared instance with no fields set; new builders and Clear point at it.
    /// </summary>
    private static readonly TOHeroQualityResetReq defaultInstance = new TOHeroQualityResetReq().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal comparison so the name lookup during parsing can use binary search. Each
    /// tag sits at its name's index: 16 for "adv" and 8 for "id", the varint wire tags of fields 2
    /// and 1.
    /// </summary>
    private static readonly string[] _tOHeroQualityResetReqFieldNames = new string[] { "adv", "id" };
    private static readonly uint[] _tOHeroQualityResetReqFieldTags = new uint[] { 16, 8 };
    private bool hasId;
    private int id_;
    private bool hasAdv;
    private bool adv_;
    /// <summary>
    /// -1 means the size has not been computed; the first read of SerializedSize stores the real
    /// value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroQualityResetReq() {
    }
    
    public static TOHeroQualityResetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroQualityResetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroQualityResetReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasAdv {
      get { return hasAdv; }
    }
    public bool Adv {
      get { return adv_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHeroQualityResetReqFieldNames;
      if (hasId) {
        // The name array is sorted, so "id" is at index 1 and "adv" at index 0.
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasAdv) {
        output.WriteBool(2, field_names[0], Adv);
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
      if (hasId) {
        // Each present field adds a one-byte tag plus its varint. Id = 100 adds 2 bytes, Id = 1000
        // adds 3, and a negative Id adds 11 because negative ints take 10 bytes. Adv adds 2.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasAdv) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Adv);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Unset fields do not change the hash, matching Equals, which ignores the values of unset
      // fields.
      if (hasId) hash ^= id_.GetHashCode();
      if (hasAdv) hash ^= adv_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOHeroQualityResetReq other = obj as TOHeroQualityResetReq;
      if (other == null) return false;
      // Presence must agree, and values are compared only when present, so an Id set to 0 and an
      // unset Id differ.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasAdv != other.hasAdv || (hasAdv && !adv_.Equals(other.adv_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("adv", hasAdv, adv_, writer);
    }
    
    private TOHeroQualityResetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroQualityResetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroQualityResetReq, Builder> {
      private bool resultIsReadOnly;
      private TOHeroQualityResetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroQualityResetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroQualityResetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// A shared result is swapped for a new instance and the old contents are merged into it.
      /// resultIsReadOnly goes false before the merge, so MergeFrom's own PrepareBuilder call is a
      /// no-op.
      /// </summary>
      private TOHeroQualityResetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroQualityResetReq original = result;
          result = new TOHeroQualityResetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroQualityResetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroQualityResetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Cloning a shared result just shares it again; a private result is copied through a fresh
      /// builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHeroQualityResetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroQualityResetReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Gives out the private result and marks it shared, so the next setter copies instead of
      /// changing the returned message.
      /// </summary>
      public override TOHeroQualityResetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroQualityResetReq) {
          return MergeFrom((TOHeroQualityResetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOHeroQualityResetReq other) {
        if (other == global::com.garratia.trash.TOHeroQualityResetReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields the other message has set are copied: another message with Adv = true and no
        // Id sets Adv and keeps the current Id.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasAdv) {
          Adv = other.Adv;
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
        // ReadTag returns false at end of input. A tag of 0 with a name is mapped through the
        // sorted name array, and unmatched names are skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroQualityResetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroQualityResetReqFieldTags[field_ordinal];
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
              // An end-group tag returns control to whoever parses the enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Presence comes from the read's return value; when a field repeats, the last value
              // read wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasAdv = input.ReadBool(ref result.adv_);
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
      /// Clearing resets presence and sets the value to 0, so the field is no longer written.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasAdv {
        get { return result.hasAdv; }
      }
      public bool Adv {
        get { return result.Adv; }
        set { SetAdv(value); }
      }
      public Builder SetAdv(bool value) {
        PrepareBuilder();
        result.hasAdv = true;
        result.adv_ = value;
        return this;
      }
      public Builder ClearAdv() {
        PrepareBuilder();
        result.hasAdv = false;
        result.adv_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization before this type is
    /// used; the comparison is discarded.
    /// </summary>
    static TOHeroQualityResetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
