/*
 * Wraps one optional nested TOIdCountPair, Shard, as an immutable message registered as extension
 * 106 of TOArticle. A Builder owns all changes: it shares DefaultInstance or a prototype until its
 * first change, then works on a private copy. BuildPartial hands that copy out and marks it as
 * shared again. Parsing reads field 1 as a length-delimited nested message and merges repeated
 * occurrences into one value, while writing emits it through WriteMessage using the size cached by
 * SerializedSize. Validity, equality and hashing all follow the nested value, and only when
 * hasShard is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHeroShard : pb::GeneratedMessageLite<TOHeroShard, TOHeroShard.Builder> {
    /// <summary>
    /// Field number under which the Atc handle attaches this message to TOArticle.
    /// </summary>
    public const int AtcFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOHeroShard> Atc;
    public const int ShardFieldNumber = 1;
    private static readonly TOHeroShard defaultInstance = new TOHeroShard().MakeReadOnly();
    /// <summary>
    /// Parallel lookup tables for streams that report fields by name; names must stay in ordinal
    /// order for the binary search. Tag 10 is field 1 with wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly string[] _tOHeroShardFieldNames = new string[] { "shard" };
    private static readonly uint[] _tOHeroShardFieldTags = new uint[] { 10 };
    /// <summary>
    /// Through the Builder's methods, hasShard being true always comes with a non-null shard_.
    /// SetShard and MergeShard reject null, and ClearShard sets shard_ to null only while it also
    /// clears hasShard.
    /// </summary>
    private bool hasShard;
    private global::com.garratia.trash.TOIdCountPair shard_;
    private int memoizedSerializedSize = -1;
    
    private TOHeroShard() {
    }
    
    public static TOHeroShard DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHeroShard DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHeroShard ThisMessage {
      get { return this; }
    }
    
    public bool HasShard {
      get { return hasShard; }
    }
    public global::com.garratia.trash.TOIdCountPair Shard {
      // Never returns null: an unset or cleared shard reads as TOIdCountPair.DefaultInstance.
      get { return shard_ ?? global::com.garratia.trash.TOIdCountPair.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // An unset Shard counts as valid. A set Shard makes this message valid only when the
        // nested message is valid.
        if (HasShard) {
          if (!Shard.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHeroShardFieldNames;
      if (hasShard) {
        // Writes tag 10, then the nested message's length, then its bytes.
        output.WriteMessage(1, field_names[0], Shard);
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
    /// A set Shard adds the tag byte, the length varint and the nested size. A nested size of 4
    /// gives 1 + 1 + 4 = 6 bytes, and an unset Shard gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShard) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Shard);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // shard_ is read directly here, which relies on hasShard implying a non-null shard_.
      if (hasShard) hash ^= shard_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOHeroShard other = obj as TOHeroShard;
      if (other == null) return false;
      // Equal only when both sides agree on hasShard and, if it is set, the nested messages are
      // equal.
      if (hasShard != other.hasShard || (hasShard && !shard_.Equals(other.shard_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shard", hasShard, shard_, writer);
    }
    
    private TOHeroShard MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHeroShard prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHeroShard, Builder> {
      private bool resultIsReadOnly;
      private TOHeroShard result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHeroShard.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHeroShard cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change. resultIsReadOnly is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder again; with the flag still set,
      /// the two would recurse without end.
      /// </summary>
      private TOHeroShard PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHeroShard original = result;
          result = new TOHeroShard();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHeroShard MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHeroShard.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// The clone can reuse a shared result. A writable one is copied through MergeFrom, so the
      /// two builders change separate instances.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHeroShard DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHeroShard.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result as shared again means the next change copies it, which leaves the returned
      /// message untouched.
      /// </summary>
      public override TOHeroShard BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHeroShard) {
          return MergeFrom((TOHeroShard) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOHeroShard other) {
        // DefaultInstance has no Shard, so merging it is skipped without forcing a copy.
        if (other == global::com.garratia.trash.TOHeroShard.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShard) {
          // Goes through MergeShard, so an existing Shard is combined with other's Shard instead
          // of being replaced.
          MergeShard(other.Shard);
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
        while (input.ReadTag(out tag, out field_name)) {
          // A field reported by name arrives with tag 0 and is mapped to its tag; unlisted names
          // are skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOHeroShardFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHeroShardFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag 0 matches no field, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, and the caller
              // continues from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // When Shard is already set, the sub-builder starts from it, so a second occurrence
              // of field 1 in the stream is merged into the first instead of replacing it.
              global::com.garratia.trash.TOIdCountPair.Builder subBuilder = global::com.garratia.trash.TOIdCountPair.CreateBuilder();
              if (result.hasShard) {
                subBuilder.MergeFrom(Shard);
              }
              // Reads the length prefix and parses exactly that many bytes into subBuilder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stored through the Shard setter, which also sets hasShard.
              Shard = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasShard {
        get { return result.hasShard; }
      }
      public global::com.garratia.trash.TOIdCountPair Shard {
        get { return result.Shard; }
        set { SetShard(value); }
      }
      public Builder SetShard(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasShard = true;
        result.shard_ = value;
        return this;
      }
      public Builder SetShard(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasShard = true;
        result.shard_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default Shard is already set, value is merged into a copy of it. Otherwise value
      /// is stored as given, which also replaces a Shard equal to DefaultInstance. For example,
      /// with no Shard set, MergeShard(x) leaves shard_ pointing at x.
      /// </summary>
      public Builder MergeShard(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasShard &&
            result.shard_ != global::com.garratia.trash.TOIdCountPair.DefaultInstance) {
            result.shard_ = global::com.garratia.trash.TOIdCountPair.CreateBuilder(result.shard_).MergeFrom(value).BuildPartial();
        } else {
          result.shard_ = value;
        }
        result.hasShard = true;
        return this;
      }
      public Builder ClearShard() {
        PrepareBuilder();
        result.hasShard = false;
        // Setting shard_ to null together with hasShard = false keeps the invariant, and Shard
        // then reads as DefaultInstance.
        result.shard_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBArticle.Descriptor makes the runtime run PBArticle's static initialization before
    /// this type is used; the result of the comparison is discarded.
    /// </summary>
    static TOHeroShard() {
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
}
