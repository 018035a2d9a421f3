/*
 * Holds an optional integer type and an optional boolean got as an immutable protocol buffer
 * message. The nested Builder shares a read-only instance until its first change, then edits a
 * private copy that BuildPartial freezes and returns. WriteTo and CalcSerializedSize cover only
 * fields whose presence flag is set. The parsing MergeFrom sets the same fields from a coded
 * stream.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLevelGiftData : pb::GeneratedMessageLite<TOLevelGiftData, TOLevelGiftData.Builder> {
    public const int TypeFieldNumber = 1;
    public const int GotFieldNumber = 2;
    private static readonly TOLevelGiftData defaultInstance = new TOLevelGiftData().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, so got comes before type even though type is field 1; BinarySearch depends
    /// on that order, and the tags array follows it.
    /// </summary>
    private static readonly string[] _tOLevelGiftDataFieldNames = new string[] { "got", "type" };
    /// <summary>
    /// Parallel to the names: got is field 2 as a varint, 2&lt;&lt;3 = 16, and type is field 1,
    /// 1&lt;&lt;3 = 8.
    /// </summary>
    private static readonly uint[] _tOLevelGiftDataFieldTags = new uint[] { 16, 8 };
    private bool hasType;
    private int type_;
    /// <summary>
    /// A got value of false is still written when hasGot is set, so an explicit false differs from
    /// an absent flag.
    /// </summary>
    private bool hasGot;
    private bool got_;
    private int memoizedSerializedSize = -1;
    
    private TOLevelGiftData() {
    }
    
    public static TOLevelGiftData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLevelGiftData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLevelGiftData ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public bool HasGot {
      get { return hasGot; }
    }
    public bool Got {
      get { return got_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits type before got by field number, which is why it picks field_names[1] before
    /// field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLevelGiftDataFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasGot) {
        output.WriteBool(2, field_names[0], Got);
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
    /// Sums and caches the size of present fields. Example: type = 3 and got = true cost 2 bytes
    /// each, one tag byte and one value byte, 4 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasGot) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Got);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasGot) hash ^= got_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match even when values are not compared: a message with got = false set
    /// differs from one with got absent.
    /// </summary>
    public override bool Equals(object obj) {
      TOLevelGiftData other = obj as TOLevelGiftData;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasGot != other.hasGot || (hasGot && !got_.Equals(other.got_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("got", hasGot, got_, writer);
    }
    
    /// <summary>
    /// Both fields are value types, so there is nothing to freeze.
    /// </summary>
    private TOLevelGiftData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLevelGiftData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// result holds either a shared read-only message or a copy this builder owns, as
    /// resultIsReadOnly tells.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLevelGiftData, Builder> {
      private bool resultIsReadOnly;
      private TOLevelGiftData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLevelGiftData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLevelGiftData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Mutators call this first. The flag is cleared before MergeFrom because MergeFrom writes
      /// through SetType and SetGot, which call back here.
      /// </summary>
      private TOLevelGiftData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLevelGiftData original = result;
          result = new TOLevelGiftData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLevelGiftData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOLevelGiftData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared; a private copy is merged into a new builder so the two can
      /// then change apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLevelGiftData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLevelGiftData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result frozen; the next change copies it again, so the returned message keeps
      /// its values.
      /// </summary>
      public override TOLevelGiftData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLevelGiftData) {
          return MergeFrom((TOLevelGiftData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present in other; merging the shared default returns at once.
      /// </summary>
      public override Builder MergeFrom(TOLevelGiftData other) {
        if (other == global::com.garratia.trash.TOLevelGiftData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasGot) {
          Got = other.Got;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until input ends. A 0 tag with a name is a field labelled by name: 'type' is
      /// found at ordinal 1 and becomes tag 8, 'got' at ordinal 0 becomes 16, and unknown names are
      /// skipped. A bare 0 tag is rejected and an end-group tag stops reading.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLevelGiftDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLevelGiftDataFieldTags[field_ordinal];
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
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              // ReadBool stores the value through ref, and its return value sets hasGot.
              result.hasGot = input.ReadBool(ref result.got_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasGot {
        get { return result.hasGot; }
      }
      public bool Got {
        get { return result.Got; }
        set { SetGot(value); }
      }
      public Builder SetGot(bool value) {
        PrepareBuilder();
        result.hasGot = true;
        result.got_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to false, matching a fresh builder.
      /// </summary>
      public Builder ClearGot() {
        PrepareBuilder();
        result.hasGot = false;
        result.got_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBActivity.Descriptor makes that class's static initialization run first; the
    /// result is discarded.
    /// </summary>
    static TOLevelGiftData() {
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
