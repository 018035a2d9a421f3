/*
 * Carries two optional 32-bit integers, id and index, in a protocol buffer message that is also an
 * extension of TOMessage numbered by MsgFieldNumber. Each field has its own presence flag, and
 * writing, sizing, hashing, equality and printing all handle id before index and skip whichever is
 * unset. The nested Builder copies its shared result on the first change, parses both fields from
 * a coded input stream, and BuildPartial marks the result read-only. Merging one message into
 * another copies only the fields the source has set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCrowdFundingGetReq : pb::GeneratedMessageLite<TOCrowdFundingGetReq, TOCrowdFundingGetReq.Builder> {
    public const int MsgFieldNumber = 432;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOCrowdFundingGetReq> Msg;
    public const int IdFieldNumber = 1;
    public const int IndexFieldNumber = 2;
    private static readonly TOCrowdFundingGetReq defaultInstance = new TOCrowdFundingGetReq().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order for the binary search in MergeFrom ("id" sorts before
    /// "index"), and each tag sits at its name's index: 8 is field 1 and 16 is field 2, both varint
    /// ((n &lt;&lt; 3) | 0).
    /// </summary>
    private static readonly string[] _tOCrowdFundingGetReqFieldNames = new string[] { "id", "index" };
    private static readonly uint[] _tOCrowdFundingGetReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Presence flags let 0 be sent explicitly; Id and Index read 0 both when unset and when set to
    /// 0.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasIndex;
    private int index_;
    private int memoizedSerializedSize = -1;
    
    private TOCrowdFundingGetReq() {
    }
    
    public static TOCrowdFundingGetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOCrowdFundingGetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOCrowdFundingGetReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    /// <summary>
    /// No required fields, so the message is always complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOCrowdFundingGetReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasIndex) {
        // Fields go out in field-number order, id then index.
        output.WriteInt32(2, field_names[1], Index);
      }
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
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasIndex) {
        // Example: id 1 and index 300 give (1 + 1) + (1 + 2) = 5 bytes; a negative int32 takes 10
        // value bytes because it is sign-extended to 64 bits.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Each set field is XORed into the type's hash.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOCrowdFundingGetReq other = obj as TOCrowdFundingGetReq;
      if (other == null) return false;
      // Presence is compared before value, so an unset id and an id of 0 differ.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("index", hasIndex, index_, writer);
    }
    
    private TOCrowdFundingGetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCrowdFundingGetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCrowdFundingGetReq, Builder> {
      private bool resultIsReadOnly;
      private TOCrowdFundingGetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOCrowdFundingGetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOCrowdFundingGetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag before MergeFrom(original) matters because that merge calls
      /// PrepareBuilder again.
      /// </summary>
      private TOCrowdFundingGetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCrowdFundingGetReq original = result;
          result = new TOCrowdFundingGetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOCrowdFundingGetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; no fields are touched until the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOCrowdFundingGetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared between builders; a writable one is copied by merging into a
      /// fresh builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOCrowdFundingGetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCrowdFundingGetReq.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, any setter on the builder copies first, so the returned message stays as it
      /// was.
      /// </summary>
      public override TOCrowdFundingGetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCrowdFundingGetReq) {
          return MergeFrom((TOCrowdFundingGetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOCrowdFundingGetReq other) {
        // Merging the shared default, matched by reference, is a no-op and skips the copy.
        if (other == global::com.garratia.trash.TOCrowdFundingGetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        // Only set fields are copied; an index missing from other leaves this builder's index as
        // it was.
        if (other.HasIndex) {
          Index = other.Index;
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
        // A zero tag that carries a name is mapped to its real tag through the sorted name array;
        // an unknown name is skipped via ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCrowdFundingGetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCrowdFundingGetReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message's fields when it is nested inside a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each read overwrites, so the last occurrence of a field wins; the returned flag
              // marks it present.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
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
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        // Resets to 0 so the stored value matches the unset state.
        result.id_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        // Same reset as ClearId, for index.
        result.index_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// first used; the comparison's result is discarded.
    /// </summary>
    static TOCrowdFundingGetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
