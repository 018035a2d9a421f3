/*
 * Defines a protocol buffer request message with two optional int32 fields, actId and times, and
 * an extension handle under which a TOMessage can carry it at field number 672. Each field keeps a
 * has-flag, and only flagged fields are written, sized, hashed, compared and printed. The nested
 * Builder fills the fields through setters, by merging another instance or by parsing a coded
 * stream. It shares a read-only instance until the first change and copies it at that point. The
 * static constructor touches PBMessage's descriptor so that class is initialized first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityLotteryReq : pb::GeneratedMessageLite<TOActivityLotteryReq, TOActivityLotteryReq.Builder> {
    public const int MsgFieldNumber = 672;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityLotteryReq> Msg;
    public const int ActIdFieldNumber = 1;
    public const int TimesFieldNumber = 2;
    private static readonly TOActivityLotteryReq defaultInstance = new TOActivityLotteryReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the BinarySearch in MergeFrom, and parallel to the tag array
    /// below; actId sorts before times.
    /// </summary>
    private static readonly string[] _tOActivityLotteryReqFieldNames = new string[] { "actId", "times" };
    /// <summary>
    /// Varint tags: field 1 shifted left three bits gives 8, and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _tOActivityLotteryReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Has-flags record whether a field was given. An absent field reads as 0 but is left out of
    /// the output, the hash and equality.
    /// </summary>
    private bool hasActId;
    private int actId_;
    private bool hasTimes;
    private int times_;
    private int memoizedSerializedSize = -1;
    
    private TOActivityLotteryReq() {
    }
    
    public static TOActivityLotteryReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityLotteryReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityLotteryReq ThisMessage {
      get { return this; }
    }
    
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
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
      // Fills the size cache before writing. Fields are written in field-number order, each one
      // only if its flag is set.
      int size = SerializedSize;
      string[] field_names = _tOActivityLotteryReqFieldNames;
      if (hasActId) {
        output.WriteInt32(1, field_names[0], ActId);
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
      
      // Worked example: ActId 7 and Times 10 each take one tag byte and one value byte, so the
      // size is 4. An unset field adds nothing, and a negative value takes ten value bytes.
      size = 0;
      if (hasActId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The XOR covers set fields only. An int hashes to its own value, so ActId 3 with Times 3
      // cancels out and leaves only the type hash.
      if (hasActId) hash ^= actId_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityLotteryReq other = obj as TOActivityLotteryReq;
      if (other == null) return false;
      // A field counts as different when one side has it and the other does not, even if both
      // values read 0.
      if (hasActId != other.hasActId || (hasActId && !actId_.Equals(other.actId_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actId", hasActId, actId_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    
    private TOActivityLotteryReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityLotteryReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityLotteryReq, Builder> {
      private bool resultIsReadOnly;
      private TOActivityLotteryReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityLotteryReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityLotteryReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared or built result into a fresh instance before the first change. The flag is
      /// turned off before MergeFrom because the setters MergeFrom uses call back into this method.
      /// </summary>
      private TOActivityLotteryReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityLotteryReq original = result;
          result = new TOActivityLotteryReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityLotteryReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityLotteryReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares result when it is read-only; otherwise merges it into a fresh builder so the two
      /// clones edit separate instances.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityLotteryReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityLotteryReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and flags it read-only. A later setter then copies it, leaving the
      /// returned message unchanged.
      /// </summary>
      public override TOActivityLotteryReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityLotteryReq) {
          return MergeFrom((TOActivityLotteryReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields in other overwrite this builder's values, and fields that other leaves unset
      /// keep their current values. The default instance is skipped by reference since it sets
      /// nothing.
      /// </summary>
      public override Builder MergeFrom(TOActivityLotteryReq other) {
        if (other == global::com.garratia.trash.TOActivityLotteryReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActId) {
          ActId = other.ActId;
        }
        if (other.HasTimes) {
          Times = other.Times;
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
          // A tag of 0 with a name comes from a name-based reader. The name is found in the sorted
          // table and replaced by its tag, or handed to ParseUnknownField if it is not there.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityLotteryReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityLotteryReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is invalid input and throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns so that an enclosing group parser can continue. Any other
              // unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into result's field, and its return value becomes the
              // has-flag. A later occurrence of the same tag overwrites the value.
              result.hasActId = input.ReadInt32(ref result.actId_);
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
      
      
      public bool HasActId {
        get { return result.hasActId; }
      }
      public int ActId {
        get { return result.ActId; }
        set { SetActId(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so a change never lands on a shared or already
      /// built instance.
      /// </summary>
      public Builder SetActId(int value) {
        PrepareBuilder();
        result.hasActId = true;
        result.actId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is dropped from the output and from
      /// equality.
      /// </summary>
      public Builder ClearActId() {
        PrepareBuilder();
        result.hasActId = false;
        result.actId_ = 0;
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
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
    }
    static TOActivityLotteryReq() {
      // Reading the descriptor runs PBMessage's static initialization before this type is used;
      // the result of the comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
