/*
 * Carries two int fields, Id (field 1) and Times (field 2), each with a has-flag that decides
 * whether the field takes part in equality, hashing, encoding and merging. The nested Builder
 * starts from a shared instance, copies it on the first change through PrepareBuilder, and freezes
 * the result in BuildPartial. Both fields are varints with tags 8 and 16. Parsing accepts either
 * numeric tags or field names, which are mapped to tags through the sorted name table and its
 * aligned tag table.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponStrengthenReq : pb::GeneratedMessageLite<TOSuperWeaponStrengthenReq, TOSuperWeaponStrengthenReq.Builder> {
    /// <summary>
    /// Constant paired by name with the Msg extension handle on TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 962;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponStrengthenReq> Msg;
    public const int IdFieldNumber = 1;
    public const int TimesFieldNumber = 2;
    /// <summary>
    /// Shared instance with no fields set. Builders start from it and MergeFrom skips it by
    /// reference, so it must never be modified.
    /// </summary>
    private static readonly TOSuperWeaponStrengthenReq defaultInstance = new TOSuperWeaponStrengthenReq().MakeReadOnly();
    /// <summary>
    /// Already in ordinal order ("id" &lt; "times"), as the binary search needs, so index 0 is Id
    /// and index 1 is Times in both tables.
    /// </summary>
    private static readonly string[] _tOSuperWeaponStrengthenReqFieldNames = new string[] { "id", "times" };
    /// <summary>
    /// Field number shifted left by 3 with varint wire type 0: field 1 gives 8, field 2 gives 16.
    /// </summary>
    private static readonly uint[] _tOSuperWeaponStrengthenReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// The flags are set only by the builder setters or by parsing. A false flag keeps the field
    /// out of encoding, equality and hashing whatever its value slot holds.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasTimes;
    private int times_;
    /// <summary>
    /// -1 means the size is not cached yet; the first SerializedSize call stores the real value
    /// here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponStrengthenReq() {
    }
    
    public static TOSuperWeaponStrengthenReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponStrengthenReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponStrengthenReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize caches the size before the set fields are written in field-number
      // order.
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponStrengthenReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[1], Times);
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
      
      // Example: Id = 1 takes 1 tag byte plus 1 value byte, and Times = 300 takes 1 tag byte plus
      // a 2-byte varint, so the size is 5. A negative value takes a 10-byte varint.
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Fields that are not set are left out of the hash, so only flagged values affect it.
      if (hasId) hash ^= id_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeaponStrengthenReq other = obj as TOSuperWeaponStrengthenReq;
      if (other == null) return false;
      // The flags are compared before the values, so Times set to 0 and Times left unset make the
      // messages unequal.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    
    /// <summary>
    /// Returns this. The builder's resultIsReadOnly flag is what stops further changes reaching a
    /// returned message.
    /// </summary>
    private TOSuperWeaponStrengthenReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponStrengthenReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponStrengthenReq, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponStrengthenReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponStrengthenReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponStrengthenReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When result is shared, swaps in a new instance and merges the old values into it. The flag
      /// is cleared before MergeFrom because MergeFrom calls PrepareBuilder again and would
      /// otherwise recurse.
      /// </summary>
      private TOSuperWeaponStrengthenReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponStrengthenReq original = result;
          result = new TOSuperWeaponStrengthenReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponStrengthenReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponStrengthenReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is safe to share with the clone. A private one is copied, so the
      /// builders diverge independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponStrengthenReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponStrengthenReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag so the next setter copies first, keeping the returned message stable.
      /// </summary>
      public override TOSuperWeaponStrengthenReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponStrengthenReq) {
          return MergeFrom((TOSuperWeaponStrengthenReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, so unset ones keep this builder's values. Example:
      /// merging {Times=2} into {Id=7, Times=5} yields {Id=7, Times=2}.
      /// </summary>
      public override Builder MergeFrom(TOSuperWeaponStrengthenReq other) {
        if (other == global::com.garratia.trash.TOSuperWeaponStrengthenReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream reports the end. A zero tag that carries a name is resolved through
      /// the name table, so "times" becomes 16 and is parsed like the numeric form.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponStrengthenReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponStrengthenReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that cannot be resolved is invalid and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group and returns to the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown field numbers are handed to ParseUnknownField, so input with extra fields
              // still parses.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value is written through the reference, and ReadInt32's return value becomes
              // the has-flag. A repeated field keeps its last value.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasTimes = input.ReadInt32(ref result.times_);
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
        // Reads result directly; getters never trigger the copy in PrepareBuilder.
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first, so a shared default or an already built message is never
      /// changed.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, making the result equal to one where Id was never
      /// set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets Times to 0, matching a message where Times was never set.
      /// </summary>
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initialization run first; the
    /// comparison result is unused.
    /// </summary>
    static TOSuperWeaponStrengthenReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
