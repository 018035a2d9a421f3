/*
 * Defines a protocol-buffer lite request carried as extension 340 of TOMessage, plus its builder.
 * It has one optional int32, opponentIndex, field 1. A separate flag tracks presence, and only a
 * present value is written, sized, hashed or compared. The builder reuses a shared instance until
 * the first setter or merge, copies it into a private instance that setters then change directly,
 * and BuildPartial hands that instance out while marking it shared again. Parsing stores tag 8 in
 * the field and passes every other valid tag to the unknown-field handler.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaFightReq : pb::GeneratedMessageLite<TOArenaFightReq, TOArenaFightReq.Builder> {
    public const int MsgFieldNumber = 340;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaFightReq> Msg;
    public const int OpponentIndexFieldNumber = 1;
    private static readonly TOArenaFightReq defaultInstance = new TOArenaFightReq().MakeReadOnly();
    /// <summary>
    /// The two tables run in parallel: the name at index i maps to the tag at index i.
    /// "opponentIndex" maps to 8 = (field 1 &lt;&lt; 3) | wire type 0 (varint). Names must stay in
    /// ordinal order for BinarySearch.
    /// </summary>
    private static readonly string[] _tOArenaFightReqFieldNames = new string[] { "opponentIndex" };
    private static readonly uint[] _tOArenaFightReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag for opponentIndex_: when false the field is absent, even though the stored
    /// value is 0.
    /// </summary>
    private bool hasOpponentIndex;
    private int opponentIndex_;
    /// <summary>
    /// -1 means the size is not yet computed; 0 is the valid size of a message with the field
    /// absent.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaFightReq() {
    }
    
    public static TOArenaFightReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaFightReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaFightReq ThisMessage {
      get { return this; }
    }
    
    public bool HasOpponentIndex {
      get { return hasOpponentIndex; }
    }
    public int OpponentIndex {
      get { return opponentIndex_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArenaFightReqFieldNames;
      // An absent field writes nothing, so an unset request serializes to zero bytes.
      if (hasOpponentIndex) {
        output.WriteInt32(1, field_names[0], OpponentIndex);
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
    /// Size is one tag byte plus the varint value. For example, OpponentIndex 3 gives 1 + 1 = 2
    /// bytes, and a negative int32 is sign-extended to a 10-byte varint, giving 11. The result is
    /// cached on the message.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOpponentIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, OpponentIndex);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is XORed in only when present, keeping the hash consistent with Equals.
      if (hasOpponentIndex) hash ^= opponentIndex_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaFightReq other = obj as TOArenaFightReq;
      if (other == null) return false;
      // Unequal when presence differs, or when both are present with different values; two absent
      // fields are equal whatever is stored.
      if (hasOpponentIndex != other.hasOpponentIndex || (hasOpponentIndex && !opponentIndex_.Equals(other.opponentIndex_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("opponentIndex", hasOpponentIndex, opponentIndex_, writer);
    }
    
    private TOArenaFightReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaFightReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaFightReq, Builder> {
      private bool resultIsReadOnly;
      private TOArenaFightReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaFightReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype until the first write, when PrepareBuilder copies it.
      /// </summary>
      internal Builder(TOArenaFightReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard: a shared result is swapped for a new private instance, and the old
      /// contents are merged in. The flag is cleared first, so the nested PrepareBuilder call
      /// inside MergeFrom returns immediately.
      /// </summary>
      private TOArenaFightReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaFightReq original = result;
          result = new TOArenaFightReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaFightReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArenaFightReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is merged into a fresh builder rather than shared, so edits through
      /// either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaFightReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaFightReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared again, so later setters on this builder copy before writing and
      /// the returned message stays unchanged.
      /// </summary>
      public override TOArenaFightReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaFightReq) {
          return MergeFrom((TOArenaFightReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaFightReq other) {
        // The default instance has no field set, so merging it is skipped without forcing a copy.
        if (other == global::com.garratia.trash.TOArenaFightReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present field overwrites; an absent one in other leaves this builder's value as
        // it was.
        if (other.HasOpponentIndex) {
          OpponentIndex = other.OpponentIndex;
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
          // For named-field input the tag is 0; the name is mapped through the sorted name table
          // to its tag, here "opponentIndex" to 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaFightReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaFightReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero with no known name cannot name a field, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message within an enclosing group, so control returns
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills opponentIndex_ by reference, and its return value becomes the
              // presence flag. A repeated occurrence overwrites, so the last one wins.
              result.hasOpponentIndex = input.ReadInt32(ref result.opponentIndex_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads result without PrepareBuilder, so a query never triggers a copy.
      /// </summary>
      public bool HasOpponentIndex {
        get { return result.hasOpponentIndex; }
      }
      public int OpponentIndex {
        get { return result.OpponentIndex; }
        set { SetOpponentIndex(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the shared default or prototype is never modified.
      /// </summary>
      public Builder SetOpponentIndex(int value) {
        PrepareBuilder();
        result.hasOpponentIndex = true;
        result.opponentIndex_ = value;
        return this;
      }
      /// <summary>
      /// The value is reset to 0 along with the flag, so no stale number is left behind in a later
      /// copy.
      /// </summary>
      public Builder ClearOpponentIndex() {
        PrepareBuilder();
        result.hasOpponentIndex = false;
        result.opponentIndex_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime initialize that type's static state first;
    /// the comparison result is thrown away.
    /// </summary>
    static TOArenaFightReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
