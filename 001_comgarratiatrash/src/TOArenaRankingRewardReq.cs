/*
 * Holds a single optional int32 id (field 1) as a ranking reward request, sent as an extension of
 * TOMessage under field number 354. The message has no repeated or nested fields, so IsInitialized
 * is always true and MakeReadOnly has nothing to freeze. The Builder still follows the same
 * copy-on-write rule: it shares a read-only message until a setter needs to write, then copies it.
 * Parsing reads the id by tag or by name and skips anything else.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaRankingRewardReq : pb::GeneratedMessageLite<TOArenaRankingRewardReq, TOArenaRankingRewardReq.Builder> {
    public const int MsgFieldNumber = 354;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaRankingRewardReq> Msg;
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The default has no id. New builders start from it, and MergeFrom ignores it by reference.
    /// </summary>
    private static readonly TOArenaRankingRewardReq defaultInstance = new TOArenaRankingRewardReq().MakeReadOnly();
    private static readonly string[] _tOArenaRankingRewardReqFieldNames = new string[] { "id" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type (1&lt;&lt;3|0), paired by index with the single name
    /// above.
    /// </summary>
    private static readonly uint[] _tOArenaRankingRewardReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Lets an explicit id of 0 be told apart from no id at all.
    /// </summary>
    private bool hasId;
    private int id_;
    /// <summary>
    /// -1 until the first size calculation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaRankingRewardReq() {
    }
    
    public static TOArenaRankingRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaRankingRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaRankingRewardReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Always true: there are no required fields and no nested messages to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArenaRankingRewardReqFieldNames;
      // No bytes are written when the id is unset.
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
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
    /// An id of 3 costs one tag byte and one varint byte, 2 bytes in all. A negative id such as -1
    /// is written as a ten-byte varint, giving 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaRankingRewardReq other = obj as TOArenaRankingRewardReq;
      if (other == null) return false;
      // Two messages without an id are equal regardless of id_.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
    }
    
    /// <summary>
    /// Returns this unchanged, since there is no list to freeze. Read-only status is tracked only
    /// by the builder's flag.
    /// </summary>
    private TOArenaRankingRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message until its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaRankingRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaRankingRewardReq, Builder> {
      private bool resultIsReadOnly;
      private TOArenaRankingRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaRankingRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaRankingRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a new instance before writing. The flag is cleared first, so
      /// the MergeFrom call inside does not trigger another copy.
      /// </summary>
      private TOArenaRankingRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaRankingRewardReq original = result;
          result = new TOArenaRankingRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaRankingRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance; the next setter allocates a new copy.
      /// </summary>
      public override Builder Clear() {
        result = TOArenaRankingRewardReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared directly, while a writable one is copied into the new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaRankingRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaRankingRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so a later SetId on this builder copies first
      /// and leaves the returned message as it was.
      /// </summary>
      public override TOArenaRankingRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaRankingRewardReq) {
          return MergeFrom((TOArenaRankingRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a set id is copied over. Merging a message without an id keeps the builder's current
      /// id.
      /// </summary>
      public override Builder MergeFrom(TOArenaRankingRewardReq other) {
        if (other == global::com.garratia.trash.TOArenaRankingRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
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
          // Name-based input uses tag 0 plus a name. "id" maps to tag 8, and other names are
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaRankingRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaRankingRewardReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag is rejected with InvalidTag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unlisted field numbers are handed to ParseUnknownField and parsing continues.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Stores the value and sets the flag from ReadInt32's result.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the result matches a message that never had an id.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that type's static initialisation before this type is
    /// first used.
    /// </summary>
    static TOArenaRankingRewardReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
