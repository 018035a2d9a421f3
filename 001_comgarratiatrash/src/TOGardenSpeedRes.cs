/*
 * Defines an empty response message with no fields, carried inside TOMessage as extension field
 * 909 and encoded with the protocol buffers lite runtime. Its nested Builder shares the default
 * instance until a write forces a private copy, and Build marks the result as shared again. With
 * no fields, every instance encodes to zero bytes, is equal to every other instance and shares one
 * hash. Parsing only skips unknown fields until the input ends or an end-group tag appears.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenSpeedRes : pb::GeneratedMessageLite<TOGardenSpeedRes, TOGardenSpeedRes.Builder> {
    public const int MsgFieldNumber = 909;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenSpeedRes> Msg;
    private static readonly TOGardenSpeedRes defaultInstance = new TOGardenSpeedRes().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty, so a name lookup in the parser never succeeds and every named
    /// field is passed on as unknown.
    /// </summary>
    private static readonly string[] _tOGardenSpeedResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenSpeedResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGardenSpeedRes() {
    }
    
    public static TOGardenSpeedRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenSpeedRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenSpeedRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize only fills the cache; nothing is written to the output stream.
      int size = SerializedSize;
      string[] field_names = _tOGardenSpeedResFieldNames;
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
      // The cached size is always 0, because there are no fields.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash depends only on the type, so all instances hash alike, as Equals requires.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenSpeedRes other = obj as TOGardenSpeedRes;
      if (other == null) return false;
      // Any non-null instance is equal to any other, because no field can differ.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenSpeedRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenSpeedRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenSpeedRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenSpeedRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenSpeedRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenSpeedRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This copy-on-write step swaps a shared result for a new instance. The flag is cleared
      /// before MergeFrom to stop MergeFrom from re-entering this copy step.
      /// </summary>
      private TOGardenSpeedRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenSpeedRes original = result;
          result = new TOGardenSpeedRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenSpeedRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenSpeedRes.DefaultInstance;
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
      
      public override TOGardenSpeedRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenSpeedRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so further builder writes copy it rather than
      /// change the built message.
      /// </summary>
      public override TOGardenSpeedRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenSpeedRes) {
          return MergeFrom((TOGardenSpeedRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenSpeedRes other) {
        // The default instance is skipped by reference. Any other instance only forces a private
        // copy, because there is nothing to take over.
        if (other == global::com.garratia.trash.TOGardenSpeedRes.DefaultInstance) return this;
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
            // Searching the empty name array always gives a negative index, so every named field
            // goes to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenSpeedResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenSpeedResFieldTags[field_ordinal];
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
              // An end-group tag returns from a nested group; any other tag is skipped as an
              // unknown field.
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
    static TOGardenSpeedRes() {
      // Touches PBMessage.Descriptor only to trigger PBMessage's static initialization; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
