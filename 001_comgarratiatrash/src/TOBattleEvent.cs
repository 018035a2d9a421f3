/*
 * Holds an immutable, extendable protocol-buffer message that carries one optional TOBattleEvents
 * type plus any registered extension fields. Messages come from the nested Builder, which shares a
 * read-only message until the first change, then copies it and freezes the copy on build. Stream
 * parsing maps wire tag 8, or the name "type", to the field. WriteTo emits the type and then the
 * extensions, using the size cached by CalcSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBattleEvent : pb::ExtendableMessageLite<TOBattleEvent, TOBattleEvent.Builder> {
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The shared empty message; MakeReadOnly has nothing to freeze, and MergeFrom compares against
    /// this instance by reference to skip empty merges.
    /// </summary>
    private static readonly TOBattleEvent defaultInstance = new TOBattleEvent().MakeReadOnly();
    private static readonly string[] _tOBattleEventFieldNames = new string[] { "type" };
    /// <summary>
    /// Paired by index with the name table: tag 8 is field 1 with varint encoding.
    /// </summary>
    private static readonly uint[] _tOBattleEventFieldTags = new uint[] { 8 };
    private bool hasType;
    /// <summary>
    /// INIT_COMBAT is what Type returns while hasType is false, and what ClearType restores.
    /// </summary>
    private global::com.garratia.trash.TOBattleEvents type_ = global::com.garratia.trash.TOBattleEvents.INIT_COMBAT;
    private int memoizedSerializedSize = -1;
    
    private TOBattleEvent() {
    }
    
    public static TOBattleEvent DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBattleEvent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBattleEvent ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOBattleEvents Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBattleEventFieldNames;
      pb::ExtendableMessageLite<TOBattleEvent, TOBattleEvent.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // Only a type that was explicitly set is written, so a message with no type and no
      // extensions writes nothing.
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
      // 536870912 is 2^29, above every field number the wire format allows, so every extension is
      // written here.
      extensionWriter.WriteUntil(536870912, output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The enum costs its tag plus the varint length of its numeric value; extension bytes are
    /// added and the total cached, which holds because a built message does not change.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset type adds nothing, so only the type hash and the base class's share vary between
      // messages.
      if (hasType) hash ^= type_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBattleEvent other = obj as TOBattleEvent;
      if (other == null) return false;
      // Presence counts: an unset type and one set to INIT_COMBAT read the same through Type but
      // are not equal.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      base.PrintTo(writer);
    }
    
    private TOBattleEvent MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBattleEvent prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result stays shared and read-only until the first change, when
    /// PrepareBuilder copies it; BuildPartial freezes the copy, so messages already returned never
    /// change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TOBattleEvent, Builder> {
      private bool resultIsReadOnly;
      private TOBattleEvent result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBattleEvent.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBattleEvent cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original), because MergeFrom calls back into
      /// PrepareBuilder; with the flag still set that call would recurse.
      /// </summary>
      private TOBattleEvent PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBattleEvent original = result;
          result = new TOBattleEvent();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBattleEvent MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBattleEvent.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied so the two
      /// never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBattleEvent DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBattleEvent.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized; freezing it means the next change on
      /// this builder starts a new copy.
      /// </summary>
      public override TOBattleEvent BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBattleEvent) {
          return MergeFrom((TOBattleEvent) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// type is overwritten only when other has one, and extension fields are merged afterwards;
      /// the default instance is skipped.
      /// </summary>
      public override Builder MergeFrom(TOBattleEvent other) {
        if (other == global::com.garratia.trash.TOBattleEvent.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input ends or an end-group tag closes an enclosing group; any tag other
      /// than 8 goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was given by name; it is looked up in the
          // sorted name table and turned into its tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBattleEventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBattleEventFieldTags[field_ordinal];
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
              object unknown;
              // For a number outside TOBattleEvents ReadEnum returns false, and hasType stays
              // unset, so the value is not recorded as present.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOBattleEvents Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOBattleEvents value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets to INIT_COMBAT, the field's starting value, so a cleared type matches a fresh
      /// builder.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOBattleEvents.INIT_COMBAT;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor runs that type's static initializer before this type is used;
    /// the comparison result is discarded.
    /// </summary>
    static TOBattleEvent() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
