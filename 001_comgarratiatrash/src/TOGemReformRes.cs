/*
 * Defines a message with two optional fields: a bool success as field 1 and an int32 id as field
 * 2. Its builder starts from a shared instance, copies it into a private one on the first change,
 * and hands it out again through BuildPartial. Each field has its own presence flag, which decides
 * whether it is written, sized, hashed, compared and merged, so unset fields cost nothing on the
 * wire. Parsing accepts numbered tags and also field names, which it maps to tags through two
 * parallel lookup arrays. Msg is the typed handle for this message as an extension of TOMessage,
 * numbered by MsgFieldNumber.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGemReformRes : pb::GeneratedMessageLite<TOGemReformRes, TOGemReformRes.Builder> {
    public const int MsgFieldNumber = 945;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGemReformRes> Msg;
    public const int SuccessFieldNumber = 1;
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Shared empty instance. Builders start from it, and merging a reference to it is skipped.
    /// </summary>
    private static readonly TOGemReformRes defaultInstance = new TOGemReformRes().MakeReadOnly();
    /// <summary>
    /// The names are sorted by ordinal order, so "id" comes before "success" even though success is
    /// field 1. The tags follow the same order: 16 is field 2 as a varint, (2 &lt;&lt; 3) | 0, and
    /// 8 is field 1.
    /// </summary>
    private static readonly string[] _tOGemReformResFieldNames = new string[] { "id", "success" };
    private static readonly uint[] _tOGemReformResFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Presence flags let a false success or a zero id count as set, which differs from an unset
    /// field that reads back the same value.
    /// </summary>
    private bool hasSuccess;
    private bool success_;
    private bool hasId;
    private int id_;
    /// <summary>
    /// A value of -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGemReformRes() {
    }
    
    public static TOGemReformRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGemReformRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGemReformRes ThisMessage {
      get { return this; }
    }
    
    public bool HasSuccess {
      get { return hasSuccess; }
    }
    public bool Success {
      get { return success_; }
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
      int size = SerializedSize;
      string[] field_names = _tOGemReformResFieldNames;
      if (hasSuccess) {
        // Index 1 is "success" because of the sorted name order; the field number passed is still
        // 1.
        output.WriteBool(1, field_names[1], Success);
      }
      if (hasId) {
        // Fields are written in field-number order, with success before id, which is the reverse
        // of the name array.
        output.WriteInt32(2, field_names[0], Id);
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
      // A set success always adds 2 bytes, one for the tag and one for the value. id adds its tag
      // byte plus a varint, so success true with id 300 gives 2 + 1 + 2 = 5 bytes.
      if (hasSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Success);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      // This stays valid because a message is exposed only after BuildPartial marks it shared, and
      // any later builder change works on a copy.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Seeded with the type hash, then each present field is XORed in. Absent fields are skipped
      // so that equal messages hash alike.
      int hash = GetType().GetHashCode();
      if (hasSuccess) hash ^= success_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGemReformRes other = obj as TOGemReformRes;
      if (other == null) return false;
      // Each field must agree on presence, and on value only when present. So two messages with
      // success unset are equal whatever success_ holds.
      if (hasSuccess != other.hasSuccess || (hasSuccess && !success_.Equals(other.success_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("success", hasSuccess, success_, writer);
      PrintField("id", hasId, id_, writer);
    }
    
    /// <summary>
    /// Returns this unchanged. Immutability comes from the builder's flag, not from state on the
    /// message.
    /// </summary>
    private TOGemReformRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGemReformRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGemReformRes, Builder> {
      /// <summary>
      /// Set while result may be shared with the default instance, a prototype or a built message,
      /// and must therefore be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGemReformRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGemReformRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGemReformRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, swaps in a new instance and merges the old values into it. The flag
      /// is cleared first so that the PrepareBuilder call inside MergeFrom does nothing instead of
      /// recursing.
      /// </summary>
      private TOGemReformRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGemReformRes original = result;
          result = new TOGemReformRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGemReformRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGemReformRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again, while a private one is copied into a new
      /// builder so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGemReformRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGemReformRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result by marking it shared. A further setter on this builder then
      /// copies it rather than changing what was returned.
      /// </summary>
      public override TOGemReformRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGemReformRes) {
          return MergeFrom((TOGemReformRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGemReformRes other) {
        // Merging the default instance, detected by reference, changes nothing and skips the copy.
        if (other == global::com.garratia.trash.TOGemReformRes.DefaultInstance) return this;
        PrepareBuilder();
        // Each field is copied only when present in other, so merging a message that has only id
        // set keeps this builder's success.
        if (other.HasSuccess) {
          Success = other.Success;
        }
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
          // A named field with no number is found by ordinal binary search in the sorted names.
          // For example, "success" is found at index 1 and becomes tag 8. An unknown name is kept
          // as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGemReformResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGemReformResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is not a valid wire tag, so reading one is an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group nested in an outer
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool fills success_ in place, and its return value becomes the presence flag.
              // A repeated field keeps the last value read.
              result.hasSuccess = input.ReadBool(ref result.success_);
              break;
            }
            case 16: {
              // Tag 16 is field 2 with the varint wire type, and ReadInt32 fills id_ the same way.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasSuccess {
        get { return result.hasSuccess; }
      }
      public bool Success {
        get { return result.Success; }
        set { SetSuccess(value); }
      }
      public Builder SetSuccess(bool value) {
        PrepareBuilder();
        result.hasSuccess = true;
        result.success_ = value;
        return this;
      }
      public Builder ClearSuccess() {
        PrepareBuilder();
        // Clearing resets both the flag and the value, so Success reads false as it would on a
        // fresh message.
        result.hasSuccess = false;
        result.success_ = false;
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
        result.id_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor forces PBMessage's static initializer to run first. The
    /// comparison result is unused.
    /// </summary>
    static TOGemReformRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
