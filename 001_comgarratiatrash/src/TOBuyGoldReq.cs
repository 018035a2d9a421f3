/*
 * Defines an immutable protocol-buffer message with one optional int32 field, times, carried as
 * extension 300 of TOMessage, together with a copy-on-write Builder. The field value is paired
 * with a has-flag. WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo all consult that
 * flag, so an unset field and a field set to 0 are distinct. The Builder begins on the shared
 * default instance and copies it into a private instance before the first setter, clear or stream
 * merge; BuildPartial marks it shared again. Parsing accepts the field by wire tag 8 or, from
 * readers that supply names, by the name "times".
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyGoldReq : pb::GeneratedMessageLite<TOBuyGoldReq, TOBuyGoldReq.Builder> {
    /// <summary>
    /// Field number of this message's extension slot on TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 300;
    /// <summary>
    /// Typed extension handle for carrying this message inside a TOMessage; this class never
    /// assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyGoldReq> Msg;
    public const int TimesFieldNumber = 1;
    private static readonly TOBuyGoldReq defaultInstance = new TOBuyGoldReq().MakeReadOnly();
    /// <summary>
    /// Names and tags are index-aligned, and the names must stay in ordinal sorted order because
    /// MergeFrom finds them by binary search. Tag 8 is field 1 with varint wire type: (1 &lt;&lt;
    /// 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _tOBuyGoldReqFieldNames = new string[] { "times" };
    private static readonly uint[] _tOBuyGoldReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag for times_; while it is false, times_ holds 0.
    /// </summary>
    private bool hasTimes;
    private int times_;
    /// <summary>
    /// Cached encoded size, with -1 meaning not yet computed, since 0 is the valid size of an empty
    /// message.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyGoldReq() {
    }
    
    public static TOBuyGoldReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyGoldReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyGoldReq ThisMessage {
      get { return this; }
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
      int size = SerializedSize;
      string[] field_names = _tOBuyGoldReqFieldNames;
      // Only a present field is written, so an unset times produces no bytes at all.
      if (hasTimes) {
        output.WriteInt32(1, field_names[0], Times);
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
      
      // Sums the encoded size of each present field. Example: Times = 5 needs one tag byte and one
      // varint byte, 2 in all. A negative value is sign-extended to ten varint bytes, giving 11.
      size = 0;
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Times);
      }
      // Stored for later calls; nothing in this class resets it, so the message must not change
      // after its size is first read.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs the type hash with the value hash only when the field is present, consistent with
      // Equals ignoring the value of an unset field.
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBuyGoldReq other = obj as TOBuyGoldReq;
      if (other == null) return false;
      // Two messages match only if times has the same presence in both and, when present, the same
      // value.
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("times", hasTimes, times_, writer);
    }
    
    private TOBuyGoldReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyGoldReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyGoldReq, Builder> {
      /// <summary>
      /// True while result is shared (the default or a prototype) and must be copied before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOBuyGoldReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyGoldReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyGoldReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced by a fresh instance with the old field values
      /// merged in, so the default instance and any prototype are never altered.
      /// </summary>
      private TOBuyGoldReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyGoldReq original = result;
          result = new TOBuyGoldReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyGoldReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyGoldReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; a private one is copied so the clone and this builder
      /// evolve independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyGoldReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyGoldReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so a later SetTimes copies first instead of changing
      /// the message already returned.
      /// </summary>
      public override TOBuyGoldReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyGoldReq) {
          return MergeFrom((TOBuyGoldReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyGoldReq other) {
        // The default is skipped by reference. Otherwise only a times that is present in other
        // overwrites this builder's value, through the setter.
        if (other == global::com.garratia.trash.TOBuyGoldReq.DefaultInstance) return this;
        PrepareBuilder();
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
        // Reads until the input ends; a repeated times field overwrites the earlier value, so the
        // last one wins.
        while (input.ReadTag(out tag, out field_name)) {
          // A named reader yields tag 0 plus "times", which the binary search maps back to tag 8;
          // unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyGoldReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyGoldReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message within an enclosing group, returning early
              // with the rest of the input unread.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The boolean returned by ReadInt32 becomes the presence flag, and the value is
              // written straight into times_.
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      /// <summary>
      /// The getter reads result directly without copying; only the setter goes through
      /// PrepareBuilder.
      /// </summary>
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
      /// Resets both the flag and the value so the field reads as unset and is omitted on write.
      /// </summary>
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
    }
    static TOBuyGoldReq() {
      // Touching PBMessage.Descriptor forces PBMessage's static initialization to run before this
      // type is used; the comparison result itself is thrown away.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
