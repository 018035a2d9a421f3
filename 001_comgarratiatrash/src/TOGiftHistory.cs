/*
 * Defines a protocol buffer lite message holding two optional int32 values, id (field 1) and day
 * (field 2), with presence flags and a builder. Unlike the message types around it, it declares no
 * extension slot on TOMessage. Writing, sizing, hashing, equality and printing all skip a field
 * whose flag is false. The builder mutates a private copy that it creates on first use, and the
 * freezing step has nothing to do because there are no repeated fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGiftHistory : pb::GeneratedMessageLite<TOGiftHistory, TOGiftHistory.Builder> {
    public const int IdFieldNumber = 1;
    public const int DayFieldNumber = 2;
    private static readonly TOGiftHistory defaultInstance = new TOGiftHistory().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, so "day" comes before "id". The tag array follows that order: "day" maps
    /// to 16 (field 2, varint) and "id" to 8 (field 1, varint).
    /// </summary>
    private static readonly string[] _tOGiftHistoryFieldNames = new string[] { "day", "id" };
    private static readonly uint[] _tOGiftHistoryFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Presence flag for id. It lets an explicit 0 be told apart from an unset field.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasDay;
    private int day_;
    private int memoizedSerializedSize = -1;
    
    private TOGiftHistory() {
    }
    
    public static TOGiftHistory DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGiftHistory DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGiftHistory ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasDay {
      get { return hasDay; }
    }
    public int Day {
      get { return day_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGiftHistoryFieldNames;
      if (hasId) {
        // Because of the sorted order, field_names[1] is "id" and field_names[0] is "day".
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasDay) {
        output.WriteInt32(2, field_names[0], Day);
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
    /// One tag byte plus the varint length of each set value. Example: Id 7 and Day 20 cost 2 + 2 =
    /// 4 bytes, while Day 200 alone costs 1 + 2 = 3. The result is memoized in
    /// memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasDay) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Day);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Set fields are XORed into the type hash; unset ones contribute nothing.
      if (hasId) hash ^= id_.GetHashCode();
      if (hasDay) hash ^= day_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGiftHistory other = obj as TOGiftHistory;
      if (other == null) return false;
      // Unequal if the presence flags differ, or if both are set with different values.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasDay != other.hasDay || (hasDay && !day_.Equals(other.day_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("day", hasDay, day_, writer);
    }
    
    private TOGiftHistory MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGiftHistory prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGiftHistory, Builder> {
      private bool resultIsReadOnly;
      private TOGiftHistory result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGiftHistory.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGiftHistory cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh copy before the first write. The flag is cleared
      /// before MergeFrom(original) because that call returns here.
      /// </summary>
      private TOGiftHistory PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGiftHistory original = result;
          result = new TOGiftHistory();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGiftHistory MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGiftHistory.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the clone; a writable one is copied so the two builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGiftHistory DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGiftHistory.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the returned message is never touched again, because the next setter call
      /// copies it first.
      /// </summary>
      public override TOGiftHistory BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGiftHistory) {
          return MergeFrom((TOGiftHistory) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, so fields it leaves unset keep the builder's current
      /// values. Example: a builder with Id 4 and Day 2, merged with a message that has only Day 9,
      /// ends with Id 4 and Day 9.
      /// </summary>
      public override Builder MergeFrom(TOGiftHistory other) {
        if (other == global::com.garratia.trash.TOGiftHistory.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasDay) {
          Day = other.Day;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// A field name arriving with tag 0 is looked up in the sorted name array and replaced by its
      /// wire tag, so "day" becomes 16. Tags 8 and 16 are read as varints, with ReadInt32's result
      /// stored as the presence flag, and a later occurrence overwrites an earlier one. Tag 0
      /// without a name throws, an end-group tag returns, and anything else goes to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGiftHistoryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGiftHistoryFieldTags[field_ordinal];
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
              result.hasDay = input.ReadInt32(ref result.day_);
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
      /// <summary>
      /// Clears the flag and zeroes the value, so the result hashes and compares like one where Id
      /// was never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasDay {
        get { return result.hasDay; }
      }
      public int Day {
        get { return result.Day; }
        set { SetDay(value); }
      }
      public Builder SetDay(int value) {
        PrepareBuilder();
        result.hasDay = true;
        result.day_ = value;
        return this;
      }
      public Builder ClearDay() {
        PrepareBuilder();
        result.hasDay = false;
        result.day_ = 0;
        return this;
      }
      
    }
    static TOGiftHistory() {
      // Only PBRole.Descriptor is read here, to run that type's static initializer first; the
      // comparison result is unused.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
