/*
 * Defines a Protocol Buffers lite request carried inside TOMessage as extension 220, with two
 * optional int fields: heroId (field 1) and position (field 2). Each value has a has-flag, and
 * writing, sizing, hashing, equality and merging all look only at flagged fields, so a field set
 * to 0 is not the same as an unset one. The message is read-only through getters; its Builder
 * edits a private copy made by PrepareBuilder and publishes it with BuildPartial. Parsing maps
 * tags 8 and 16 to the two fields and skips everything else as unknown.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTeamSelectReq : pb::GeneratedMessageLite<TOTeamSelectReq, TOTeamSelectReq.Builder> {
    public const int MsgFieldNumber = 220;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTeamSelectReq> Msg;
    public const int HeroIdFieldNumber = 1;
    public const int PositionFieldNumber = 2;
    private static readonly TOTeamSelectReq defaultInstance = new TOTeamSelectReq().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for Array.BinarySearch; here that order matches field order, so
    /// "heroId" pairs with tag 8 (1*8 + wire type 0) and "position" with tag 16 (2*8 + 0).
    /// </summary>
    private static readonly string[] _tOTeamSelectReqFieldNames = new string[] { "heroId", "position" };
    private static readonly uint[] _tOTeamSelectReqFieldTags = new uint[] { 8, 16 };
    private bool hasHeroId;
    private int heroId_;
    private bool hasPosition;
    private int position_;
    /// <summary>
    /// -1 until CalcSerializedSize caches the computed size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTeamSelectReq() {
    }
    
    public static TOTeamSelectReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTeamSelectReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTeamSelectReq ThisMessage {
      get { return this; }
    }
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Name indexes 0 and 1 line up with field numbers 1 and 2 because the sorted names happen to
    /// be in field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTeamSelectReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
      if (hasPosition) {
        output.WriteInt32(2, field_names[1], Position);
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
    /// Each set field costs one tag byte plus its varint. Example: HeroId 1001 and Position 2 gives
    /// 1 + 2 (1001 is above 127, so it needs two varint bytes) plus 1 + 1, 5 bytes in total;
    /// nothing set gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      if (hasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Position);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs in only the set fields, keeping the hash consistent with Equals, which also skips unset
    /// fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasPosition) hash ^= position_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTeamSelectReq other = obj as TOTeamSelectReq;
      if (other == null) return false;
      // Has-flags must agree before values are compared: HeroId set to 0 is not equal to HeroId
      // unset, though both read as 0.
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("position", hasPosition, position_, writer);
    }
    
    private TOTeamSelectReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTeamSelectReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTeamSelectReq, Builder> {
      private bool resultIsReadOnly;
      private TOTeamSelectReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTeamSelectReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTeamSelectReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While result is shared, a new instance takes its place and the old fields are merged in;
      /// the flag is cleared before MergeFrom so its own PrepareBuilder call returns at once.
      /// </summary>
      private TOTeamSelectReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTeamSelectReq original = result;
          result = new TOTeamSelectReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTeamSelectReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTeamSelectReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be given to the new builder unchanged, since both copy before writing;
      /// a private result is merged into a new builder so the two never share one mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTeamSelectReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTeamSelectReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Publishes result and marks it shared, so the next setter on this builder copies it and the
      /// returned message does not change.
      /// </summary>
      public override TOTeamSelectReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTeamSelectReq) {
          return MergeFrom((TOTeamSelectReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, through the property setters, overwriting this
      /// builder's values and leaving the rest. Example: a builder with HeroId 3 and Position 1,
      /// merged with a message holding only Position 4, ends with HeroId 3 and Position 4.
      /// </summary>
      public override Builder MergeFrom(TOTeamSelectReq other) {
        if (other == global::com.garratia.trash.TOTeamSelectReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasPosition) {
          Position = other.Position;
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
        // Reads until the input ends; a named field is turned into its tag through the sorted name
        // table, and an unknown name is skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTeamSelectReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTeamSelectReqFieldTags[field_ordinal];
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
            case 8: {
              // The has-flag takes ReadInt32's success result; if a field repeats in the stream,
              // each read overwrites the value and the last one wins.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasPosition = input.ReadInt32(ref result.position_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder first so neither the shared default nor a built message is changed;
      /// any int, including 0, marks the field set.
      /// </summary>
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores 0, so the field is left out of writing, hashing and equality
      /// again.
      /// </summary>
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      public Builder SetPosition(int value) {
        PrepareBuilder();
        result.hasPosition = true;
        result.position_ = value;
        return this;
      }
      public Builder ClearPosition() {
        PrepareBuilder();
        result.hasPosition = false;
        result.position_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage initialize before this type is first used; the
    /// comparison result is thrown away.
    /// </summary>
    static TOTeamSelectReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
