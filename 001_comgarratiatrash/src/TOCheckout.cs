/*
 * Defines a battle checkout result as a Protocol Buffers lite message: a battle type, a win flag,
 * star, experience, hero experience and gold counts, and a repeated list of reward articles. It is
 * also an extension that attaches to TOBattleEvent. Messages are immutable once built, and all
 * changes go through the nested Builder. The Builder shares a read-only instance until its first
 * change, then copies it into a private one. Parsing feeds a fresh Builder from bytes, a stream or
 * a coded input and finishes with BuildParsed. Serialized size is computed once and cached for
 * WriteTo and SerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOCheckout : Google.ProtocolBuffers.ExtendableMessageLite<TOCheckout, TOCheckout.Builder> {
      public const int EventFieldNumber = 103;
      public const int TypeFieldNumber = 1;
      public const int WinFieldNumber = 2;
      public const int StarFieldNumber = 3;
      public const int ExpFieldNumber = 4;
      public const int HeroExpFieldNumber = 5;
      public const int GoldFieldNumber = 6;
      public const int RewardsFieldNumber = 7;
      /// <summary>
      /// The shared empty instance; freezing it keeps any caller or builder from changing its
      /// rewards list.
      /// </summary>
      private static readonly TOCheckout defaultInstance = new TOCheckout().MakeReadOnly();
      /// <summary>
      /// Sorted ordinally so the parser can binary-search a field name. Each entry lines up by
      /// index with the tag in the next array.
      /// </summary>
      private static readonly string[] _tOCheckoutFieldNames = new string[] { "exp", "gold", "heroExp", "rewards", "star", "type", "win" };
      /// <summary>
      /// Each tag is field number shifted left three bits, plus the wire type. For example "exp" is
      /// field 4 as a varint, so 4&lt;&lt;3|0 = 32, and "rewards" is field 7 length-delimited, so
      /// 7&lt;&lt;3|2 = 58.
      /// </summary>
      private static readonly uint[] _tOCheckoutFieldTags = new uint[] { 32, 48, 40, 58, 24, 8, 16 };
      /// <summary>
      /// Extension handle that ties this message to TOBattleEvent. The extendee and value types
      /// come from its generic arguments; its field number is EventFieldNumber.
      /// </summary>
      public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOCheckout> Event;
      
      private bool hasType;
      
      private bool hasWin;
      
      private bool win_;
      
      private bool hasStar;
      
      private int star_;
      
      private bool hasExp;
      
      private int exp_;
      
      private bool hasHeroExp;
      
      private int heroExp_;
      
      private bool hasGold;
      
      private int gold_;
      
      /// <summary>
      /// Type reports MISSION while hasType is false, and ClearType restores this value.
      /// </summary>
      private global::com.garratia.trash.TOBattles type_ = global::com.garratia.trash.TOBattles.MISSION;
      
      private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOArticle>();
      /// <summary>
      /// -1 means the size has not been computed yet. CalcSerializedSize fills it in, and later
      /// reads return the cached value.
      /// </summary>
      private int memoizedSerializedSize = -1;
      
      private TOCheckout() { }
      
      public static TOCheckout DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override TOCheckout DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      protected override TOCheckout ThisMessage {
        get { return this; }
      }
      
      public bool HasType {
        get { return hasType; }
      }
      public global::com.garratia.trash.TOBattles Type {
        get { return type_; }
      }
      
      public bool HasWin {
        get { return hasWin; }
      }
      public bool Win {
        get { return win_; }
      }
      
      public bool HasStar {
        get { return hasStar; }
      }
      public int Star {
        get { return star_; }
      }
      
      public bool HasExp {
        get { return hasExp; }
      }
      public int Exp {
        get { return exp_; }
      }
      
      public bool HasHeroExp {
        get { return hasHeroExp; }
      }
      public int HeroExp {
        get { return heroExp_; }
      }
      
      public bool HasGold {
        get { return hasGold; }
      }
      public int Gold {
        get { return gold_; }
      }
      
      public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return rewards_; }
      }
      public int RewardsCount {
        get { return rewards_.Count; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return rewards_[index];
      }
      
      /// <summary>
      /// Type, win, exp, heroExp and gold must all be present, while star may be missing. Every
      /// reward and all extensions must also be initialized, so one incomplete article makes the
      /// whole checkout incomplete.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasType) return false;
          if (!hasWin) return false;
          if (!hasExp) return false;
          if (!hasHeroExp) return false;
          if (!hasGold) return false;
          foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
            if (!element.IsInitialized) return false;
          }
          if (!ExtensionsAreInitialized) return false;
          return true;
        }
      }
      
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Computes and caches the size before any bytes are written.
        CalcSerializedSize();
        // Indices point into the alphabetical name array, not field order. For example,
        // field_names[5] is "type" and field_names[6] is "win".
        string[] field_names = _tOCheckoutFieldNames;
        pb::ExtendableMessageLite<TOCheckout, TOCheckout.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
        if (hasType) {
          output.WriteEnum(1, field_names[5], (int) Type, Type);
        }
        if (hasWin) {
          output.WriteBool(2, field_names[6], Win);
        }
        if (hasStar) {
          output.WriteInt32(3, field_names[4], Star);
        }
        if (hasExp) {
          output.WriteInt32(4, field_names[0], Exp);
        }
        if (hasHeroExp) {
          output.WriteInt32(5, field_names[2], HeroExp);
        }
        if (hasGold) {
          output.WriteInt32(6, field_names[1], Gold);
        }
        if (rewards_.Count > 0) {
          // An empty rewards list writes nothing, so readers cannot tell an empty list from an
          // absent one.
          output.WriteMessageArray(7, field_names[3], rewards_);
        }
        // 536870912 is 2^29, one above the largest legal protobuf field number. Every extension is
        // therefore written after the regular fields.
        extensionWriter.WriteUntil(536870912, output);
      }
      
      public override int SerializedSize {
        get {
          // Returns the cached value when present; otherwise computes it once.
          int size = memoizedSerializedSize;
          if (size != -1) return size;
    
          return CalcSerializedSize();
        }
      }
      
      /// <summary>
      /// Adds tag plus value bytes for each present field, each reward (with its length prefix),
      /// and the extensions. For example, Win set to true costs ComputeBoolSize(2, true) = 2 bytes.
      /// A negative Int32 such as Gold = -1 takes 11 bytes, because negative varints are
      /// sign-extended to ten bytes.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
        }
        if (hasWin) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, Win);
        }
        if (hasStar) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Star);
        }
        if (hasExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Exp);
        }
        if (hasHeroExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, HeroExp);
        }
        if (hasGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Gold);
        }
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, element);
        }
        size += ExtensionsSerializedSize;
        // Caching is only correct once the message stops changing, which the Builder ensures by
        // handing out read-only results.
        memoizedSerializedSize = size;
        return size;
      }
    
      public override int GetHashCode() {
        // XORs the hash of each present field into the type hash. Two present int fields with the
        // same value cancel out, and reward order does not change the hash. Equal messages still
        // hash alike, because Equals requires the same present values.
        int hash = GetType().GetHashCode();
        if (hasType) hash ^= Type.GetHashCode();
        if (hasWin) hash ^= Win.GetHashCode();
        if (hasStar) hash ^= Star.GetHashCode();
        if (hasExp) hash ^= Exp.GetHashCode();
        if (hasHeroExp) hash ^= HeroExp.GetHashCode();
        if (hasGold) hash ^= Gold.GetHashCode();
        foreach (global::com.garratia.trash.TOArticle i in rewards_)
          hash ^= i.GetHashCode();
        hash ^= base.GetHashCode();
        return hash;
      }
      
      public override bool Equals(object obj) {
        TOCheckout other = obj as TOCheckout;
        if (other == null) return false;
        // Presence must match as well as value. An unset Star and a Star explicitly set to 0 make
        // two messages unequal.
        if (hasType != other.hasType || (hasType && !Type.Equals(other.Type))) return false;
        if (hasWin != other.hasWin || (hasWin && !Win.Equals(other.Win))) return false;
        if (hasStar != other.hasStar || (hasStar && !Star.Equals(other.Star))) return false;
        if (hasExp != other.hasExp || (hasExp && !Exp.Equals(other.Exp))) return false;
        if (hasHeroExp != other.hasHeroExp || (hasHeroExp && !HeroExp.Equals(other.HeroExp))) return false;
        if (hasGold != other.hasGold || (hasGold && !Gold.Equals(other.Gold))) return false;
        // Rewards must match in count and in order, element by element.
        if(rewards_.Count != other.rewards_.Count) return false;
        for (int ix=0; ix < rewards_.Count; ix++) {
          if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
        }
        if (!base.Equals(other)) return false;
        return true;
      }
      
      /// <summary>
      /// Passes each presence flag to PrintField, so the output reflects which fields were actually
      /// set.
      /// </summary>
      public override void PrintTo(global::System.IO.TextWriter writer) {
        PrintField("type", hasType, Type, writer);
        PrintField("win", hasWin, Win, writer);
        PrintField("star", hasStar, Star, writer);
        PrintField("exp", hasExp, Exp, writer);
        PrintField("heroExp", hasHeroExp, HeroExp, writer);
        PrintField("gold", hasGold, Gold, writer);
        PrintField("rewards", rewards_, writer);
        base.PrintTo(writer);
      }
      
      /// <summary>
      /// Each ParseFrom overload builds from a new Builder and ends with BuildParsed. Input missing
      /// required fields such as gold surfaces as a protocol buffer exception rather than a
      /// half-filled message.
      /// </summary>
      public static TOCheckout ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static TOCheckout ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static TOCheckout ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static TOCheckout ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static TOCheckout ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static TOCheckout ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Delimited parsing first reads a varint length prefix, then parses exactly that many bytes.
      /// Several checkouts can therefore be read back to back from one stream.
      /// </summary>
      public static TOCheckout ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static TOCheckout ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static TOCheckout ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static TOCheckout ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Scalar fields have no public setters on the message, so freezing the rewards list is all
      /// that is needed. Only a Builder still holding a non-read-only result writes to those
      /// fields.
      /// </summary>
      private TOCheckout MakeReadOnly() {
        rewards_.MakeReadOnly();
        return this;
      }
      #region TOCheckout static constructor
      /// <summary>
      /// Reads PBBattle.Descriptor only to force that class's static initialization before this
      /// type is used. The comparison result is discarded.
      /// </summary>
      static TOCheckout() {
        object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
      }
      #endregion
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(TOCheckout prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : Google.ProtocolBuffers.ExtendableBuilderLite<TOCheckout, Builder> {
        private bool resultIsReadOnly;
        private TOCheckout result;
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// Starts from the shared default without allocating; the first change triggers the copy.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// Shares the prototype instead of copying it. PrepareBuilder copies before any write.
        /// </summary>
        internal Builder(TOCheckout cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// On the first change, it allocates a private message and flips the flag before merging
        /// the original into it. The nested MergeFrom's own PrepareBuilder call then sees a
        /// writable result and does not recurse. When the original is the default instance, that
        /// MergeFrom returns at once, leaving the new message empty.
        /// </summary>
        private TOCheckout PrepareBuilder() {
          if (resultIsReadOnly) {
            TOCheckout original = result;
            result = new TOCheckout();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        /// <summary>
        /// The base builder reaches the message through this property, so its edits also trigger
        /// the copy.
        /// </summary>
        protected override TOCheckout MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Only repoints to the default instance. A message built earlier from this builder keeps
        /// its values.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A read-only result can be shared by both builders. A writable one is merged into a new
        /// builder, so later edits on either side stay separate.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override TOCheckout DefaultInstanceForType {
          get { return global::com.garratia.trash.TOCheckout.DefaultInstance; }
        }
        
        /// <summary>
        /// Does not check required fields. Marking the result read-only means the next change on
        /// this builder copies first, leaving the returned message unchanged.
        /// </summary>
        public override TOCheckout BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// A message of another type is handed to the base builder's merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is TOCheckout) {
            return MergeFrom((TOCheckout) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        
        /// <summary>
        /// Present fields in other overwrite this builder's values, and absent ones leave them as
        /// they are. Rewards are appended: merging rewards [a] into a builder holding [b] yields
        /// [b, a]. Extension fields are merged last.
        /// </summary>
        public override Builder MergeFrom(TOCheckout other) {
          if (other == global::com.garratia.trash.TOCheckout.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasWin) {
            Win = other.Win;
          }
          if (other.HasStar) {
            Star = other.Star;
          }
          if (other.HasExp) {
            Exp = other.Exp;
          }
          if (other.HasHeroExp) {
            HeroExp = other.HeroExp;
          }
          if (other.HasGold) {
            Gold = other.Gold;
          }
          if (other.rewards_.Count != 0) {
            result.rewards_.Add(other.rewards_);
          }
          this.MergeExtensionFields(other);
          return this;
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        
        /// <summary>
        /// Reads tags until the input ends, or until an end-group tag ends an enclosing group.
        /// Repeated scalar fields keep the last value read.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            // Inputs that name fields instead of numbering them report tag 0 with a name. The name
            // is mapped through the sorted name array to its binary tag, and unknown names are
            // skipped as unknown fields.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_tOCheckoutFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _tOCheckoutFieldTags[field_ordinal];
              else {
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // Tag 0 with no field name is never valid on the wire.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                // Fields this message does not know are handed to ParseUnknownField rather than
                // failing the parse.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              case 8: {
                object unknown;
                // ReadEnum returns false for a number that is not a known TOBattles value. In that
                // case hasType is not set by this read.
                if(input.ReadEnum(ref result.type_, out unknown)) {
                  result.hasType = true;
                } else if(unknown is int) {
                }
                break;
              }
              case 16: {
                // Each Read call returns whether a value was read, and that result becomes the
                // field's presence flag.
                result.hasWin = input.ReadBool(ref result.win_);
                break;
              }
              case 24: {
                result.hasStar = input.ReadInt32(ref result.star_);
                break;
              }
              case 32: {
                result.hasExp = input.ReadInt32(ref result.exp_);
                break;
              }
              case 40: {
                result.hasHeroExp = input.ReadInt32(ref result.heroExp_);
                break;
              }
              case 48: {
                result.hasGold = input.ReadInt32(ref result.gold_);
                break;
              }
              case 58: {
                // Each occurrence of tag 58 appends more articles, so rewards split across the
                // input are concatenated.
                input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }
          
          return this;
        }
        
        
        public bool HasType {
          get { return result.hasType; }
        }
        public global::com.garratia.trash.TOBattles Type {
          get { return result.Type; }
          set { SetType(value); }
        }
        /// <summary>
        /// Each setter calls PrepareBuilder before writing, so a shared or already-built message is
        /// never changed. Each returns this so calls can be chained.
        /// </summary>
        public Builder SetType(global::com.garratia.trash.TOBattles value) {
          PrepareBuilder();
          result.hasType = true;
          result.type_ = value;
          return this;
        }
        /// <summary>
        /// Clears presence and restores the default MISSION, matching a freshly created builder.
        /// </summary>
        public Builder ClearType() {
          PrepareBuilder();
          result.hasType = false;
          result.type_ = global::com.garratia.trash.TOBattles.MISSION;
          return this;
        }
        
        public bool HasWin {
          get { return result.hasWin; }
        }
        public bool Win {
          get { return result.Win; }
          set { SetWin(value); }
        }
        public Builder SetWin(bool value) {
          PrepareBuilder();
          result.hasWin = true;
          result.win_ = value;
          return this;
        }
        /// <summary>
        /// Each Clear method resets both the presence flag and the value to its default (false or
        /// 0), so Equals and WriteTo treat the field as never set.
        /// </summary>
        public Builder ClearWin() {
          PrepareBuilder();
          result.hasWin = false;
          result.win_ = false;
          return this;
        }
        
        public bool HasStar {
          get { return result.hasStar; }
        }
        public int Star {
          get { return result.Star; }
          set { SetStar(value); }
        }
        public Builder SetStar(int value) {
          PrepareBuilder();
          result.hasStar = true;
          result.star_ = value;
          return this;
        }
        public Builder ClearStar() {
          PrepareBuilder();
          result.hasStar = false;
          result.star_ = 0;
          return this;
        }
        
        public bool HasExp {
          get { return result.hasExp; }
        }
        public int Exp {
          get { return result.Exp; }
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
        
        /// <summary>
        /// Triggers the copy-on-write and returns the builder's own writable list. Keep the
        /// reference only until the next Build, which freezes that list into the built message.
        /// </summary>
        public Google.ProtocolBuffers.Collections.IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
          get { return PrepareBuilder().rewards_; }
        }
        public int RewardsCount {
          // Reads go straight to result without copying, because they cannot change it.
          get { return result.RewardsCount; }
        }
        public global::com.garratia.trash.TOArticle GetRewards(int index) {
          return result.GetRewards(index);
        }
        public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
          // A null article is rejected before the copy. An index outside the list throws from the
          // list itself.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.rewards_[index] = value;
          return this;
        }
        public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // Build on the article builder runs that builder's own completeness check before the
          // article is stored.
          result.rewards_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddRewards(global::com.garratia.trash.TOArticle value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.rewards_.Add(value);
          return this;
        }
        public Builder AddRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.rewards_.Add(builderForValue.Build());
          return this;
        }        public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
          PrepareBuilder();
          result.rewards_.Add(values);
          return this;
        }
        /// <summary>
        /// Clears only this builder's copy. Messages built earlier keep their rewards.
        /// </summary>
        public Builder ClearRewards() {
          PrepareBuilder();
          result.rewards_.Clear();
          return this;
        }
      }
      
    }
}
