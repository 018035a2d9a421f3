/*
 * Holds seven draw-related values, four int32 and three bool, each with its own presence flag, and
 * converts them to and from the protocol buffer wire format. Values enter a message only through
 * the nested Builder. The Builder points at a shared message and copies it into a fresh one on its
 * first change, then marks it read-only again when BuildPartial hands it out. The static ParseFrom
 * methods run a new Builder's MergeFrom over the input and finish with BuildParsed. WriteTo and
 * CalcSerializedSize walk the same fields in field-number order, and the computed size is cached
 * on the message.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODrawCardData : pb::GeneratedMessageLite<TODrawCardData, TODrawCardData.Builder> {
    /// <summary>
    /// The single empty instance shared by every new Builder and by Clear; MakeReadOnly returns it
    /// unchanged.
    /// </summary>
    private static readonly TODrawCardData defaultInstance = new TODrawCardData().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, not field-number order, because MergeFrom looks names up with
    /// Array.BinarySearch and StringComparer.Ordinal; a new name must go in at its sorted position,
    /// with its tag at the same index in the tag array.
    /// </summary>
    private static readonly string[] _tODrawCardDataFieldNames = new string[] { "drawEquipTimes", "firstMultiDraw", "freeDraw", "freeDrawEquip", "goldCd", "goldFreeDrawTimes", "singleDrawCountdown" };
    /// <summary>
    /// Index-aligned with the names array: each entry is the wire tag, which is the field number
    /// shifted left three bits with wire type 0 (varint) in the low bits. For example
    /// drawEquipTimes is field 7, so 7 &lt;&lt; 3 = 56, and freeDraw is field 1, giving 8; the same
    /// values are the case labels in MergeFrom.
    /// </summary>
    private static readonly uint[] _tODrawCardDataFieldTags = new uint[] { 56, 24, 8, 48, 32, 40, 16 };
    
    #region Construction
    /// <summary>
    /// Reading PBRole.Descriptor makes the runtime run PBRole's static initialization before this
    /// type is first used; the comparison result itself is discarded.
    /// </summary>
    static TODrawCardData() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
    /// <summary>
    /// Private, so outside code gets instances only from DefaultInstance, a Builder or the parse
    /// methods.
    /// </summary>
    private TODrawCardData() {
    }
    #endregion
    
    public const int FreeDrawFieldNumber = 1;
    /// <summary>
    /// Each field pairs a presence flag with a value, and the flag decides whether the field is
    /// written, sized, hashed, compared and merged. An unset field and one set to false or 0 are
    /// therefore different messages.
    /// </summary>
    private bool hasFreeDraw;
    private bool freeDraw_;
    public bool HasFreeDraw {
      get { return hasFreeDraw; }
    }
    /// <summary>
    /// Check HasFreeDraw first to tell an absent field from one set to false.
    /// </summary>
    public bool FreeDraw {
      get { return freeDraw_; }
    }
    
    public const int SingleDrawCountdownFieldNumber = 2;
    private bool hasSingleDrawCountdown;
    private int singleDrawCountdown_;
    public bool HasSingleDrawCountdown {
      get { return hasSingleDrawCountdown; }
    }
    public int SingleDrawCountdown {
      get { return singleDrawCountdown_; }
    }
    
    public const int FirstMultiDrawFieldNumber = 3;
    private bool hasFirstMultiDraw;
    private bool firstMultiDraw_;
    public bool HasFirstMultiDraw {
      get { return hasFirstMultiDraw; }
    }
    public bool FirstMultiDraw {
      get { return firstMultiDraw_; }
    }
    
    public const int GoldCdFieldNumber = 4;
    private bool hasGoldCd;
    private int goldCd_;
    public bool HasGoldCd {
      get { return hasGoldCd; }
    }
    public int GoldCd {
      get { return goldCd_; }
    }
    
    public const int GoldFreeDrawTimesFieldNumber = 5;
    private bool hasGoldFreeDrawTimes;
    private int goldFreeDrawTimes_;
    public bool HasGoldFreeDrawTimes {
      get { return hasGoldFreeDrawTimes; }
    }
    public int GoldFreeDrawTimes {
      get { return goldFreeDrawTimes_; }
    }
    
    public const int FreeDrawEquipFieldNumber = 6;
    private bool hasFreeDrawEquip;
    private bool freeDrawEquip_;
    public bool HasFreeDrawEquip {
      get { return hasFreeDrawEquip; }
    }
    public bool FreeDrawEquip {
      get { return freeDrawEquip_; }
    }
    
    public const int DrawEquipTimesFieldNumber = 7;
    private bool hasDrawEquipTimes;
    private int drawEquipTimes_;
    public bool HasDrawEquipTimes {
      get { return hasDrawEquipTimes; }
    }
    public int DrawEquipTimes {
      get { return drawEquipTimes_; }
    }
    
    public static TODrawCardData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TODrawCardData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TODrawCardData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// All seven flags must be set; a message missing any field reports false, and so does
    /// DefaultInstance.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFreeDraw) return false;
        if (!hasSingleDrawCountdown) return false;
        if (!hasFirstMultiDraw) return false;
        if (!hasGoldCd) return false;
        if (!hasGoldFreeDrawTimes) return false;
        if (!hasFreeDrawEquip) return false;
        if (!hasDrawEquipTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only present fields, in field-number order 1 to 7. The second argument picks the name
    /// from the sorted array, so the index differs from the field number; freeDraw, field 1, sits
    /// at index 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize so that later SerializedSize reads return the cached value;
      // the bytes written below do not depend on it.
      CalcSerializedSize();
      string[] field_names = _tODrawCardDataFieldNames;
      if (hasFreeDraw) {
        output.WriteBool(1, field_names[2], FreeDraw);
      }
      if (hasSingleDrawCountdown) {
        output.WriteInt32(2, field_names[6], SingleDrawCountdown);
      }
      if (hasFirstMultiDraw) {
        output.WriteBool(3, field_names[1], FirstMultiDraw);
      }
      if (hasGoldCd) {
        output.WriteInt32(4, field_names[4], GoldCd);
      }
      if (hasGoldFreeDrawTimes) {
        output.WriteInt32(5, field_names[5], GoldFreeDrawTimes);
      }
      if (hasFreeDrawEquip) {
        output.WriteBool(6, field_names[3], FreeDrawEquip);
      }
      if (hasDrawEquipTimes) {
        output.WriteInt32(7, field_names[0], DrawEquipTimes);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is zero or more, so the sentinel cannot clash with
    /// one.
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
    /// Sums tag bytes plus value bytes for each present field and caches the total. With only
    /// GoldCd = 300 set, tag 32 takes one byte and 300 needs two varint bytes, so the size is 3. A
    /// present bool always costs 2 bytes, and a negative int32 takes ten value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFreeDraw) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, FreeDraw);
      }
      if (hasSingleDrawCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SingleDrawCountdown);
      }
      if (hasFirstMultiDraw) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, FirstMultiDraw);
      }
      if (hasGoldCd) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GoldCd);
      }
      if (hasGoldFreeDrawTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, GoldFreeDrawTimes);
      }
      if (hasFreeDrawEquip) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, FreeDrawEquip);
      }
      if (hasDrawEquipTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, DrawEquipTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value, so absent fields
    /// leave the result unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFreeDraw) hash ^= freeDraw_.GetHashCode();
      if (hasSingleDrawCountdown) hash ^= singleDrawCountdown_.GetHashCode();
      if (hasFirstMultiDraw) hash ^= firstMultiDraw_.GetHashCode();
      if (hasGoldCd) hash ^= goldCd_.GetHashCode();
      if (hasGoldFreeDrawTimes) hash ^= goldFreeDrawTimes_.GetHashCode();
      if (hasFreeDrawEquip) hash ^= freeDrawEquip_.GetHashCode();
      if (hasDrawEquipTimes) hash ^= drawEquipTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when the other object is a TODrawCardData with the same presence flags and, for
    /// each present field, the same value; the values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TODrawCardData other = obj as TODrawCardData;
      if (other == null) return false;
      if (hasFreeDraw != other.hasFreeDraw || (hasFreeDraw && !freeDraw_.Equals(other.freeDraw_))) return false;
      if (hasSingleDrawCountdown != other.hasSingleDrawCountdown || (hasSingleDrawCountdown && !singleDrawCountdown_.Equals(other.singleDrawCountdown_))) return false;
      if (hasFirstMultiDraw != other.hasFirstMultiDraw || (hasFirstMultiDraw && !firstMultiDraw_.Equals(other.firstMultiDraw_))) return false;
      if (hasGoldCd != other.hasGoldCd || (hasGoldCd && !goldCd_.Equals(other.goldCd_))) return false;
      if (hasGoldFreeDrawTimes != other.hasGoldFreeDrawTimes || (hasGoldFreeDrawTimes && !goldFreeDrawTimes_.Equals(other.goldFreeDrawTimes_))) return false;
      if (hasFreeDrawEquip != other.hasFreeDrawEquip || (hasFreeDrawEquip && !freeDrawEquip_.Equals(other.freeDrawEquip_))) return false;
      if (hasDrawEquipTimes != other.hasDrawEquipTimes || (hasDrawEquipTimes && !drawEquipTimes_.Equals(other.drawEquipTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands every field to the base PrintField together with its presence flag, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("freeDraw", hasFreeDraw, freeDraw_, writer);
      PrintField("singleDrawCountdown", hasSingleDrawCountdown, singleDrawCountdown_, writer);
      PrintField("firstMultiDraw", hasFirstMultiDraw, firstMultiDraw_, writer);
      PrintField("goldCd", hasGoldCd, goldCd_, writer);
      PrintField("goldFreeDrawTimes", hasGoldFreeDrawTimes, goldFreeDrawTimes_, writer);
      PrintField("freeDrawEquip", hasFreeDrawEquip, freeDrawEquip_, writer);
      PrintField("drawEquipTimes", hasDrawEquipTimes, drawEquipTimes_, writer);
    }
    #region Static Parse Methods
    /// <summary>
    /// Each overload builds a fresh Builder, merges the whole input and returns BuildParsed's
    /// result; the cast turns the inherited MergeFrom's return value back into Builder.
    /// </summary>
    public static TODrawCardData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TODrawCardData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TODrawCardData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TODrawCardData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TODrawCardData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TODrawCardData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static TODrawCardData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TODrawCardData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TODrawCardData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TODrawCardData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    #region MergeFrom and MakeReadOnly
    /// <summary>
    /// There is nothing to freeze. Fields are only written through a Builder, which swaps a
    /// read-only result for a copy before any change.
    /// </summary>
    private TODrawCardData MakeReadOnly() {
      return this;
    }
    
    #endregion
    
    #region Builder
    public static Builder CreateBuilder() {return new Builder();}
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder itself makes no
    /// copy.
    /// </summary>
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(TODrawCardData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TODrawCardData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared and must not be written: DefaultInstance, a prototype, or a
      /// message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private TODrawCardData result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODrawCardData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy-on-write step that every mutating method calls first. The flag is cleared before
      /// MergeFrom(original), so the PrepareBuilder call inside MergeFrom sees a writable result
      /// and does nothing. When original is DefaultInstance, MergeFrom returns early and the fresh
      /// instance stays empty.
      /// </summary>
      private TODrawCardData PrepareBuilder() {
        if (resultIsReadOnly) {
          TODrawCardData original = result;
          result = new TODrawCardData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current result directly, so the check never forces a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TODrawCardData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any changes by pointing back at the shared empty instance; no copy is made until the
      /// next set.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A writable one is copied into a new Builder by
      /// merging, so the two Builders change independently afterwards.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TODrawCardData DefaultInstanceForType {
        get { return global::com.garratia.trash.TODrawCardData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. Marking the result read-only means a
      /// later set on this Builder copies first and leaves the returned message unchanged.
      /// </summary>
      public override TODrawCardData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base builder's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODrawCardData) {
          return MergeFrom((TODrawCardData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other and overwrites this builder's values for them,
      /// leaving the rest as they are. Merging {GoldCd = 5} into {GoldCd = 1, FreeDraw = true}
      /// gives {GoldCd = 5, FreeDraw = true}. The default instance has no fields, so merging it
      /// returns at once.
      /// </summary>
      public override Builder MergeFrom(TODrawCardData other) {
        if (other == global::com.garratia.trash.TODrawCardData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFreeDraw) {
          FreeDraw = other.FreeDraw;
        }
        if (other.HasSingleDrawCountdown) {
          SingleDrawCountdown = other.SingleDrawCountdown;
        }
        if (other.HasFirstMultiDraw) {
          FirstMultiDraw = other.FirstMultiDraw;
        }
        if (other.HasGoldCd) {
          GoldCd = other.GoldCd;
        }
        if (other.HasGoldFreeDrawTimes) {
          GoldFreeDrawTimes = other.GoldFreeDrawTimes;
        }
        if (other.HasFreeDrawEquip) {
          FreeDrawEquip = other.FreeDrawEquip;
        }
        if (other.HasDrawEquipTimes) {
          DrawEquipTimes = other.DrawEquipTimes;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left and writes straight into result after
      /// PrepareBuilder. When a field appears more than once, each read overwrites the previous
      /// value, so the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from inputs that identify fields by name. The name is
          // turned into the wire tag through the two index-aligned arrays, and unknown names go to
          // ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tODrawCardDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODrawCardDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero with no name is not a valid field tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other
              // unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 with the varint wire type, so the bytes 08 01 set FreeDraw to true.
            // The presence flag takes ReadBool's return value.
            case 8: {
              result.hasFreeDraw = input.ReadBool(ref result.freeDraw_);
              break;
            }
            case 16: {
              result.hasSingleDrawCountdown = input.ReadInt32(ref result.singleDrawCountdown_);
              break;
            }
            case 24: {
              result.hasFirstMultiDraw = input.ReadBool(ref result.firstMultiDraw_);
              break;
            }
            case 32: {
              result.hasGoldCd = input.ReadInt32(ref result.goldCd_);
              break;
            }
            case 40: {
              result.hasGoldFreeDrawTimes = input.ReadInt32(ref result.goldFreeDrawTimes_);
              break;
            }
            case 48: {
              result.hasFreeDrawEquip = input.ReadBool(ref result.freeDrawEquip_);
              break;
            }
            case 56: {
              result.hasDrawEquipTimes = input.ReadInt32(ref result.drawEquipTimes_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Reads the flag from result without calling PrepareBuilder, so queries on the builder never
      /// copy.
      /// </summary>
      public bool HasFreeDraw {
        get { return result.hasFreeDraw; }
      }
      public bool FreeDraw {
        get { return result.FreeDraw; }
        set { SetFreeDraw(value); }
      }
      /// <summary>
      /// Marks the field present even for false, so it is still written and counts toward
      /// IsInitialized.
      /// </summary>
      public Builder SetFreeDraw(bool value) {
        PrepareBuilder();
        result.hasFreeDraw = true;
        result.freeDraw_ = value;
        return this;
      }
      /// <summary>
      /// Puts the flag and the value back to their state in a new message, so the field is no
      /// longer written, hashed or compared.
      /// </summary>
      public Builder ClearFreeDraw() {
        PrepareBuilder();
        result.hasFreeDraw = false;
        result.freeDraw_ = false;
        return this;
      }
      
      public bool HasSingleDrawCountdown {
        get { return result.hasSingleDrawCountdown; }
      }
      public int SingleDrawCountdown {
        get { return result.SingleDrawCountdown; }
        set { SetSingleDrawCountdown(value); }
      }
      /// <summary>
      /// Any int32 is accepted; negative values still take ten bytes on the wire.
      /// </summary>
      public Builder SetSingleDrawCountdown(int value) {
        PrepareBuilder();
        result.hasSingleDrawCountdown = true;
        result.singleDrawCountdown_ = value;
        return this;
      }
      public Builder ClearSingleDrawCountdown() {
        PrepareBuilder();
        result.hasSingleDrawCountdown = false;
        result.singleDrawCountdown_ = 0;
        return this;
      }
      
      public bool HasFirstMultiDraw {
        get { return result.hasFirstMultiDraw; }
      }
      public bool FirstMultiDraw {
        get { return result.FirstMultiDraw; }
        set { SetFirstMultiDraw(value); }
      }
      public Builder SetFirstMultiDraw(bool value) {
        PrepareBuilder();
        result.hasFirstMultiDraw = true;
        result.firstMultiDraw_ = value;
        return this;
      }
      public Builder ClearFirstMultiDraw() {
        PrepareBuilder();
        result.hasFirstMultiDraw = false;
        result.firstMultiDraw_ = false;
        return this;
      }
      
      public bool HasGoldCd {
        get { return result.hasGoldCd; }
      }
      public int GoldCd {
        get { return result.GoldCd; }
        set { SetGoldCd(value); }
      }
      public Builder SetGoldCd(int value) {
        PrepareBuilder();
        result.hasGoldCd = true;
        result.goldCd_ = value;
        return this;
      }
      public Builder ClearGoldCd() {
        PrepareBuilder();
        result.hasGoldCd = false;
        result.goldCd_ = 0;
        return this;
      }
      
      public bool HasGoldFreeDrawTimes {
        get { return result.hasGoldFreeDrawTimes; }
      }
      public int GoldFreeDrawTimes {
        get { return result.GoldFreeDrawTimes; }
        set { SetGoldFreeDrawTimes(value); }
      }
      public Builder SetGoldFreeDrawTimes(int value) {
        PrepareBuilder();
        result.hasGoldFreeDrawTimes = true;
        result.goldFreeDrawTimes_ = value;
        return this;
      }
      public Builder ClearGoldFreeDrawTimes() {
        PrepareBuilder();
        result.hasGoldFreeDrawTimes = false;
        result.goldFreeDrawTimes_ = 0;
        return this;
      }
      
      public bool HasFreeDrawEquip {
        get { return result.hasFreeDrawEquip; }
      }
      public bool FreeDrawEquip {
        get { return result.FreeDrawEquip; }
        set { SetFreeDrawEquip(value); }
      }
      public Builder SetFreeDrawEquip(bool value) {
        PrepareBuilder();
        result.hasFreeDrawEquip = true;
        result.freeDrawEquip_ = value;
        return this;
      }
      public Builder ClearFreeDrawEquip() {
        PrepareBuilder();
        result.hasFreeDrawEquip = false;
        result.freeDrawEquip_ = false;
        return this;
      }
      
      public bool HasDrawEquipTimes {
        get { return result.hasDrawEquipTimes; }
      }
      public int DrawEquipTimes {
        get { return result.DrawEquipTimes; }
        set { SetDrawEquipTimes(value); }
      }
      public Builder SetDrawEquipTimes(int value) {
        PrepareBuilder();
        result.hasDrawEquipTimes = true;
        result.drawEquipTimes_ = value;
        return this;
      }
      public Builder ClearDrawEquipTimes() {
        PrepareBuilder();
        result.hasDrawEquipTimes = false;
        result.drawEquipTimes_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
}

#endregion Designer generated code
