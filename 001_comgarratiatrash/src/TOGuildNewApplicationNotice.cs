/*
 * Message with no fields, whose only content is its type; it attaches to TOMessage as extension
 * 561. Every instance serializes to zero bytes, equals every other instance and hashes to its
 * type's hash. The nested Builder keeps the same copy-on-write scheme as the other messages here,
 * and its parser skips every field it meets through ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  /// <summary>
  /// Sealed with a private constructor, so instances come only from DefaultInstance or from the
  /// Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildNewApplicationNotice : pb::GeneratedMessageLite<TOGuildNewApplicationNotice, TOGuildNewApplicationNotice.Builder> {
    public const int MsgFieldNumber = 561;
    /// <summary>
    /// Extension handle for TOMessage field 561; nothing in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildNewApplicationNotice> Msg;
    private static readonly TOGuildNewApplicationNotice defaultInstance = new TOGuildNewApplicationNotice().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so any field name the parser meets is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildNewApplicationNoticeFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildNewApplicationNoticeFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildNewApplicationNotice() {
    }
    
    public static TOGuildNewApplicationNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildNewApplicationNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildNewApplicationNotice ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing; reading SerializedSize only fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildNewApplicationNoticeFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always 0, since there are no fields. The result is still cached, replacing the -1 sentinel
    /// on first use.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances are equal because there is no state to compare; only null and other types
    /// are rejected.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildNewApplicationNotice other = obj as TOGuildNewApplicationNotice;
      if (other == null) return false;
      return true;
    }
    
    /// <summary>
    /// There are no fields to print, so the output is empty.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildNewApplicationNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildNewApplicationNotice prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder that holds a shared instance until PrepareBuilder replaces it with a private one.
    /// With no fields, that copy has nothing to carry across.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildNewApplicationNotice, Builder> {
      private bool resultIsReadOnly;
      private TOGuildNewApplicationNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildNewApplicationNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildNewApplicationNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOGuildNewApplicationNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildNewApplicationNotice original = result;
          result = new TOGuildNewApplicationNotice();
          // The flag is cleared before MergeFrom so the PrepareBuilder call made inside it does
          // not loop.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildNewApplicationNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildNewApplicationNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared; otherwise the clone starts from a fresh builder and merges
      /// the current result.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildNewApplicationNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildNewApplicationNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only, so a later edit copies it rather than changing what was
      /// returned.
      /// </summary>
      public override TOGuildNewApplicationNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildNewApplicationNotice) {
          return MergeFrom((TOGuildNewApplicationNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildNewApplicationNotice other) {
        // There is nothing to merge either way; non-default input only forces a private copy.
        if (other == global::com.garratia.trash.TOGuildNewApplicationNotice.DefaultInstance) return this;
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
          // Named-field lookup against an empty array always misses, so every named field goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildNewApplicationNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildNewApplicationNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is invalid and throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends reading when this message is a group inside another; any
              // other tag is passed to ParseUnknownField.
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
    /// Touches PBMessage.Descriptor so that class is initialized before this one is used; the
    /// result is discarded.
    /// </summary>
    static TOGuildNewApplicationNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
