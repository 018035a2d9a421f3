/*
 * Carries one optional 32-bit integer, amount, as an immutable protocol buffer lite message whose
 * only writer is the nested Builder. The Builder shares a read-only instance until the first
 * change, then copies it. BuildPartial marks the result shared again, so any message it has
 * returned stays fixed. Bytes come in through MergeFrom, which reads tag 8 into amount, and go out
 * through WriteTo, guided by a size that is cached on first use. Equals, GetHashCode and PrintTo
 * consider amount only when its presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildRedPacketCaptureRes : pb::GeneratedMessageLite<GuildRedPacketCaptureRes, GuildRedPacketCaptureRes.Builder> {
    public const int MsgFieldNumber = 583;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.GuildRedPacketCaptureRes> Msg;
    public const int AmountFieldNumber = 1;
    /// <summary>
    /// Single empty instance. New builders and Clear reuse it, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly GuildRedPacketCaptureRes defaultInstance = new GuildRedPacketCaptureRes().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal order for the binary search in MergeFrom, with the matching tag at the
    /// same index of _guildRedPacketCaptureResFieldTags.
    /// </summary>
    private static readonly string[] _guildRedPacketCaptureResFieldNames = new string[] { "amount" };
    /// <summary>
    /// 8 = (field 1 &lt;&lt; 3) | wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _guildRedPacketCaptureResFieldTags = new uint[] { 8 };
    /// <summary>
    /// Separate flag, so an amount explicitly set to 0 is still written and still counts in Equals.
    /// </summary>
    private bool hasAmount;
    private int amount_;
    /// <summary>
    /// -1 means not computed. A message that has left its Builder is not modified, so the cached
    /// value stays right.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private GuildRedPacketCaptureRes() {
    }
    
    public static GuildRedPacketCaptureRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildRedPacketCaptureRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildRedPacketCaptureRes ThisMessage {
      get { return this; }
    }
    
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildRedPacketCaptureResFieldNames;
      if (hasAmount) {
        output.WriteInt32(1, field_names[0], Amount);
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
    /// Amount 1 costs 1 tag byte plus 1 varint byte, 2 in all, and amount 200 costs 1 + 2 = 3. A
    /// negative amount takes a ten-byte varint, so 11. With amount unset, the size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Amount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The type hash is the base, and the amount is XORed in only when present.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAmount) hash ^= amount_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      GuildRedPacketCaptureRes other = obj as GuildRedPacketCaptureRes;
      if (other == null) return false;
      // Presence must match. Values are compared only when both messages have an amount.
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("amount", hasAmount, amount_, writer);
    }
    
    /// <summary>
    /// No state changes. Read-only status is tracked only by the Builder's flag.
    /// </summary>
    private GuildRedPacketCaptureRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildRedPacketCaptureRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildRedPacketCaptureRes, Builder> {
      /// <summary>
      /// When true, result may be seen by others and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildRedPacketCaptureRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = GuildRedPacketCaptureRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildRedPacketCaptureRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a new private instance. The flag is cleared first, because
      /// MergeFrom re-enters PrepareBuilder.
      /// </summary>
      private GuildRedPacketCaptureRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildRedPacketCaptureRes original = result;
          result = new GuildRedPacketCaptureRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildRedPacketCaptureRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = GuildRedPacketCaptureRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is simply shared again. A private one is copied so the builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildRedPacketCaptureRes DefaultInstanceForType {
        get { return global::com.garratia.trash.GuildRedPacketCaptureRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so later setters on this builder copy before
      /// writing.
      /// </summary>
      public override GuildRedPacketCaptureRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildRedPacketCaptureRes) {
          return MergeFrom((GuildRedPacketCaptureRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a set amount in other overwrites ours. Merging the default instance does nothing.
      /// </summary>
      public override Builder MergeFrom(GuildRedPacketCaptureRes other) {
        if (other == global::com.garratia.trash.GuildRedPacketCaptureRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAmount) {
          Amount = other.Amount;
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
          // A zero tag with a field name is mapped to its wire tag by name. Unrecognized names are
          // passed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildRedPacketCaptureResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildRedPacketCaptureResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid for a field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns at an end-group tag, so that an enclosing group reader continues from
              // there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value lands in amount_, and ReadInt32's return value sets hasAmount.
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasAmount {
        get { return result.hasAmount; }
      }
      public int Amount {
        get { return result.Amount; }
        // Routed through SetAmount so the copy-on-write step happens.
        set { SetAmount(value); }
      }
      public Builder SetAmount(int value) {
        PrepareBuilder();
        result.hasAmount = true;
        result.amount_ = value;
        return this;
      }
      /// <summary>
      /// Clears the value too, so Amount reads 0 afterward.
      /// </summary>
      public Builder ClearAmount() {
        PrepareBuilder();
        result.hasAmount = false;
        result.amount_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes PBMessage's static initializer run before this class is
    /// used.
    /// </summary>
    static GuildRedPacketCaptureRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
