/*
 * Carries a request with two optional 32-bit integers, id (field 1) and count (field 2), and is
 * sent as extension 168 of a TOMessage. Values reach a TOExchangeShardReq only through the nested
 * Builder, which copies on first write and marks its instance shared when BuildPartial hands it
 * out. Serialization runs WriteTo after SerializedSize has measured and cached the byte count.
 * Parsing walks tags in Builder.MergeFrom and sets a has-flag beside each value, so an explicit
 * zero stays distinct from an absent field.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOExchangeShardReq : pb::GeneratedMessageLite<TOExchangeShardReq, TOExchangeShardReq.Builder> {
    /// <summary>
    /// Number under which this message sits inside a TOMessage; Msg is the matching extension
    /// handle.
    /// </summary>
    public const int MsgFieldNumber = 168;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOExchangeShardReq> Msg;
    public const int IdFieldNumber = 1;
    public const int CountFieldNumber = 2;
    /// <summary>
    /// Shared empty message with both has-flags false. New builders start from it, and MergeFrom
    /// skips it by reference.
    /// </summary>
    private static readonly TOExchangeShardReq defaultInstance = new TOExchangeShardReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order for Array.BinarySearch in the parser, and the tag array
    /// is aligned by index, so "count" maps to 16 and "id" to 8. A new field must go into its
    /// sorted position in both arrays together.
    /// </summary>
    private static readonly string[] _tOExchangeShardReqFieldNames = new string[] { "count", "id" };
    /// <summary>
    /// Each tag is the field number shifted left by three plus wire type 0 (varint): field 1 gives
    /// 8, field 2 gives 16.
    /// </summary>
    private static readonly uint[] _tOExchangeShardReqFieldTags = new uint[] { 16, 8 };
    private bool hasId;
    private int id_;
    private bool hasCount;
    private int count_;
    /// <summary>
    /// -1 means not yet measured; CalcSerializedSize stores the real size here on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOExchangeShardReq() {
    }
    
    public static TOExchangeShardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOExchangeShardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOExchangeShardReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOExchangeShardReqFieldNames;
      // field_names[1] is "id" because the names array is sorted by name, not listed in field
      // order.
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[0], Count);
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
    /// Sums the encoded length of each present field. Example: Id = 1 and Count = 300 give 1 tag
    /// byte + 1 value byte, plus 1 tag byte + 2 value bytes, 5 in all. A negative Int32 is
    /// sign-extended to a 10-byte varint, so Id = -1 alone costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Folds in only present fields, by XOR, so equal messages hash alike. Because
    /// Int32.GetHashCode is the value itself, Id = 5 with Count = 5 cancels out to the bare type
    /// hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOExchangeShardReq other = obj as TOExchangeShardReq;
      if (other == null) return false;
      // Presence must match as well as value: a message with Id set to 0 is not equal to one with
      // no Id.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("count", hasCount, count_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; what stops later edits is the builder's resultIsReadOnly flag,
    /// not this call.
    /// </summary>
    private TOExchangeShardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOExchangeShardReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by copy-on-write. While resultIsReadOnly is true, result may point at a
    /// shared instance (the default or a prototype). Every mutating call goes through
    /// PrepareBuilder first, so that shared instance is never altered.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOExchangeShardReq, Builder> {
      private bool resultIsReadOnly;
      private TOExchangeShardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOExchangeShardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOExchangeShardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write after construction, Clear or BuildPartial, this swaps in a fresh
      /// message and copies the old one's present fields into it.
      /// </summary>
      private TOExchangeShardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOExchangeShardReq original = result;
          result = new TOExchangeShardReq();
          // The flag must be cleared before MergeFrom runs, because MergeFrom itself calls
          // PrepareBuilder; left true, the two would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOExchangeShardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOExchangeShardReq.DefaultInstance;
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
      
      public override TOExchangeShardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOExchangeShardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so a later setter on this builder
      /// copies first instead of changing the message already returned.
      /// </summary>
      public override TOExchangeShardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOExchangeShardReq) {
          return MergeFrom((TOExchangeShardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOExchangeShardReq other) {
        // Reference check against the default instance: merging an empty message changes nothing,
        // so no copy is made.
        if (other == global::com.garratia.trash.TOExchangeShardReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input, writing values straight into
      /// result after a single PrepareBuilder call. A field that appears twice keeps the later
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // looked up to recover the numeric tag, and names not in the table go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOExchangeShardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOExchangeShardReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire, so reaching it without a name aborts parsing
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside an enclosing
              // one; any other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills id_ by reference, and its return value becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasCount = input.ReadInt32(ref result.count_);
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
      /// Resets both flag and value, so Id reads 0 and the field is left out of WriteTo and
      /// SerializedSize.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class run its static initialization before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static TOExchangeShardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
