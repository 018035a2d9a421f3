/*
 * Defines an immutable protocol-buffers-lite message with one optional boolean, multi, plus a
 * Builder that sets, clears, merges and parses it. The builder copies the shared read-only
 * instance only on its first change. BuildPartial marks the result read-only again, so later edits
 * go to a new copy. Presence is tracked apart from the value, so an explicit false and an unset
 * field differ in Equals, hashing and serialization.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_1_Req : pb::GeneratedMessageLite<NewActivity_1_Req, NewActivity_1_Req.Builder> {
    public const int MsgFieldNumber = 103;
    /// <summary>
    /// Extension that places this message under MsgFieldNumber inside TONewActivityMsg; nothing in
    /// this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_1_Req> Msg;
    public const int MultiFieldNumber = 1;
    private static readonly NewActivity_1_Req defaultInstance = new NewActivity_1_Req().MakeReadOnly();
    private static readonly string[] _newActivity1ReqFieldNames = new string[] { "multi" };
    /// <summary>
    /// Tag 8 is field 1 with the varint wire type.
    /// </summary>
    private static readonly uint[] _newActivity1ReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Separate presence flag, because multi_ alone can't tell an explicit false from an unset
    /// field.
    /// </summary>
    private bool hasMulti;
    private bool multi_;
    private int memoizedSerializedSize = -1;
    
    private NewActivity_1_Req() {
    }
    
    public static NewActivity_1_Req DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_1_Req DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_1_Req ThisMessage {
      get { return this; }
    }
    
    public bool HasMulti {
      get { return hasMulti; }
    }
    public bool Multi {
      get { return multi_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity1ReqFieldNames;
      if (hasMulti) {
        // Written whenever set, so an explicit false still emits the field while an unset one
        // writes nothing.
        output.WriteBool(1, field_names[0], Multi);
      }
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
      if (hasMulti) {
        // One tag byte plus one value byte, so a set field always adds 2 and an unset message has
        // size 0.
        size += pb::CodedOutputStream.ComputeBoolSize(1, Multi);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value joins the hash only when present, matching Equals.
      if (hasMulti) hash ^= multi_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_1_Req other = obj as NewActivity_1_Req;
      if (other == null) return false;
      // An explicit false and an unset field are unequal because presence is compared first.
      if (hasMulti != other.hasMulti || (hasMulti && !multi_.Equals(other.multi_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("multi", hasMulti, multi_, writer);
    }
    
    /// <summary>
    /// With no repeated fields there is nothing to freeze; the builder's flag keeps the built
    /// instance from further edits.
    /// </summary>
    private NewActivity_1_Req MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_1_Req prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_1_Req, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_1_Req result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_1_Req.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_1_Req cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared read-only result with a private copy before the first change. The flag
      /// is cleared before MergeFrom(original) so the PrepareBuilder call inside MergeFrom returns
      /// at once instead of recursing.
      /// </summary>
      private NewActivity_1_Req PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_1_Req original = result;
          result = new NewActivity_1_Req();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_1_Req MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_1_Req.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared because each builder copies before editing; a mutable one
      /// is merged into a fresh builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_1_Req DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_1_Req.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the same instance until the builder changes again; the next change copies it
      /// first.
      /// </summary>
      public override NewActivity_1_Req BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_1_Req) {
          return MergeFrom((NewActivity_1_Req) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_1_Req other) {
        // Merging the shared default adds nothing, so the method returns before forcing a copy.
        if (other == global::com.garratia.trash.NewActivity_1_Req.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMulti) {
          // Copies multi whenever the other message has it set, even when the value is false.
          Multi = other.Multi;
        }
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
          // Tag 0 with a name comes from name-keyed input; the name is mapped to tag 8, and any
          // other name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity1ReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity1ReqFieldTags[field_ordinal];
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
            case 8: {
              // ReadBool fills multi_, and its result records presence; if field 1 appears more
              // than once, the last value read wins.
              result.hasMulti = input.ReadBool(ref result.multi_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasMulti {
        get { return result.hasMulti; }
      }
      public bool Multi {
        get { return result.Multi; }
        set { SetMulti(value); }
      }
      public Builder SetMulti(bool value) {
        PrepareBuilder();
        result.hasMulti = true;
        result.multi_ = value;
        return this;
      }
      public Builder ClearMulti() {
        PrepareBuilder();
        result.hasMulti = false;
        // Also resets the value to false, so a cleared field holds the same state as a freshly
        // created message.
        result.multi_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes sure that class is initialized before this one is
    /// used; the comparison result is ignored.
    /// </summary>
    static NewActivity_1_Req() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
