/*
 * Message with no fields, tied to extension number 842 of TOMessage through the static Msg member.
 * Every instance encodes to zero bytes, always reports itself initialized, and equals any other
 * instance of the same type, so only its presence carries meaning. Its Builder follows the
 * copy-on-write pattern: it begins at the shared default, PrepareBuilder swaps in a private copy
 * before any change, and BuildPartial hands that copy back as read-only.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLegendChallengeBuyTimesReq : pb::GeneratedMessageLite<TOLegendChallengeBuyTimesReq, TOLegendChallengeBuyTimesReq.Builder> {
    /// <summary>
    /// Extension number under which this message is carried inside TOMessage. The matching response
    /// type uses 843.
    /// </summary>
    public const int MsgFieldNumber = 842;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLegendChallengeBuyTimesReq> Msg;
    private static readonly TOLegendChallengeBuyTimesReq defaultInstance = new TOLegendChallengeBuyTimesReq().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so any named field met while parsing misses the binary search and
    /// goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOLegendChallengeBuyTimesReqFieldNames = new string[] {  };
    private static readonly uint[] _tOLegendChallengeBuyTimesReqFieldTags = new uint[] {  };
    /// <summary>
    /// Cached size, where -1 means not yet computed. After the first call it is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOLegendChallengeBuyTimesReq() {
    }
    
    public static TOLegendChallengeBuyTimesReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLegendChallengeBuyTimesReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLegendChallengeBuyTimesReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing. Reading SerializedSize only fills the size cache with 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLegendChallengeBuyTimesReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields, the size is always 0 bytes, and it is cached on the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The hash depends only on the runtime type, which matches Equals treating all instances as
    /// equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type is equal, because there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOLegendChallengeBuyTimesReq other = obj as TOLegendChallengeBuyTimesReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There are no fields to freeze, so the same object is returned.
    /// </summary>
    private TOLegendChallengeBuyTimesReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLegendChallengeBuyTimesReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is read-only until PrepareBuilder replaces it with a new
    /// instance, so a message returned by BuildPartial is never changed afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLegendChallengeBuyTimesReq, Builder> {
      private bool resultIsReadOnly;
      private TOLegendChallengeBuyTimesReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLegendChallengeBuyTimesReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLegendChallengeBuyTimesReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// again. If the flag were still set, that call would copy again without end.
      /// </summary>
      private TOLegendChallengeBuyTimesReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLegendChallengeBuyTimesReq original = result;
          result = new TOLegendChallengeBuyTimesReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLegendChallengeBuyTimesReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Going back to the shared default is enough, because there is no field state to reset.
      /// </summary>
      public override Builder Clear() {
        result = TOLegendChallengeBuyTimesReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone. Otherwise a new builder merges from the
      /// private copy.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLegendChallengeBuyTimesReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLegendChallengeBuyTimesReq.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, result counts as read-only, so any later change through the builder first
      /// makes a new copy.
      /// </summary>
      public override TOLegendChallengeBuyTimesReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLegendChallengeBuyTimesReq) {
          return MergeFrom((TOLegendChallengeBuyTimesReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is no field to copy, but PrepareBuilder still runs, so the builder holds its own
      /// instance afterwards. Merging the default returns at once.
      /// </summary>
      public override Builder MergeFrom(TOLegendChallengeBuyTimesReq other) {
        if (other == global::com.garratia.trash.TOLegendChallengeBuyTimesReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every field read here is unknown to this type and passes to ParseUnknownField. The loop
      /// ends when the stream runs out or when an end-group tag closes an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLegendChallengeBuyTimesReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLegendChallengeBuyTimesReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no matching name is not a valid field, so reading stops with an
              // exception.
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
    /// Touching PBMessage.Descriptor makes that type's static setup run before this type is first
    /// used. The result of the comparison is discarded.
    /// </summary>
    static TOLegendChallengeBuyTimesReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
