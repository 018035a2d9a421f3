/*
 * Defines an empty response message with no fields, carried inside TOMessage as extension field
 * 901 and encoded with the protocol buffers lite runtime. Changes go through the nested Builder,
 * which shares the default instance until a write forces a private copy and marks the result as
 * shared again on Build. Since there are no fields, every instance encodes to zero bytes, is equal
 * to every other instance and has the same hash. Parsing skips unknown fields until the input ends
 * or an end-group tag is read.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenTeamRes : pb::GeneratedMessageLite<TOGardenTeamRes, TOGardenTeamRes.Builder> {
    public const int MsgFieldNumber = 901;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenTeamRes> Msg;
    private static readonly TOGardenTeamRes defaultInstance = new TOGardenTeamRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the parser's name lookup always misses and every named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOGardenTeamResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenTeamResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGardenTeamRes() {
    }
    
    public static TOGardenTeamRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenTeamRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenTeamRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize only fills the cache; nothing is written.
      int size = SerializedSize;
      string[] field_names = _tOGardenTeamResFieldNames;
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
      // The cached size is always 0, because no field contributes bytes.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash comes only from the runtime type, so all instances share it, which matches
      // Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenTeamRes other = obj as TOGardenTeamRes;
      if (other == null) return false;
      // Every non-null instance is equal to every other, because there is no field to compare.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenTeamRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenTeamRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenTeamRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenTeamRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenTeamRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenTeamRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This copy-on-write step replaces a shared result with a fresh instance. The flag is
      /// cleared before MergeFrom because MergeFrom calls this method again.
      /// </summary>
      private TOGardenTeamRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenTeamRes original = result;
          result = new TOGardenTeamRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenTeamRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenTeamRes.DefaultInstance;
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
      
      public override TOGardenTeamRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenTeamRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so later writes through this builder work on a
      /// copy.
      /// </summary>
      public override TOGardenTeamRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenTeamRes) {
          return MergeFrom((TOGardenTeamRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenTeamRes other) {
        // Merging the default instance is a no-op, checked by reference. Any other instance only
        // forces a private copy.
        if (other == global::com.garratia.trash.TOGardenTeamRes.DefaultInstance) return this;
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
            // A search in the empty name array always returns a negative index, so named fields
            // always go to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenTeamResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenTeamResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field number and aborts parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other tag is
              // skipped as unknown.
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
    static TOGardenTeamRes() {
      // Reads PBMessage.Descriptor only so that PBMessage's static initialization runs first; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
