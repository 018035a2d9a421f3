/*
 * Holds a message with an optional string name and two optional 32-bit integers, members and
 * total, each paired with a presence flag, along with the Builder used to create and change it. A
 * Builder starts from a shared read-only instance, copies it on the first change and freezes it
 * again in BuildPartial, so built messages are never altered afterwards. WriteTo and
 * CalcSerializedSize both walk the three fields in field-number order and skip any field whose
 * flag is unset. Parsing accepts numeric tags or field names, and later values overwrite earlier
 * ones.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSignUpGuild : pb::GeneratedMessageLite<TOSignUpGuild, TOSignUpGuild.Builder> {
    public const int NameFieldNumber = 1;
    public const int MembersFieldNumber = 2;
    public const int TotalFieldNumber = 3;
    private static readonly TOSignUpGuild defaultInstance = new TOSignUpGuild().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch, with tags at matching indexes: "members" is 16 (field 2,
    /// varint), "name" is 10 (field 1, length-delimited, 1*8+2) and "total" is 24 (field 3,
    /// varint).
    /// </summary>
    private static readonly string[] _tOSignUpGuildFieldNames = new string[] { "members", "name", "total" };
    private static readonly uint[] _tOSignUpGuildFieldTags = new uint[] { 16, 10, 24 };
    /// <summary>
    /// Each presence flag is independent of its value: an unset name reads as the empty string and
    /// unset integers read as 0, but they are neither written nor compared.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    private bool hasMembers;
    private int members_;
    private bool hasTotal;
    private int total_;
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSignUpGuild() {
    }
    
    public static TOSignUpGuild DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSignUpGuild DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSignUpGuild ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasMembers {
      get { return hasMembers; }
    }
    public int Members {
      get { return members_; }
    }
    
    public bool HasTotal {
      get { return hasTotal; }
    }
    public int Total {
      get { return total_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSignUpGuildFieldNames;
      // field_names indexes follow the sorted name table, so field 1 uses index 1 and field 2 uses
      // index 0.
      if (hasName) {
        output.WriteString(1, field_names[1], Name);
      }
      if (hasMembers) {
        output.WriteInt32(2, field_names[0], Members);
      }
      if (hasTotal) {
        output.WriteInt32(3, field_names[2], Total);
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
    /// Example: name "abc", members 5 and total -1 give (1+1+3) + (1+1) + (1+10) = 18, because a
    /// negative int32 is written as a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasMembers) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Members);
      }
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Total);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields are mixed into the hash; Equals likewise treats a missing field and one
    /// set to its default as different.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasMembers) hash ^= members_.GetHashCode();
      if (hasTotal) hash ^= total_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSignUpGuild other = obj as TOSignUpGuild;
      if (other == null) return false;
      // Each field matches only if both sides have the same presence flag and, when the field is
      // present, the same value.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasMembers != other.hasMembers || (hasMembers && !members_.Equals(other.members_))) return false;
      if (hasTotal != other.hasTotal || (hasTotal && !total_.Equals(other.total_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("members", hasMembers, members_, writer);
      PrintField("total", hasTotal, total_, writer);
    }
    
    private TOSignUpGuild MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSignUpGuild prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSignUpGuild, Builder> {
      private bool resultIsReadOnly;
      private TOSignUpGuild result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSignUpGuild.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSignUpGuild cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original), so the PrepareBuilder call inside
      /// MergeFrom returns at once instead of copying again.
      /// </summary>
      private TOSignUpGuild PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSignUpGuild original = result;
          result = new TOSignUpGuild();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSignUpGuild MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSignUpGuild.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the new builder; a writable one is copied by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSignUpGuild DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSignUpGuild.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so a later setter call makes a new copy and
      /// the returned message stays as it is.
      /// </summary>
      public override TOSignUpGuild BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSignUpGuild) {
          return MergeFrom((TOSignUpGuild) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other are copied, each overwriting this builder's value; fields
      /// absent from other keep what the builder had.
      /// </summary>
      public override Builder MergeFrom(TOSignUpGuild other) {
        if (other == global::com.garratia.trash.TOSignUpGuild.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasMembers) {
          Members = other.Members;
        }
        if (other.HasTotal) {
          Total = other.Total;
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
          // A zero tag with a name means named input: "total" is found at index 2 and becomes tag
          // 24, while an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSignUpGuildFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSignUpGuildFieldTags[field_ordinal];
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
            case 10: {
              // The return value of ReadString becomes the presence flag, and a repeated field 1
              // in the input overwrites the earlier name.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasMembers = input.ReadInt32(ref result.members_);
              break;
            }
            case 24: {
              result.hasTotal = input.ReadInt32(ref result.total_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // A null name is rejected. ClearName removes the name instead, restoring the empty string
        // and clearing the flag.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasMembers {
        get { return result.hasMembers; }
      }
      public int Members {
        get { return result.Members; }
        set { SetMembers(value); }
      }
      /// <summary>
      /// Any int is accepted, including negatives, which CalcSerializedSize counts at ten bytes.
      /// </summary>
      public Builder SetMembers(int value) {
        PrepareBuilder();
        result.hasMembers = true;
        result.members_ = value;
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.hasMembers = false;
        result.members_ = 0;
        return this;
      }
      
      public bool HasTotal {
        get { return result.hasTotal; }
      }
      public int Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      public Builder SetTotal(int value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads PBGuild.Descriptor only to force PBGuild's static initialization before this type is
    /// used.
    /// </summary>
    static TOSignUpGuild() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
