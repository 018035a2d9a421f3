/*
 * Defines a request message with no fields of its own, which can be attached to a TOMessage as
 * extension field 594. Every instance serializes to zero bytes, equals every other instance and
 * hashes to the same value, so only whether it is present carries information. The Builder follows
 * the same copy-on-write scheme as other messages. Parsing passes every field it meets to
 * ParseUnknownField until the stream ends or an enclosing group closes.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchResultsReq : pb::GeneratedMessageLite<TOGuildMatchResultsReq, TOGuildMatchResultsReq.Builder> {
    public const int MsgFieldNumber = 594;
    /// <summary>
    /// Extension handle for TOMessage at field MsgFieldNumber; it is declared without an
    /// initializer, so it is null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchResultsReq> Msg;
    private static readonly TOGuildMatchResultsReq defaultInstance = new TOGuildMatchResultsReq().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables: any lookup by field name fails the binary search and goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGuildMatchResultsReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildMatchResultsReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchResultsReq() {
    }
    
    public static TOGuildMatchResultsReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchResultsReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchResultsReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no fields there is nothing to check, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written after the size is read, because the message is zero bytes on the wire.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchResultsReqFieldNames;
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
      
      // Always zero, stored so that later calls return at once.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Every instance gets the same hash, which matches Equals treating all instances as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances of this type are equal because there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchResultsReq other = obj as TOGuildMatchResultsReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildMatchResultsReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchResultsReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchResultsReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchResultsReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchResultsReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchResultsReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a fresh instance replaces the shared read-only one before any edit. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again.
      /// </summary>
      private TOGuildMatchResultsReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchResultsReq original = result;
          result = new TOGuildMatchResultsReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchResultsReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchResultsReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; otherwise a new builder receives a merged copy.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchResultsReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchResultsReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result frozen for this builder, so the next edit copies it first.
      /// </summary>
      public override TOGuildMatchResultsReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchResultsReq) {
          return MergeFrom((TOGuildMatchResultsReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchResultsReq other) {
        // With no fields to copy, merging another instance only makes sure the builder owns a
        // private result.
        if (other == global::com.garratia.trash.TOGuildMatchResultsReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Since no field is known, every tag except 0 and end-group goes to ParseUnknownField; tag 0
      /// throws and an end-group tag returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchResultsReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchResultsReqFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is used.
    /// </summary>
    static TOGuildMatchResultsReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
