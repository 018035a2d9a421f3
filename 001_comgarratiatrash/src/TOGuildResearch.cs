/*
 * Holds one guild research entry with three optional fields: a TOGuildResearchTypes value, a level
 * and an exp value, each paired with a flag recording whether it was set. Built instances are not
 * changed. All changes go through the nested Builder, which copies on first write and fills fields
 * through setters, from another instance, or by decoding a coded stream tag by tag. WriteTo,
 * CalcSerializedSize, Equals, GetHashCode and PrintTo look only at fields whose flag is set, so an
 * unset field differs from one holding its default value.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildResearch : pb::GeneratedMessageLite<TOGuildResearch, TOGuildResearch.Builder> {
    public const int TypeFieldNumber = 1;
    public const int LevelFieldNumber = 2;
    public const int ExpFieldNumber = 3;
    private static readonly TOGuildResearch defaultInstance = new TOGuildResearch().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search in MergeFrom, and the next array holds
    /// each name's wire tag at the same index. A tag is the field number shifted left three bits
    /// plus the wire type, 0 for varints; exp is field 3, so its tag is 3 &lt;&lt; 3 | 0 = 24.
    /// </summary>
    private static readonly string[] _tOGuildResearchFieldNames = new string[] { "exp", "level", "type" };
    private static readonly uint[] _tOGuildResearchFieldTags = new uint[] { 24, 16, 8 };
    /// <summary>
    /// Each has flag records presence, since the value alone cannot tell an explicit 0 or
    /// GUILD_LEVEL from an unset field.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TOGuildResearchTypes type_ = global::com.garratia.trash.TOGuildResearchTypes.GUILD_LEVEL;
    private bool hasLevel;
    private int level_;
    private bool hasExp;
    private int exp_;
    /// <summary>
    /// Encoded size cached by CalcSerializedSize; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildResearch() {
    }
    
    public static TOGuildResearch DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildResearch DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildResearch ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOGuildResearchTypes Type {
      get { return type_; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildResearchFieldNames;
      // Fields go out in field-number order, while the name index follows the sorted table, so
      // type uses index 2 and exp index 0.
      if (hasType) {
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[1], Level);
      }
      if (hasExp) {
        output.WriteInt32(3, field_names[0], Exp);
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
    /// Adds each present field's tag byte plus its varint length. For example, type with enum
    /// number 1 and level 300 give 1+1 and 1+2, 5 bytes in all; a negative int32 is sign-extended
    /// to a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. An int32 hashes to its own
    /// value, so a message with only level 3 set hashes to the type hash XOR 3.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when every field has the same presence flag and, where present, the same value;
    /// level set to 0 is not equal to level unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildResearch other = obj as TOGuildResearch;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
    }
    
    private TOGuildResearch MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildResearch prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildResearch, Builder> {
      private bool resultIsReadOnly;
      private TOGuildResearch result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildResearch.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildResearch cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result is shared with the default or a prototype, a fresh instance
      /// replaces it and the old values are merged in before any change. The flag is cleared first
      /// because MergeFrom and the setters it uses call PrepareBuilder again, which would otherwise
      /// recurse without end.
      /// </summary>
      private TOGuildResearch PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildResearch original = result;
          result = new TOGuildResearch();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildResearch MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildResearch.DefaultInstance;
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
      
      public override TOGuildResearch DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildResearch.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it; the next setter on this builder copies first, so the
      /// returned message stays as built.
      /// </summary>
      public override TOGuildResearch BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildResearch) {
          return MergeFrom((TOGuildResearch) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting the builder's values, and leaves the
      /// rest untouched. The default instance has nothing set, so it is skipped by reference with
      /// no copy made.
      /// </summary>
      public override Builder MergeFrom(TOGuildResearch other) {
        if (other == global::com.garratia.trash.TOGuildResearch.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Decodes until the stream ends or an end-group tag closes an enclosing group. A field seen
      /// twice keeps the later value, and fields absent from the stream keep the builder's values.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream named the field. The name is mapped to its
          // wire tag through the sorted tables, and an unmatched name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildResearchFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildResearchFieldTags[field_ordinal];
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
              // ReadEnum returns true only for a number that maps to a TOGuildResearchTypes
              // member; otherwise hasType is left as it was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes whatever ReadInt32 returns.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      /// <summary>
      /// Reading through the builder goes straight to result and never copies; only setters and
      /// clears call PrepareBuilder.
      /// </summary>
      public global::com.garratia.trash.TOGuildResearchTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOGuildResearchTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores the declared default GUILD_LEVEL along with the flag, so Type reads the same as
      /// on a fresh message.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOGuildResearchTypes.GUILD_LEVEL;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
    }
    static TOGuildResearch() {
      // Reading PBGuild.Descriptor forces PBGuild's static initialization to run before this type
      // is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
