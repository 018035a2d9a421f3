/*
 * Holds a request message with two integers, shop and op, that reads and writes the protocol
 * buffer wire format and is carried as extension field 115 of TONewActivityMsg. A built message
 * does not change; all edits go through the nested Builder, which shares a read-only message until
 * the first write and then copies it. Parsing runs CreateBuilder, then MergeFrom on the input,
 * then BuildParsed. Each field keeps a presence flag beside its value, so a field explicitly set
 * to 0 differs from one never set in output, equality and the initialization check.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_Req : pb::GeneratedMessageLite<NewActivity_7_Req, NewActivity_7_Req.Builder> {
    /// <summary>
    /// Caches the encoded byte count, with -1 meaning not yet computed; CalcSerializedSize fills it
    /// and nothing in this class clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Constructor used to build DefaultInstance.
    /// </summary>
    private NewActivity_7_Req() { }

    private static readonly NewActivity_7_Req defaultInstance = new NewActivity_7_Req().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because MergeFrom finds them by binary search; each name
    /// pairs by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _newActivity7ReqFieldNames = new string[] { "op", "shop" };
    /// <summary>
    /// A tag is the field number shifted left three bits plus wire type 0 for varints: op, field 2,
    /// gives 16 and shop, field 1, gives 8.
    /// </summary>
    private static readonly uint[] _newActivity7ReqFieldTags = new uint[] { 16, 8 };

    #region Extensions
    /// <summary>
    /// Field number under which this message sits inside TONewActivityMsg; the Msg extension object
    /// itself is not assigned in this class.
    /// </summary>
    public const int MsgFieldNumber = 115;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_7_Req> Msg;
    #endregion
    
    public static NewActivity_7_Req DefaultInstance {
      get { return defaultInstance; }
    }

    public override NewActivity_7_Req DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_7_Req ThisMessage {
      get { return this; }
    }


    public const int ShopFieldNumber = 1;
    private bool hasShop;
    private int shop_;
    public bool HasShop {
      get { return hasShop; }
    }
    public int Shop {
      get { return shop_; }
    }

    public const int OpFieldNumber = 2;
    private bool hasOp;
    private int op_;
    public bool HasOp {
      get { return hasOp; }
    }
    public int Op {
      get { return op_; }
    }

    /// <summary>
    /// Both fields are required: true only when shop and op each carry a presence flag, even if the
    /// value set was 0.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShop) return false;
        if (!hasOp) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Computing the size first caches it before any bytes go out. field_names[1] is "shop" and
    /// field_names[0] is "op" because the name array is sorted, while the writes follow
    /// field-number order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity7ReqFieldNames;
      if (hasShop) {
        output.WriteInt32(1, field_names[1], Shop);
      }
      if (hasOp) {
        output.WriteInt32(2, field_names[0], Op);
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
    /// Sums tag plus varint for each present field: shop = 5 and op = 300 give (1 + 1) + (1 + 2) =
    /// 5 bytes. A negative value takes a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShop) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shop);
      }
      if (hasOp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Op);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShop) hash ^= shop_.GetHashCode();
      if (hasOp) hash ^= op_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when each field has the same presence and, where present, the same value; a set 0
    /// is not equal to an unset field.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_7_Req other = obj as NewActivity_7_Req;
      if (other == null) return false;
      if (hasShop != other.hasShop || (hasShop && !shop_.Equals(other.shop_))) return false;
      if (hasOp != other.hasOp || (hasOp && !op_.Equals(other.op_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shop", hasShop, shop_, writer);
      PrintField("op", hasOp, op_, writer);
    }
    #region MergeFrom
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload fills a new builder from the input and ends
    /// with BuildParsed; the registry overloads pass the ExtensionRegistry on to MergeFrom.
    /// </summary>
    public static NewActivity_7_Req ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Req ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Req ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Req ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Req ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Req ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Req ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Req ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Req ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Req ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private NewActivity_7_Req MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_Req prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Reading PBNewActivity.Descriptor triggers that class's static initialization before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static NewActivity_7_Req() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_Req, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_7_Req result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Req cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Any write calls this first. A read-only result is swapped for a new message and its fields
      /// copied in; the nested MergeFrom calls back here but returns at once, since the flag is
      /// already false.
      /// </summary>
      private NewActivity_7_Req PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Req original = result;
          result = new NewActivity_7_Req();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_Req MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied so the two
      /// builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_Req DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Req.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the IsInitialized check and marks the result read-only, so a later setter on this
      /// builder copies first and the returned message stays as it is.
      /// </summary>
      public override NewActivity_7_Req BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Req) {
          return MergeFrom((NewActivity_7_Req) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(NewActivity_7_Req other) {
        // The default instance has no fields set, so merging it does nothing. Otherwise each field
        // present in other overwrites this builder's value and absent ones leave it alone.
        if (other == global::com.garratia.trash.NewActivity_7_Req.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShop) {
          Shop = other.Shop;
        }
        if (other.HasOp) {
          Op = other.Op;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A tag of 0 with a name means the input is keyed by field
      /// name, which is mapped to its tag or skipped when unknown; a bare 0 is rejected. An
      /// end-group tag ends this message inside an enclosing group. A field seen twice keeps the
      /// later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7ReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7ReqFieldTags[field_ordinal];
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
              // ReadInt32 stores the varint into shop_, and its return value becomes the presence
              // flag.
              result.hasShop = input.ReadInt32(ref result.shop_);
              break;
            }
            case 16: {
              result.hasOp = input.ReadInt32(ref result.op_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasShop {
        get { return result.hasShop; }
      }
      public int Shop {
        get { return result.Shop; }
        set { SetShop(value); }
      }
      public Builder SetShop(int value) {
        PrepareBuilder();
        result.hasShop = true;
        result.shop_ = value;
        return this;
      }
      public Builder ClearShop() {
        PrepareBuilder();
        result.hasShop = false;
        result.shop_ = 0;
        return this;
      }
      
      public bool HasOp {
        get { return result.hasOp; }
      }
      public int Op {
        get { return result.Op; }
        set { SetOp(value); }
      }
      public Builder SetOp(int value) {
        PrepareBuilder();
        result.hasOp = true;
        result.op_ = value;
        return this;
      }
      public Builder ClearOp() {
        PrepareBuilder();
        result.hasOp = false;
        result.op_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
