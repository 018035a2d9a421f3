/*
 * Holds two repeated submessage lists, boxes as field 1 and players as field 2, and declares Msg,
 * an extension handle keyed by field number 903 on TOMessage. Built messages are frozen: a Builder
 * first shares a read-only message and swaps in a private mutable copy on the first edit, and
 * BuildPartial freezes that copy again. Parsing runs CreateBuilder, then MergeFrom, then
 * BuildParsed. Writing caches the summed size and emits each non-empty list. Equality compares
 * both lists in order, while hashing XORs every element's hash.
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
  public sealed class TOGardenEnterRes : pb::GeneratedMessageLite<TOGardenEnterRes, TOGardenEnterRes.Builder> {
    public const int MsgFieldNumber = 903;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenEnterRes> Msg;
    public const int BoxesFieldNumber = 1;
    public const int PlayersFieldNumber = 2;
    /// <summary>
    /// Both lists of the shared empty instance are frozen at type load, so every Builder can start
    /// from it without copying.
    /// </summary>
    private static readonly TOGardenEnterRes defaultInstance = new TOGardenEnterRes().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal sorted order, because MergeFrom looks them up with
    /// Array.BinarySearch; "boxes" sorts before "players", so index 0 is boxes and index 1 is
    /// players.
    /// </summary>
    private static readonly string[] _tOGardenEnterResFieldNames = new string[] { "boxes", "players" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with wire type 2
    /// (length-delimited): 1&lt;&lt;3|2 = 10 and 2&lt;&lt;3|2 = 18, matched by position to the
    /// names above.
    /// </summary>
    private static readonly uint[] _tOGardenEnterResFieldTags = new uint[] { 10, 18 };
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any other value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenEnterRes() {}
    
    public static TOGardenEnterRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenEnterRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenEnterRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class run its static initialization before this type
    /// is used.
    /// </summary>
    static TOGardenEnterRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    private pbc::PopsicleList<global::com.garratia.trash.GardenBox> boxes_ = new pbc::PopsicleList<global::com.garratia.trash.GardenBox>();
    public scg::IList<global::com.garratia.trash.GardenBox> BoxesList {
      get { return boxes_; }
    }
    public int BoxesCount {
      get { return boxes_.Count; }
    }
    public global::com.garratia.trash.GardenBox GetBoxes(int index) {
      return boxes_[index];
    }
    
    private pbc::PopsicleList<global::com.garratia.trash.TOGardenPlayer> players_ = new pbc::PopsicleList<global::com.garratia.trash.TOGardenPlayer>();
    public scg::IList<global::com.garratia.trash.TOGardenPlayer> PlayersList {
      get { return players_; }
    }
    public int PlayersCount {
      get { return players_.Count; }
    }
    public global::com.garratia.trash.TOGardenPlayer GetPlayers(int index) {
      return players_[index];
    }
    
    /// <summary>
    /// Empty lists give true; otherwise every box and player must itself report initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.GardenBox element in BoxesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOGardenPlayer element in PlayersList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenEnterResFieldNames;
      // Empty lists write nothing, so a message with no boxes and no players serializes to zero
      // bytes.
      if (boxes_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], boxes_);
      }
      if (players_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], players_);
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
    /// The size of each element is its tag, its length prefix and its body, summed over both lists
    /// and then cached; with empty lists the total is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.GardenBox element in BoxesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOGardenPlayer element in PlayersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR makes the hash independent of element order, so [a, b] and [b, a] hash the same even
    /// though Equals treats them as different.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(GardenBox i in BoxesList)
        hash ^= i.GetHashCode();
      foreach(TOGardenPlayer i in PlayersList)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Lists must match in count and then element by element at the same index; the order of
    /// elements matters.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenEnterRes other = obj as TOGardenEnterRes;
      if (other == null) return false;
      {
        if (boxes_.Count != other.boxes_.Count) return false;
        for (int ix=0; ix < boxes_.Count; ix++)
          if (!boxes_[ix].Equals(other.boxes_[ix])) return false;
      }
      {
        if (players_.Count != other.players_.Count) return false;
        for (int ix=0; ix < players_.Count; ix++)
          if (!players_[ix].Equals(other.players_[ix])) return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("boxes", boxes_, writer);
      PrintField("players", players_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it and returns the
    /// frozen result of BuildParsed.
    /// </summary>
    public static TOGardenEnterRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenEnterRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEnterRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenEnterRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEnterRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenEnterRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static TOGardenEnterRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGardenEnterRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEnterRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenEnterRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this so the static default instance can be frozen in its own initializer.
    /// </summary>
    private TOGardenEnterRes MakeReadOnly() {
      boxes_.MakeReadOnly();
      players_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenEnterRes prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenEnterRes, Builder> {
      /// <summary>
      /// When true, result may be shared with a built message or the default instance and must be
      /// copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenEnterRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// No copy is made here; the first edit triggers one through PrepareBuilder.
      /// </summary>
      public Builder() {
        result = TOGardenEnterRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// ToBuilder is cheap because the prototype is shared until an edit forces a copy.
      /// </summary>
      internal Builder(TOGardenEnterRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: the flag is cleared before MergeFrom(original), because MergeFrom
      /// itself calls PrepareBuilder, and with the flag still set it would recurse without end.
      /// Afterwards the lists of original are appended into the new instance.
      /// </summary>
      private TOGardenEnterRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenEnterRes original = result;
          result = new TOGardenEnterRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenEnterRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenEnterRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders; a mutable one is merged into a new
      /// builder, so the two builders never edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenEnterRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenEnterRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezing and setting the flag means a later edit on this builder copies first instead of
      /// changing the message already returned. IsInitialized is not checked here.
      /// </summary>
      public override TOGardenEnterRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenEnterRes) {
          return MergeFrom((TOGardenEnterRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenEnterRes other) {
        // The reference check against the empty default instance skips the copy when there is
        // nothing to merge.
        if (other == global::com.garratia.trash.TOGardenEnterRes.DefaultInstance) return this;
        PrepareBuilder();
        // Merging appends and does not replace: merging other boxes [a] into current boxes [b]
        // gives [b, a].
        if (other.boxes_.Count != 0) {
          result.boxes_.Add(other.boxes_);
        }
        if (other.players_.Count != 0) {
          result.players_.Add(other.players_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input. A tag of 0 that comes with a field name is
      /// resolved by name, for example "players" gives index 1 and tag 18. A name that is not known
      /// is passed to ParseUnknownField and the loop moves on.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenEnterResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenEnterResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a known name cannot be a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a nested group. Any other
              // unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of tag 10 appends the parsed GardenBox entries to the list;
              // earlier entries are kept.
              input.ReadMessageArray(tag, field_name, result.boxes_, global::com.garratia.trash.GardenBox.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.players_, global::com.garratia.trash.TOGardenPlayer.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Getting the list forces the private copy first, so changes through it never reach a built
      /// message. The count and index reads below use result directly and make no copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.GardenBox> BoxesList {
        get { return PrepareBuilder().boxes_; }
      }
      public int BoxesCount {
        get { return result.BoxesCount; }
      }
      public global::com.garratia.trash.GardenBox GetBoxes(int index) {
        return result.GetBoxes(index);
      }
      /// <summary>
      /// Only the element at index is replaced; the list keeps its length.
      /// </summary>
      public Builder SetBoxes(int index, global::com.garratia.trash.GardenBox value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boxes_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at call time, so later changes to that builder do not reach
      /// this list.
      /// </summary>
      public Builder SetBoxes(int index, global::com.garratia.trash.GardenBox.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.boxes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBoxes(global::com.garratia.trash.GardenBox value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boxes_.Add(value);
        return this;
      }
      public Builder AddBoxes(global::com.garratia.trash.GardenBox.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.boxes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values after the existing boxes.
      /// </summary>
      public Builder AddRangeBoxes(scg::IEnumerable<global::com.garratia.trash.GardenBox> values) {
        PrepareBuilder();
        result.boxes_.Add(values);
        return this;
      }
      /// <summary>
      /// Clearing happens on the private copy, so messages built earlier keep their boxes.
      /// </summary>
      public Builder ClearBoxes() {
        PrepareBuilder();
        result.boxes_.Clear();
        return this;
      }
      
      /// <summary>
      /// Works like BoxesList: getting it forces the private copy, so edits never touch a built
      /// message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGardenPlayer> PlayersList {
        get { return PrepareBuilder().players_; }
      }
      public int PlayersCount {
        get { return result.PlayersCount; }
      }
      public global::com.garratia.trash.TOGardenPlayer GetPlayers(int index) {
        return result.GetPlayers(index);
      }
      public Builder SetPlayers(int index, global::com.garratia.trash.TOGardenPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.players_[index] = value;
        return this;
      }
      /// <summary>
      /// As with boxes, the value is built immediately and replaces the player at index.
      /// </summary>
      public Builder SetPlayers(int index, global::com.garratia.trash.TOGardenPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.players_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlayers(global::com.garratia.trash.TOGardenPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.players_.Add(value);
        return this;
      }
      public Builder AddPlayers(global::com.garratia.trash.TOGardenPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.players_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values after the existing players.
      /// </summary>
      public Builder AddRangePlayers(scg::IEnumerable<global::com.garratia.trash.TOGardenPlayer> values) {
        PrepareBuilder();
        result.players_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only the private copy; players in messages built earlier stay as they were.
      /// </summary>
      public Builder ClearPlayers() {
        PrepareBuilder();
        result.players_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
