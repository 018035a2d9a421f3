/*
 * Represents a message with no fields that can travel inside TONewActivityMsg as extension field
 * 105. It serializes to zero bytes, and every instance equals every other. Parsing reads to the
 * end of the input and passes each tag to ParseUnknownField. The Builder follows the same
 * share-until-changed pattern: it holds a frozen instance and makes a private one on the first
 * change.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_2_Req : pb::GeneratedMessageLite<NewActivity_2_Req, NewActivity_2_Req.Builder> {
    /// <summary>
    /// Extension number for this message inside a TONewActivityMsg; Msg is the typed extension
    /// handle that goes with it.
    /// </summary>
    public const int MsgFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_2_Req> Msg;
    private static readonly NewActivity_2_Req defaultInstance = new NewActivity_2_Req().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so every name lookup during parsing misses.
    /// </summary>
    private static readonly string[] _newActivity2ReqFieldNames = new string[] {  };
    private static readonly uint[] _newActivity2ReqFieldTags = new uint[] {  };
    /// <summary>
    /// Stays -1 until the size is first read, then holds 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_2_Req() {
    }
    
    public static NewActivity_2_Req DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_2_Req DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_2_Req ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only computes and caches the size; with no fields, nothing is written.
      int size = SerializedSize;
      string[] field_names = _newActivity2ReqFieldNames;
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
    /// Any non-null NewActivity_2_Req equals any other, which fits GetHashCode depending only on
    /// the type.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_2_Req other = obj as NewActivity_2_Req;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private NewActivity_2_Req MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_2_Req prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_2_Req, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_2_Req result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_2_Req.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_2_Req cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces the shared instance with a fresh one on first use. The flag is cleared before
      /// MergeFrom because MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private NewActivity_2_Req PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_2_Req original = result;
          result = new NewActivity_2_Req();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_2_Req MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_2_Req.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result and otherwise builds a new one through MergeFrom; with no fields,
      /// both ways give an equal message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_2_Req DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_2_Req.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so a later change copies first instead of altering what was
      /// returned.
      /// </summary>
      public override NewActivity_2_Req BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_2_Req) {
          return MergeFrom((NewActivity_2_Req) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_2_Req other) {
        // Skips the default instance by reference. Any other instance carries no data, so the
        // merge only makes sure the builder has a private result.
        if (other == global::com.garratia.trash.NewActivity_2_Req.DefaultInstance) return this;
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
            // Array.BinarySearch on an empty array returns -1, so every named field goes to
            // ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_newActivity2ReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity2ReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is invalid and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; every other tag
              // goes to ParseUnknownField.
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
    /// Touching PBNewActivity.Descriptor runs that type's static initialization before this type is
    /// used; the comparison result is thrown away.
    /// </summary>
    static NewActivity_2_Req() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
