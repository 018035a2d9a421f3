/*
 * Defines a protocol buffer message with one optional int32 field, position (field 1), carried
 * with field number 580 as an extension of TOMessage, and its Builder. The hasPosition flag
 * records whether position was set, so an explicit 0 is serialized, hashed and compared, while an
 * unset value is skipped everywhere. The Builder shares the default instance until its first
 * change, when PrepareBuilder copies it. SetPosition, ClearPosition, MergeFrom and parsing all
 * write through that copy, and BuildPartial freezes it and returns it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTrainOpenReq : pb::GeneratedMessageLite<TOGuildTrainOpenReq, TOGuildTrainOpenReq.Builder> {
    public const int MsgFieldNumber = 580;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTrainOpenReq> Msg;
    public const int PositionFieldNumber = 1;
    private static readonly TOGuildTrainOpenReq defaultInstance = new TOGuildTrainOpenReq().MakeReadOnly();
    /// <summary>
    /// The name and tag tables stay index-aligned. "position" maps to tag 8, which is field 1 with
    /// wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _tOGuildTrainOpenReqFieldNames = new string[] { "position" };
    private static readonly uint[] _tOGuildTrainOpenReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag for position_. WriteTo, the size calculation, the hash and Equals read
    /// position_ only when this flag is true.
    /// </summary>
    private bool hasPosition;
    private int position_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildTrainOpenReq() {
    }
    
    public static TOGuildTrainOpenReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTrainOpenReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTrainOpenReq ThisMessage {
      get { return this; }
    }
    
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 only when it is set, so a message with an explicit 0 differs on the wire from
    /// one with no position.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTrainOpenReqFieldNames;
      if (hasPosition) {
        output.WriteInt32(1, field_names[0], Position);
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
    /// Example: Position 5 costs one tag byte plus one varint byte, 2 bytes in all. A negative
    /// value is sign-extended to a 10-byte varint, 11 bytes in all. An unset value costs 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Position);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Mixes in the value only when it is set, which matches Equals ignoring position_ for an unset
    /// field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPosition) hash ^= position_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildTrainOpenReq other = obj as TOGuildTrainOpenReq;
      if (other == null) return false;
      // The presence flags must match, and the values are compared only when both are set.
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("position", hasPosition, position_, writer);
    }
    
    /// <summary>
    /// The only field is a value type, so there is nothing to freeze.
    /// </summary>
    private TOGuildTrainOpenReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTrainOpenReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTrainOpenReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTrainOpenReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildTrainOpenReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTrainOpenReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared or already-built result is swapped for a fresh instance, and
      /// the old value is copied in. The flag is cleared before MergeFrom so that MergeFrom's own
      /// call here sees a writable result and stops.
      /// </summary>
      private TOGuildTrainOpenReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTrainOpenReq original = result;
          result = new TOGuildTrainOpenReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTrainOpenReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTrainOpenReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared between the two builders, while a writable one is copied so
      /// edits in either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTrainOpenReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTrainOpenReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result. Because the flag stays set, a later SetPosition copies first
      /// and the returned message keeps its value.
      /// </summary>
      public override TOGuildTrainOpenReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTrainOpenReq) {
          return MergeFrom((TOGuildTrainOpenReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies position only when other has it set, so merging never clears a value already in the
      /// builder. When both have a value, the one from other wins.
      /// </summary>
      public override Builder MergeFrom(TOGuildTrainOpenReq other) {
        if (other == global::com.garratia.trash.TOGuildTrainOpenReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPosition) {
          Position = other.Position;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends. A name with tag 0 is resolved through the name table,
      /// with an unknown name going to ParseUnknownField. A bare 0 is rejected, and an end-group
      /// tag returns early for an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTrainOpenReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTrainOpenReqFieldTags[field_ordinal];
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
            // Tag 8 is field 1 read as a varint. ReadInt32 stores into position_, and its return
            // value sets the flag. A repeated occurrence overwrites the earlier value.
            case 8: {
              result.hasPosition = input.ReadInt32(ref result.position_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      /// <summary>
      /// Detaches first so that a message already returned by BuildPartial is not changed.
      /// </summary>
      public Builder SetPosition(int value) {
        PrepareBuilder();
        result.hasPosition = true;
        result.position_ = value;
        return this;
      }
      /// <summary>
      /// Also resets the value to 0, so the field matches a never-set one in every comparison.
      /// </summary>
      public Builder ClearPosition() {
        PrepareBuilder();
        result.hasPosition = false;
        result.position_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization before this type is
    /// used; the result of the comparison is discarded.
    /// </summary>
    static TOGuildTrainOpenReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
