/*
 * Holds a repeated list of TOHeroSummary entries for a message declared as extension Msg of
 * TOMessage. Entries live in a PopsicleList that MakeReadOnly freezes when the message is built.
 * The Builder shares a frozen message until its first change, and then PrepareBuilder allocates a
 * fresh instance with its own list and merges the old entries in. Parsing appends every field-1
 * entry it reads, WriteTo emits each entry as its own length-delimited field 1, and validity
 * requires every entry to report IsInitialized.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApplicationDetailRes : pb::GeneratedMessageLite<TOGuildApplicationDetailRes, TOGuildApplicationDetailRes.Builder> {
    public const int MsgFieldNumber = 591;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApplicationDetailRes> Msg;
    public const int TeamFieldNumber = 1;
    private static readonly TOGuildApplicationDetailRes defaultInstance = new TOGuildApplicationDetailRes().MakeReadOnly();
    private static readonly string[] _tOGuildApplicationDetailResFieldNames = new string[] { "team" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, because each entry is a length-delimited embedded
    /// message.
    /// </summary>
    private static readonly uint[] _tOGuildApplicationDetailResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Each instance starts with its own empty list. The default instance's list is frozen at type
    /// initialization, which is why builders copy before adding.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOHeroSummary> team_ = new pbc::PopsicleList<global::com.garratia.trash.TOHeroSummary>();
    private int memoizedSerializedSize = -1;
    
    private TOGuildApplicationDetailRes() {
    }
    
    public static TOGuildApplicationDetailRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApplicationDetailRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApplicationDetailRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the internal list itself, which is frozen on a built message.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOHeroSummary> TeamList {
      get { return team_; }
    }
    public int TeamCount {
      get { return team_.Count; }
    }
    public global::com.garratia.trash.TOHeroSummary GetTeam(int index) {
      return team_[index];
    }
    
    /// <summary>
    /// An empty team counts as initialized, but a single uninitialized entry makes the whole
    /// message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOHeroSummary element in TeamList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// An empty list writes nothing. Otherwise entries are written in list order, one field-1
    /// record per entry.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApplicationDetailResFieldNames;
      if (team_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], team_);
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
    /// Each entry costs 1 tag byte, a varint length and its own size. Example: two entries of 3
    /// bytes each give (1 + 1 + 3) * 2 = 10 bytes, and an empty list gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOHeroSummary element in TeamList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the entry hashes ignores order, and two equal entries cancel out. Equal messages
    /// still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOHeroSummary i in team_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equality depends on order: the counts must match, and entries are compared pairwise by
    /// index.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApplicationDetailRes other = obj as TOGuildApplicationDetailRes;
      if (other == null) return false;
      if(team_.Count != other.team_.Count) return false;
      for (int ix=0; ix < team_.Count; ix++)
        if(!team_[ix].Equals(other.team_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("team", team_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what makes a built message immutable. Builders leave it alone
    /// afterwards because PrepareBuilder copies first.
    /// </summary>
    private TOGuildApplicationDetailRes MakeReadOnly() {
      team_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApplicationDetailRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApplicationDetailRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApplicationDetailRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApplicationDetailRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApplicationDetailRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The new instance gets a new empty list, and merging the original appends its entries into
      /// it, leaving the frozen list untouched.
      /// </summary>
      private TOGuildApplicationDetailRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApplicationDetailRes original = result;
          result = new TOGuildApplicationDetailRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApplicationDetailRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildApplicationDetailRes.DefaultInstance;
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
      
      public override TOGuildApplicationDetailRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApplicationDetailRes.DefaultInstance; }
      }
      
      public override TOGuildApplicationDetailRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildApplicationDetailRes) {
          return MergeFrom((TOGuildApplicationDetailRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields merge by appending rather than replacing. Example: a builder holding [A]
      /// merged with [B, C] ends up with [A, B, C].
      /// </summary>
      public override Builder MergeFrom(TOGuildApplicationDetailRes other) {
        if (other == global::com.garratia.trash.TOGuildApplicationDetailRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.team_.Count != 0) {
          result.team_.Add(other.team_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until input ends. Names are resolved through the field arrays, tag 0 without a name
      /// is rejected, an end-group tag stops early, and unknown fields are skipped through
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApplicationDetailResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApplicationDetailResFieldTags[field_ordinal];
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
              // Appends the entries read for this tag to the private list, parsing each from
              // TOHeroSummary.DefaultInstance with the same extension registry; earlier entries
              // are kept.
              input.ReadMessageArray(tag, field_name, result.team_, global::com.garratia.trash.TOHeroSummary.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list is this builder's private one and direct edits
      /// go straight into the message. After BuildPartial that list is frozen along with the built
      /// message, so fetch TeamList again rather than reusing an old reference.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOHeroSummary> TeamList {
        get { return PrepareBuilder().team_; }
      }
      /// <summary>
      /// Reads go to result directly, so counting or fetching entries never forces a copy.
      /// </summary>
      public int TeamCount {
        get { return result.TeamCount; }
      }
      public global::com.garratia.trash.TOHeroSummary GetTeam(int index) {
        return result.GetTeam(index);
      }
      /// <summary>
      /// Replaces the entry at an existing index; it does not grow the list.
      /// </summary>
      public Builder SetTeam(int index, global::com.garratia.trash.TOHeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built immediately, and the resulting message is stored rather than
      /// the builder.
      /// </summary>
      public Builder SetTeam(int index, global::com.garratia.trash.TOHeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTeam(global::com.garratia.trash.TOHeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      public Builder AddTeam(global::com.garratia.trash.TOHeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values in the order they are enumerated.
      /// </summary>
      public Builder AddRangeTeam(scg::IEnumerable<global::com.garratia.trash.TOHeroSummary> values) {
        PrepareBuilder();
        result.team_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list; messages built earlier keep their entries.
      /// </summary>
      public Builder ClearTeam() {
        PrepareBuilder();
        result.team_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Forces PBMessage's static initialization before this type is used; the comparison result is
    /// discarded.
    /// </summary>
    static TOGuildApplicationDetailRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
