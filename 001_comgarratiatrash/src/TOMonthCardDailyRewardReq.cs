/*
 * Defines an immutable protocol-buffer message with no fields of its own, together with a builder
 * that creates it. A builder starts out sharing a frozen instance and, through PrepareBuilder,
 * swaps it for a private copy before its first change; BuildPartial freezes the result again.
 * Parsing reads tags from an ICodedInputStream until the stream ends or an end-group tag appears.
 * Because no field is declared, every tag goes to ParseUnknownField. Serialized size is always
 * zero and is cached after the first computation.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMonthCardDailyRewardReq : pb::GeneratedMessageLite<TOMonthCardDailyRewardReq, TOMonthCardDailyRewardReq.Builder> {
    /// <summary>
    /// Paired with Msg, which is typed as a TOMessage extension carrying this message.
    /// </summary>
    public const int MsgFieldNumber = 682;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOMonthCardDailyRewardReq> Msg;
    /// <summary>
    /// Shared frozen instance: new builders start from it, and MergeFrom treats a reference to it
    /// as having nothing to merge.
    /// </summary>
    private static readonly TOMonthCardDailyRewardReq defaultInstance = new TOMonthCardDailyRewardReq().MakeReadOnly();
    /// <summary>
    /// These tables are used when the input stream reports fields by name rather than by number.
    /// Both are empty because the message declares no fields, so every named field falls through to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOMonthCardDailyRewardReqFieldNames = new string[] {  };
    private static readonly uint[] _tOMonthCardDailyRewardReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOMonthCardDailyRewardReq() {
    }
    
    public static TOMonthCardDailyRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMonthCardDailyRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMonthCardDailyRewardReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no required fields, an instance is always initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOMonthCardDailyRewardReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is always zero because there are no fields. It is stored so that later reads return
    /// from the cache.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every instance gets the same hash, which matches Equals treating any two instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type equals any other, since there are no field values to
    /// compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOMonthCardDailyRewardReq other = obj as TOMonthCardDailyRewardReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOMonthCardDailyRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMonthCardDailyRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOMonthCardDailyRewardReq, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance or a prototype. Any change must
      /// then go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOMonthCardDailyRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOMonthCardDailyRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMonthCardDailyRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: replaces a shared result with a new private one and merges the old
      /// contents into it. resultIsReadOnly is cleared before MergeFrom runs, so MergeFrom's own
      /// call to PrepareBuilder finds a writable result and does not recurse.
      /// </summary>
      private TOMonthCardDailyRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMonthCardDailyRewardReq original = result;
          result = new TOMonthCardDailyRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMonthCardDailyRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOMonthCardDailyRewardReq.DefaultInstance;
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
      
      public override TOMonthCardDailyRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMonthCardDailyRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it as shared again, so a later change through this builder copies
      /// it first instead of altering the message already handed out.
      /// </summary>
      public override TOMonthCardDailyRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMonthCardDailyRewardReq) {
          return MergeFrom((TOMonthCardDailyRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOMonthCardDailyRewardReq other) {
        // Merging the default instance changes nothing, so the method returns without forcing a
        // copy.
        if (other == global::com.garratia.trash.TOMonthCardDailyRewardReq.DefaultInstance) return this;
        PrepareBuilder();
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
          // A zero tag with a name comes from input that names its fields. The name is mapped to a
          // tag by binary search, which requires the name table to be sorted ordinally.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMonthCardDailyRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMonthCardDailyRewardReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name that maps to a field is treated as malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read inside an enclosing
              // group; the tag is left for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes sure PBMessage's static initialization has run before
    /// this type is first used. The result of the comparison is discarded.
    /// </summary>
    static TOMonthCardDailyRewardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
