/*
 * Defines the TKSysRedBagNotice message and its Builder on the Google.ProtocolBuffers lite
 * runtime; the message holds one optional int32, ts, as field 1. The Builder starts from the
 * shared DefaultInstance or a given message, copies it on the first setter or merge, and
 * BuildPartial hands out that copy while marking it read-only, so later changes go to a new
 * instance. WriteTo and SerializedSize produce the bytes, and the stream MergeFrom reads them
 * back. Msg is typed as a TKMessage extension carrying this message, and MsgFieldNumber gives its
 * number.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKSysRedBagNotice : pb::GeneratedMessageLite<TKSysRedBagNotice, TKSysRedBagNotice.Builder> {
    public const int MsgFieldNumber = 114;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKSysRedBagNotice> Msg;
    public const int TsFieldNumber = 1;
    private static readonly TKSysRedBagNotice defaultInstance = new TKSysRedBagNotice().MakeReadOnly();
    /// <summary>
    /// One name in ordinal order, binary-searched by MergeFrom; its index selects the tag at the
    /// same position in _tKSysRedBagNoticeFieldTags.
    /// </summary>
    private static readonly string[] _tKSysRedBagNoticeFieldNames = new string[] { "ts" };
    /// <summary>
    /// 8 is field 1 shifted left three bits with wire type 0, the varint encoding ReadInt32
    /// expects.
    /// </summary>
    private static readonly uint[] _tKSysRedBagNoticeFieldTags = new uint[] { 8 };
    /// <summary>
    /// hasTs separates an explicit Ts of 0 from an unset one; only a set value is written, sized,
    /// hashed and compared.
    /// </summary>
    private bool hasTs;
    private int ts_;
    /// <summary>
    /// -1 stands for not computed; once CalcSerializedSize stores a value, even 0, it is returned
    /// directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKSysRedBagNotice() {
    }
    
    public static TKSysRedBagNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKSysRedBagNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKSysRedBagNotice ThisMessage {
      get { return this; }
    }
    
    public bool HasTs {
      get { return hasTs; }
    }
    public int Ts {
      get { return ts_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKSysRedBagNoticeFieldNames;
      if (hasTs) {
        output.WriteInt32(1, field_names[0], Ts);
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
    /// Example: Ts 300 needs one tag byte and a two-byte varint, so the size is 3; a negative Ts
    /// takes a 10-byte varint, 11 in all; unset Ts gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTs) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Ts);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTs) hash ^= ts_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal when both lack ts or both hold the same value; ts_ is ignored while unset, in step
    /// with GetHashCode.
    /// </summary>
    public override bool Equals(object obj) {
      TKSysRedBagNotice other = obj as TKSysRedBagNotice;
      if (other == null) return false;
      if (hasTs != other.hasTs || (hasTs && !ts_.Equals(other.ts_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ts", hasTs, ts_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; the Builder's resultIsReadOnly flag is what keeps a built message
    /// from being changed.
    /// </summary>
    private TKSysRedBagNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKSysRedBagNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKSysRedBagNotice, Builder> {
      private bool resultIsReadOnly;
      private TKSysRedBagNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKSysRedBagNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKSysRedBagNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a fresh instance filled from the old one.
      /// resultIsReadOnly is cleared first because MergeFrom calls PrepareBuilder again and would
      /// otherwise copy without end.
      /// </summary>
      private TKSysRedBagNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TKSysRedBagNotice original = result;
          result = new TKSysRedBagNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKSysRedBagNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKSysRedBagNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is allowed because each builder copies before writing; a
      /// mutable result is merged into a new builder so the two do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKSysRedBagNotice DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKSysRedBagNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only as it is returned, so the next SetTs or ClearTs on this builder
      /// works on a copy.
      /// </summary>
      public override TKSysRedBagNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKSysRedBagNotice) {
          return MergeFrom((TKSysRedBagNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the default instance before PrepareBuilder can copy; otherwise Ts is taken from
      /// other only when other has it set.
      /// </summary>
      public override Builder MergeFrom(TKSysRedBagNotice other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKSysRedBagNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTs) {
          Ts = other.Ts;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports the end. A zero tag with the name "ts" becomes tag 8; an
      /// unknown name goes to ParseUnknownField, a zero tag without a name throws, and an end-group
      /// tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKSysRedBagNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKSysRedBagNoticeFieldTags[field_ordinal];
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
              // hasTs takes ReadInt32's return value, and a second ts in the same input overwrites
              // the first.
              result.hasTs = input.ReadInt32(ref result.ts_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTs {
        get { return result.hasTs; }
      }
      public int Ts {
        get { return result.Ts; }
        set { SetTs(value); }
      }
      public Builder SetTs(int value) {
        PrepareBuilder();
        result.hasTs = true;
        result.ts_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so HasTs is false, unlike SetTs(0).
      /// </summary>
      public Builder ClearTs() {
        PrepareBuilder();
        result.hasTs = false;
        result.ts_ = 0;
        return this;
      }
      
    }
    static TKSysRedBagNotice() {
      // Reading PBTalk.Descriptor makes the runtime run PBTalk's static initialisation before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
