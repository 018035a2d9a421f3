/*
 * Defines a message type with no fields of its own, paired with extension number 102 on
 * TONewActivityMsg, plus a builder that produces it. A built instance never changes. The builder
 * starts from the shared default instance and copies it into a fresh object only just before the
 * first change. BuildPartial then marks it read-only again. Parsing reads tags until the input
 * ends or an end-group tag appears, and passes every tag to the unknown-field handler because none
 * belongs to this type. Its serialized size is always zero, and any two instances compare equal.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_0_Res : pb::GeneratedMessageLite<NewActivity_0_Res, NewActivity_0_Res.Builder> {
    /// <summary>
    /// Number that identifies the Msg extension of TONewActivityMsg.
    /// </summary>
    public const int MsgFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_0_Res> Msg;
    /// <summary>
    /// Shared read-only instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip merging a default.
    /// </summary>
    private static readonly NewActivity_0_Res defaultInstance = new NewActivity_0_Res().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the name lookup in MergeFrom always misses and any named field
    /// goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _newActivity0ResFieldNames = new string[] {  };
    private static readonly uint[] _newActivity0ResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores its result here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_0_Res() {
    }
    
    public static NewActivity_0_Res DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_0_Res DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_0_Res ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity0ResFieldNames;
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
      
      // With no fields the size is always 0, so an instance contributes no bytes of its own.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type feeds the hash, which keeps it consistent with Equals treating every
      // instance as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_0_Res other = obj as NewActivity_0_Res;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There are no fields to freeze, so this only returns the instance.
    /// </summary>
    private NewActivity_0_Res MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_0_Res prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_0_Res, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_0_Res result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Holding the shared default and marking it read-only means nothing is allocated until the
        // first change.
        result = NewActivity_0_Res.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_0_Res cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a read-only result is replaced by a new instance and the old one is
      /// merged in. resultIsReadOnly is cleared before MergeFrom(original) because that MergeFrom
      /// calls PrepareBuilder again, which would otherwise start the copy over.
      /// </summary>
      private NewActivity_0_Res PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_0_Res original = result;
          result = new NewActivity_0_Res();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_0_Res MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_0_Res.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders because each copies it before changing
        // it. A mutable one is copied through MergeFrom so the two builders never share it.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_0_Res DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_0_Res.DefaultInstance; }
      }
      
      public override NewActivity_0_Res BuildPartial() {
        // An already read-only result is returned as is, so calling BuildPartial twice yields the
        // same object.
        if (resultIsReadOnly) {
          return result;
        }
        // Marking read-only here makes a later change copy first instead of altering the message
        // just handed out.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_0_Res) {
          return MergeFrom((NewActivity_0_Res) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_0_Res other) {
        // Reference check: merging the default changes nothing, so no copy is made.
        if (other == global::com.garratia.trash.NewActivity_0_Res.DefaultInstance) return this;
        // Forces a private copy even though there are no fields to bring across.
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
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from name-keyed input. The name is mapped to a wire tag
          // by binary search, so the names array must stay in ordinal order and line up index by
          // index with the tags array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity0ResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity0ResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name is invalid input and aborts the parse with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // control to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every other tag is unknown to this type and is handed to the unknown-field
              // handler.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static NewActivity_0_Res() {
      // Reading PBNewActivity.Descriptor makes the runtime run that class's static initialization
      // before this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
