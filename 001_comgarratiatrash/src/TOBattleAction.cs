/*
 * Holds an immutable, extendable protocol-buffer message recording an action: an optional
 * TOBattleActions type and an optional offensive flag, plus any registered extension fields. The
 * nested Builder shares a read-only message until its first change, copies it then, and freezes
 * the copy when built. MergeFrom from a stream maps wire tags to fields, and WriteTo writes the
 * declared fields followed by the extensions. Sizes, equality, hashing and printing all add the
 * base class's extension part.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBattleAction : pb::ExtendableMessageLite<TOBattleAction, TOBattleAction.Builder> {
    public const int TypeFieldNumber = 1;
    public const int OffensiveFieldNumber = 2;
    /// <summary>
    /// MakeReadOnly has nothing to freeze here because there are no lists, so an instance is
    /// immutable once built; MergeFrom compares against this default instance by reference.
    /// </summary>
    private static readonly TOBattleAction defaultInstance = new TOBattleAction().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the parser's binary search, which puts "offensive" before "type".
    /// _tOBattleActionFieldTags follows the same order, so 16 belongs to offensive (field 2,
    /// varint) and 8 to type (field 1, varint).
    /// </summary>
    private static readonly string[] _tOBattleActionFieldNames = new string[] { "offensive", "type" };
    private static readonly uint[] _tOBattleActionFieldTags = new uint[] { 16, 8 };
    private bool hasType;
    /// <summary>
    /// Starts at NORMAL_STRIKE, which Type returns while hasType is false; ClearType restores the
    /// same value.
    /// </summary>
    private global::com.garratia.trash.TOBattleActions type_ = global::com.garratia.trash.TOBattleActions.NORMAL_STRIKE;
    private bool hasOffensive;
    private bool offensive_;
    private int memoizedSerializedSize = -1;
    
    private TOBattleAction() {
    }
    
    public static TOBattleAction DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBattleAction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBattleAction ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOBattleActions Type {
      get { return type_; }
    }
    
    public bool HasOffensive {
      get { return hasOffensive; }
    }
    public bool Offensive {
      get { return offensive_; }
    }
    
    /// <summary>
    /// The declared fields carry no requirements, so only the extensions decide.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBattleActionFieldNames;
      // Created before the declared fields are written so that it can emit the extensions after
      // them.
      pb::ExtendableMessageLite<TOBattleAction, TOBattleAction.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasType) {
        // field_names[1] is "type" because the name table is sorted by name, not by field number.
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasOffensive) {
        output.WriteBool(2, field_names[0], Offensive);
      }
      // 536870912 is 2^29, above every field number the wire format allows, so every remaining
      // extension is written here.
      extensionWriter.WriteUntil(536870912, output);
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasOffensive) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Offensive);
      }
      // Extension bytes are counted once here and cached together with the declared fields.
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Unset fields add nothing to the hash, and false hashes to 0, so a message with offensive set
    /// to false hashes like an empty one even though Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasOffensive) hash ^= offensive_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOBattleAction other = obj as TOBattleAction;
      if (other == null) return false;
      // Presence must match as well as value: an unset type and a type set to NORMAL_STRIKE return
      // the same Type yet are not equal.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasOffensive != other.hasOffensive || (hasOffensive && !offensive_.Equals(other.offensive_))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("offensive", hasOffensive, offensive_, writer);
      base.PrintTo(writer);
    }
    
    private TOBattleAction MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBattleAction prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Keeps result read-only and shared until the first change, when PrepareBuilder copies it;
    /// BuildPartial freezes the copy so later edits never touch a message already returned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TOBattleAction, Builder> {
      private bool resultIsReadOnly;
      private TOBattleAction result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBattleAction.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBattleAction cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original), which calls PrepareBuilder itself; with
      /// the flag still set the call would recurse without end.
      /// </summary>
      private TOBattleAction PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBattleAction original = result;
          result = new TOBattleAction();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBattleAction MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBattleAction.DefaultInstance;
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
      
      public override TOBattleAction DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBattleAction.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized; the next change on this builder starts
      /// a new copy.
      /// </summary>
      public override TOBattleAction BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBattleAction) {
          return MergeFrom((TOBattleAction) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, overwriting this builder's values, then merges the
      /// extension fields. Merging the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(TOBattleAction other) {
        if (other == global::com.garratia.trash.TOBattleAction.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasOffensive) {
          Offensive = other.Offensive;
        }
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Stops at the end of input or at an end-group tag; unrecognised tags and names are passed
      /// to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBattleActionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBattleActionFieldTags[field_ordinal];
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
            // ReadEnum returns false for a number outside TOBattleActions, and then hasType is not
            // set, so the value is not recorded as present.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // hasOffensive takes ReadBool's result, so it is true only when a value was read.
              result.hasOffensive = input.ReadBool(ref result.offensive_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOBattleActions Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOBattleActions value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the same NORMAL_STRIKE the field starts with, so a cleared type matches a fresh
      /// builder.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOBattleActions.NORMAL_STRIKE;
        return this;
      }
      
      public bool HasOffensive {
        get { return result.hasOffensive; }
      }
      public bool Offensive {
        get { return result.Offensive; }
        set { SetOffensive(value); }
      }
      public Builder SetOffensive(bool value) {
        PrepareBuilder();
        result.hasOffensive = true;
        result.offensive_ = value;
        return this;
      }
      public Builder ClearOffensive() {
        PrepareBuilder();
        result.hasOffensive = false;
        result.offensive_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor runs that type's static initializer before this type is used;
    /// the comparison result is discarded.
    /// </summary>
    static TOBattleAction() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
