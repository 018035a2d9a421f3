/*
 * Defines an immutable protobuf-lite message with two required fields: an int32 as field 1 and a
 * bool as field 2. It is also declared as extension field 674 of TOMessage. Instances are built
 * through the nested Builder, which shares its result object copy-on-write. PrepareBuilder copies
 * a read-only result into a fresh instance before the first change, and BuildPartial marks it
 * read-only again. Every ParseFrom overload creates a builder, merges the input and calls
 * BuildParsed. Serialization emits only fields whose has-flag is set and caches the computed size.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityTimeLimitPayGetReq : global::Google.ProtocolBuffers.GeneratedMessageLite<TOActivityTimeLimitPayGetReq, TOActivityTimeLimitPayGetReq.Builder> {
    private TOActivityTimeLimitPayGetReq() { }
    /// <summary>
    /// MakeReadOnly returns the same object, so this is just an empty instance. Builders and
    /// MergeFrom recognize it by reference.
    /// </summary>
    private static readonly TOActivityTimeLimitPayGetReq defaultInstance = new TOActivityTimeLimitPayGetReq().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because the parser looks names up with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _tOActivityTimeLimitPayGetReqFieldNames = new string[] { "actId", "isFinal" };
    /// <summary>
    /// Parallel to the names array. Each tag is fieldNumber &lt;&lt; 3 | wireType, with wire type 0
    /// (varint): field 1 gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _tOActivityTimeLimitPayGetReqFieldTags = new uint[] { 8, 16 };
    
    public static TOActivityTimeLimitPayGetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityTimeLimitPayGetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityTimeLimitPayGetReq ThisMessage {
      get { return this; }
    }

    public const int MsgFieldNumber = 674;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityTimeLimitPayGetReq> Msg;
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialization to run before this
    /// type is used. The comparison result is discarded.
    /// </summary>
    static TOActivityTimeLimitPayGetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    public const int ActIdFieldNumber = 1;
    private bool hasActId;
    private int actId_;
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
    }
    
    public const int IsFinalFieldNumber = 2;
    private bool hasIsFinal;
    private bool isFinal_;
    public bool HasIsFinal {
      get { return hasIsFinal; }
    }
    public bool IsFinal {
      get { return isFinal_; }
    }
    
    /// <summary>
    /// Both fields are required, so an instance is complete only when both has-flags are set,
    /// whatever their values.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasActId) return false;
        if (!hasIsFinal) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and a field whose has-flag is false is left out
    /// entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOActivityTimeLimitPayGetReqFieldNames;
      if (hasActId) {
        output.WriteInt32(1, field_names[0], ActId);
      }
      if (hasIsFinal) {
        output.WriteBool(2, field_names[1], IsFinal);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Any other value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For example, ActId = 5 and IsFinal = true each take a one-byte tag and a one-byte value, so
    /// the total is 4. A negative ActId is sign-extended to a 10-byte varint, which makes that
    /// field 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasActId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      if (hasIsFinal) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsFinal);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Unset fields add nothing to the hash, so values left over from a cleared field do not affect
    /// it.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasActId) hash ^= actId_.GetHashCode();
      if (hasIsFinal) hash ^= isFinal_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field, and stored values are compared only for fields that are
    /// present.
    /// </summary>
    public override bool Equals(object obj) {
      TOActivityTimeLimitPayGetReq other = obj as TOActivityTimeLimitPayGetReq;
      if (other == null) return false;
      if (hasActId != other.hasActId || (hasActId && !actId_.Equals(other.actId_))) return false;
      if (hasIsFinal != other.hasIsFinal || (hasIsFinal && !isFinal_.Equals(other.isFinal_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actId", hasActId, actId_, writer);
      PrintField("isFinal", hasIsFinal, isFinal_, writer);
    }
    
    /// <summary>
    /// These overloads differ only in input source and optional extension registry. BuildParsed
    /// rejects a result that lacks either required field.
    /// </summary>
    public static TOActivityTimeLimitPayGetReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and consumes only that many bytes, so several messages
    /// can follow each other on one stream.
    /// </summary>
    public static TOActivityTimeLimitPayGetReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOActivityTimeLimitPayGetReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Read-only state is tracked solely by the builder's resultIsReadOnly flag. The message object
    /// itself is never changed here.
    /// </summary>
    private TOActivityTimeLimitPayGetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityTimeLimitPayGetReq prototype) {
      return (Builder) new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<TOActivityTimeLimitPayGetReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or an already built
      /// message), so it must be copied before any write.
      /// </summary>
      bool resultIsReadOnly;
      TOActivityTimeLimitPayGetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts out sharing the default instance. Nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying. PrepareBuilder makes the copy on the first setter or
      /// merge call.
      /// </summary>
      internal Builder(TOActivityTimeLimitPayGetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared result into a new private instance by merging it in. After that, writes
      /// go straight into result's fields.
      /// </summary>
      private TOActivityTimeLimitPayGetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityTimeLimitPayGetReq original = result;
          result = new TOActivityTimeLimitPayGetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityTimeLimitPayGetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back at the shared default instead of zeroing the fields.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one must be copied, so the two builders do
      /// not write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityTimeLimitPayGetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityTimeLimitPayGetReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later setter call on this builder copies first
      /// and the returned message stays unchanged.
      /// </summary>
      public override TOActivityTimeLimitPayGetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityTimeLimitPayGetReq) {
          return MergeFrom((TOActivityTimeLimitPayGetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder, and absent ones keep their current
      /// values. The default instance has none set, so it returns early.
      /// </summary>
      public override Builder MergeFrom(TOActivityTimeLimitPayGetReq other) {
        if (other == global::com.garratia.trash.TOActivityTimeLimitPayGetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActId) {
          ActId = other.ActId;
        }
        if (other.HasIsFinal) {
          IsFinal = other.IsFinal;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends. Every case writes into result, so PrepareBuilder has to
      /// run first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name comes from a name-keyed input. The name is mapped to its binary
        // tag, and unknown names are handed to ParseUnknownField.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_tOActivityTimeLimitPayGetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _tOActivityTimeLimitPayGetReqFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A zero tag with no name is not a valid protobuf tag.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group, leaving the rest of
            // the input to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // The read stores straight into result, and its return value sets the presence flag.
            // If the field appears again, the later value replaces the earlier one.
            result.hasActId = input.ReadInt32(ref result.actId_);
            break;
          }
          case 16: {
            result.hasIsFinal = input.ReadBool(ref result.isFinal_);
            break;
          }
        }
        }
        
        
        return this;
      }
      
      
      public bool HasActId {
        get { return result.hasActId; }
      }
      public int ActId {
        get { return result.ActId; }
        set { SetActId(value); }
      }
      public Builder SetActId(int value) {
        PrepareBuilder();
        result.hasActId = true;
        result.actId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and the flag to false, which makes the message incomplete again.
      /// </summary>
      public Builder ClearActId() {
        PrepareBuilder();
        result.hasActId = false;
        result.actId_ = 0;
        return this;
      }
      
      public bool HasIsFinal {
        get { return result.hasIsFinal; }
      }
      public bool IsFinal {
        get { return result.IsFinal; }
        set { SetIsFinal(value); }
      }
      public Builder SetIsFinal(bool value) {
        PrepareBuilder();
        result.hasIsFinal = true;
        result.isFinal_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag so IsFinal no longer counts as set, and the message fails IsInitialized
      /// until it is set again.
      /// </summary>
      public Builder ClearIsFinal() {
        PrepareBuilder();
        result.hasIsFinal = false;
        result.isFinal_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}
