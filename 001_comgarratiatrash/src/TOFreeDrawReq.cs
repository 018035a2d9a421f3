/*
 * Holds a request with one optional enum field, type, of TODrawTypes, sent as extension 140 of a
 * TOMessage. When unset, the field reads DIAMOND_DRAW but is left out of the encoding, because
 * WriteTo and SerializedSize look only at hasType. As in the other messages, values change only
 * through the copy-on-write Builder, and parsing maps wire tag 8 to the enum through ReadEnum.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOFreeDrawReq : pb::GeneratedMessageLite<TOFreeDrawReq, TOFreeDrawReq.Builder> {
    public const int MsgFieldNumber = 140;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOFreeDrawReq> Msg;
    public const int TypeFieldNumber = 1;
    private static readonly TOFreeDrawReq defaultInstance = new TOFreeDrawReq().MakeReadOnly();
    /// <summary>
    /// With one field, the sorted name table and the aligned tag table each hold one entry. Tag 8
    /// is field 1 with the varint wire type.
    /// </summary>
    private static readonly string[] _tOFreeDrawReqFieldNames = new string[] { "type" };
    private static readonly uint[] _tOFreeDrawReqFieldTags = new uint[] { 8 };
    private bool hasType;
    /// <summary>
    /// Starts at DIAMOND_DRAW, so Type reads that value while hasType is false; ClearType restores
    /// the same value.
    /// </summary>
    private global::com.garratia.trash.TODrawTypes type_ = global::com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
    private int memoizedSerializedSize = -1;
    
    private TOFreeDrawReq() {
    }
    
    public static TOFreeDrawReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOFreeDrawReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOFreeDrawReq ThisMessage {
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
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOFreeDrawReqFieldNames;
      if (hasType) {
        // Written as its underlying integer under field 1.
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
    /// Counts one tag byte plus the varint of the enum's integer value. A value of 0 gives 2 bytes
    /// and a value of 200 gives 3.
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
    /// An unset field contributes nothing here, even though Type still reads DIAMOND_DRAW.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOFreeDrawReq other = obj as TOFreeDrawReq;
      if (other == null) return false;
      // Presence counts: a message with Type explicitly set to DIAMOND_DRAW is not equal to one
      // where it is unset, even though both read the same Type.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }
    
    private TOFreeDrawReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOFreeDrawReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result may be a shared instance until PrepareBuilder makes a private
    /// copy, so every setter calls PrepareBuilder before touching fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOFreeDrawReq, Builder> {
      private bool resultIsReadOnly;
      private TOFreeDrawReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOFreeDrawReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOFreeDrawReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On first write, replaces the shared instance with a fresh one and copies its present
      /// field. The flag is cleared first because MergeFrom calls back into this method.
      /// </summary>
      private TOFreeDrawReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOFreeDrawReq original = result;
          result = new TOFreeDrawReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOFreeDrawReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOFreeDrawReq.DefaultInstance;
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
      
      public override TOFreeDrawReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOFreeDrawReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and flags it shared, so a later SetType copies first
      /// instead of altering the returned message.
      /// </summary>
      public override TOFreeDrawReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOFreeDrawReq) {
          return MergeFrom((TOFreeDrawReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOFreeDrawReq other) {
        // Merging the default instance is a no-op without a copy; otherwise a present Type
        // overwrites this builder's value.
        if (other == global::com.garratia.trash.TOFreeDrawReq.DefaultInstance) return this;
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
      /// Loops until ReadTag reports end of input. Tag 8 is the only field case; a bare zero tag
      /// throws, an end-group tag returns, and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOFreeDrawReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOFreeDrawReqFieldTags[field_ordinal];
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
              // When ReadEnum returns true, the value has been written into type_ and hasType is
              // set. When it returns false, this case leaves hasType as it was, and the raw value
              // comes back only in unknown.
              object unknown;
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
      /// <summary>
      /// Sets flag and value together, so WriteTo emits the field even when the value equals
      /// DIAMOND_DRAW.
      /// </summary>
      public Builder SetType(global::com.garratia.trash.TODrawTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and puts back the same DIAMOND_DRAW default as the field initializer, so
      /// the builder reads like a fresh message.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// used.
    /// </summary>
    static TOFreeDrawReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
