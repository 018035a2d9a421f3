/*
 * Defines an immutable protocol-buffer message with no fields of its own, plus a builder for it.
 * The number 104 is its field number as an extension of TONewActivityData. Builders start from one
 * shared read-only default instance and copy it only on the first change. BuildPartial then hands
 * out the built instance and makes the builder read-only again. Because there are no fields, any
 * two instances are equal, the encoded size is always 0 and parsing sends every tag it meets to
 * ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_3_Data : pb::GeneratedMessageLite<NewActivity_3_Data, NewActivity_3_Data.Builder> {
    /// <summary>
    /// Field number under which this message appears as an extension of TONewActivityData; the Data
    /// extension identifier refers to the same number.
    /// </summary>
    public const int DataFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_3_Data> Data;
    /// <summary>
    /// One shared read-only empty instance, returned by DefaultInstance and used as the builders'
    /// starting point.
    /// </summary>
    private static readonly NewActivity_3_Data defaultInstance = new NewActivity_3_Data().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty, so a field reported by name never matches during parsing and
    /// always goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _newActivity3DataFieldNames = new string[] {  };
    private static readonly uint[] _newActivity3DataFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_3_Data() {
    }
    
    public static NewActivity_3_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_3_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_3_Data ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing because the message has no fields; reading SerializedSize here still caches
    /// the size of 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity3DataFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size starts at 0 and nothing is added to it, so the cached result is always 0.
    /// </summary>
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
    /// Any non-null NewActivity_3_Data equals any other, since there are no fields to compare; null
    /// or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_3_Data other = obj as NewActivity_3_Data;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Nothing needs freezing, so the instance is returned as it is.
    /// </summary>
    private NewActivity_3_Data MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_3_Data prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_3_Data, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_3_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Shares the default instance and marks it read-only, so nothing is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = NewActivity_3_Data.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_3_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs, so the
      /// PrepareBuilder call inside MergeFrom finds it false and does not copy again.
      /// </summary>
      private NewActivity_3_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_3_Data original = result;
          result = new NewActivity_3_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_3_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_3_Data.DefaultInstance;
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
      
      public override NewActivity_3_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_3_Data.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks the builder read-only, so a later change copies
      /// it first and the returned message stays the same.
      /// </summary>
      public override NewActivity_3_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_3_Data) {
          return MergeFrom((NewActivity_3_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the shared default instance returns at once; otherwise the only effect is to make
      /// sure the builder holds its own copy.
      /// </summary>
      public override Builder MergeFrom(NewActivity_3_Data other) {
        if (other == global::com.garratia.trash.NewActivity_3_Data.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false. A field given by name is first looked up by name;
      /// every tag here ends in ParseUnknownField unless it closes a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity3DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity3DataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is invalid as a field tag, so it raises InvalidTag; this also happens when a
            // name lookup leaves the tag at 0.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the message embedded in a group, so parsing stops here and
              // the builder is returned.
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
    /// Reading PBNewActivity.Descriptor makes that type's static initializer run before this class
    /// is used; the comparison's result is thrown away.
    /// </summary>
    static NewActivity_3_Data() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
