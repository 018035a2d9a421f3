/*
 * Defines a protocol-buffer lite message that carries one required ranking list, total, and a
 * repeated list of ranking lists, games, together with its copy-on-write builder. Callers fill a
 * Builder through setters, by merging another message, or by reading a coded stream. The builder
 * keeps a shared read-only result until the first change, then copies it into a private instance,
 * and BuildPartial freezes that instance again. Serialization writes total as field 1 and each
 * game as field 2, and caches the byte size the first time it is calculated. Every static
 * ParseFrom overload takes the same path: a new builder, a merge of the input, then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchRankingListDataRes : pb::GeneratedMessageLite<TOGuildMatchRankingListDataRes, TOGuildMatchRankingListDataRes.Builder> {
    private TOGuildMatchRankingListDataRes() { }
    /// <summary>
    /// Field number under which this message is carried as an extension of TOMessage, through Msg.
    /// </summary>
    public const int MsgFieldNumber = 625;
    public static pb::GeneratedExtensionLite<TOMessage, global::com.garratia.trash.TOGuildMatchRankingListDataRes> Msg;
    /// <summary>
    /// Shared empty, read-only instance set by the static constructor; builders start from it, and
    /// MergeFrom compares against it by reference.
    /// </summary>
    private static readonly TOGuildMatchRankingListDataRes defaultInstance;
    public static TOGuildMatchRankingListDataRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchRankingListDataRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchRankingListDataRes ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchRankingListDataRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with other holders (the default instance, a cloned
      /// prototype or an already built message), so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchRankingListDataRes result;
      
      public Builder() {
        result = TOGuildMatchRankingListDataRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchRankingListDataRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: if result is shared, a fresh instance
      /// replaces it and the old fields are merged in. resultIsReadOnly is cleared before MergeFrom
      /// because MergeFrom calls PrepareBuilder itself, and in the other order it would recurse.
      /// For a new Builder the merge source is DefaultInstance, which MergeFrom skips at once, so
      /// the first AddGames simply gets an empty private instance.
      /// </summary>
      private TOGuildMatchRankingListDataRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchRankingListDataRes original = result;
          result = new TOGuildMatchRankingListDataRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TOGuildMatchRankingListDataRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchRankingListDataRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Both builders can share a read-only result, since either one copies it before changing it;
      /// a private result is copied by merging, so the clone does not see later edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchRankingListDataRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchRankingListDataRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared again and freezes games_, so any later change on this builder
      /// goes through PrepareBuilder and leaves the returned message untouched. Calling it twice
      /// with no edits in between returns the same instance.
      /// </summary>
      public override TOGuildMatchRankingListDataRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of the same type take the field-by-field path below; any other type is passed to
      /// the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchRankingListDataRes) {
          return MergeFrom((TOGuildMatchRankingListDataRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check against the empty default skips all work, including the copy in
      /// PrepareBuilder. Total is merged into any existing total, while games are appended, not
      /// replaced: a builder holding 2 games merged with a message holding 3 ends with 5.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchRankingListDataRes other) {
        if (other == global::com.garratia.trash.TOGuildMatchRankingListDataRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTotal) {
          MergeTotal(other.Total);
        }
        if (other.games_.Count != 0) {
          result.games_.Add(other.games_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. A tag of 0
      /// with a field name comes from name-based input: the name is looked up by ordinal binary
      /// search in the sorted name table and mapped to its wire tag, and unknown names go to
      /// ParseUnknownField. A tag of 0 with no name is invalid and throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        	if(tag == 0 && field_name != null) {
        		int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchRankingListDataResFieldNames, field_name, global::System.StringComparer.Ordinal);
        		if(field_ordinal >= 0)
        			tag = _tOGuildMatchRankingListDataResFieldTags[field_ordinal];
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
            // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). When total is already set, the new
            // bytes are merged into a builder seeded with it, so repeated occurrences combine
            // instead of the last one winning.
            case 10: {
              global::com.garratia.trash.TOGuildMatchRankingList.Builder subBuilder = global::com.garratia.trash.TOGuildMatchRankingList.CreateBuilder();
              if (result.hasTotal) {
                subBuilder.MergeFrom(Total);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Total = subBuilder.BuildPartial();
              break;
            }
            // Tag 18 is field 2 with wire type 2 (2 << 3 | 2); each parsed element is appended to
            // games_.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.games_, global::com.garratia.trash.TOGuildMatchRankingList.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasTotal {
        get { return result.hasTotal; }
      }
      public global::com.garratia.trash.TOGuildMatchRankingList Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      public Builder SetTotal(global::com.garratia.trash.TOGuildMatchRankingList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      public Builder SetTotal(global::com.garratia.trash.TOGuildMatchRankingList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When total exists and is not the empty default, value is merged into it through a fresh
      /// builder of that type; when total is missing or is the default, value simply becomes the
      /// total. Either way HasTotal is true afterward.
      /// </summary>
      public Builder MergeTotal(global::com.garratia.trash.TOGuildMatchRankingList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTotal &&
            result.total_ != global::com.garratia.trash.TOGuildMatchRankingList.DefaultInstance) {
          result.total_ = global::com.garratia.trash.TOGuildMatchRankingList.CreateBuilder(result.total_).MergeFrom(value).BuildPartial();
        } else {
          result.total_ = value;
        }
        result.hasTotal = true;
        return this;
      }
      /// <summary>
      /// Leaves total_ null. The Total getter then returns the empty default, and IsInitialized
      /// reports false because total is required.
      /// </summary>
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets this builder's private, writable list rather than
      /// a frozen shared one; GamesCount and GetGames below read without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchRankingList> GamesList {
        get { return PrepareBuilder().games_; }
      }
      public int GamesCount {
        get { return result.GamesCount; }
      }
      public global::com.garratia.trash.TOGuildMatchRankingList GetGames(int index) {
        return result.GetGames(index);
      }
      /// <summary>
      /// index must already exist in the list: this replaces an element and never grows the list.
      /// </summary>
      public Builder SetGames(int index, global::com.garratia.trash.TOGuildMatchRankingList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.games_[index] = value;
        return this;
      }
      public Builder SetGames(int index, global::com.garratia.trash.TOGuildMatchRankingList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.games_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGames(global::com.garratia.trash.TOGuildMatchRankingList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.games_.Add(value);
        return this;
      }
      public Builder AddGames(global::com.garratia.trash.TOGuildMatchRankingList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.games_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGames(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchRankingList> values) {
        PrepareBuilder();
        result.games_.Add(values);
        return this;
      }
      public Builder ClearGames() {
        PrepareBuilder();
        result.games_.Clear();
        return this;
      }
    }
    #endregion
    
    public const int TotalFieldNumber = 1;
    /// <summary>
    /// Tells an unset total apart from one equal to the default, since the Total getter never
    /// returns null.
    /// </summary>
    private bool hasTotal;
    private global::com.garratia.trash.TOGuildMatchRankingList total_;
    public bool HasTotal {
      get { return hasTotal; }
    }
    /// <summary>
    /// Falls back to the empty default when total_ is null, so readers never see null.
    /// </summary>
    public global::com.garratia.trash.TOGuildMatchRankingList Total {
      get { return total_ ?? global::com.garratia.trash.TOGuildMatchRankingList.DefaultInstance; }
    }
    
    public const int GamesFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRankingList> games_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchRankingList>();
    public scg::IList<global::com.garratia.trash.TOGuildMatchRankingList> GamesList {
      get { return games_; }
    }
    public int GamesCount {
      get { return games_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchRankingList GetGames(int index) {
      return games_[index];
    }
    
    /// <summary>
    /// total is required: a message without it, or with an uninitialized total or game, is not
    /// initialized. An empty games list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTotal) return false;
        if (!Total.IsInitialized) return false;
        foreach (global::com.garratia.trash.TOGuildMatchRankingList element in GamesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size is cached before writing. field_names is sorted
    /// alphabetically, so index 1 is total and index 0 is games.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildMatchRankingListDataResFieldNames;
      if (hasTotal) {
        output.WriteMessage(1, field_names[1], Total);
      }
      if (games_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], games_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once set, it is returned on every later call without
    /// being recalculated.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of total, if present, and of every game as a field-2 entry; a message
    /// with no total and no games gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Total);
      }
      foreach (global::com.garratia.trash.TOGuildMatchRankingList element in GamesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Combines hashes with XOR, so the order of games does not change the hash, and two equal
    /// games cancel each other out: games lists [a, a] and [] hash the same. Equal messages still
    /// get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTotal) hash ^= total_.GetHashCode();
      foreach(global::com.garratia.trash.TOGuildMatchRankingList i in GamesList)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Unlike the hash, games must match both in count and in order.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchRankingListDataRes other = obj as TOGuildMatchRankingListDataRes;
      if (other == null) return false;
      if (hasTotal != other.hasTotal || hasTotal && !total_.Equals(other.total_)) return false;
      if(games_.Count != other.games_.Count) return false;
      for(int ix=0; ix < games_.Count; ix++)
        if(!games_[ix].Equals(other.games_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("total", hasTotal, total_, writer);
      PrintField("games", games_, writer);
    }
    #region MergeFrom various methods
    public static TOGuildMatchRankingListDataRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListDataRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    private TOGuildMatchRankingListDataRes MakeReadOnly() {
      games_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() {
    	return new Builder();
    }
    public override Builder ToBuilder() {
    	return CreateBuilder(this);
    }
    public override Builder CreateBuilderForType() {
    	return new Builder();
    }
    public static Builder CreateBuilder(TOGuildMatchRankingListDataRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds the frozen default instance before any builder can use it. The comparison result is
    /// discarded; the line only reads PBMessage.Descriptor for whatever that read triggers.
    /// </summary>
    static TOGuildMatchRankingListDataRes() {
      defaultInstance = new TOGuildMatchRankingListDataRes().MakeReadOnly();
      object.ReferenceEquals(PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Names must stay in ordinal sorted order for the BinarySearch in MergeFrom, and each tag sits
    /// at the same index as its name: games maps to 18, total to 10.
    /// </summary>
    static readonly string[] _tOGuildMatchRankingListDataResFieldNames = new string[] { "games", "total" };
    static readonly uint[] _tOGuildMatchRankingListDataResFieldTags = new uint[] { 18, 10 };
  }
  
  #endregion
  
}
