/*
 * Defines a fieldless, immutable protocol buffer message that rides inside TOMessage through the
 * extension Msg, with a Builder that copies on write. Builders begin on the frozen DefaultInstance
 * and only allocate a private instance once PrepareBuilder runs; BuildPartial then freezes it
 * again. Because the type has no fields, every instance serializes to zero bytes, equals every
 * other instance and hashes by type alone. The static constructor makes sure PBMessage is
 * initialized first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewDayNotice : pb::GeneratedMessageLite<TONewDayNotice, TONewDayNotice.Builder> {
    public const int MsgFieldNumber = 105;
    /// <summary>
    /// Extension descriptor pairing TOMessage with this type under MsgFieldNumber; this class
    /// declares it but never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewDayNotice> Msg;
    private static readonly TONewDayNotice defaultInstance = new TONewDayNotice().MakeReadOnly();
    private static readonly string[] _tONewDayNoticeFieldNames = new string[] {  };
    private static readonly uint[] _tONewDayNoticeFieldTags = new uint[] {  };
    /// <summary>
    /// Memo for SerializedSize with -1 as the not-yet-computed marker; for this type the stored
    /// value is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewDayNotice() {
    }
    
    public static TONewDayNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewDayNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewDayNotice ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only primes the size memo; with no fields no bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewDayNoticeFieldNames;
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Depends only on the runtime type, which keeps equal instances hashing alike since Equals
    /// accepts any instance of this type.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewDayNotice other = obj as TONewDayNotice;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TONewDayNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewDayNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewDayNotice, Builder> {
      /// <summary>
      /// Set while result may be shared with DefaultInstance or a prototype; every mutating path
      /// goes through PrepareBuilder, which clears it after copying.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewDayNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewDayNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewDayNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Allocates a private instance and merges the frozen one into it; resultIsReadOnly is
      /// cleared first so the nested MergeFrom, which calls back into PrepareBuilder, does not copy
      /// again.
      /// </summary>
      private TONewDayNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewDayNotice original = result;
          result = new TONewDayNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewDayNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of allocating, so clearing costs nothing until
      /// the next change.
      /// </summary>
      public override Builder Clear() {
        result = TONewDayNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders; a mutable one is copied through MergeFrom
      /// so they never share a writable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewDayNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewDayNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the frozen result directly when nothing changed; otherwise marks it frozen so this
      /// builder copies before its next change.
      /// </summary>
      public override TONewDayNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewDayNotice) {
          return MergeFrom((TONewDayNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Reference comparison, not Equals; only the default instance itself is skipped, any other
      /// instance still forces PrepareBuilder although there is nothing to copy.
      /// </summary>
      public override Builder MergeFrom(TONewDayNotice other) {
        if (other == global::com.garratia.trash.TONewDayNotice.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each tag read is either mapped from a field name, rejected when it is 0, treated as the
      /// end of an enclosing group, or skipped through ParseUnknownField; this message keeps no
      /// data from the stream.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewDayNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewDayNoticeFieldTags[field_ordinal];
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
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor triggers that class's static initializer before this type is
    /// used; the result is ignored.
    /// </summary>
    static TONewDayNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
