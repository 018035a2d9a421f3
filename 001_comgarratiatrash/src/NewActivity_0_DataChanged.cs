/*
 * Defines a message that reports one optional int32, Peoples, carried as field 101 of
 * TONewActivityDataChanged. Presence is tracked apart from the value by hasPeoples. Because of
 * this, an explicit 0 differs from an unset field in WriteTo, Equals and GetHashCode. On the wire,
 * Peoples is field 1 encoded as a varint with tag 8. Its Builder shares a read-only instance until
 * its first change, copies it in PrepareBuilder, and hands it back frozen from BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_0_DataChanged : pb::GeneratedMessageLite<NewActivity_0_DataChanged, NewActivity_0_DataChanged.Builder> {
    public const int CgdFieldNumber = 101;
    /// <summary>
    /// Extension handle that attaches this message to TONewActivityDataChanged under
    /// CgdFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityDataChanged, global::com.garratia.trash.NewActivity_0_DataChanged> Cgd;
    public const int PeoplesFieldNumber = 1;
    private static readonly NewActivity_0_DataChanged defaultInstance = new NewActivity_0_DataChanged().MakeReadOnly();
    private static readonly string[] _newActivity0DataChangedFieldNames = new string[] { "peoples" };
    /// <summary>
    /// Tag 8 is field 1 shifted left three bits with wire type 0 (varint). Entry 0 here pairs with
    /// entry 0 of the name array.
    /// </summary>
    private static readonly uint[] _newActivity0DataChangedFieldTags = new uint[] { 8 };
    /// <summary>
    /// True only once Peoples has been set or parsed. peoples_ alone cannot tell an unset field
    /// from 0.
    /// </summary>
    private bool hasPeoples;
    private int peoples_;
    private int memoizedSerializedSize = -1;
    
    private NewActivity_0_DataChanged() {
    }
    
    public static NewActivity_0_DataChanged DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_0_DataChanged DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_0_DataChanged ThisMessage {
      get { return this; }
    }
    
    public bool HasPeoples {
      get { return hasPeoples; }
    }
    /// <summary>
    /// Returns 0 when unset, so check HasPeoples to tell the two cases apart.
    /// </summary>
    public int Peoples {
      get { return peoples_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity0DataChangedFieldNames;
      // A present value is written even when it is 0, and an absent one never is.
      if (hasPeoples) {
        output.WriteInt32(1, field_names[0], Peoples);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is one tag byte plus the varint. For example, Peoples = 5 gives 1 + 1 = 2, and
    /// Peoples = 300 gives 1 + 2 = 3. A negative value is sign-extended to ten bytes, giving 11.
    /// The result is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPeoples) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Peoples);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is mixed in only when present, so messages that Equals treats as equal hash
      // alike.
      if (hasPeoples) hash ^= peoples_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_0_DataChanged other = obj as NewActivity_0_DataChanged;
      if (other == null) return false;
      // Differing presence makes two messages unequal. Values are compared only when both have the
      // field.
      if (hasPeoples != other.hasPeoples || (hasPeoples && !peoples_.Equals(other.peoples_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("peoples", hasPeoples, peoples_, writer);
    }
    
    private NewActivity_0_DataChanged MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_0_DataChanged prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_0_DataChanged, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_0_DataChanged result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_0_DataChanged.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_0_DataChanged cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. Before the first change, this swaps a shared read-only result for a fresh
      /// instance holding the same field, so DefaultInstance and prototypes never change.
      /// </summary>
      private NewActivity_0_DataChanged PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_0_DataChanged original = result;
          result = new NewActivity_0_DataChanged();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_0_DataChanged MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_0_DataChanged.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared with the clone. A mutable one is copied field by field into
      /// a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_0_DataChanged DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_0_DataChanged.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result. Later changes on this builder first copy it, so the
      /// returned message keeps its value.
      /// </summary>
      public override NewActivity_0_DataChanged BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_0_DataChanged) {
          return MergeFrom((NewActivity_0_DataChanged) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a present field overwrites. For example, merging a message with Peoples unset into
      /// one holding Peoples = 4 keeps 4, while merging one with Peoples = 7 gives 7.
      /// </summary>
      public override Builder MergeFrom(NewActivity_0_DataChanged other) {
        if (other == global::com.garratia.trash.NewActivity_0_DataChanged.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPeoples) {
          Peoples = other.Peoples;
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
        // Loops until ReadTag reports the end of input. A named field with tag 0 is translated
        // through the sorted name array, and an unknown name is skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity0DataChangedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity0DataChangedFieldTags[field_ordinal];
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
            // ReadInt32 fills peoples_, and its return value sets the presence flag. A later
            // occurrence of the field overwrites an earlier one.
            case 8: {
              result.hasPeoples = input.ReadInt32(ref result.peoples_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPeoples {
        get { return result.hasPeoples; }
      }
      public int Peoples {
        get { return result.Peoples; }
        set { SetPeoples(value); }
      }
      /// <summary>
      /// Sets the value and its presence together, on the builder's own copy.
      /// </summary>
      public Builder SetPeoples(int value) {
        PrepareBuilder();
        result.hasPeoples = true;
        result.peoples_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, so a cleared field looks exactly like one never
      /// set.
      /// </summary>
      public Builder ClearPeoples() {
        PrepareBuilder();
        result.hasPeoples = false;
        result.peoples_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes that type's static initialization run before this
    /// type is first used.
    /// </summary>
    static NewActivity_0_DataChanged() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
