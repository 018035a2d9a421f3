/*
 * Carries a single-draw request as a protocol buffer message with one optional enum field, the
 * draw type. It can be attached to TOMessage as extension field 142. The message is immutable; the
 * nested Builder copies it on the first change, and BuildPartial hands the working copy back as
 * the new message. WriteTo and CalcSerializedSize both skip the field when hasType is false, so an
 * unset type costs zero bytes.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSingleDrawReq : pb::GeneratedMessageLite<TOSingleDrawReq, TOSingleDrawReq.Builder> {
    public const int MsgFieldNumber = 142;
    /// <summary>
    /// Extension descriptor that ties this message to TOMessage under MsgFieldNumber; no code in
    /// this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSingleDrawReq> Msg;
    public const int TypeFieldNumber = 1;
    private static readonly TOSingleDrawReq defaultInstance = new TOSingleDrawReq().MakeReadOnly();
    /// <summary>
    /// Name-to-tag table for input that names fields instead of numbering them. Its only entry,
    /// "type", maps to 8, which is field 1 with the varint wire type.
    /// </summary>
    private static readonly string[] _tOSingleDrawReqFieldNames = new string[] { "type" };
    private static readonly uint[] _tOSingleDrawReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Needed because an unset type and a type set to the DIAMOND_DRAW default would otherwise look
    /// the same.
    /// </summary>
    private bool hasType;
    private global::com.garratia.trash.TODrawTypes type_ = global::com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
    private int memoizedSerializedSize = -1;
    
    private TOSingleDrawReq() {
    }
    
    public static TOSingleDrawReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSingleDrawReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSingleDrawReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TODrawTypes Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// SerializedSize is read first only to fill the size cache; nothing else uses the local.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSingleDrawReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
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
    /// Memoized result. A type whose number is below 128 takes 2 bytes, one for tag 8 and one for
    /// the value, and an unset type takes 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Messages that differ only in a value stored behind a false hasType hash and compare as
    /// equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSingleDrawReq other = obj as TOSingleDrawReq;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }
    
    /// <summary>
    /// There is nothing to freeze here, so the method only returns the instance to BuildPartial.
    /// </summary>
    private TOSingleDrawReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSingleDrawReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSingleDrawReq, Builder> {
      private bool resultIsReadOnly;
      private TOSingleDrawReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSingleDrawReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSingleDrawReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: the first change after construction, Clear or BuildPartial replaces the
      /// shared result with a fresh instance and merges the old values into it.
      /// </summary>
      private TOSingleDrawReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSingleDrawReq original = result;
          result = new TOSingleDrawReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSingleDrawReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSingleDrawReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a frozen result is enough because either builder copies it before writing.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSingleDrawReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSingleDrawReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working copy without any check; any later setter call starts a new
      /// copy, so the returned message is unaffected.
      /// </summary>
      public override TOSingleDrawReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSingleDrawReq) {
          return MergeFrom((TOSingleDrawReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A reference comparison against the default instance skips merging an empty message;
      /// otherwise type is taken only when other has it set.
      /// </summary>
      public override Builder MergeFrom(TOSingleDrawReq other) {
        if (other == global::com.garratia.trash.TOSingleDrawReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop ends at the end of the stream or at an end-group tag. Named fields are mapped to
      /// tag 8 through the two arrays, and unknown names or tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSingleDrawReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSingleDrawReqFieldTags[field_ordinal];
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
              object unknown;
              // The enum is read directly into the working copy, and hasType is set only when
              // ReadEnum accepts the number.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TODrawTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TODrawTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores DIAMOND_DRAW so a cleared builder matches a fresh one.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
        return this;
      }
      
    }
    /// <summary>
    /// Referencing PBMessage.Descriptor runs that class's static setup before this type is first
    /// used; the result is discarded.
    /// </summary>
    static TOSingleDrawReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
