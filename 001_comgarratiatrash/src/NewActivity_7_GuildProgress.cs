/*
 * Holds an immutable protocol buffer message with two optional fields, a string guild and an int32
 * hp, and a nested Builder that collects values before handing out a finished message. Each field
 * has a presence flag next to it, and Equals, hashing, printing and serialization all consult
 * those flags. The builder shares a read-only message until its first change, then copies it
 * through PrepareBuilder. The stream MergeFrom fills that copy while parsing. WriteTo emits the
 * present fields in field-number order, and SerializedSize caches the byte count it computes.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_GuildProgress : pb::GeneratedMessageLite<NewActivity_7_GuildProgress, NewActivity_7_GuildProgress.Builder> {
    public const int GuildFieldNumber = 1;
    public const int HpFieldNumber = 2;
    private static readonly NewActivity_7_GuildProgress defaultInstance = new NewActivity_7_GuildProgress().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array and sorted ordinally for the binary search in MergeFrom. Tags
    /// follow field number times eight plus wire type: guild is 1*8+2 (length-delimited) = 10, and
    /// hp is 2*8+0 (varint) = 16.
    /// </summary>
    private static readonly string[] _newActivity7GuildProgressFieldNames = new string[] { "guild", "hp" };
    private static readonly uint[] _newActivity7GuildProgressFieldTags = new uint[] { 10, 16 };
    private bool hasGuild;
    /// <summary>
    /// Starts as the empty string, and ClearGuild restores that same value, so an absent guild
    /// reads the same as a fresh one.
    /// </summary>
    private string guild_ = "";
    private bool hasHp;
    private int hp_;
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_7_GuildProgress() {
    }
    
    public static NewActivity_7_GuildProgress DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_7_GuildProgress DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_7_GuildProgress ThisMessage {
      get { return this; }
    }
    
    public bool HasGuild {
      get { return hasGuild; }
    }
    public string Guild {
      get { return guild_; }
    }
    
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity7GuildProgressFieldNames;
      // Fields are written in field-number order, and only those whose presence flag is set.
      if (hasGuild) {
        output.WriteString(1, field_names[0], Guild);
      }
      if (hasHp) {
        output.WriteInt32(2, field_names[1], Hp);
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
    /// Example: guild "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5, and hp = 7 costs
    /// 2, so the total is 7. The result is stored so later calls return it at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuild) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Guild);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Hp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR of the present fields' hashes over the type hash; absent fields add nothing.
      if (hasGuild) hash ^= guild_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_GuildProgress other = obj as NewActivity_7_GuildProgress;
      if (other == null) return false;
      // Presence must match first; values are compared only when the field is present on both
      // sides.
      if (hasGuild != other.hasGuild || (hasGuild && !guild_.Equals(other.guild_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guild", hasGuild, guild_, writer);
      PrintField("hp", hasHp, hp_, writer);
    }
    
    private NewActivity_7_GuildProgress MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_GuildProgress prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_GuildProgress, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_7_GuildProgress result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts by sharing the read-only default, so no copy is made until a write happens.
      /// </summary>
      public Builder() {
        result = NewActivity_7_GuildProgress.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_GuildProgress cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called before every write. The flag is cleared before MergeFrom so the nested
      /// PrepareBuilder call returns at once. MergeFrom then copies the set fields of the old
      /// shared message into the new one.
      /// </summary>
      private NewActivity_7_GuildProgress PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_GuildProgress original = result;
          result = new NewActivity_7_GuildProgress();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_GuildProgress MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_7_GuildProgress.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is possible only while this builder's result is read-only; otherwise the new
      /// builder merges a copy in.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_GuildProgress DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_GuildProgress.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it read-only, so the next change on this builder
      /// makes a fresh copy.
      /// </summary>
      public override NewActivity_7_GuildProgress BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_GuildProgress) {
          return MergeFrom((NewActivity_7_GuildProgress) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_7_GuildProgress other) {
        // Fields present in other overwrite this builder's values; fields absent in other are left
        // alone.
        if (other == global::com.garratia.trash.NewActivity_7_GuildProgress.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuild) {
          Guild = other.Guild;
        }
        if (other.HasHp) {
          Hp = other.Hp;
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
          // Named fields arrive with tag 0. Their names are turned into numeric tags through the
          // sorted name array, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7GuildProgressFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7GuildProgressFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain zero tag with no name cannot come from valid input, so parsing stops with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills guild_ and reports whether a value was read, which sets hasGuild.
              result.hasGuild = input.ReadString(ref result.guild_);
              break;
            }
            case 16: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuild {
        get { return result.hasGuild; }
      }
      public string Guild {
        get { return result.Guild; }
        set { SetGuild(value); }
      }
      public Builder SetGuild(string value) {
        // A null guild is rejected before any copy, so the builder is left unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuild = true;
        result.guild_ = value;
        return this;
      }
      public Builder ClearGuild() {
        PrepareBuilder();
        result.hasGuild = false;
        result.guild_ = "";
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets hp to 0 and marks it absent, so it is no longer written or compared.
      /// </summary>
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
    }
    static NewActivity_7_GuildProgress() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
