/*
 * Holds a protocol buffer message with no fields, attached to TOMessage at extension field number
 * 907, together with its copy-on-write Builder. Because it has no fields, it always serializes to
 * zero bytes and every instance equals every other. Parsing only consumes input: any tag other
 * than 0 or an end-group tag goes to ParseUnknownField. The builder still shares DefaultInstance
 * or a prototype until its first change, then works on a private copy that BuildPartial returns.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenFightRes : pb::GeneratedMessageLite<TOGardenFightRes, TOGardenFightRes.Builder> {
    public const int MsgFieldNumber = 907;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenFightRes> Msg;
    private static readonly TOGardenFightRes defaultInstance = new TOGardenFightRes().MakeReadOnly();
    /// <summary>
    /// Empty, so the BinarySearch in MergeFrom returns a negative index for every name and every
    /// named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGardenFightResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenFightResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means not yet computed. With no fields, the first computation stores 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenFightRes() {
    }
    
    public static TOGardenFightRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenFightRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenFightRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenFightResFieldNames;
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
    
    public override int GetHashCode() {
      // Only the type contributes, so all instances share one hash code, which agrees with Equals
      // treating them all as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenFightRes other = obj as TOGardenFightRes;
      if (other == null) return false;
      // There are no fields to compare, so any non-null TOGardenFightRes equals this one.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// The builder's flag alone records read-only state, so the instance is returned unchanged.
    /// </summary>
    private TOGardenFightRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenFightRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenFightRes, Builder> {
      /// <summary>
      /// True while result may be shared, either the default, a prototype or a message already
      /// returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenFightRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenFightRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenFightRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a private instance before any change. The flag is cleared
      /// before MergeFrom(original), which itself calls PrepareBuilder, so the call does not
      /// recurse.
      /// </summary>
      private TOGardenFightRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenFightRes original = result;
          result = new TOGardenFightRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenFightRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenFightRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is handed to the clone as is. A private one is merged into a new builder
      /// so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenFightRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenFightRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the builder treats result as shared, so a later change copies it instead of
      /// altering the returned message.
      /// </summary>
      public override TOGardenFightRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenFightRes) {
          return MergeFrom((TOGardenFightRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenFightRes other) {
        // There is nothing to copy. PrepareBuilder only moves this builder onto a private
        // instance, unless other is the shared default.
        if (other == global::com.garratia.trash.TOGardenFightRes.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input. A name-only tag (tag 0 with a name) can never
        // match the empty name table, so it is always passed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenFightResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenFightResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot stand for any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the enclosing group, so parsing returns and the caller reads
              // what follows.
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
    static TOGardenFightRes() {
      // Touching PBMessage.Descriptor triggers that class's static initialization first; the
      // comparison result itself is ignored.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
