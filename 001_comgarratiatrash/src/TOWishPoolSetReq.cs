/*
 * Carries two optional 32-bit fields, actId and id, converts them to and from the protocol buffer
 * wire format, and can be wrapped in a TOMessage as extension 662 through Msg. Values live in
 * private fields, each paired with a presence flag. Only the nested Builder writes those fields,
 * and it does so on a private copy that it makes on the first change. Parsed input, merged
 * messages and setter calls all land in that copy. BuildPartial hands the copy out and marks it
 * shared, so the builder copies again before any later change. Output is written in field-number
 * order: actId, then id.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOWishPoolSetReq : pb::GeneratedMessageLite<TOWishPoolSetReq, TOWishPoolSetReq.Builder> {
    public const int MsgFieldNumber = 662;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOWishPoolSetReq> Msg;
    public const int ActIdFieldNumber = 1;
    /// <summary>
    /// The field number for id; it also fixes its tag, 2 &lt;&lt; 3 = 16.
    /// </summary>
    public const int IdFieldNumber = 2;
    private static readonly TOWishPoolSetReq defaultInstance = new TOWishPoolSetReq().MakeReadOnly();
    /// <summary>
    /// Ordinal order ("actId" before "id") is required by the binary search in MergeFrom. The tags
    /// below must keep the same index order.
    /// </summary>
    private static readonly string[] _tOWishPoolSetReqFieldNames = new string[] { "actId", "id" };
    private static readonly uint[] _tOWishPoolSetReqFieldTags = new uint[] { 8, 16 };
    private bool hasActId;
    private int actId_;
    /// <summary>
    /// hasId separates an id explicitly set to 0 from an absent one. Only a present id is
    /// serialized, hashed, compared and printed.
    /// </summary>
    private bool hasId;
    private int id_;
    /// <summary>
    /// The cached byte count; -1 marks it as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOWishPoolSetReq() {
    }
    
    public static TOWishPoolSetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOWishPoolSetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOWishPoolSetReq ThisMessage {
      get { return this; }
    }
    
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fetching the size first stores it in memoizedSerializedSize while the fields are written.
      int size = SerializedSize;
      string[] field_names = _tOWishPoolSetReqFieldNames;
      if (hasActId) {
        output.WriteInt32(1, field_names[0], ActId);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[1], Id);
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
      if (hasActId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      if (hasId) {
        // Example: actId 1 and id 300 give 2 bytes for the first field and 3 for the second (tag
        // byte plus two varint bytes for 300), so 5. With neither field set, the size is 0.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasActId) hash ^= actId_.GetHashCode();
      // The hash mixes only fields whose presence flags are set, so it agrees with Equals, which
      // also ignores unset values.
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOWishPoolSetReq other = obj as TOWishPoolSetReq;
      if (other == null) return false;
      if (hasActId != other.hasActId || (hasActId && !actId_.Equals(other.actId_))) return false;
      // Presence must match first; values are compared only when the field is present on both
      // sides.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actId", hasActId, actId_, writer);
      PrintField("id", hasId, id_, writer);
    }
    
    private TOWishPoolSetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOWishPoolSetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOWishPoolSetReq, Builder> {
      /// <summary>
      /// While this is set, result may be the default instance, a prototype or an already built
      /// message, and writes must wait for a copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TOWishPoolSetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOWishPoolSetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOWishPoolSetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOWishPoolSetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOWishPoolSetReq original = result;
          result = new TOWishPoolSetReq();
          // Clearing the flag before MergeFrom is required: MergeFrom re-enters PrepareBuilder,
          // which would otherwise copy again and never stop.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOWishPoolSetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOWishPoolSetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A shared result stays shared between both builders. A private one is merged into a
          // fresh builder, so the clones change independently.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOWishPoolSetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOWishPoolSetReq.DefaultInstance; }
      }
      
      public override TOWishPoolSetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The returned message is the caller's from now on; any further setter first copies it
        // through PrepareBuilder.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOWishPoolSetReq) {
          return MergeFrom((TOWishPoolSetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOWishPoolSetReq other) {
        // The default instance carries no fields, so merging it returns at once without forcing a
        // copy.
        if (other == global::com.garratia.trash.TOWishPoolSetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActId) {
          ActId = other.ActId;
        }
        if (other.HasId) {
          // Only fields present on other are copied, so a field set here and absent on other keeps
          // its current value.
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
          // Input that names fields instead of numbering them gives tag 0 plus a name. The name is
          // looked up to recover 8 or 16, and an unmatched name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOWishPoolSetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOWishPoolSetReqFieldTags[field_ordinal];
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
              // Reaching an end-group tag ends this message inside an enclosing group, and control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasActId = input.ReadInt32(ref result.actId_);
              break;
            }
            case 16: {
              // A repeated id in the stream overwrites the earlier value, so the last occurrence
              // wins.
              result.hasId = input.ReadInt32(ref result.id_);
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
      public Builder ClearActId() {
        PrepareBuilder();
        result.hasActId = false;
        result.actId_ = 0;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        // Read-only access that goes through result without copying it.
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
        // Sets id back to 0 as on the default instance, and it is then left out of output and
        // equality.
        result.id_ = 0;
        return this;
      }
      
    }
    static TOWishPoolSetReq() {
      // Touching PBMessage.Descriptor makes PBMessage's type initialization run before this class
      // is used. The comparison itself has no effect.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
