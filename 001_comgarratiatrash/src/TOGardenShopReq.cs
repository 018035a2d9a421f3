/*
 * Defines a request message with one optional int32 field, item, carried inside TOMessage as
 * extension field 924 and encoded with the protocol buffers lite runtime. Callers never change a
 * message directly. They set or merge values on the nested Builder, which shares its current
 * message until the first write and then copies it into a private instance. Build hands that
 * instance out and marks it as shared again. Parsing feeds tags into the builder, and serializing
 * writes only the fields whose presence flag is set. The encoded size is cached on the message
 * after it is first computed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenShopReq : pb::GeneratedMessageLite<TOGardenShopReq, TOGardenShopReq.Builder> {
    public const int MsgFieldNumber = 924;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenShopReq> Msg;
    public const int ItemFieldNumber = 1;
    private static readonly TOGardenShopReq defaultInstance = new TOGardenShopReq().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sort order, in parallel with the tag array below, so the
    /// parser can find a name with Array.BinarySearch and take the tag at the same index.
    /// </summary>
    private static readonly string[] _tOGardenShopReqFieldNames = new string[] { "item" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint): (1
    /// &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _tOGardenShopReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// The presence flag is separate from item_ because an unset field and an explicit 0 both leave
    /// item_ at 0. Only this flag decides whether the value is written, hashed or compared.
    /// </summary>
    private bool hasItem;
    private int item_;
    /// <summary>
    /// Cached encoded size, where -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenShopReq() {
    }
    
    public static TOGardenShopReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenShopReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenShopReq ThisMessage {
      get { return this; }
    }
    
    public bool HasItem {
      get { return hasItem; }
    }
    public int Item {
      get { return item_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here only fills the size cache; the local variable is otherwise
      // unused.
      int size = SerializedSize;
      string[] field_names = _tOGardenShopReqFieldNames;
      if (hasItem) {
        output.WriteInt32(1, field_names[0], Item);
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
      if (hasItem) {
        // The size is one tag byte plus the varint of the value. Item = 5 gives 1 + 1 = 2 bytes,
        // while a negative value is sign-extended to a 10-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value enters the hash only when present, which matches Equals ignoring item_ when
      // hasItem is false.
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenShopReq other = obj as TOGardenShopReq;
      if (other == null) return false;
      // Two messages are unequal if only one has item, or if both have it with different values.
      // When neither has it, item_ is not compared.
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
    }
    
    /// <summary>
    /// Returns the same instance. Read-only status is tracked by the builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private TOGardenShopReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenShopReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenShopReq, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenShopReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenShopReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenShopReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This copy-on-write step runs before every mutation. A shared result is swapped for a fresh
      /// instance, and the old values are merged into it. The flag is cleared before MergeFrom
      /// because MergeFrom calls PrepareBuilder itself and would otherwise recurse without end.
      /// </summary>
      private TOGardenShopReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenShopReq original = result;
          result = new TOGardenShopReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenShopReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenShopReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared by the clone too, but a private one is copied so the two
        // builders never write into the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenShopReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenShopReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so a later setter on this builder copies it
      /// first and the returned message keeps its values.
      /// </summary>
      public override TOGardenShopReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenShopReq) {
          return MergeFrom((TOGardenShopReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenShopReq other) {
        // Merging the default instance (checked by reference) changes nothing, so the copy is
        // skipped.
        if (other == global::com.garratia.trash.TOGardenShopReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          Item = other.Item;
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
          // A zero tag that comes with a name means the input identifies fields by name. The name
          // is mapped to its binary tag (for example, "item" becomes 8), and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenShopReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenShopReqFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is nested as a group, so parsing
              // returns with the fields read so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills item_ through the ref argument, and its return value becomes the
              // presence flag. If the field appears twice, the last value wins.
              result.hasItem = input.ReadInt32(ref result.item_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public int Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(int value) {
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        // Resets both the flag and the value to 0, so output, Equals and GetHashCode treat the
        // field as never set.
        result.hasItem = false;
        result.item_ = 0;
        return this;
      }
      
    }
    static TOGardenShopReq() {
      // Reads PBMessage.Descriptor only so that PBMessage's static initialization runs before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
