/*
 * Represents a protocol-buffers lite request with two optional scalars, an int32 times at field 1
 * and a bool useDiamond at field 2. It is carried as an extension of TOMessage at number 940. Each
 * field pairs a value with a presence flag, and only present fields are serialized, hashed,
 * compared or printed. Values arrive through the Builder's setters or through MergeFrom on a coded
 * input stream. BuildPartial freezes the working instance, and the Builder copies it before any
 * further change.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGemBuyReq : pb::GeneratedMessageLite<TOGemBuyReq, TOGemBuyReq.Builder> {
    public const int MsgFieldNumber = 940;
    /// <summary>
    /// Extension handle for TOMessage at MsgFieldNumber; it has no initializer here, so it is null
    /// until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGemBuyReq> Msg;
    public const int TimesFieldNumber = 1;
    public const int UseDiamondFieldNumber = 2;
    private static readonly TOGemBuyReq defaultInstance = new TOGemBuyReq().MakeReadOnly();
    /// <summary>
    /// Parallel tables kept in ordinal order for the parser's BinarySearch: "times" sorts before
    /// "useDiamond". Tags are (field &lt;&lt; 3) | 0 for varints, so field 1 gives 8 and field 2
    /// gives 16.
    /// </summary>
    private static readonly string[] _tOGemBuyReqFieldNames = new string[] { "times", "useDiamond" };
    private static readonly uint[] _tOGemBuyReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Presence flags are kept apart from the values, so a present 0 or false differs from an
    /// absent field.
    /// </summary>
    private bool hasTimes;
    private int times_;
    private bool hasUseDiamond;
    private bool useDiamond_;
    /// <summary>
    /// Byte-size cache; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGemBuyReq() {
    }
    
    public static TOGemBuyReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGemBuyReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGemBuyReq ThisMessage {
      get { return this; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public bool HasUseDiamond {
      get { return hasUseDiamond; }
    }
    public bool UseDiamond {
      get { return useDiamond_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGemBuyReqFieldNames;
      // Fields are written in field-number order and only when present. A field that was never set
      // adds no bytes even though its value reads as 0 or false.
      if (hasTimes) {
        output.WriteInt32(1, field_names[0], Times);
      }
      if (hasUseDiamond) {
        output.WriteBool(2, field_names[1], UseDiamond);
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
      // Example: Times = 3 and UseDiamond = true each take 1 tag byte plus 1 varint byte, 4 bytes
      // in total. A negative Times takes a ten-byte varint.
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Times);
      }
      if (hasUseDiamond) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, UseDiamond);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Absent fields leave the hash unchanged. A present times of 0 also adds nothing, since
      // 0.GetHashCode() is 0, yet Equals still separates the two cases by presence.
      if (hasTimes) hash ^= times_.GetHashCode();
      if (hasUseDiamond) hash ^= useDiamond_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGemBuyReq other = obj as TOGemBuyReq;
      if (other == null) return false;
      // Presence must match before values are compared, so two absent fields are equal whatever
      // value is stored.
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      if (hasUseDiamond != other.hasUseDiamond || (hasUseDiamond && !useDiamond_.Equals(other.useDiamond_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("times", hasTimes, times_, writer);
      PrintField("useDiamond", hasUseDiamond, useDiamond_, writer);
    }
    
    private TOGemBuyReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGemBuyReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGemBuyReq, Builder> {
      private bool resultIsReadOnly;
      private TOGemBuyReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGemBuyReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGemBuyReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared read-only result is replaced by a new instance and the old values
      /// are merged in. The flag is cleared first so the inner MergeFrom does not repeat the copy.
      /// </summary>
      private TOGemBuyReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGemBuyReq original = result;
          result = new TOGemBuyReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGemBuyReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGemBuyReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely, but a mutable one is copied so the clone's edits
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGemBuyReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGemBuyReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working instance; later setters copy it before writing.
      /// </summary>
      public override TOGemBuyReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGemBuyReq) {
          return MergeFrom((TOGemBuyReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field present in the source overwrites this builder's value, and absent source fields
      /// leave existing values alone.
      /// </summary>
      public override Builder MergeFrom(TOGemBuyReq other) {
        if (other == global::com.garratia.trash.TOGemBuyReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTimes) {
          Times = other.Times;
        }
        if (other.HasUseDiamond) {
          UseDiamond = other.UseDiamond;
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
          // Named input maps through the tables, "times" to 8 and "useDiamond" to 16. Unrecognised
          // names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGemBuyReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGemBuyReqFieldTags[field_ordinal];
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
              // The read writes straight into the working instance's field and its boolean result
              // becomes the presence flag. A later occurrence of field 1 overwrites the earlier
              // value.
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
            case 16: {
              result.hasUseDiamond = input.ReadBool(ref result.useDiamond_);
              break;
            }
          }
        }
        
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
      /// Resets both flag and value, so Times then reads 0 and the field is no longer written.
      /// </summary>
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
      public bool HasUseDiamond {
        get { return result.hasUseDiamond; }
      }
      public bool UseDiamond {
        get { return result.UseDiamond; }
        set { SetUseDiamond(value); }
      }
      public Builder SetUseDiamond(bool value) {
        PrepareBuilder();
        result.hasUseDiamond = true;
        result.useDiamond_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so UseDiamond then reads false and the field is omitted from
      /// output.
      /// </summary>
      public Builder ClearUseDiamond() {
        PrepareBuilder();
        result.hasUseDiamond = false;
        result.useDiamond_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Referencing PBMessage.Descriptor ensures that type's static initialization has run before
    /// this class is first used.
    /// </summary>
    static TOGemBuyReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
