/*
 * Defines an immutable protocol-buffer message holding a repeated list of TOArticle messages under
 * field 1, together with its builder. The list is a PopsicleList that stays writable while a
 * builder fills it and is frozen by MakeReadOnly when the message is built. A builder shares a
 * frozen instance until its first change, then PrepareBuilder gives it a fresh list and appends
 * the original articles to it. Parsing appends each tag-10 record to the list, and size, hash,
 * equality and validity are all derived by walking the articles.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMultiDrawRes : pb::GeneratedMessageLite<TOMultiDrawRes, TOMultiDrawRes.Builder> {
    public const int MsgFieldNumber = 145;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOMultiDrawRes> Msg;
    public const int ArticlesFieldNumber = 1;
    private static readonly TOMultiDrawRes defaultInstance = new TOMultiDrawRes().MakeReadOnly();
    private static readonly string[] _tOMultiDrawResFieldNames = new string[] { "articles" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOMultiDrawResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Each new instance gets its own list. The default instance's list is frozen when that
    /// instance is created.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> articles_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    private int memoizedSerializedSize = -1;
    
    private TOMultiDrawRes() {
    }
    
    public static TOMultiDrawRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMultiDrawRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMultiDrawRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself rather than a copy. After the message has been built, that list is
    /// frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOArticle> ArticlesList {
      get { return articles_; }
    }
    public int ArticlesCount {
      get { return articles_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetArticles(int index) {
      return articles_[index];
    }
    
    /// <summary>
    /// Valid only when every article is initialized; an empty list counts as valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in ArticlesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOMultiDrawResFieldNames;
      // An empty list writes nothing. Otherwise each article is written as its own tag-10
      // length-prefixed record.
      if (articles_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], articles_);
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
      // Each article costs its tag, a length varint and its own size. For example, two articles of
      // 3 bytes each take 2 × (1 + 1 + 3) = 10 bytes.
      foreach (global::com.garratia.trash.TOArticle element in ArticlesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order and cancels out pairs: two equal articles contribute nothing, so [a, a]
      // hashes the same as an empty list. Equal messages still always hash alike.
      foreach(global::com.garratia.trash.TOArticle i in articles_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOMultiDrawRes other = obj as TOMultiDrawRes;
      if (other == null) return false;
      // Equality is order-sensitive: the counts must match, and the articles must be equal
      // position by position.
      if(articles_.Count != other.articles_.Count) return false;
      for (int ix=0; ix < articles_.Count; ix++)
        if(!articles_[ix].Equals(other.articles_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("articles", articles_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what makes a built message immutable; the builder relies on this in
    /// BuildPartial.
    /// </summary>
    private TOMultiDrawRes MakeReadOnly() {
      articles_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMultiDrawRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOMultiDrawRes, Builder> {
      /// <summary>
      /// True while result is shared with the default instance or a prototype; the list must not be
      /// touched until PrepareBuilder has copied it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOMultiDrawRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOMultiDrawRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMultiDrawRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// A fresh instance brings its own writable list, and MergeFrom appends the original's
      /// articles to it. The flag is cleared first so that the nested MergeFrom call does not copy
      /// again.
      /// </summary>
      private TOMultiDrawRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMultiDrawRes original = result;
          result = new TOMultiDrawRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMultiDrawRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOMultiDrawRes.DefaultInstance;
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
      
      public override TOMultiDrawRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMultiDrawRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list through MakeReadOnly and marks result shared. A later change through this
      /// builder then starts from a new copy.
      /// </summary>
      public override TOMultiDrawRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMultiDrawRes) {
          return MergeFrom((TOMultiDrawRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOMultiDrawRes other) {
        // Merging the default instance adds nothing, so it returns without forcing a copy.
        if (other == global::com.garratia.trash.TOMultiDrawRes.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: merging [a] into a builder holding [b] gives [b, a].
        if (other.articles_.Count != 0) {
          result.articles_.Add(other.articles_);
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
          // A zero tag with a name comes from input that names its fields. The name is resolved by
          // ordinal binary search over the sorted name table.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMultiDrawResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMultiDrawResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that is not resolved by name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses article records into result.articles_, using TOArticle.DefaultInstance as
              // the prototype. Every read appends, so repeated tag-10 records accumulate.
              input.ReadMessageArray(tag, field_name, result.articles_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder, so the caller receives the private writable list; changes made to it
      /// go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> ArticlesList {
        get { return PrepareBuilder().articles_; }
      }
      /// <summary>
      /// Reads result directly, so counting does not force a copy.
      /// </summary>
      public int ArticlesCount {
        get { return result.ArticlesCount; }
      }
      public global::com.garratia.trash.TOArticle GetArticles(int index) {
        return result.GetArticles(index);
      }
      /// <summary>
      /// Replaces an existing entry, so index must already be within the list. A null value is
      /// refused before any copy is made.
      /// </summary>
      public Builder SetArticles(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(), which is the article as built at the time of this call.
      /// </summary>
      public Builder SetArticles(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddArticles(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_.Add(value);
        return this;
      }
      /// <summary>
      /// Null is refused first; the built article is then appended to the end of the list.
      /// </summary>
      public Builder AddArticles(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in order after the existing articles.
      /// </summary>
      public Builder AddRangeArticles(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.articles_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private list; a shared original is not affected because PrepareBuilder
      /// copied it first.
      /// </summary>
      public Builder ClearArticles() {
        PrepareBuilder();
        result.articles_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor ensures PBMessage's static initialization has run before this
    /// type is first used.
    /// </summary>
    static TOMultiDrawRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
