/*
 * An immutable protocol buffer lite message with no fields, declared as a Msg extension slot on
 * TOMessage with number 481. Because it stores nothing, every instance serializes to zero bytes,
 * counts as initialized, and equals every other instance of the type. Its Builder keeps the same
 * copy-on-write pattern as the field-bearing messages: it starts at the shared DefaultInstance,
 * copies on PrepareBuilder, and freezes on BuildPartial. Parsing skips every field it meets.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSetClientRecordRes : pb::GeneratedMessageLite<TOSetClientRecordRes, TOSetClientRecordRes.Builder> {
    public const int MsgFieldNumber = 481;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSetClientRecordRes> Msg;
    private static readonly TOSetClientRecordRes defaultInstance = new TOSetClientRecordRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty because there are no named or numbered fields to map.
    /// </summary>
    private static readonly string[] _tOSetClientRecordResFieldNames = new string[] {  };
    private static readonly uint[] _tOSetClientRecordResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOSetClientRecordRes() {
    }
    
    public static TOSetClientRecordRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSetClientRecordRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSetClientRecordRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written; reading SerializedSize only fills the size cache, which always ends up
      // 0.
      int size = SerializedSize;
      string[] field_names = _tOSetClientRecordResFieldNames;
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
      
      // With no fields the size is always 0, and it is cached after the first call.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Every instance gets the same hash, which matches Equals holding for any two instances.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSetClientRecordRes other = obj as TOSetClientRecordRes;
      // Any non-null TOSetClientRecordRes is equal to this one.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is nothing to freeze.
    /// </summary>
    private TOSetClientRecordRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSetClientRecordRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSetClientRecordRes, Builder> {
      private bool resultIsReadOnly;
      private TOSetClientRecordRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSetClientRecordRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSetClientRecordRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) so that MergeFrom's own
      /// PrepareBuilder call does not copy again.
      /// </summary>
      private TOSetClientRecordRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSetClientRecordRes original = result;
          result = new TOSetClientRecordRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSetClientRecordRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSetClientRecordRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; a private one goes into a new builder through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSetClientRecordRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSetClientRecordRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag makes the next mutation copy instead of touching the returned message.
      /// </summary>
      public override TOSetClientRecordRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSetClientRecordRes) {
          return MergeFrom((TOSetClientRecordRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSetClientRecordRes other) {
        // The default is skipped. For any other instance there is no field to copy, so the only
        // effect is the private copy that PrepareBuilder makes.
        if (other == global::com.garratia.trash.TOSetClientRecordRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            // BinarySearch on an empty array returns a negative value, so every named field goes
            // to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOSetClientRecordResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSetClientRecordResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // This message knows no tags, so every other tag is handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static TOSetClientRecordRes() {
      // Accessing PBMessage.Descriptor makes the runtime run that class's static initialization
      // before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
