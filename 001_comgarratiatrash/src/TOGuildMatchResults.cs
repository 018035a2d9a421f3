/*
 * Defines an immutable message with one optional enum field, type, plus any extension fields; the
 * nested Builder is the only way to set values. A Builder starts out pointing at a shared default
 * instance. On its first change, PrepareBuilder copies that instance into a private one, and
 * BuildPartial hands the private instance out and marks it read-only, so the next edit copies
 * again. Builder.MergeFrom parses a coded stream by mapping each tag to a field, while WriteTo and
 * SerializedSize write and measure that same field followed by the extensions. A separate flag
 * tracks presence, so an unset type reads as POINTS_MATCH but is neither written nor compared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchResults : pb::ExtendableMessageLite<TOGuildMatchResults, TOGuildMatchResults.Builder> {
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used as the starting point of every new
    /// Builder; MakeReadOnly returns the same object, so the read-only state lives only in the
    /// builders' flags.
    /// </summary>
    private static readonly TOGuildMatchResults defaultInstance = new TOGuildMatchResults().MakeReadOnly();
    /// <summary>
    /// Parallel arrays searched by name during parsing: the names must stay in ordinal order for
    /// Array.BinarySearch, and each tag is (field number &lt;&lt; 3) | wire type, so 8 means field
    /// 1 encoded as a varint.
    /// </summary>
    private static readonly string[] _tOGuildMatchResultsFieldNames = new string[] { "type" };
    private static readonly uint[] _tOGuildMatchResultsFieldTags = new uint[] { 8 };
    private bool hasType;
    /// <summary>
    /// Holds POINTS_MATCH until set; hasType, not this value, decides whether the field counts as
    /// present.
    /// </summary>
    private global::com.garratia.trash.TOGuildMatchTypes type_ = global::com.garratia.trash.TOGuildMatchTypes.POINTS_MATCH;
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the size here on first use and returns
    /// it directly afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchResults() {
    }
    
    public static TOGuildMatchResults DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchResults DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchResults ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOGuildMatchTypes Type {
      get { return type_; }
    }
    
    /// <summary>
    /// The single own field is optional, so only extension fields can make this false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the memoized size before anything is written.
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchResultsFieldNames;
      pb::ExtendableMessageLite<TOGuildMatchResults, TOGuildMatchResults.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
      // Writes the stored extension fields whose numbers are below 536870912, a bound above every
      // valid field number, after field 1.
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
        // Example: a present type whose enum number is 2 costs one tag byte plus one varint byte,
        // 2 bytes in all.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // type_ joins the hash only when present, matching Equals, which ignores type_ for messages
      // without it.
      if (hasType) hash ^= type_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMatchResults other = obj as TOGuildMatchResults;
      if (other == null) return false;
      // Messages differ if only one of them has type, or if both have it with different values.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      base.PrintTo(writer);
    }
    
    private TOGuildMatchResults MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchResults prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TOGuildMatchResults, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchResults result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchResults.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchResults cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: the read-only message is replaced by a fresh instance and the old
      /// fields are merged in. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself and would otherwise recurse.
      /// </summary>
      private TOGuildMatchResults PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchResults original = result;
          result = new TOGuildMatchResults();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchResults MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchResults.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the copy; a result still being edited is merged into
      /// a new builder so the two builders never change one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchResults DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchResults.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the builder treats the returned object as frozen, and its next edit works on a
      /// new copy.
      /// </summary>
      public override TOGuildMatchResults BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchResults) {
          return MergeFrom((TOGuildMatchResults) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchResults other) {
        // Merging the default instance changes nothing; this early return also makes
        // PrepareBuilder's copy a no-op for fresh builders.
        if (other == global::com.garratia.trash.TOGuildMatchResults.DefaultInstance) return this;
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
      /// Reads fields until the stream ends or an end-group tag closes an enclosing group; a later
      /// value for type overwrites an earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that supplies a field name with tag 0 is mapped to its tag by name; names not in
          // the table are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchResultsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchResultsFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag is never valid on the wire.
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
              // ReadEnum returns false for a number that TOGuildMatchTypes does not define; type
              // then stays unset and the raw number is handed back through unknown.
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
      public global::com.garratia.trash.TOGuildMatchTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOGuildMatchTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the default value, so the message looks as if type had never
      /// been set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOGuildMatchTypes.POINTS_MATCH;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGuild.Descriptor forces PBGuild's static initialization to run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGuildMatchResults() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
