/*
 * Defines a protocol buffer lite message carried as extension 113 of TOMessage. It has three
 * optional int32 fields, id, money and diamond (fields 1 to 3), and a repeated list of TOMail
 * messages (field 4), plus a builder. Scalar fields carry presence flags, while the list counts as
 * empty when it has no elements and is then omitted from the output. The message is valid only
 * when every mail in the list is valid. When the builder finishes, the list is frozen by
 * MakeReadOnly, and the builder's first later mutation copies the whole message, list included.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGiftNotice : pb::GeneratedMessageLite<TOGiftNotice, TOGiftNotice.Builder> {
    /// <summary>
    /// Slot number of this message among TOMessage's extensions; Msg below is the matching
    /// extension object.
    /// </summary>
    public const int MsgFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGiftNotice> Msg;
    public const int IdFieldNumber = 1;
    public const int MoneyFieldNumber = 2;
    public const int DiamondFieldNumber = 3;
    public const int MailsFieldNumber = 4;
    private static readonly TOGiftNotice defaultInstance = new TOGiftNotice().MakeReadOnly();
    /// <summary>
    /// Ordinal order is required by the binary search in the parser. The tags are parallel:
    /// "diamond" 24 (field 3, varint), "id" 8 (field 1, varint), "mails" 34 (field 4,
    /// length-delimited) and "money" 16 (field 2, varint).
    /// </summary>
    private static readonly string[] _tOGiftNoticeFieldNames = new string[] { "diamond", "id", "mails", "money" };
    private static readonly uint[] _tOGiftNoticeFieldTags = new uint[] { 24, 8, 34, 16 };
    private bool hasId;
    private int id_;
    private bool hasMoney;
    private int money_;
    private bool hasDiamond;
    private int diamond_;
    /// <summary>
    /// Each message owns its own list, created empty. MakeReadOnly freezes it once the message is
    /// built, and the builder edits it only on a private copy.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOMail> mails_ = new pbc::PopsicleList<global::com.garratia.trash.TOMail>();
    private int memoizedSerializedSize = -1;
    
    private TOGiftNotice() {
    }
    
    public static TOGiftNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGiftNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGiftNotice ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return money_; }
    }
    
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    /// <summary>
    /// Exposes the list itself rather than a copy; after MakeReadOnly has run, the list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOMail> MailsList {
      get { return mails_; }
    }
    public int MailsCount {
      get { return mails_.Count; }
    }
    public global::com.garratia.trash.TOMail GetMails(int index) {
      return mails_[index];
    }
    
    /// <summary>
    /// Valid only if every contained mail is valid; the scalar fields never make the message
    /// invalid.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOMail element in MailsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Memoizes the size, including each mail's size, before writing fields in field-number
      // order.
      int size = SerializedSize;
      string[] field_names = _tOGiftNoticeFieldNames;
      if (hasId) {
        // The name index follows the sorted array, so [1] is "id", [3] is "money", [0] is
        // "diamond" and [2] is "mails".
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasMoney) {
        output.WriteInt32(2, field_names[3], Money);
      }
      if (hasDiamond) {
        output.WriteInt32(3, field_names[0], Diamond);
      }
      if (mails_.Count > 0) {
        // Each mail is written as a separate field-4 entry, and an empty list writes nothing.
        output.WriteMessageArray(4, field_names[2], mails_);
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
    /// Scalars add a tag byte plus their varint length. Each mail adds its tag, a length prefix and
    /// its own serialized size. Example: Id 1 and one mail of 10 bytes cost 2 + (1 + 1 + 10) = 14
    /// bytes. The total is memoized in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Money);
      }
      if (hasDiamond) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Diamond);
      }
      foreach (global::com.garratia.trash.TOMail element in MailsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasMoney) hash ^= money_.GetHashCode();
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      // Mail hashes are combined with XOR, so the hash does not depend on mail order, although
      // Equals does.
      foreach(global::com.garratia.trash.TOMail i in mails_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGiftNotice other = obj as TOGiftNotice;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasMoney != other.hasMoney || (hasMoney && !money_.Equals(other.money_))) return false;
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      // Lists must have the same length and equal mails at each position; the same mails in
      // another order are unequal.
      if(mails_.Count != other.mails_.Count) return false;
      for (int ix=0; ix < mails_.Count; ix++)
        if(!mails_[ix].Equals(other.mails_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("money", hasMoney, money_, writer);
      PrintField("diamond", hasDiamond, diamond_, writer);
      PrintField("mails", mails_, writer);
    }
    
    private TOGiftNotice MakeReadOnly() {
      // Freezing the list is what makes the built message immutable. Plain int fields need no
      // freezing.
      mails_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGiftNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGiftNotice, Builder> {
      private bool resultIsReadOnly;
      private TOGiftNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGiftNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGiftNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On first mutation, a fresh message with its own empty list replaces the shared one, and
      /// MergeFrom copies fields and mails into it. The flag is cleared before that MergeFrom,
      /// which calls back into this method.
      /// </summary>
      private TOGiftNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGiftNotice original = result;
          result = new TOGiftNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGiftNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGiftNotice.DefaultInstance;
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
      
      public override TOGiftNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGiftNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list through MakeReadOnly and marks the builder read-only, so a later edit
      /// copies the message instead of modifying the returned one.
      /// </summary>
      public override TOGiftNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGiftNotice) {
          return MergeFrom((TOGiftNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set on other overwrite the builder's values, but mails are appended rather than
      /// replaced. Example: a builder holding mails A and B, merged with a message holding mail C,
      /// ends with A, B, C.
      /// </summary>
      public override Builder MergeFrom(TOGiftNotice other) {
        if (other == global::com.garratia.trash.TOGiftNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasMoney) {
          Money = other.Money;
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        if (other.mails_.Count != 0) {
          result.mails_.Add(other.mails_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Named fields are turned into wire tags through the sorted name array. Tags 8, 16 and 24
      /// fill the scalars, setting each flag from ReadInt32's result, with the last occurrence
      /// winning. Tag 34 appends mails parsed against TOMail's default instance using the given
      /// extension registry. Tag 0 without a name throws, an end-group tag returns, and other tags
      /// go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGiftNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGiftNoticeFieldTags[field_ordinal];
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
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasMoney = input.ReadInt32(ref result.money_);
              break;
            }
            case 24: {
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.mails_, global::com.garratia.trash.TOMail.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasMoney {
        get { return result.hasMoney; }
      }
      public int Money {
        get { return result.Money; }
        set { SetMoney(value); }
      }
      public Builder SetMoney(int value) {
        PrepareBuilder();
        result.hasMoney = true;
        result.money_ = value;
        return this;
      }
      public Builder ClearMoney() {
        PrepareBuilder();
        result.hasMoney = false;
        result.money_ = 0;
        return this;
      }
      
      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the returned list belongs to this builder's private copy
      /// and edits to it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOMail> MailsList {
        get { return PrepareBuilder().mails_; }
      }
      /// <summary>
      /// Reads the current result without copying, because counting does not mutate.
      /// </summary>
      public int MailsCount {
        get { return result.MailsCount; }
      }
      public global::com.garratia.trash.TOMail GetMails(int index) {
        return result.GetMails(index);
      }
      public Builder SetMails(int index, global::com.garratia.trash.TOMail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder right away and stores the resulting message. Later changes to
      /// that builder do not reach this list.
      /// </summary>
      public Builder SetMails(int index, global::com.garratia.trash.TOMail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMails(global::com.garratia.trash.TOMail value) {
        // Rejects null before PrepareBuilder runs, so a failed call leaves the builder's state
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_.Add(value);
        return this;
      }
      public Builder AddMails(global::com.garratia.trash.TOMail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all given mails to the private list in the order they are enumerated, keeping the
      /// existing entries.
      /// </summary>
      public Builder AddRangeMails(scg::IEnumerable<global::com.garratia.trash.TOMail> values) {
        PrepareBuilder();
        result.mails_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list. Messages already built keep their own frozen
      /// lists.
      /// </summary>
      public Builder ClearMails() {
        PrepareBuilder();
        result.mails_.Clear();
        return this;
      }
      
    }
    static TOGiftNotice() {
      // The discarded comparison only makes sure PBMessage's static initializer has run before
      // this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
