/*
 * Holds one optional string, Name, as an immutable Protocol Buffers lite message registered as an
 * extension of TOGardenEvent. The nested Builder shares a read-only message until the first
 * change, then edits a private copy. That copy is filled by setters, merges or stream parsing.
 * BuildPartial returns the copy and marks it read-only, so further edits start a new copy.
 * Serialization and the cached size include Name only when its presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenExit : pb::GeneratedMessageLite<TOGardenExit, TOGardenExit.Builder> {
    public const int EvtFieldNumber = 106;
    /// <summary>
    /// Extension handle for this message under field number 106 of TOGardenEvent.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent, global::com.garratia.trash.TOGardenExit> Evt;
    public const int NameFieldNumber = 1;
    private static readonly TOGardenExit defaultInstance = new TOGardenExit().MakeReadOnly();
    private static readonly string[] _tOGardenExitFieldNames = new string[] { "name" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, plus wire type 2 for length-delimited
    /// data.
    /// </summary>
    private static readonly uint[] _tOGardenExitFieldTags = new uint[] { 10 };
    private bool hasName;
    /// <summary>
    /// Starts as the empty string. The setter rejects null, so Equals and GetHashCode can call
    /// methods on it directly.
    /// </summary>
    private string name_ = "";
    private int memoizedSerializedSize = -1;
    
    private TOGardenExit() {
    }
    
    public static TOGardenExit DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenExit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenExit ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache. A set Name is written even when empty, as
    /// tag 10 followed by length 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenExitFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[0], Name);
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
    /// Example: Name "abc" costs one tag byte, one length byte and three UTF-8 bytes, 5 in all. An
    /// unset Name gives 0. The result is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenExit other = obj as TOGardenExit;
      if (other == null) return false;
      // Presence must match, and when both are present the strings are compared ordinally. A Name
      // set to "" is therefore not equal to an unset Name.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
    }
    
    private TOGardenExit MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenExit prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenExit, Builder> {
      private bool resultIsReadOnly;
      private TOGardenExit result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenExit.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenExit cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private TOGardenExit PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenExit original = result;
          result = new TOGardenExit();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenExit MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenExit.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is fine because each builder copies before writing. A private
      /// result is merged into a new builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenExit DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenExit.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the instance being edited and marks it read-only. Later edits then copy it
      /// rather than change the built message.
      /// </summary>
      public override TOGardenExit BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenExit) {
          return MergeFrom((TOGardenExit) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenExit other) {
        // Reference check: merging the default instance changes nothing, so no copy is made.
        if (other == global::com.garratia.trash.TOGardenExit.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          // Uses the setter, which sets hasName. An unset Name in other keeps the builder's
          // current Name.
          Name = other.Name;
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
        // A zero tag paired with a field name is resolved through an ordinal binary search of the
        // sorted names array. Unknown names are skipped as unknown fields.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenExitFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenExitFieldTags[field_ordinal];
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
              // An end-group tag ends a nested group message. Other unrecognised tags go to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads directly into the result. A later Name on the wire replaces an earlier one,
              // and hasName records the ReadString result.
              result.hasName = input.ReadString(ref result.name_);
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
        // Null is refused before anything is copied or changed.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Resets to the same empty string the field starts with.
        result.name_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGarden.Descriptor forces that class's static initializer to run before this type
    /// is first used.
    /// </summary>
    static TOGardenExit() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
}
