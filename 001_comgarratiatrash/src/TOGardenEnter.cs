/*
 * Defines TOGardenEnter, a Protocol Buffers lite message that carries one required TOGardenPlayer
 * in field 1, together with its mutable Builder. Readers go through the static ParseFrom and
 * ParseDelimitedFrom overloads, each of which fills a fresh Builder from the input and returns the
 * built message. The Builder works copy-on-write: it starts by sharing a read-only message, such
 * as the default instance or a prototype, and copies it into a private instance on the first
 * change. Building marks that instance read-only again, so the next change starts another copy and
 * never alters a message already handed out.
 */
#pragma warning disable 1591, 0612, 0618
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenEnter : pb::GeneratedMessageLite<TOGardenEnter, TOGardenEnter.Builder> {
    private TOGardenEnter() { }
    /// <summary>
    /// Shared empty message with no player; builders start from it, and merging from it is skipped
    /// by reference comparison.
    /// </summary>
    private static readonly TOGardenEnter defaultInstance = new TOGardenEnter().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays used to map a field name to its wire tag while parsing;
    /// BinarySearch needs the names sorted by ordinal comparison.
    /// </summary>
    private static readonly string[] _tOGardenEnterFieldNames = new string[] { "player" };
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type 2: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOGardenEnterFieldTags = new uint[] { 10 };

    /// <summary>
    /// Field number under which this message is carried as an extension of TOGardenEvent through
    /// Evt.
    /// </summary>
    public const int EvtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
        global::com.garratia.trash.TOGardenEnter> Evt;
    
    public const int PlayerFieldNumber = 1;
    /// <summary>
    /// Tracks presence separately from player_, so an explicitly set player that equals the default
    /// still counts as present.
    /// </summary>
    private bool hasPlayer;
    private global::com.garratia.trash.TOGardenPlayer player_;
    
    public static TOGardenEnter DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenEnter DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenEnter ThisMessage {
      get { return this; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.garratia.trash.TOGardenPlayer Player {
      // Never returns null: reads without a player yield TOGardenPlayer.DefaultInstance.
      get { return player_ ?? global::com.garratia.trash.TOGardenPlayer.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // The player is required, so a message without one is not initialized, even though it can
        // still be written.
        if (!hasPlayer) return false;
        if (!Player.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenEnterFieldNames;
      if (hasPlayer) {
        // Writes nothing when no player is set, so an empty message serializes to zero bytes.
        output.WriteMessage(1, field_names[0], Player);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a real size is never negative, so any other value is a cached
    /// result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlayer) {
        // The size covers the tag, the length prefix and the player's own encoded bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Starts from the type's hash so that messages of different types with equal fields still
      // tend to differ; player_ is non-null here because every setter rejects null.
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenEnter other = obj as TOGardenEnter;
      if (other == null) return false;
      // Two messages are equal only if both lack a player or both have equal players.
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("player", hasPlayer, player_, writer);
    }
    #endregion
    
    public static TOGardenEnter ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenEnter ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEnter ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGardenEnter ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEnter ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenEnter ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEnter ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGardenEnter ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGardenEnter ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGardenEnter ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the builder's flag, not by the
    /// message.
    /// </summary>
    private TOGardenEnter MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenEnter prototype) {
      return new Builder(prototype);
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenEnter, Builder> {
      private bool resultIsReadOnly;
      private TOGardenEnter result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenEnter.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenEnter cloneFrom) { 
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when the current result is shared, it is replaced by a new instance
      /// and the old fields are merged in, so later changes never reach a message already returned.
      /// Every mutating method calls this first.
      /// </summary>
      private TOGardenEnter PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenEnter original = result;
          result = new TOGardenEnter();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenEnter MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default without allocating, and the next change will copy it.
        result = TOGardenEnter.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result can be shared by both builders, while a mutable one is copied so that
        // edits made through either builder stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenEnter DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenEnter.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized; after this call the builder treats its result as shared, so
      /// the next change copies it.
      /// </summary>
      public override TOGardenEnter BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenEnter) {
          return MergeFrom((TOGardenEnter) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenEnter other) {
        // The default has no player, so there is nothing to merge.
        if (other == global::com.garratia.trash.TOGardenEnter.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlayer) {
          MergePlayer(other.Player);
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
          // Some readers report a field by name with tag 0; the name is then mapped to its numeric
          // tag, and unknown names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenEnterFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenEnterFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire, so reading it means the input is corrupt.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, and control goes
              // back to the caller reading the outer message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.garratia.trash.TOGardenPlayer.Builder subBuilder = global::com.garratia.trash.TOGardenPlayer.CreateBuilder();
              // If field 1 appears more than once, the later occurrences are merged into the
              // earlier player rather than replacing it.
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetPlayer, which sets the presence flag.
              Player = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.garratia.trash.TOGardenPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.garratia.trash.TOGardenPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.garratia.trash.TOGardenPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        // Builds the nested builder immediately, so later edits to builderForValue do not affect
        // this message.
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.garratia.trash.TOGardenPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default player is already set, the fields of value are merged into a copy of
        // it; for example, an existing player plus a value that sets one more field gives a player
        // with both. Otherwise value simply replaces it.
        if (result.hasPlayer &&
            result.player_ != global::com.garratia.trash.TOGardenPlayer.DefaultInstance) {
            result.player_ = global::com.garratia.trash.TOGardenPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        // Presence is cleared together with the reference, so the player getter falls back to the
        // default instance.
        result.player_ = null;
        return this;
      }
    }
    static TOGardenEnter() {
      // Reading PBGarden.Descriptor runs PBGarden's static initialization before this type is
      // first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
