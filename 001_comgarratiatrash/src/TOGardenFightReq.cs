/*
 * Holds an immutable protocol buffer message with one optional string field, player, together with
 * the Builder that produces it. A builder starts by sharing the read-only DefaultInstance or a
 * prototype. On its first change, PrepareBuilder copies that into a fresh instance, and
 * BuildPartial hands the instance out. WriteTo emits field 1 only when hasPlayer is set, and
 * SerializedSize caches its result in memoizedSerializedSize. The static extension handle Msg ties
 * this message into TOMessage at field number 906.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenFightReq : pb::GeneratedMessageLite<TOGardenFightReq, TOGardenFightReq.Builder> {
    public const int MsgFieldNumber = 906;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenFightReq> Msg;
    public const int PlayerFieldNumber = 1;
    private static readonly TOGardenFightReq defaultInstance = new TOGardenFightReq().MakeReadOnly();
    private static readonly string[] _tOGardenFightReqFieldNames = new string[] { "player" };
    /// <summary>
    /// Wire tag for the name at the same index: field 1 with length-delimited wire type 2 gives (1
    /// &lt;&lt; 3) | 2 = 10. MergeFrom binary-searches the names, so they must stay sorted in
    /// ordinal order with each tag at its name's index.
    /// </summary>
    private static readonly uint[] _tOGardenFightReqFieldTags = new uint[] { 10 };
    /// <summary>
    /// Presence is tracked apart from player_, so an unset field and one set to "" stay distinct in
    /// WriteTo, Equals and GetHashCode.
    /// </summary>
    private bool hasPlayer;
    private string player_ = "";
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenFightReq() {
    }
    
    public static TOGardenFightReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenFightReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenFightReq ThisMessage {
      get { return this; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public string Player {
      get { return player_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenFightReqFieldNames;
      if (hasPlayer) {
        output.WriteString(1, field_names[0], Player);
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
      if (hasPlayer) {
        // For player "abc" this adds one tag byte, one length byte and three data bytes, 5 in all.
        // With the field unset, the size stays 0.
        size += pb::CodedOutputStream.ComputeStringSize(1, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenFightReq other = obj as TOGardenFightReq;
      if (other == null) return false;
      // The presence flags must match before the values are compared, so an unset player never
      // equals a player set to "".
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("player", hasPlayer, player_, writer);
    }
    
    /// <summary>
    /// Read-only state lives only in the builder's resultIsReadOnly flag, so there is nothing to
    /// freeze here and the same instance comes back.
    /// </summary>
    private TOGardenFightReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenFightReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenFightReq, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype or an
      /// already built message), so any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenFightReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenFightReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenFightReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs before touching result. The flag is cleared
      /// before MergeFrom(original) because that merge calls PrepareBuilder again and would
      /// otherwise recurse.
      /// </summary>
      private TOGardenFightReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenFightReq original = result;
          result = new TOGardenFightReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenFightReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenFightReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied, so later
      /// changes to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenFightReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenFightReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Once result is marked read-only, the next change through this builder copies it first, so
      /// the returned message is never altered afterwards.
      /// </summary>
      public override TOGardenFightReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenFightReq) {
          return MergeFrom((TOGardenFightReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenFightReq other) {
        // This is a reference check against the shared default only. A distinct empty instance
        // still runs the copy below, which copies nothing.
        if (other == global::com.garratia.trash.TOGardenFightReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlayer) {
          // Goes through the setter and its null check. Merging twice leaves the later player.
          Player = other.Player;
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
        // ReadTag returns false at the end of input. When the input carries field names instead of
        // numbers, tag comes back as 0 with a name, which is mapped to its tag through the two
        // arrays. Names that are not found go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenFightReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenFightReqFieldTags[field_ordinal];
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
              // An end-group tag closes the enclosing group, so parsing stops here and leaves the
              // rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A later occurrence of field 1 replaces an earlier one, and the result of the read
              // becomes the presence flag.
              result.hasPlayer = input.ReadString(ref result.player_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public string Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = "";
        return this;
      }
      
    }
    static TOGardenFightReq() {
      // Reading PBMessage.Descriptor makes that class run its static initialization before this
      // type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
