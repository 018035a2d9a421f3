/*
 * Defines a protocol buffer message with four optional scalar fields, two 32-bit integers named
 * type and days and two booleans named got and finalGot, each tracked by its own presence flag,
 * along with a Builder. A Builder copies a shared instance only on its first change, fills it
 * through setters, merges or stream parsing, and hands it out from BuildPartial. Writing emits
 * present fields in field-number order after SerializedSize caches the byte count, and parsing
 * maps each wire tag back to its field. The static constructor touches PBActivity.Descriptor so
 * that type is initialised first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTimeLimitPayData : pb::GeneratedMessageLite<TOTimeLimitPayData, TOTimeLimitPayData.Builder> {
    public const int TypeFieldNumber = 1;
    public const int DaysFieldNumber = 2;
    public const int GotFieldNumber = 3;
    public const int FinalGotFieldNumber = 4;
    /// <summary>
    /// Shared default with no fields set; builders start from it and copy before changing anything,
    /// so it is never modified.
    /// </summary>
    private static readonly TOTimeLimitPayData defaultInstance = new TOTimeLimitPayData().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally so Array.BinarySearch can find them, which is why they are not in
    /// field order; the tag at the same index is the field number shifted left three bits, so
    /// "finalGot" at index 1 maps to 32 for field 4 and "type" at index 3 maps to 8 for field 1.
    /// </summary>
    private static readonly string[] _tOTimeLimitPayDataFieldNames = new string[] { "days", "finalGot", "got", "type" };
    private static readonly uint[] _tOTimeLimitPayDataFieldTags = new uint[] { 16, 32, 24, 8 };
    /// <summary>
    /// Each field keeps a has flag next to its value, so an explicit 0 or false is told apart from
    /// an absent field.
    /// </summary>
    private bool hasType;
    private int type_;
    private bool hasDays;
    private int days_;
    private bool hasGot;
    private bool got_;
    private bool hasFinalGot;
    private bool finalGot_;
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize replaces it with the real byte
    /// count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTimeLimitPayData() {
    }
    
    public static TOTimeLimitPayData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTimeLimitPayData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTimeLimitPayData ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public bool HasDays {
      get { return hasDays; }
    }
    public int Days {
      get { return days_; }
    }
    
    public bool HasGot {
      get { return hasGot; }
    }
    public bool Got {
      get { return got_; }
    }
    
    public bool HasFinalGot {
      get { return hasFinalGot; }
    }
    public bool FinalGot {
      get { return finalGot_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the cached size before any field is written.
      int size = SerializedSize;
      string[] field_names = _tOTimeLimitPayDataFieldNames;
      // Fields go out in number order 1 to 4 while the name array is sorted, so each call picks
      // its name by sorted position: type 3, days 0, got 2, finalGot 1.
      if (hasType) {
        output.WriteInt32(1, field_names[3], Type);
      }
      if (hasDays) {
        output.WriteInt32(2, field_names[0], Days);
      }
      if (hasGot) {
        // A present boolean is written even when false, so an explicit false still costs 2 bytes
        // on the wire.
        output.WriteBool(3, field_names[2], Got);
      }
      if (hasFinalGot) {
        output.WriteBool(4, field_names[1], FinalGot);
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
      if (hasType) {
        // Each present field adds one tag byte plus its varint; with type 3, days 30 and both
        // booleans present the total is 2 + 2 + 2 + 2 = 8 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasDays) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Days);
      }
      if (hasGot) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Got);
      }
      if (hasFinalGot) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, FinalGot);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, matching Equals, which
      // ignores the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasDays) hash ^= days_.GetHashCode();
      if (hasGot) hash ^= got_.GetHashCode();
      if (hasFinalGot) hash ^= finalGot_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTimeLimitPayData other = obj as TOTimeLimitPayData;
      if (other == null) return false;
      // Each field must agree on presence and, when present, on value; got set to false differs
      // from got absent.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasDays != other.hasDays || (hasDays && !days_.Equals(other.days_))) return false;
      if (hasGot != other.hasGot || (hasGot && !got_.Equals(other.got_))) return false;
      if (hasFinalGot != other.hasFinalGot || (hasFinalGot && !finalGot_.Equals(other.finalGot_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("days", hasDays, days_, writer);
      PrintField("got", hasGot, got_, writer);
      PrintField("finalGot", hasFinalGot, finalGot_, writer);
    }
    
    /// <summary>
    /// Every field is a scalar, so there is nothing to freeze and the instance is returned as is.
    /// </summary>
    private TOTimeLimitPayData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTimeLimitPayData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTimeLimitPayData, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared with the default instance, a
      /// prototype or a built message, and must be copied before it changes.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTimeLimitPayData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTimeLimitPayData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTimeLimitPayData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step every setter and merge calls first: it swaps a shared result for a new
      /// instance and merges the old values in, leaving the shared one untouched.
      /// </summary>
      private TOTimeLimitPayData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTimeLimitPayData original = result;
          result = new TOTimeLimitPayData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTimeLimitPayData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTimeLimitPayData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because either copies before writing; a
      /// mutable one is copied so the two never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTimeLimitPayData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTimeLimitPayData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out; a later change on this builder copies it first,
      /// so the returned message keeps its values.
      /// </summary>
      public override TOTimeLimitPayData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTimeLimitPayData) {
          return MergeFrom((TOTimeLimitPayData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTimeLimitPayData other) {
        // The default instance has no fields set, so there is nothing to copy and no copy of
        // result is made.
        if (other == global::com.garratia.trash.TOTimeLimitPayData.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields overwrite; absent ones leave this builder's values and flags as they
        // were, so merging type 2 into a builder holding type 1 and days 7 yields type 2 and days
        // 7.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasDays) {
          Days = other.Days;
        }
        if (other.HasGot) {
          Got = other.Got;
        }
        if (other.HasFinalGot) {
          FinalGot = other.FinalGot;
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
          // A zero tag with a name comes from name-keyed input; the sorted name array gives the
          // real tag, and an unknown name goes to ParseUnknownField before the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTimeLimitPayDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTimeLimitPayDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is not valid protobuf, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so parsing returns at once; other
              // unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call stores into its field and returns whether a value was read, which
              // becomes the has flag; a tag seen twice keeps the later value.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasDays = input.ReadInt32(ref result.days_);
              break;
            }
            case 24: {
              // Tags 24 and 32 carry the booleans of fields 3 and 4, both read as varints.
              result.hasGot = input.ReadBool(ref result.got_);
              break;
            }
            case 32: {
              result.hasFinalGot = input.ReadBool(ref result.finalGot_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        // SetType marks presence even for 0, so the field is then written, hashed and compared.
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        // Clears presence and resets type_ to 0 so the stored value matches a fresh message.
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasDays {
        get { return result.hasDays; }
      }
      public int Days {
        get { return result.Days; }
        set { SetDays(value); }
      }
      public Builder SetDays(int value) {
        PrepareBuilder();
        result.hasDays = true;
        result.days_ = value;
        return this;
      }
      public Builder ClearDays() {
        PrepareBuilder();
        result.hasDays = false;
        result.days_ = 0;
        return this;
      }
      
      public bool HasGot {
        get { return result.hasGot; }
      }
      public bool Got {
        get { return result.Got; }
        set { SetGot(value); }
      }
      public Builder SetGot(bool value) {
        // Setting false still marks got present, which Equals and WriteTo both see.
        PrepareBuilder();
        result.hasGot = true;
        result.got_ = value;
        return this;
      }
      public Builder ClearGot() {
        // Clears presence and resets got_ to false so the stored value matches a fresh message.
        PrepareBuilder();
        result.hasGot = false;
        result.got_ = false;
        return this;
      }
      
      public bool HasFinalGot {
        get { return result.hasFinalGot; }
      }
      public bool FinalGot {
        get { return result.FinalGot; }
        set { SetFinalGot(value); }
      }
      public Builder SetFinalGot(bool value) {
        PrepareBuilder();
        result.hasFinalGot = true;
        result.finalGot_ = value;
        return this;
      }
      public Builder ClearFinalGot() {
        // Resets both flag and value, so the builder then equals one where finalGot was never set.
        PrepareBuilder();
        result.hasFinalGot = false;
        result.finalGot_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBActivity.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOTimeLimitPayData() {
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
