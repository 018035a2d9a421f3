/*
 * Defines a protocol buffer message with one optional 32-bit integer field, date, plus a Builder
 * that produces it. The message type exposes only getters, so values get in only through the
 * Builder's setters, merges or stream parsing, all of which fill a private result object that
 * BuildPartial hands out. Writing runs after SerializedSize has computed and cached the byte
 * count, and parsing maps each wire tag back to its field. The static constructor touches
 * PBMessage.Descriptor so that type is initialised before this one is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOThroughChallengeFloorReq : pb::GeneratedMessageLite<TOThroughChallengeFloorReq, TOThroughChallengeFloorReq.Builder> {
    public const int MsgFieldNumber = 326;
    /// <summary>
    /// Extension handle typed to attach this message to a TOMessage; MsgFieldNumber holds the
    /// number 326 declared beside it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOThroughChallengeFloorReq> Msg;
    public const int DateFieldNumber = 1;
    /// <summary>
    /// Shared default with no fields set; builders start from it and copy it before any change, so
    /// it is never modified.
    /// </summary>
    private static readonly TOThroughChallengeFloorReq defaultInstance = new TOThroughChallengeFloorReq().MakeReadOnly();
    /// <summary>
    /// Field names sorted ordinally for Array.BinarySearch during parsing, with the wire tag at the
    /// same index in the next array; 8 is field 1 shifted left three bits with varint wire type 0.
    /// </summary>
    private static readonly string[] _tOThroughChallengeFloorReqFieldNames = new string[] { "date" };
    private static readonly uint[] _tOThroughChallengeFloorReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// hasDate records presence apart from date_, so an explicit 0 and an absent field stay
    /// distinct in Equals, hashing and output.
    /// </summary>
    private bool hasDate;
    private int date_;
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize replaces it with the byte count,
    /// which is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOThroughChallengeFloorReq() {
    }
    
    public static TOThroughChallengeFloorReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOThroughChallengeFloorReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOThroughChallengeFloorReq ThisMessage {
      get { return this; }
    }
    
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the cached size before any field is written.
      int size = SerializedSize;
      string[] field_names = _tOThroughChallengeFloorReqFieldNames;
      // An absent date writes nothing, so the default instance serializes to zero bytes.
      if (hasDate) {
        output.WriteInt32(1, field_names[0], Date);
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
      if (hasDate) {
        // Adds the tag byte plus the varint of Date: date 1 gives 2 bytes, and a negative date
        // gives 11, because negative int32 values take ten varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in date only when present, matching Equals, which
      // checks presence before value.
      int hash = GetType().GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOThroughChallengeFloorReq other = obj as TOThroughChallengeFloorReq;
      if (other == null) return false;
      // Unequal when presence differs, or when both have date with different values; two messages
      // without date are equal whatever date_ holds.
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("date", hasDate, date_, writer);
    }
    
    /// <summary>
    /// There are no list or nested fields to freeze, so the instance is returned as is.
    /// </summary>
    private TOThroughChallengeFloorReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOThroughChallengeFloorReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOThroughChallengeFloorReq, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared (the default instance, a prototype or
      /// an already built message) and must be copied before it changes.
      /// </summary>
      private bool resultIsReadOnly;
      private TOThroughChallengeFloorReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOThroughChallengeFloorReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOThroughChallengeFloorReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step every mutator calls first: it swaps a shared result for a new instance
      /// and merges the old values into it, so the shared one stays untouched.
      /// </summary>
      private TOThroughChallengeFloorReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOThroughChallengeFloorReq original = result;
          result = new TOThroughChallengeFloorReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOThroughChallengeFloorReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOThroughChallengeFloorReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because either copies before writing; a
      /// mutable one is copied so the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOThroughChallengeFloorReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOThroughChallengeFloorReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out; a later setter on this builder copies it first,
      /// so the returned message keeps its values.
      /// </summary>
      public override TOThroughChallengeFloorReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOThroughChallengeFloorReq) {
          return MergeFrom((TOThroughChallengeFloorReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOThroughChallengeFloorReq other) {
        // The default instance has no fields set, so there is nothing to copy and no need to call
        // PrepareBuilder.
        if (other == global::com.garratia.trash.TOThroughChallengeFloorReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present date overwrites this builder's value; an absent one leaves it unchanged.
        if (other.HasDate) {
          Date = other.Date;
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
          // A zero tag with a name comes from name-keyed input: the name is looked up to recover
          // the real tag, and an unknown name is passed to ParseUnknownField and the loop moves
          // on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOThroughChallengeFloorReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOThroughChallengeFloorReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is not valid protobuf, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read inside, so parsing returns
              // at once; any other unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into date_ and returns whether a value was read, which becomes
              // the presence flag; a date tag seen twice keeps the later value.
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      /// <summary>
      /// Sets value and presence together, so SetDate(0) still makes HasDate true and the field
      /// gets written.
      /// </summary>
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets date_ to 0 so the stored value matches a fresh message.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOThroughChallengeFloorReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
