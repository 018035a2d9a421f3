/*
 * Defines a protocol buffers lite message that has no fields, plus the builder that creates it.
 * Its serialized form is always empty, and every non-null instance equals every other one. Parsing
 * reads to the end of the input or group, passing each field to ParseUnknownField. The builder
 * shares the read-only default until PrepareBuilder makes a private copy for a change.
 * BuildPartial marks the current copy read-only, so the next change makes a new one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopSetRes : pb::GeneratedMessageLite<TOTroopSetRes, TOTroopSetRes.Builder> {
    /// <summary>
    /// Field number paired with the Msg extension, which attaches this message type to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 615;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopSetRes> Msg;
    /// <summary>
    /// Immutable shared instance; builders start from it, and MergeFrom skips work when handed it.
    /// </summary>
    private static readonly TOTroopSetRes defaultInstance = new TOTroopSetRes().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag arrays, both empty, so name lookups in MergeFrom always fail
    /// (BinarySearch returns -1).
    /// </summary>
    private static readonly string[] _tOTroopSetResFieldNames = new string[] {  };
    private static readonly uint[] _tOTroopSetResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks a size not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTroopSetRes() {
    }
    
    public static TOTroopSetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopSetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopSetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the memo with 0; with no fields nothing is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopSetResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Checks the memo again so a direct call is safe; the first call stores 0 and later calls
    /// return it early.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Uses only the runtime type, which matches Equals treating all instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// With no fields, the only test is the type: null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopSetRes other = obj as TOTroopSetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns this unchanged; only the builder's flag records read-only status.
    /// </summary>
    private TOTroopSetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopSetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopSetRes, Builder> {
      /// <summary>
      /// True while result may be shared and must not be modified.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTroopSetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopSetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopSetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom, since MergeFrom calls back into
      /// PrepareBuilder and would otherwise keep allocating copies and recursing without end.
      /// </summary>
      private TOTroopSetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopSetRes original = result;
          result = new TOTroopSetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopSetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopSetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is allowed only for a read-only result; a mutable one is copied so the builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopSetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopSetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking read-only protects the returned message from later changes made through this
      /// builder.
      /// </summary>
      public override TOTroopSetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopSetRes) {
          return MergeFrom((TOTroopSetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopSetRes other) {
        // The default has nothing to contribute, so no copy is made.
        if (other == global::com.garratia.trash.TOTroopSetRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// A tag of 0 with a field name is resolved by name; since no names exist, such fields always
      /// go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopSetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopSetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag of 0 is never valid, so parsing ends with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the group this message came from, so control returns to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every real tag is unknown here and is handed on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static TOTroopSetRes() {
      // Touching PBMessage.Descriptor forces that type's static initializer to run first; the
      // comparison result is ignored.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
