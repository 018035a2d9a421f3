/*
 * Defines a protocol buffer message pairing two optional 32-bit integers, position and hero, each
 * with its own presence flag, together with a Builder that produces it. The Builder starts from a
 * shared read-only instance, copies it on the first change, and returns the filled instance from
 * BuildPartial, after which further changes copy again. Writing emits position then hero after
 * SerializedSize caches the size, and parsing maps tags 8 and 16 back to these two fields. The
 * static constructor touches PBGuild.Descriptor so that type is initialised before this one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTrainPosition : pb::GeneratedMessageLite<TOTrainPosition, TOTrainPosition.Builder> {
    public const int PositionFieldNumber = 1;
    public const int HeroFieldNumber = 2;
    /// <summary>
    /// Shared default with neither field set; builders copy it before any change, so it is never
    /// modified.
    /// </summary>
    private static readonly TOTrainPosition defaultInstance = new TOTrainPosition().MakeReadOnly();
    /// <summary>
    /// The names are sorted, so "hero" comes before "position"; tags line up by index, 16 for hero
    /// as field 2 and 8 for position as field 1, both varint-encoded.
    /// </summary>
    private static readonly string[] _tOTrainPositionFieldNames = new string[] { "hero", "position" };
    private static readonly uint[] _tOTrainPositionFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Presence flags keep an explicit 0 apart from an absent field in output, hashing and Equals.
    /// </summary>
    private bool hasPosition;
    private int position_;
    private bool hasHero;
    private int hero_;
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize replaces it with the real byte
    /// count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTrainPosition() {
    }
    
    public static TOTrainPosition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTrainPosition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTrainPosition ThisMessage {
      get { return this; }
    }
    
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }
    
    public bool HasHero {
      get { return hasHero; }
    }
    public int Hero {
      get { return hero_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the cached size before any field is written.
      int size = SerializedSize;
      string[] field_names = _tOTrainPositionFieldNames;
      // field_names[1] is position and field_names[0] is hero because the name array is sorted,
      // not in field order.
      if (hasPosition) {
        output.WriteInt32(1, field_names[1], Position);
      }
      if (hasHero) {
        output.WriteInt32(2, field_names[0], Hero);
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
      if (hasPosition) {
        // Each present field costs a tag byte plus its varint; position 1 and hero 200 give 2 + 3
        // = 5 bytes, since 200 needs two varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Position);
      }
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Hero);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, matching Equals, which
      // ignores the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasPosition) hash ^= position_.GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTrainPosition other = obj as TOTrainPosition;
      if (other == null) return false;
      // Both fields must agree on presence and, when present, on value; position 0 set explicitly
      // differs from position absent.
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("position", hasPosition, position_, writer);
      PrintField("hero", hasHero, hero_, writer);
    }
    
    /// <summary>
    /// Both fields are scalars, so there is nothing to freeze and the instance is returned as is.
    /// </summary>
    private TOTrainPosition MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTrainPosition prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTrainPosition, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared with the default instance, a
      /// prototype or a built message, and must be copied before it changes.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTrainPosition result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTrainPosition.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTrainPosition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step every setter and merge calls first: it swaps a shared result for a new
      /// instance and merges the old values in, leaving the shared one untouched.
      /// </summary>
      private TOTrainPosition PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTrainPosition original = result;
          result = new TOTrainPosition();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTrainPosition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTrainPosition.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because either copies before writing; a
      /// mutable one is copied so the two never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTrainPosition DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTrainPosition.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out; a later change on this builder copies it first,
      /// so the returned message keeps its values.
      /// </summary>
      public override TOTrainPosition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTrainPosition) {
          return MergeFrom((TOTrainPosition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTrainPosition other) {
        // The default instance has no fields set, so there is nothing to copy and no copy of
        // result is made.
        if (other == global::com.garratia.trash.TOTrainPosition.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields overwrite, so merging a message with only hero 4 into a builder
        // holding position 2 and hero 9 yields position 2 and hero 4.
        if (other.HasPosition) {
          Position = other.Position;
        }
        if (other.HasHero) {
          Hero = other.Hero;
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
          // A zero tag with a name comes from name-keyed input; the sorted name array gives the
          // real tag, and an unknown name goes to ParseUnknownField before the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTrainPositionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTrainPositionFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is not valid protobuf, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so parsing returns at once; other
              // unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into the field and returns whether a value was read, which
              // becomes the has flag; a tag seen twice keeps the later value.
              result.hasPosition = input.ReadInt32(ref result.position_);
              break;
            }
            case 16: {
              result.hasHero = input.ReadInt32(ref result.hero_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      /// <summary>
      /// Sets value and presence together, so SetPosition(0) still makes the field present and
      /// written.
      /// </summary>
      public Builder SetPosition(int value) {
        PrepareBuilder();
        result.hasPosition = true;
        result.position_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets position_ to 0 so the stored value matches a fresh message.
      /// </summary>
      public Builder ClearPosition() {
        PrepareBuilder();
        result.hasPosition = false;
        result.position_ = 0;
        return this;
      }
      
      public bool HasHero {
        get { return result.hasHero; }
      }
      public int Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      /// <summary>
      /// Sets value and presence together, so SetHero(0) still makes the field present and written.
      /// </summary>
      public Builder SetHero(int value) {
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets hero_ to 0 so the stored value matches a fresh message.
      /// </summary>
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        result.hero_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGuild.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOTrainPosition() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
