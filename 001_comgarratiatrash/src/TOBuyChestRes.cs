/*
 * Defines a field-less immutable protocol buffer message with its Builder, also carried as
 * extension 307 of TOMessage through Msg. It has no state, so serialization writes nothing, the
 * size is always 0, and equality holds between any two instances. Parsing consumes and skips any
 * fields in the stream until the stream ends or an end-group tag appears. The Builder keeps a
 * shared instance until PrepareBuilder replaces it with a private one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyChestRes : pb::GeneratedMessageLite<TOBuyChestRes, TOBuyChestRes.Builder> {
    public const int MsgFieldNumber = 307;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyChestRes> Msg;
    private static readonly TOBuyChestRes defaultInstance = new TOBuyChestRes().MakeReadOnly();
    /// <summary>
    /// No field names or tags exist, so any field reported by name is treated as unknown.
    /// </summary>
    private static readonly string[] _tOBuyChestResFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyChestResFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache with -1 as the "not computed" marker; it can only ever hold 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyChestRes() {
    }
    
    public static TOBuyChestRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyChestRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyChestRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Always initialized, because no field is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyChestResFieldNames;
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
      
      // The size is 0 because there are no fields; caching it lets later calls skip this method's
      // work.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Uses the type hash alone, consistent with every instance being equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBuyChestRes other = obj as TOBuyChestRes;
      // Only null or another type is unequal; any two instances of this type compare equal.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Has nothing to freeze and returns itself.
    /// </summary>
    private TOBuyChestRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyChestRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyChestRes, Builder> {
      private bool resultIsReadOnly;
      private TOBuyChestRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyChestRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyChestRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Makes the result writable by copying a shared instance; the flag is cleared first so the
      /// nested MergeFrom does not call back into this copy step.
      /// </summary>
      private TOBuyChestRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyChestRes original = result;
          result = new TOBuyChestRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyChestRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyChestRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Shares a frozen result with the clone, or copies a writable one through a new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyChestRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyChestRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it read-only, so later builder changes cannot alter
      /// it.
      /// </summary>
      public override TOBuyChestRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyChestRes) {
          return MergeFrom((TOBuyChestRes) other);
        } else {
          // Other message types are left to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyChestRes other) {
        // A reference to the default instance is a no-op; any other instance just makes the
        // builder's result writable.
        if (other == global::com.garratia.trash.TOBuyChestRes.DefaultInstance) return this;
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
        // Runs until no more tags are reported; no tag matches a field of this type.
        while (input.ReadTag(out tag, out field_name)) {
          // A field reported by name is searched in the empty name array and so always skipped
          // through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyChestResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyChestResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is illegal on the wire and raises an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading here when the message is nested as a group.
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
    static TOBuyChestRes() {
      // Accessing PBMessage.Descriptor forces that type's static initialization to run before this
      // type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
