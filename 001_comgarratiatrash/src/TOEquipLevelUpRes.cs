/*
 * Defines a message with no fields of its own and declares Msg as an extension of TOMessage
 * carrying it, with MsgFieldNumber 201. Because there are no fields, every instance serializes to
 * zero bytes, all instances are equal, and parsing only consumes whatever fields the input holds
 * and hands them off. The nested Builder uses the same share-then-copy scheme as the other
 * messages: it holds the default instance until PrepareBuilder replaces it with a fresh one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOEquipLevelUpRes : pb::GeneratedMessageLite<TOEquipLevelUpRes, TOEquipLevelUpRes.Builder> {
    public const int MsgFieldNumber = 201;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOEquipLevelUpRes> Msg;
    private static readonly TOEquipLevelUpRes defaultInstance = new TOEquipLevelUpRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a name lookup during parsing always fails and every named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOEquipLevelUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOEquipLevelUpResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOEquipLevelUpRes() {
    }
    
    public static TOEquipLevelUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOEquipLevelUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOEquipLevelUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written after the size is cached, since the message has no fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOEquipLevelUpResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is always 0 and is cached after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type's hash contributes, so all instances share one hash code, which agrees with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOEquipLevelUpRes equals any other, because there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOEquipLevelUpRes other = obj as TOEquipLevelUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOEquipLevelUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOEquipLevelUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOEquipLevelUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOEquipLevelUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOEquipLevelUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOEquipLevelUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared instance for a fresh one. The flag is cleared before MergeFrom so that
      /// MergeFrom's own call to PrepareBuilder doesn't recurse.
      /// </summary>
      private TOEquipLevelUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOEquipLevelUpRes original = result;
          result = new TOEquipLevelUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOEquipLevelUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOEquipLevelUpRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares the result while it is read-only; otherwise starts a new builder and merges the
      /// current result into it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOEquipLevelUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOEquipLevelUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only again so the next change goes to a new instance.
      /// </summary>
      public override TOEquipLevelUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOEquipLevelUpRes) {
          return MergeFrom((TOEquipLevelUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There are no fields to copy, but PrepareBuilder still switches the builder to a private
      /// instance unless other is the default instance.
      /// </summary>
      public override Builder MergeFrom(TOEquipLevelUpRes other) {
        if (other == global::com.garratia.trash.TOEquipLevelUpRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input ends and passes every field to ParseUnknownField: named fields miss
      /// in the empty names array, and numbered ones fall to the default case. Tag 0 without a name
      /// throws, and an end-group tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOEquipLevelUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOEquipLevelUpResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor makes that class's static initialisation run before this type
    /// is first used.
    /// </summary>
    static TOEquipLevelUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
