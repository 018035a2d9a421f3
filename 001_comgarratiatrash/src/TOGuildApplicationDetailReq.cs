/*
 * Carries one optional 32-bit ApplyId in a message declared as extension Msg of TOMessage. The
 * Builder shares DefaultInstance until its first change, then SetApplyId or parsing fills a
 * private copy, and BuildPartial hands that copy back and marks it shared again. On the wire the
 * id is field 1, encoded as a varint and written only when HasApplyId is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApplicationDetailReq : pb::GeneratedMessageLite<TOGuildApplicationDetailReq, TOGuildApplicationDetailReq.Builder> {
    public const int MsgFieldNumber = 590;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApplicationDetailReq> Msg;
    public const int ApplyIdFieldNumber = 1;
    private static readonly TOGuildApplicationDetailReq defaultInstance = new TOGuildApplicationDetailReq().MakeReadOnly();
    private static readonly string[] _tOGuildApplicationDetailReqFieldNames = new string[] { "applyId" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint), that is (1 &lt;&lt; 3) | 0. The single name
    /// "applyId" maps to it when a named-field reader supplies it.
    /// </summary>
    private static readonly uint[] _tOGuildApplicationDetailReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence is separate from the value, so an explicit ApplyId of 0 differs from no ApplyId:
    /// the first is written in 2 bytes and the second writes nothing.
    /// </summary>
    private bool hasApplyId;
    private int applyId_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildApplicationDetailReq() {
    }
    
    public static TOGuildApplicationDetailReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApplicationDetailReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApplicationDetailReq ThisMessage {
      get { return this; }
    }
    
    public bool HasApplyId {
      get { return hasApplyId; }
    }
    public int ApplyId {
      get { return applyId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The id is written only when present, under the same field number that CalcSerializedSize
    /// counts.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApplicationDetailReqFieldNames;
      if (hasApplyId) {
        output.WriteInt32(1, field_names[0], ApplyId);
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
    /// The size is 1 tag byte plus the varint. For example, ApplyId 5 gives 1 + 1 = 2 bytes and 300
    /// gives 1 + 2 = 3, while any negative id is sign-extended to 10 bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasApplyId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ApplyId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasApplyId) hash ^= applyId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when both lack the id or both have the same id; applyId_ is not
    /// compared when it is absent.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApplicationDetailReq other = obj as TOGuildApplicationDetailReq;
      if (other == null) return false;
      if (hasApplyId != other.hasApplyId || (hasApplyId && !applyId_.Equals(other.applyId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("applyId", hasApplyId, applyId_, writer);
    }
    
    private TOGuildApplicationDetailReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApplicationDetailReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApplicationDetailReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApplicationDetailReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApplicationDetailReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApplicationDetailReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first change, result may be DefaultInstance or a built message. A new instance
      /// receives the merged values, so those shared objects are never modified.
      /// </summary>
      private TOGuildApplicationDetailReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApplicationDetailReq original = result;
          result = new TOGuildApplicationDetailReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApplicationDetailReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildApplicationDetailReq.DefaultInstance;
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
      
      public override TOGuildApplicationDetailReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApplicationDetailReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns without any IsInitialized check. Setting the flag here makes the next SetApplyId
      /// copy first, so the returned message keeps its id.
      /// </summary>
      public override TOGuildApplicationDetailReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildApplicationDetailReq) {
          return MergeFrom((TOGuildApplicationDetailReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies the id only if other has one; an absent id in other leaves this builder's id as it
      /// was.
      /// </summary>
      public override Builder MergeFrom(TOGuildApplicationDetailReq other) {
        if (other == global::com.garratia.trash.TOGuildApplicationDetailReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasApplyId) {
          ApplyId = other.ApplyId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. Named fields are resolved through the name
      /// and tag arrays, tag 0 with no name is rejected, an end-group tag stops early, and unknown
      /// tags are handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApplicationDetailReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApplicationDetailReqFieldTags[field_ordinal];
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
              // The read result sets presence. If field 1 appears several times, the last value
              // wins.
              result.hasApplyId = input.ReadInt32(ref result.applyId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasApplyId {
        get { return result.hasApplyId; }
      }
      public int ApplyId {
        get { return result.ApplyId; }
        set { SetApplyId(value); }
      }
      /// <summary>
      /// Presence is set even when the value is 0, so that 0 is still serialized.
      /// </summary>
      public Builder SetApplyId(int value) {
        PrepareBuilder();
        result.hasApplyId = true;
        result.applyId_ = value;
        return this;
      }
      /// <summary>
      /// Returns to the unset state: ApplyId reads 0 again and nothing is serialized.
      /// </summary>
      public Builder ClearApplyId() {
        PrepareBuilder();
        result.hasApplyId = false;
        result.applyId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces PBMessage's static initialization to run before this type is used.
    /// </summary>
    static TOGuildApplicationDetailReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
