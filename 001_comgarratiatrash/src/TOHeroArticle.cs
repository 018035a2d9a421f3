/*
 * Holds an immutable message with two optional int32 fields, id and star, which can also be
 * carried inside a TOArticle as extension field 105. Instances are made only through the nested
 * Builder. The Builder starts from the shared empty DefaultInstance and copies on first write, so
 * a built message never changes afterwards. Writing emits a field only when its has-flag is set,
 * and the byte size is computed once and cached. Reading goes through Builder.MergeFrom, which
 * maps wire tags or field names onto the same private fields; equality and hashing look only at
 * fields whose has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroArticle : pb::GeneratedMessageLite<TOHeroArticle, TOHeroArticle.Builder> {
    public const int AtcFieldNumber = 105;
    /// <summary>
    /// Extension handle linking TOArticle field AtcFieldNumber to this type; nothing in this class
    /// assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOHeroArticle> Atc;
    public const int IdFieldNumber = 1;
    public const int StarFieldNumber = 2;
    /// <summary>
    /// Shared empty instance; the Builder starts from it, and MergeFrom returns at once when handed
    /// this exact reference.
    /// </summary>
    private static readonly TOHeroArticle defaultInstance = new TOHeroArticle().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order because MergeFrom binary-searches it; each name's position
    /// matches its tag in _tOHeroArticleFieldTags.
    /// </summary>
    private static readonly string[] _tOHeroArticleFieldNames = new string[] { "id", "star" };
    /// <summary>
    /// A wire tag is the field number shifted left by three plus wire type 0 (varint): field 1
    /// gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _tOHeroArticleFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Has-flags tell an unset field apart from one set to 0; only set fields are written, printed,
    /// hashed and compared.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasStar;
    private int star_;
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores its result here, and
    /// that value stays correct because a built message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHeroArticle() {
    }
    
    public static TOHeroArticle DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroArticle ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order and unset ones are skipped, so an instance with
    /// nothing set writes no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHeroArticleFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[1], Star);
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
    /// Example: Id = 5 and Star = 300 give 2 bytes for field 1 (one tag byte, one value byte) plus
    /// 3 for field 2 (one tag byte, two varint bytes), 5 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Star);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOHeroArticle other = obj as TOHeroArticle;
      if (other == null) return false;
      // Presence must match, and the values are compared only when both instances have the field
      // set.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("star", hasStar, star_, writer);
    }
    
    /// <summary>
    /// There are no collections to freeze here, so it simply returns the same instance for
    /// BuildPartial.
    /// </summary>
    private TOHeroArticle MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroArticle prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may point at a shared read-only message, and PrepareBuilder
    /// swaps in a private copy before the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroArticle, Builder> {
      /// <summary>
      /// True while result may be shared (DefaultInstance, a prototype, or a message already
      /// returned by BuildPartial) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOHeroArticle result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroArticle.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) so that MergeFrom's own
      /// PrepareBuilder call doesn't copy again and recurse; when original is DefaultInstance the
      /// merge returns at once and the new instance stays empty.
      /// </summary>
      private TOHeroArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroArticle original = result;
          result = new TOHeroArticle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroArticle.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing; a
      /// writable one is copied into a fresh builder so the two never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHeroArticle DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroArticle.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so a later Set call on this builder copies first
      /// instead of changing the returned message.
      /// </summary>
      public override TOHeroArticle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroArticle) {
          return MergeFrom((TOHeroArticle) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder's values; fields unset in other keep what
      /// this builder already holds.
      /// </summary>
      public override Builder MergeFrom(TOHeroArticle other) {
        if (other == global::com.garratia.trash.TOHeroArticle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the stream ends or an end-group tag closes the enclosing
      /// group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a stream that identifies fields by name; the name is
          // turned into its wire tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroArticleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Only a nameless zero tag reaches this case, and it is rejected as invalid.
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
              // ReadInt32 fills id_ in place, and its return value becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasStar = input.ReadInt32(ref result.star_);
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
      /// <summary>
      /// Setters copy a shared result first, then store the value and set its has-flag; the Clear
      /// methods reset the flag and the value to 0.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBArticle.Descriptor forces PBArticle's static initialization to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TOHeroArticle() {
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
}
