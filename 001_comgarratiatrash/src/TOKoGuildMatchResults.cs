/*
 * A protocol buffers lite message that holds two repeated lists: guild entries (field 1) and
 * matches (field 2), both as nested messages. Built messages are read-only, and changes go through
 * the nested Builder, which uses copy-on-write: it keeps a reference to a shared read-only message
 * until the first edit, when PrepareBuilder copies the message into a fresh mutable instance.
 * Parsing reads tags from a coded stream and appends each element to the matching list.
 * Serialization writes each non-empty list and caches the computed size. The class also declares a
 * static extension slot, numbered 101, for attaching this message to a TOGuildMatchResults.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using pbio = global::System.IO;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOKoGuildMatchResults : pb::GeneratedMessageLite<TOKoGuildMatchResults, TOKoGuildMatchResults.Builder> {
    private TOKoGuildMatchResults() { }
    /// <summary>
    /// This shared empty instance is frozen when the type is initialised. New builders start from
    /// it without copying, and MergeFrom compares against it by reference.
    /// </summary>
    private static readonly TOKoGuildMatchResults defaultInstance = new TOKoGuildMatchResults().MakeReadOnly();
    /// <summary>
    /// These names must stay in ordinal sorted order because MergeFrom binary-searches them. Each
    /// index pairs with the tag at the same index in the tag array.
    /// </summary>
    private static readonly string[] _tOKoGuildMatchResultsFieldNames = new string[] { "guilds", "matches" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with wire type 2
    /// (length-delimited): field 1 gives 8|2 = 10, and field 2 gives 16|2 = 18.
    /// </summary>
    private static readonly uint[] _tOKoGuildMatchResultsFieldTags = new uint[] { 10, 18 };
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchResults, global::com.garratia.trash.TOKoGuildMatchResults> Results;
    
    public const int ResultsFieldNumber = 101;
    public const int GuildsFieldNumber = 1;
    public const int MatchesFieldNumber = 2;
    /// <summary>
    /// Reading PBGuild.Descriptor forces that type's static initialisation to run first. The
    /// comparison result itself is discarded.
    /// </summary>
    static TOKoGuildMatchResults() {
       object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
    
    public static TOKoGuildMatchResults DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOKoGuildMatchResults DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOKoGuildMatchResults ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOKoGuildMatchResults, Builder> {
      /// <summary>
      /// When this is true, result may be shared (the default instance or a prototype) and must not
      /// be mutated; PrepareBuilder copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOKoGuildMatchResults result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message without copying it, so creating a builder from a message costs
      /// nothing until the first edit.
      /// </summary>
      internal Builder(TOKoGuildMatchResults cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom runs, so the PrepareBuilder call inside MergeFrom
      /// returns at once instead of recursing. If the original is the default instance, MergeFrom
      /// exits early and the copy keeps empty lists.
      /// </summary>
      private TOKoGuildMatchResults PrepareBuilder() {
        if (resultIsReadOnly) {
          TOKoGuildMatchResults original = result;
          result = new TOKoGuildMatchResults();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking validity never triggers a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOKoGuildMatchResults MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear only swaps in the shared default. Messages already built from this builder keep
      /// their contents because nothing is mutated.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied through
      /// MergeFrom so the two builders never share live lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOKoGuildMatchResults DefaultInstanceForType {
        get {
          return global::com.garratia.trash.TOKoGuildMatchResults.DefaultInstance;
        }
      }
      
      /// <summary>
      /// BuildPartial freezes the lists and marks the result read-only, so a later edit on this
      /// builder copies first and leaves the returned message unchanged. It does not check
      /// IsInitialized.
      /// </summary>
      public override TOKoGuildMatchResults BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any message that is not this type is handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOKoGuildMatchResults) {
          return MergeFrom((TOKoGuildMatchResults) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Lists are appended, not replaced. For example, merging a message with 3 guilds into a
      /// builder holding 2 leaves 5 guilds.
      /// </summary>
      public override Builder MergeFrom(TOKoGuildMatchResults other) {
        if (other == global::com.garratia.trash.TOKoGuildMatchResults.DefaultInstance) return this;
        PrepareBuilder();
        if (other.guilds_.Count != 0) {
          result.guilds_.Add(other.guilds_);
        }
        if (other.matches_.Count != 0) {
          result.matches_.Add(other.matches_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input, which ends the loop and returns the builder
      /// with everything read so far.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input identifies fields by name. For example, "matches"
        // is found at index 1 and becomes tag 18. Unknown names are kept as unknown fields.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_tOKoGuildMatchResultsFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _tOKoGuildMatchResultsFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
            // A zero tag with no name cannot identify any field, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group.
              // Control returns to the enclosing parser without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends each guild parsed from the stream, using the default instance as the
              // prototype for building elements.
              input.ReadMessageArray(tag, field_name, result.guilds_, global::com.garratia.trash.TOKoGuildMatchGuild.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.matches_, global::com.garratia.trash.TOKoGuildMatch.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
       
      
      
      /// <summary>
      /// This getter calls PrepareBuilder, so it may copy the message. It returns the builder's own
      /// mutable list, and edits to that list show up in the next Build. Once the builder builds,
      /// the list becomes read-only.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOKoGuildMatchGuild> GuildsList {
        get { return PrepareBuilder().guilds_; }
      }
      /// <summary>
      /// Counts and lookups read the current result without forcing a copy.
      /// </summary>
      public int GuildsCount {
        get { return result.GuildsCount; }
      }
      public global::com.garratia.trash.TOKoGuildMatchGuild GetGuilds(int index) {
        return result.GetGuilds(index);
      }
      /// <summary>
      /// The index must address an existing element, so this replaces an element and cannot append
      /// one.
      /// </summary>
      public Builder SetGuilds(int index, global::com.garratia.trash.TOKoGuildMatchGuild value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_[index] = value;
        return this;
      }
      /// <summary>
      /// The element is built at call time. Later changes to builderForValue do not reach this
      /// list.
      /// </summary>
      public Builder SetGuilds(int index, global::com.garratia.trash.TOKoGuildMatchGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guilds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuilds(global::com.garratia.trash.TOKoGuildMatchGuild value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_.Add(value);
        return this;
      }
      public Builder AddGuilds(global::com.garratia.trash.TOKoGuildMatchGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guilds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order.
      /// </summary>
      public Builder AddRangeGuilds(scg::IEnumerable<global::com.garratia.trash.TOKoGuildMatchGuild> values) {
        PrepareBuilder();
        result.guilds_.Add(values);
        return this;
      }
      public Builder ClearGuilds() {
        PrepareBuilder();
        result.guilds_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOKoGuildMatch> MatchesList {
        get { return PrepareBuilder().matches_; }
      }
      public int MatchesCount {
        get { return result.MatchesCount; }
      }
      public global::com.garratia.trash.TOKoGuildMatch GetMatches(int index) {
        return result.GetMatches(index);
      }
      public Builder SetMatches(int index, global::com.garratia.trash.TOKoGuildMatch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matches_[index] = value;
        return this;
      }
      public Builder SetMatches(int index, global::com.garratia.trash.TOKoGuildMatch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matches_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMatches(global::com.garratia.trash.TOKoGuildMatch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matches_.Add(value);
        return this;
      }
      public Builder AddMatches(global::com.garratia.trash.TOKoGuildMatch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matches_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMatches(scg::IEnumerable<global::com.garratia.trash.TOKoGuildMatch> values) {
        PrepareBuilder();
        result.matches_.Add(values);
        return this;
      }
      public Builder ClearMatches() {
        PrepareBuilder();
        result.matches_.Clear();
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// This list stays mutable while a builder owns the message, and MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOKoGuildMatchGuild> guilds_ = new pbc::PopsicleList<global::com.garratia.trash.TOKoGuildMatchGuild>();
    /// <summary>
    /// Returns the list itself rather than a copy. On a built message the list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOKoGuildMatchGuild> GuildsList {
      get { return guilds_; }
    }
    public int GuildsCount {
      get { return guilds_.Count; }
    }
    public global::com.garratia.trash.TOKoGuildMatchGuild GetGuilds(int index) {
      return guilds_[index];
    }
    
    private pbc::PopsicleList<global::com.garratia.trash.TOKoGuildMatch> matches_ = new pbc::PopsicleList<global::com.garratia.trash.TOKoGuildMatch>();
    public scg::IList<global::com.garratia.trash.TOKoGuildMatch> MatchesList {
      get { return matches_; }
    }
    public int MatchesCount {
      get { return matches_.Count; }
    }
    public global::com.garratia.trash.TOKoGuildMatch GetMatches(int index) {
      return matches_[index];
    }
    
    /// <summary>
    /// Valid only when every nested guild and match is valid. Two empty lists make the message
    /// valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOKoGuildMatchGuild element in GuildsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOKoGuildMatch element in MatchesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache before writing. Empty lists are skipped, so the
    /// default instance writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOKoGuildMatchResultsFieldNames;
      if (guilds_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], guilds_);
      }
      if (matches_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], matches_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, which works because a real size is never negative.
    /// The cached value relies on the message not changing after it is built.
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
    /// Each element adds its tag, its length prefix and its body. For example, one guild with a
    /// 5-byte body adds 1 + 1 + 5 = 7 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOKoGuildMatchGuild element in GuildsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOKoGuildMatch element in MatchesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORing the element hashes ignores element order, so reordered lists hash alike even though
    /// Equals tells them apart. Equal messages still always hash equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(TOKoGuildMatchGuild i in guilds_)
        hash ^= i.GetHashCode();
      foreach(TOKoGuildMatch i in matches_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if both lists have the same length and their elements are equal
    /// position by position.
    /// </summary>
    public override bool Equals(object obj) {
      TOKoGuildMatchResults other = obj as TOKoGuildMatchResults;
      if (other == null) return false;
      if(guilds_.Count != other.guilds_.Count) return false;
        for (int ix=0; ix < guilds_.Count; ix++)
          if(!guilds_[ix].Equals(other.guilds_[ix])) return false;
      if(matches_.Count != other.matches_.Count) return false;
        for (int ix=0; ix < matches_.Count; ix++)
          if(!matches_[ix].Equals(other.matches_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guilds", guilds_, writer);
      PrintField("matches", matches_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Each ParseFrom overload merges the data into a fresh builder and finishes with BuildParsed.
    /// </summary>
    public static TOKoGuildMatchResults ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseFrom(pbio::Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseFrom(pbio::Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static TOKoGuildMatchResults ParseDelimitedFrom(pbio::Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseDelimitedFrom(pbio::Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOKoGuildMatchResults ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns this instance, so the static field initialiser can
    /// create and freeze the default in one expression.
    /// </summary>
    private TOKoGuildMatchResults MakeReadOnly() {
      guilds_.MakeReadOnly();
      matches_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only on its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOKoGuildMatchResults prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
  }
  
}

#pragma warning restore 1591, 0612
#endregion
