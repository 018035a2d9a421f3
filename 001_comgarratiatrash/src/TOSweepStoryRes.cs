/*
 * Holds one result message with four required int32 values (exp, heroExp, gold, date) and a
 * repeated list of TOArticle, and converts it to and from the protobuf wire format. A built
 * instance is not edited in place: changes go through the nested Builder, which edits a private
 * copy and freezes it in BuildPartial. The static ParseFrom methods run their input through a
 * fresh Builder's MergeFrom. Serialized size is computed once and cached, and WriteTo fills that
 * cache before writing. The static Msg field is typed as an extension of TOMessage, with
 * MsgFieldNumber 243.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSweepStoryRes : pb::GeneratedMessageLite<TOSweepStoryRes, TOSweepStoryRes.Builder> {
    private TOSweepStoryRes() { }
    /// <summary>
    /// Shared empty instance with every has-flag false and an empty frozen list. Builders start
    /// from it and MergeFrom skips it by reference, so it must never be mutated.
    /// </summary>
    private static readonly TOSweepStoryRes defaultInstance = new TOSweepStoryRes().MakeReadOnly();
    /// <summary>
    /// Field names are in ordinal sorted order, not field-number order, so MergeFrom can
    /// BinarySearch them. Each position pairs with the tag at the same position in the next array:
    /// "gold" is index 3 and maps to tag 24.
    /// </summary>
    private static readonly string[] _tOSweepStoryResFieldNames = new string[] { "articles", "date", "exp", "gold", "heroExp" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type. 8, 16, 24 and 40
    /// are varints for fields 1, 2, 3 and 5, and 34 is field 4 length-delimited (4*8+2).
    /// </summary>
    private static readonly uint[] _tOSweepStoryResFieldTags = new uint[] { 34, 40, 8, 24, 16 };
    public static TOSweepStoryRes DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOSweepStoryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOSweepStoryRes ThisMessage {
      get { return this; }
    }

    public const int MsgFieldNumber = 243;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSweepStoryRes> Msg;
    private bool hasExp;
    private int exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }

    private bool hasHeroExp;
    private int heroExp_;
    public bool HasHeroExp {
      get { return hasHeroExp; }
    }
    public int HeroExp {
      get { return heroExp_; }
    }

    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }

    /// <summary>
    /// Starts empty rather than null, so counts, loops and writes need no null check; MakeReadOnly
    /// freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> articles_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public scg::IList<global::com.garratia.trash.TOArticle> ArticlesList {
      get { return articles_; }
    }
    public int ArticlesCount {
      get { return articles_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetArticles(int index) {
      return articles_[index];
    }

    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }

    public const int ExpFieldNumber = 1;   public const int HeroExpFieldNumber = 2;   public const int GoldFieldNumber = 3;   public const int ArticlesFieldNumber = 4;   public const int DateFieldNumber = 5;   
    /// <summary>
    /// Exp, heroExp, gold and date must all be set. The article list may be empty, but each article
    /// present must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasExp) return false;
        if (!hasHeroExp) return false;
        if (!hasGold) return false;
        if (!hasDate) return false;
        foreach (TOArticle element in ArticlesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first. Writing nested articles needs each element's length prefix,
      // which comes from its size.
      CalcSerializedSize();
      string[] field_names = _tOSweepStoryResFieldNames;
      if (hasExp) {
        // Index 2 is "exp" because the names array is alphabetical. Fields are still written in
        // field-number order, 1 to 5.
        output.WriteInt32(1, field_names[2], Exp);
      }
      if (hasHeroExp) {
        output.WriteInt32(2, field_names[4], HeroExp);
      }
      if (hasGold) {
        output.WriteInt32(3, field_names[3], Gold);
      }
      // Unset scalars and an empty list are left out of the output entirely.
      if (articles_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], articles_);
      }
      if (hasDate) {
        output.WriteInt32(5, field_names[1], Date);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; the first computation is stored and then reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      if (hasExp) {
        // Each set int32 adds one tag byte plus its varint. Exp = 150 gives 1 + 2 = 3 bytes, while
        // any negative value takes 10 varint bytes, so 11 in total.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Exp);
      }
      if (hasHeroExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HeroExp);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Gold);
      }
      foreach (com.garratia.trash.TOArticle element in ArticlesList) {
        // Each article adds its tag, a length prefix and its own serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field; unset fields leave the hash
      // unchanged.
      int hash = GetType().GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasHeroExp) hash ^= heroExp_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      // XOR ignores order, so reordered article lists hash the same. Two equal articles cancel
      // each other out.
      foreach(TOArticle i in ArticlesList)
        hash ^= i.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSweepStoryRes other = obj as TOSweepStoryRes;
      if (other == null) return false;
      // A field set on one side and unset on the other makes the messages unequal, even when both
      // values are 0.
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasHeroExp != other.hasHeroExp || (hasHeroExp && !heroExp_.Equals(other.heroExp_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      // Articles must match in count and in order, element by element.
      if(articles_.Count != other.articles_.Count) return false;
      for(int ix=0; ix < articles_.Count; ix++)
        if(!articles_[ix].Equals(other.articles_[ix])) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("exp", hasExp, exp_, writer);
      PrintField("heroExp", hasHeroExp, heroExp_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("articles", articles_, writer);
      PrintField("date", hasDate, date_, writer);
    }

    public static TOSweepStoryRes ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload follows this pattern. It merges the input
      // into a fresh Builder and then finishes it with BuildParsed. The delimited forms first read
      // a length prefix and consume only that many bytes.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepStoryRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepStoryRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepStoryRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOSweepStoryRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepStoryRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the article list and returns this, so it can be chained in the defaultInstance
    /// initializer and in BuildPartial.
    /// </summary>
    private TOSweepStoryRes MakeReadOnly() {
      articles_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing the prototype and copies it only on the first edit.
    /// </summary>
    public static Builder CreateBuilder(TOSweepStoryRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSweepStoryRes, Builder> {
      /// <summary>
      /// True while result is shared with a built message or with DefaultInstance, and so must not
      /// be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSweepStoryRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSweepStoryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. Before the first edit it replaces a shared result with a new instance and
      /// merges the old values into it. Every mutating method calls this first.
      /// </summary>
      private TOSweepStoryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSweepStoryRes original = result;
          result = new TOSweepStoryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TOSweepStoryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the reference instead of clearing fields, so messages already built from this
        // builder keep their values.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can simply be shared again. An editable one is copied, so the two
        // builders don't affect each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSweepStoryRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSweepStoryRes.DefaultInstance; }
      }
      
      public override TOSweepStoryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After freezing, the next edit makes PrepareBuilder copy again, so the returned message
        // stays unchanged. Repeated calls with no edits in between return the same instance.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSweepStoryRes) {
          return MergeFrom((TOSweepStoryRes) other);
        } else {
          // Messages of other types are handed to the base implementation.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSweepStoryRes other) {
        // Merging the empty default instance changes nothing, so the copy is skipped.
        if (other == global::com.garratia.trash.TOSweepStoryRes.DefaultInstance) return this;
        PrepareBuilder();
        // Set scalars in other overwrite ours; unset ones leave ours as they are.
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasHeroExp) {
          HeroExp = other.HeroExp;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.articles_.Count != 0) {
          // Articles from other are appended after the existing ones, not replaced.
          result.articles_.Add(other.articles_);
        }
        if (other.HasDate) {
          Date = other.Date;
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from input that identifies fields by name. The name
          // is mapped to its wire tag, and unknown names are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSweepStoryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSweepStoryResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a recognized name is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so reading stops and returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields with other tags go to ParseUnknownField instead of failing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes ReadInt32's return value. A later occurrence of the same field
              // in the input overwrites the earlier value.
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 16: {
              result.hasHeroExp = input.ReadInt32(ref result.heroExp_);
              break;
            }
            case 24: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 34: {
              // Each occurrence parses one article, using TOArticle.DefaultInstance as the
              // prototype, and appends it to the list.
              input.ReadMessageArray(tag, field_name, result.articles_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        // Setting goes through SetExp, so the property and the method behave the same.
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        // Clearing resets both the flag and the value to 0, so the field is left out of writes,
        // hashing and equality.
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
      public bool HasHeroExp {
        get { return result.hasHeroExp; }
      }
      public int HeroExp {
        get { return result.HeroExp; }
        set { SetHeroExp(value); }
      }
      public Builder SetHeroExp(int value) {
        PrepareBuilder();
        result.hasHeroExp = true;
        result.heroExp_ = value;
        return this;
      }
      public Builder ClearHeroExp() {
        PrepareBuilder();
        result.hasHeroExp = false;
        result.heroExp_ = 0;
        return this;
      }
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> ArticlesList {
        // Calls PrepareBuilder, so the list returned is the builder's own editable copy. Changes
        // made through it show up in the next build.
        get { return PrepareBuilder().articles_; }
      }
      public int ArticlesCount {
        get { return result.ArticlesCount; }
      }
      public global::com.garratia.trash.TOArticle GetArticles(int index) {
        return result.GetArticles(index);
      }
      public Builder SetArticles(int index, global::com.garratia.trash.TOArticle value) {
        // Null is rejected before any copy is made. The index must be within the current article
        // count.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_[index] = value;
        return this;
      }
      public Builder SetArticles(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built here, so later changes to it don't reach this list.
        result.articles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddArticles(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_.Add(value);
        return this;
      }
      public Builder AddArticles(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeArticles(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        // Appends the given values after the existing articles.
        result.articles_.Add(values);
        return this;
      }
      public Builder ClearArticles() {
        PrepareBuilder();
        result.articles_.Clear();
        return this;
      }

      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
    }
    static TOSweepStoryRes() {
      // Referencing PBMessage.Descriptor forces PBMessage's static initialization to run before
      // this type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
