/*
 * Holds a response with an optional nested TOArticle (field 1) and an optional int32 countdown
 * (field 2), sent as extension 141 of a TOMessage. The article is stored as a reference that may
 * be null, but readers see TOArticle.DefaultInstance instead. Validity, size, equality and hashing
 * all recurse into the article when hasArticle is set. The nested Builder copies on first write;
 * both the parser and MergeFrom combine an incoming article with one already present, while
 * countdown is simply overwritten.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOFreeDrawRes : pb::GeneratedMessageLite<TOFreeDrawRes, TOFreeDrawRes.Builder> {
    public const int MsgFieldNumber = 141;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOFreeDrawRes> Msg;
    public const int ArticleFieldNumber = 1;
    public const int CountdownFieldNumber = 2;
    private static readonly TOFreeDrawRes defaultInstance = new TOFreeDrawRes().MakeReadOnly();
    /// <summary>
    /// Names are sorted, with tags aligned by index. "article" is field 1 with wire type 2
    /// (length-delimited), 8 + 2 = 10; "countdown" is field 2 with the varint type, 16.
    /// </summary>
    private static readonly string[] _tOFreeDrawResFieldNames = new string[] { "article", "countdown" };
    private static readonly uint[] _tOFreeDrawResFieldTags = new uint[] { 10, 16 };
    private bool hasArticle;
    /// <summary>
    /// Null until an article is set; ClearArticle sets it back to null.
    /// </summary>
    private global::com.garratia.trash.TOArticle article_;
    private bool hasCountdown;
    private int countdown_;
    private int memoizedSerializedSize = -1;
    
    private TOFreeDrawRes() {
    }
    
    public static TOFreeDrawRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOFreeDrawRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOFreeDrawRes ThisMessage {
      get { return this; }
    }
    
    public bool HasArticle {
      get { return hasArticle; }
    }
    public global::com.garratia.trash.TOArticle Article {
      // Never returns null: an absent article reads as TOArticle's shared default instance.
      get { return article_ ?? global::com.garratia.trash.TOArticle.DefaultInstance; }
    }
    
    public bool HasCountdown {
      get { return hasCountdown; }
    }
    public int Countdown {
      get { return countdown_; }
    }
    
    /// <summary>
    /// The message is ready only if a present article is itself initialized; with no article it is
    /// always ready.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasArticle) {
          if (!Article.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOFreeDrawResFieldNames;
      if (hasArticle) {
        // Written as a length-prefixed nested message under field 1.
        output.WriteMessage(1, field_names[0], Article);
      }
      if (hasCountdown) {
        output.WriteInt32(2, field_names[1], Countdown);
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
    /// The article's size covers tag, length prefix and body. Example: an article whose body is 4
    /// bytes costs 1 + 1 + 4 = 6, and Countdown = 5 adds 2, for 8 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasArticle) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Article);
      }
      if (hasCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Countdown);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // article_ is non-null whenever hasArticle is true: every setter rejects null, and
      // ClearArticle clears the flag along with the reference.
      if (hasArticle) hash ^= article_.GetHashCode();
      if (hasCountdown) hash ^= countdown_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOFreeDrawRes other = obj as TOFreeDrawRes;
      if (other == null) return false;
      // Once both sides have an article, the nested articles are compared with TOArticle's Equals.
      if (hasArticle != other.hasArticle || (hasArticle && !article_.Equals(other.article_))) return false;
      if (hasCountdown != other.hasCountdown || (hasCountdown && !countdown_.Equals(other.countdown_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("article", hasArticle, article_, writer);
      PrintField("countdown", hasCountdown, countdown_, writer);
    }
    
    private TOFreeDrawRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOFreeDrawRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result stays shared until PrepareBuilder swaps in a private copy, and
    /// every setter, merge and parse call goes through it first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOFreeDrawRes, Builder> {
      private bool resultIsReadOnly;
      private TOFreeDrawRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOFreeDrawRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOFreeDrawRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write, makes a private message and merges the old one into it. Because
      /// MergeArticle stores the article by reference when none is present, the copy refers to the
      /// same TOArticle instance rather than a copy of it.
      /// </summary>
      private TOFreeDrawRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOFreeDrawRes original = result;
          result = new TOFreeDrawRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOFreeDrawRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOFreeDrawRes.DefaultInstance;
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
      
      public override TOFreeDrawRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOFreeDrawRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and flags it shared, so later edits on this builder copy
      /// first.
      /// </summary>
      public override TOFreeDrawRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOFreeDrawRes) {
          return MergeFrom((TOFreeDrawRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOFreeDrawRes other) {
        // Merging the default instance is skipped. Otherwise the article is combined through
        // MergeArticle and Countdown is overwritten.
        if (other == global::com.garratia.trash.TOFreeDrawRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasArticle) {
          MergeArticle(other.Article);
        }
        if (other.HasCountdown) {
          Countdown = other.Countdown;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until end of input. Tags 10 and 16 fill the two fields, a bare zero tag throws, an
      /// end-group tag returns, and other tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOFreeDrawResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOFreeDrawResFieldTags[field_ordinal];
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
            case 10: {
              // If an article is already present, its fields are loaded first so the incoming
              // bytes merge into it. A field 1 that appears twice therefore combines both
              // occurrences rather than keeping only the last.
              global::com.garratia.trash.TOArticle.Builder subBuilder = global::com.garratia.trash.TOArticle.CreateBuilder();
              if (result.hasArticle) {
                subBuilder.MergeFrom(Article);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Article property goes via SetArticle, which also sets
              // hasArticle.
              Article = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 fills countdown_ by reference, and its return value becomes the
              // has-flag.
              result.hasCountdown = input.ReadInt32(ref result.countdown_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasArticle {
        get { return result.hasArticle; }
      }
      public global::com.garratia.trash.TOArticle Article {
        get { return result.Article; }
        set { SetArticle(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder, so a failed call leaves the builder untouched.
      /// </summary>
      public Builder SetArticle(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArticle = true;
        result.article_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build() at the time of the call.
      /// </summary>
      public Builder SetArticle(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArticle = true;
        result.article_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Folds value into an existing non-default article through TOArticle's builder. When no
      /// article is set, or the stored one is the shared default, value is kept by reference
      /// instead. Either way hasArticle ends up true.
      /// </summary>
      public Builder MergeArticle(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasArticle &&
            result.article_ != global::com.garratia.trash.TOArticle.DefaultInstance) {
            result.article_ = global::com.garratia.trash.TOArticle.CreateBuilder(result.article_).MergeFrom(value).BuildPartial();
        } else {
          result.article_ = value;
        }
        result.hasArticle = true;
        return this;
      }
      /// <summary>
      /// Sets article_ to null; the Article getter then returns TOArticle.DefaultInstance.
      /// </summary>
      public Builder ClearArticle() {
        PrepareBuilder();
        result.hasArticle = false;
        result.article_ = null;
        return this;
      }
      
      public bool HasCountdown {
        get { return result.hasCountdown; }
      }
      public int Countdown {
        get { return result.Countdown; }
        set { SetCountdown(value); }
      }
      public Builder SetCountdown(int value) {
        PrepareBuilder();
        result.hasCountdown = true;
        result.countdown_ = value;
        return this;
      }
      /// <summary>
      /// Resets flag and value, so Countdown reads 0 and is left out of the encoding.
      /// </summary>
      public Builder ClearCountdown() {
        PrepareBuilder();
        result.hasCountdown = false;
        result.countdown_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOFreeDrawRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
