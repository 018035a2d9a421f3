/*
 * Defines an immutable protocol buffer lite message with one optional int32, field 1 named id,
 * plus a Builder that copies its shared instance on the first write. The static Msg also makes it
 * available as an extension of TONewActivityMsg under field number 113. Builder.MergeFrom reads
 * tag 8 from a stream into the builder's private instance, and BuildPartial hands that instance
 * out as read-only. WriteTo writes id only when present, and SerializedSize caches the resulting
 * length.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_6_Req : pb::GeneratedMessageLite<NewActivity_6_Req, NewActivity_6_Req.Builder> {
    public const int MsgFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_6_Req> Msg;
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Shared empty instance used as the starting point of every Builder and skipped by MergeFrom
    /// when passed by reference.
    /// </summary>
    private static readonly NewActivity_6_Req defaultInstance = new NewActivity_6_Req().MakeReadOnly();
    /// <summary>
    /// Must stay sorted ordinally for BinarySearch, with each wire tag at the matching index of the
    /// tags array.
    /// </summary>
    private static readonly string[] _newActivity6ReqFieldNames = new string[] { "id" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _newActivity6ReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Separates "set to 0" from "not set", since id_ alone cannot tell them apart.
    /// </summary>
    private bool hasId;
    private int id_;
    /// <summary>
    /// The value -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_6_Req() {
    }
    
    public static NewActivity_6_Req DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_6_Req DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_6_Req ThisMessage {
      get { return this; }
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
      string[] field_names = _newActivity6ReqFieldNames;
      // An unset id produces no bytes, so the empty message encodes to nothing.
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
    /// Example: Id 5 costs 1 tag byte plus 1 value byte, 2 in total. Id 300 costs 1 + 2 = 3. A
    /// negative Id costs 1 + 10 = 11, because int32 varints sign-extend to 64 bits.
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
      // The value is mixed in only when present, so an unset message hashes to the type hash
      // alone.
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_6_Req other = obj as NewActivity_6_Req;
      if (other == null) return false;
      // Presence must agree first. Values are compared only when both messages have id.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
    }
    
    /// <summary>
    /// Has no lists to freeze, so there is nothing to do.
    /// </summary>
    private NewActivity_6_Req MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_6_Req prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_6_Req, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_6_Req result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_6_Req.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_6_Req cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is set to false before MergeFrom(original), which itself calls
      /// PrepareBuilder, so the copy happens once without recursion.
      /// </summary>
      private NewActivity_6_Req PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_6_Req original = result;
          result = new NewActivity_6_Req();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_6_Req MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_6_Req.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Shares a read-only result. Otherwise it copies through a new builder so the two builders
        // never edit one instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_6_Req DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_6_Req.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the current instance read-only and returns it. A later SetId on this builder copies
      /// first, leaving the returned message as it was.
      /// </summary>
      public override NewActivity_6_Req BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_6_Req) {
          return MergeFrom((NewActivity_6_Req) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_6_Req other) {
        // Passing the default instance by reference is a no-op and does not even trigger a copy.
        if (other == global::com.garratia.trash.NewActivity_6_Req.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present id overwrites the builder's value.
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
          // A reader working by field name yields tag 0 and a name. A known name becomes its wire
          // tag, and an unknown one is skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity6ReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity6ReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 left unresolved is not a valid wire tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group and is now complete.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // hasId receives the success result of ReadInt32, while the value is written
              // directly into id_.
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
        // Presence is set even for 0, so SetId(0) still writes the field.
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        // Resets both the flag and the value to the default of 0.
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces PBNewActivity's static initialization by touching its Descriptor before this type is
    /// used. The result of the comparison is ignored.
    /// </summary>
    static NewActivity_6_Req() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
