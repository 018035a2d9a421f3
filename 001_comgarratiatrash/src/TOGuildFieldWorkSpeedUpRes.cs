/*
 * Defines an empty message type with no fields that travels as extension 573 of TOMessage,
 * together with a builder that produces immutable instances. The message keeps only a cached size
 * and one shared read-only default. The builder starts out pointing at that default and copies it
 * into a private instance only when PrepareBuilder is forced to, then returns the instance through
 * BuildPartial. Parsing skips every tag as unknown, because no field is known. So any two
 * instances are equal and each one encodes to zero bytes.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFieldWorkSpeedUpRes : pb::GeneratedMessageLite<TOGuildFieldWorkSpeedUpRes, TOGuildFieldWorkSpeedUpRes.Builder> {
    /// <summary>
    /// Extension field number under which this message is attached to a TOMessage through Msg.
    /// </summary>
    public const int MsgFieldNumber = 573;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFieldWorkSpeedUpRes> Msg;
    private static readonly TOGuildFieldWorkSpeedUpRes defaultInstance = new TOGuildFieldWorkSpeedUpRes().MakeReadOnly();
    /// <summary>
    /// These tables map a named field back to its tag during parsing; both are empty here, so every
    /// named field falls through to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGuildFieldWorkSpeedUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildFieldWorkSpeedUpResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been worked out yet; CalcSerializedSize stores the result so later
    /// reads return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildFieldWorkSpeedUpRes() {
    }
    
    public static TOGuildFieldWorkSpeedUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFieldWorkSpeedUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFieldWorkSpeedUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing, because there are no fields; reading SerializedSize here only fills the size
    /// cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildFieldWorkSpeedUpResFieldNames;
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
      return hash;
    }
    
    /// <summary>
    /// Equality needs only the runtime type, since there are no fields to compare, and GetHashCode
    /// matches this by hashing the type alone.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildFieldWorkSpeedUpRes other = obj as TOGuildFieldWorkSpeedUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildFieldWorkSpeedUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFieldWorkSpeedUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFieldWorkSpeedUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFieldWorkSpeedUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFieldWorkSpeedUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFieldWorkSpeedUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: while result is shared (the default, or an instance already built or
      /// cloned), it is replaced by a fresh private instance before any change. resultIsReadOnly is
      /// cleared before MergeFrom(original), so the PrepareBuilder call inside that merge finds a
      /// writable result and does not recurse.
      /// </summary>
      private TOGuildFieldWorkSpeedUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFieldWorkSpeedUpRes original = result;
          result = new TOGuildFieldWorkSpeedUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFieldWorkSpeedUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildFieldWorkSpeedUpRes.DefaultInstance;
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
      
      public override TOGuildFieldWorkSpeedUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFieldWorkSpeedUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared again, so a later change on this builder copies it
      /// instead of altering the instance already handed out.
      /// </summary>
      public override TOGuildFieldWorkSpeedUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFieldWorkSpeedUpRes) {
          return MergeFrom((TOGuildFieldWorkSpeedUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildFieldWorkSpeedUpRes other) {
        // Merging the shared default adds nothing, so this returns early without forcing a copy.
        if (other == global::com.garratia.trash.TOGuildFieldWorkSpeedUpRes.DefaultInstance) return this;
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
        // Loops until ReadTag returns false at the end of input. A zero tag that comes with a name
        // means the input named the field instead of numbering it; the name is looked up in the
        // sorted name table and swapped for its tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFieldWorkSpeedUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFieldWorkSpeedUpResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved by name is invalid and stops the parse with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group member, and control
              // goes back to the caller.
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
    /// Reading PBMessage.Descriptor makes that class's static initializer run before this type is
    /// used; the result of the comparison is thrown away.
    /// </summary>
    static TOGuildFieldWorkSpeedUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
