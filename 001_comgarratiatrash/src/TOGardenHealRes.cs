/*
 * Holds a protocol buffer message with no fields, attached to TOMessage at extension field number
 * 911, together with its copy-on-write Builder. It always has size 0, writes and prints nothing,
 * and treats any two instances as equal. Parsing only consumes input, passing every tag except 0
 * and end-group to ParseUnknownField. The builder follows the shared-until-changed pattern: it
 * holds DefaultInstance or a prototype, PrepareBuilder makes a private instance on first change,
 * and BuildPartial returns it as shared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenHealRes : pb::GeneratedMessageLite<TOGardenHealRes, TOGardenHealRes.Builder> {
    public const int MsgFieldNumber = 911;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenHealRes> Msg;
    private static readonly TOGardenHealRes defaultInstance = new TOGardenHealRes().MakeReadOnly();
    /// <summary>
    /// With no entries, every field name looked up in MergeFrom misses and is handled as unknown.
    /// </summary>
    private static readonly string[] _tOGardenHealResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenHealResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 is the uncomputed mark; the first computation stores 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenHealRes() {
    }
    
    public static TOGardenHealRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenHealRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenHealRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenHealResFieldNames;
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
      int hash = GetType().GetHashCode();
      // The hash comes from the type alone, matching Equals, which accepts any instance.
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenHealRes other = obj as TOGardenHealRes;
      if (other == null) return false;
      // Any non-null TOGardenHealRes counts as equal, since there are no fields to differ.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Read-only state is held only by the builder's flag, so the same object is returned.
    /// </summary>
    private TOGardenHealRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenHealRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenHealRes, Builder> {
      /// <summary>
      /// True while result may be shared, so PrepareBuilder must swap in a private instance before
      /// any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenHealRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenHealRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenHealRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Creates a private instance when result is shared. The flag is cleared before
      /// MergeFrom(original) because that merge calls PrepareBuilder and would otherwise loop back
      /// here.
      /// </summary>
      private TOGardenHealRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenHealRes original = result;
          result = new TOGardenHealRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenHealRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenHealRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result directly and copies a private one, so neither builder sees the
      /// other's changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenHealRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenHealRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After the flag is set, any later change through this builder starts from a copy, so the
      /// returned message stays fixed.
      /// </summary>
      public override TOGardenHealRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenHealRes) {
          return MergeFrom((TOGardenHealRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenHealRes other) {
        // Nothing is merged. Unless other is the shared default, PrepareBuilder still moves the
        // builder onto a private instance.
        if (other == global::com.garratia.trash.TOGardenHealRes.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input. A name-keyed tag (0 with a name) cannot match
        // the empty table, so it always goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenHealResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenHealResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name identifies no field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the surrounding group, so control returns to the caller.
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
    static TOGardenHealRes() {
      // Accessing PBMessage.Descriptor triggers that class's static initialization first; the
      // comparison result is ignored.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
