/*
 * Carries one optional int32, head (field 1), as an immutable protocol buffer lite message,
 * declared as a Msg extension slot on TOMessage with number 722. A has-flag kept beside head_
 * records whether head was set. That flag, not the number, decides whether head is written, sized,
 * hashed, compared or printed. The Builder starts at the shared default and copies it on its first
 * write through PrepareBuilder. It sets head through SetHead, MergeFrom or stream parsing, and
 * freezes the instance on BuildPartial, so the returned message never changes.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSetHeadReq : pb::GeneratedMessageLite<TOSetHeadReq, TOSetHeadReq.Builder> {
    public const int MsgFieldNumber = 722;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSetHeadReq> Msg;
    public const int HeadFieldNumber = 1;
    private static readonly TOSetHeadReq defaultInstance = new TOSetHeadReq().MakeReadOnly();
    private static readonly string[] _tOSetHeadReqFieldNames = new string[] { "head" };
    /// <summary>
    /// Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1 &lt;&lt; 3 = 8.
    /// </summary>
    private static readonly uint[] _tOSetHeadReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag; head_ holds 0 while this is false.
    /// </summary>
    private bool hasHead;
    private int head_;
    private int memoizedSerializedSize = -1;
    
    private TOSetHeadReq() {
    }
    
    public static TOSetHeadReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSetHeadReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSetHeadReq ThisMessage {
      get { return this; }
    }
    
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSetHeadReqFieldNames;
      // Head is written only when set, so an unset head costs no bytes.
      if (hasHead) {
        output.WriteInt32(1, field_names[0], Head);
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
      if (hasHead) {
        // Head = 300 gives 1 tag byte plus 2 varint bytes = 3, while any negative head takes 1 +
        // 10 = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Head);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset head leaves the hash alone, so head 0 and head unset hash alike, though Equals
      // tells them apart.
      if (hasHead) hash ^= head_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSetHeadReq other = obj as TOSetHeadReq;
      if (other == null) return false;
      // Presence must match; the numbers are compared only when both messages have head.
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("head", hasHead, head_, writer);
    }
    
    /// <summary>
    /// There is nothing to freeze for a plain int field.
    /// </summary>
    private TOSetHeadReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSetHeadReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSetHeadReq, Builder> {
      private bool resultIsReadOnly;
      private TOSetHeadReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSetHeadReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSetHeadReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original), whose own
      /// PrepareBuilder call would otherwise copy again without end.
      /// </summary>
      private TOSetHeadReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSetHeadReq original = result;
          result = new TOSetHeadReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSetHeadReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSetHeadReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; a private one is copied, so the clone and this builder
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSetHeadReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSetHeadReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes the next mutation copy instead of
      /// changing the returned message.
      /// </summary>
      public override TOSetHeadReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSetHeadReq) {
          return MergeFrom((TOSetHeadReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSetHeadReq other) {
        // Merging the default is a no-op. Otherwise head is overwritten only when other has it,
        // through the Head setter and SetHead.
        if (other == global::com.garratia.trash.TOSetHeadReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHead) {
          Head = other.Head;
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
          // A tag of 0 with a name means the field arrived by name. It is mapped to tag 8, and any
          // other name is skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSetHeadReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSetHeadReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into head_ and its boolean result sets hasHead. A repeated field
              // 1 overwrites the earlier value.
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        // Reads through result without forcing a copy.
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and number, so a cleared head matches a never-set one in Equals.
      /// </summary>
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
    }
    static TOSetHeadReq() {
      // Accessing PBMessage.Descriptor makes the runtime run that class's static initialization
      // before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
