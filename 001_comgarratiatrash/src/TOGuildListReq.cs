/*
 * Defines a lite protocol buffer message that carries two required 32-bit integers, begin and
 * length, and is tied to extension field 550 of TOMessage through the static Msg field. Built
 * messages are never changed in place. All edits go through the nested Builder, which shares an
 * existing message until its first write and then copies it into a fresh instance. Every ParseFrom
 * overload runs a new builder's MergeFrom, which maps each tag or field name onto a field, and
 * then returns BuildParsed's result. Serialization computes and caches the encoded size before
 * writing the set fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  #region Reflection
  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class TOGuildListReq : pb::GeneratedMessageLite<TOGuildListReq, TOGuildListReq.Builder> {
    private TOGuildListReq() { }
    
    public const int MsgFieldNumber = 550;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildListReq> Msg;
    
    /// <summary>
    /// Shared empty instance with neither field set. Builders start from it, and MergeFrom checks
    /// for it by reference and treats it as nothing to merge.
    /// </summary>
    private static readonly TOGuildListReq defaultInstance = new TOGuildListReq().MakeReadOnly();
    
    public static TOGuildListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildListReq ThisMessage {
      get { return this; }
    }

    public const int BeginFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from begin_ so that an explicit 0 can be told from an unset
    /// field. The builder and the parser write both fields directly.
    /// </summary>
    private bool hasBegin;
    private int begin_;
    public bool HasBegin {
      get { return hasBegin; }
    }
    public int Begin {
      get { return begin_; }
    }
    
    public const int LengthFieldNumber = 2;
    private bool hasLength;
    private int length_;
    public bool HasLength {
      get { return hasLength; }
    }
    public int Length {
      get { return length_; }
    }
    
    /// <summary>
    /// A message is complete only when begin and length have both been set, whatever their values;
    /// a value of 0 still counts as set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBegin) return false;
        if (!hasLength) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so memoizedSerializedSize is filled before anything is
    /// written. Unset fields are skipped entirely rather than written as 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildListReqFieldNames;
      if (hasBegin) {
        output.WriteInt32(1, field_names[0], Begin);
      }
      if (hasLength) {
        output.WriteInt32(2, field_names[1], Length);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once set, the value is reused for every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      
      // Example: Begin = 5 and Length = 20 each take one tag byte and one varint byte, so size = 2
      // + 2 = 4. A negative int32 is sign-extended to a ten-byte varint, which makes that field 11
      // bytes.
      size = 0;
      if (hasBegin) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Begin);
      }
      if (hasLength) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Length);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set field. Unset fields leave the hash
    /// unchanged, which matches how Equals ignores them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBegin) hash ^= begin_.GetHashCode();
      if (hasLength) hash ^= length_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field has the same presence and, where present, the same
    /// value; the stored value of an unset field is ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildListReq other = obj as TOGuildListReq;
      if (other == null) return false;
      if (hasBegin != other.hasBegin || (hasBegin && !begin_.Equals(other.begin_))) return false;
      if (hasLength != other.hasLength || (hasLength && !length_.Equals(other.length_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("begin", hasBegin, begin_, writer);
      PrintField("length", hasLength, length_, writer);
    }

    /// <summary>
    /// Every ParseFrom variant takes the same path: a fresh builder merges the input and
    /// BuildParsed returns the message. The overloads differ only in the input source and whether
    /// an extension registry is passed.
    /// </summary>
    public static TOGuildListReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildListReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildListReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static TOGuildListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildListReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only status is enforced by the builder, which stops writing
    /// to a result once it has handed it out.
    /// </summary>
    private TOGuildListReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildListReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildListReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildListReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every mutation. It swaps the shared message for a new
      /// empty one and copies its set fields over with MergeFrom, so messages already handed out
      /// never see later edits. resultIsReadOnly is cleared before MergeFrom because MergeFrom
      /// calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private TOGuildListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildListReq original = result;
          result = new TOGuildListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so no allocation happens
      /// until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again by the clone. A private one must be copied, otherwise
      /// both builders would edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOGuildListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and returns it without checking IsInitialized. Later writes
      /// through this builder trigger a new copy in PrepareBuilder.
      /// </summary>
      public override TOGuildListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildListReq) {
          return MergeFrom((TOGuildListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildListReq other) {
        // Merging the empty default changes nothing, so the copy in PrepareBuilder is skipped.
        // Otherwise only the fields set on other overwrite this builder's values.
        if (other == global::com.garratia.trash.TOGuildListReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBegin) {
          Begin = other.Begin;
        }
        if (other.HasLength) {
          Length = other.Length;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes the enclosing group. Each int32
      /// field is a varint, so its tag is field number &lt;&lt; 3 | 0: begin = 8 and length = 16.
      /// When a field occurs again in the input, it overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name identifies the field by name. The name is looked up
          // in the sorted name array and replaced by the tag at the same index; names that are not
          // found go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildListReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field number, so parsing stops here.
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
              // ReadInt32 fills begin_ by reference, and its return value becomes the presence
              // flag.
              result.hasBegin = input.ReadInt32(ref result.begin_);
              break;
            }
            case 16: {
              result.hasLength = input.ReadInt32(ref result.length_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasBegin {
        get { return result.hasBegin; }
      }
      public int Begin {
        get { return result.Begin; }
        set { SetBegin(value); }
      }
      public Builder SetBegin(int value) {
        PrepareBuilder();
        result.hasBegin = true;
        result.begin_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored value to 0, so Equals and GetHashCode see the same
      /// state as a field that was never set.
      /// </summary>
      public Builder ClearBegin() {
        PrepareBuilder();
        result.hasBegin = false;
        result.begin_ = 0;
        return this;
      }
      
      public bool HasLength {
        get { return result.hasLength; }
      }
      public int Length {
        get { return result.Length; }
        set { SetLength(value); }
      }
      public Builder SetLength(int value) {
        PrepareBuilder();
        result.hasLength = true;
        result.length_ = value;
        return this;
      }
      public Builder ClearLength() {
        PrepareBuilder();
        result.hasLength = false;
        result.length_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGuildListReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Must stay sorted in ordinal order for the BinarySearch in MergeFrom, and index-aligned with
    /// the tag array below.
    /// </summary>
    private static readonly string[] _tOGuildListReqFieldNames = new string[] { "begin", "length" };
    private static readonly uint[] _tOGuildListReqFieldTags = new uint[] { 8, 16 };
  }
  
  #endregion
  
}
