/*
 * Defines a field-less message type that TOMessage can carry as an extension through the static
 * Msg member. Every instance serializes to zero bytes, hashes to the type's hash and equals every
 * other instance, so the message signals by being present. Its Builder shares the default or a
 * handed-out instance until a change forces a private copy, and BuildPartial returns that copy
 * read-only. Parsing consumes the input and passes each field found to the unknown-field handler.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTaskLeaderGiftRes : pb::GeneratedMessageLite<TOGuildTaskLeaderGiftRes, TOGuildTaskLeaderGiftRes.Builder> {
    public const int MsgFieldNumber = 453;
    /// <summary>
    /// Has no initializer in this class, so it holds null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTaskLeaderGiftRes> Msg;
    /// <summary>
    /// Single empty instance that new and cleared builders share.
    /// </summary>
    private static readonly TOGuildTaskLeaderGiftRes defaultInstance = new TOGuildTaskLeaderGiftRes().MakeReadOnly();
    /// <summary>
    /// Empty lookup tables: the parser can never map a field name to a tag.
    /// </summary>
    private static readonly string[] _tOGuildTaskLeaderGiftResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildTaskLeaderGiftResFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache with -1 meaning not computed; after the first request it holds 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildTaskLeaderGiftRes() {
    }
    
    public static TOGuildTaskLeaderGiftRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTaskLeaderGiftRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTaskLeaderGiftRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The stream receives nothing from this message.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTaskLeaderGiftResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields, the computed size is always 0, and it is cached on the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Returns only the type's hash, because no field values exist to mix in.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two non-null instances of this type are equal; null or another type is not.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTaskLeaderGiftRes other = obj as TOGuildTaskLeaderGiftRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildTaskLeaderGiftRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskLeaderGiftRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTaskLeaderGiftRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTaskLeaderGiftRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildTaskLeaderGiftRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskLeaderGiftRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Makes result private before any change. The flag is cleared before merging, so MergeFrom's
      /// nested call here is a no-op.
      /// </summary>
      private TOGuildTaskLeaderGiftRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskLeaderGiftRes original = result;
          result = new TOGuildTaskLeaderGiftRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskLeaderGiftRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTaskLeaderGiftRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares result if it is read-only; otherwise it copies by merging into a new builder, so
      /// the two builders never share a changeable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTaskLeaderGiftRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskLeaderGiftRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so further changes on this builder create a new
      /// instance.
      /// </summary>
      public override TOGuildTaskLeaderGiftRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskLeaderGiftRes) {
          return MergeFrom((TOGuildTaskLeaderGiftRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Leaves the shared default alone; any other source only makes result private, since there
      /// is no data to carry over.
      /// </summary>
      public override Builder MergeFrom(TOGuildTaskLeaderGiftRes other) {
        if (other == global::com.garratia.trash.TOGuildTaskLeaderGiftRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. Field names miss the empty table, and no tag has its
      /// own case, so each field goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskLeaderGiftResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskLeaderGiftResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is invalid and ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the reader of the enclosing group.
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
    /// Reading PBMessage.Descriptor, with the result ignored, makes PBMessage's static
    /// initialization run before this type's first use.
    /// </summary>
    static TOGuildTaskLeaderGiftRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
