/*
 * Defines an immutable protocol buffers lite message with no fields, which travels inside
 * TOMessage as extension field 400. Its nested Builder works copy-on-write: it starts from the
 * shared DefaultInstance and swaps in a fresh instance only before something would change it. With
 * no fields, the message serializes to zero bytes, every instance equals every other, and parsing
 * skips each tag until the input or an enclosing group ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSkillLevelUpRes : pb::GeneratedMessageLite<TOSkillLevelUpRes, TOSkillLevelUpRes.Builder> {
    /// <summary>
    /// Field number under which this message sits inside TOMessage as an extension; Msg is the
    /// typed handle for that slot.
    /// </summary>
    public const int MsgFieldNumber = 400;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSkillLevelUpRes> Msg;
    private static readonly TOSkillLevelUpRes defaultInstance = new TOSkillLevelUpRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the parser's name lookup always misses and every named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOSkillLevelUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOSkillLevelUpResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize replaces it with the real size, 0
    /// here, on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSkillLevelUpRes() {
    }
    
    public static TOSkillLevelUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSkillLevelUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSkillLevelUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize caches the size; with no fields, nothing is written to output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSkillLevelUpResFieldNames;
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
    /// Any non-null TOSkillLevelUpRes counts as equal because there are no fields to compare; null
    /// or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOSkillLevelUpRes other = obj as TOSkillLevelUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOSkillLevelUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSkillLevelUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSkillLevelUpRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), so it has to be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSkillLevelUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSkillLevelUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSkillLevelUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: if result is shared, swap in a new instance and merge the old contents
      /// into it. The flag is cleared before the merge so the nested MergeFrom call finds a private
      /// result and does not copy again.
      /// </summary>
      private TOSkillLevelUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSkillLevelUpRes original = result;
          result = new TOSkillLevelUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSkillLevelUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSkillLevelUpRes.DefaultInstance;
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
      
      public override TOSkillLevelUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSkillLevelUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so a later change on this builder copies first and the
      /// message returned here stays unchanged.
      /// </summary>
      public override TOSkillLevelUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSkillLevelUpRes) {
          return MergeFrom((TOSkillLevelUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSkillLevelUpRes other) {
        // Merging the empty default changes nothing, so the copy PrepareBuilder would make is
        // skipped.
        if (other == global::com.garratia.trash.TOSkillLevelUpRes.DefaultInstance) return this;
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
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its tag through the sorted names array, and a miss is parsed as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSkillLevelUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSkillLevelUpResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group and has reached its end,
              // so parsing stops without reading further.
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
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is first used.
    /// </summary>
    static TOSkillLevelUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
