/*
 * Defines a request message with one optional bool field, free, carried inside TOMessage as
 * extension field 908 and encoded with the protocol buffers lite runtime. Values are set on the
 * nested Builder, which shares its message until the first write and then copies it. Build hands
 * the message out and marks it as shared again. The parser maps tags or field names onto the flag,
 * and the writer emits it only when the presence flag is set. The encoded size is computed once
 * and cached on the message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenSpeedReq : pb::GeneratedMessageLite<TOGardenSpeedReq, TOGardenSpeedReq.Builder> {
    public const int MsgFieldNumber = 908;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenSpeedReq> Msg;
    public const int FreeFieldNumber = 1;
    private static readonly TOGardenSpeedReq defaultInstance = new TOGardenSpeedReq().MakeReadOnly();
    /// <summary>
    /// The name array and the tag array are parallel and sorted by ordinal, so Array.BinarySearch
    /// on a name gives the index of its tag.
    /// </summary>
    private static readonly string[] _tOGardenSpeedReqFieldNames = new string[] { "free" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type: (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _tOGardenSpeedReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// The presence flag separates "not sent" from an explicit false, since free_ is false in both
    /// cases.
    /// </summary>
    private bool hasFree;
    private bool free_;
    /// <summary>
    /// Cached encoded size, where -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenSpeedReq() {
    }
    
    public static TOGardenSpeedReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenSpeedReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenSpeedReq ThisMessage {
      get { return this; }
    }
    
    public bool HasFree {
      get { return hasFree; }
    }
    public bool Free {
      get { return free_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize only fills the size cache; the local variable is otherwise unused.
      int size = SerializedSize;
      string[] field_names = _tOGardenSpeedReqFieldNames;
      if (hasFree) {
        // The field is written only when set, including when the value is false. An unset flag
        // leaves the output empty.
        output.WriteBool(1, field_names[0], Free);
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
      if (hasFree) {
        // A bool field always takes 2 bytes: one tag byte plus one value byte. Set or not, the
        // total is therefore 2 or 0.
        size += pb::CodedOutputStream.ComputeBoolSize(1, Free);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is hashed only when present, which keeps the hash consistent with Equals.
      if (hasFree) hash ^= free_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenSpeedReq other = obj as TOGardenSpeedReq;
      if (other == null) return false;
      // Messages differ when presence differs, or when both carry the field with different values.
      // free_ is ignored when neither has it.
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free", hasFree, free_, writer);
    }
    
    /// <summary>
    /// Returns the same instance. Whether it may still be changed is tracked by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private TOGardenSpeedReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenSpeedReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenSpeedReq, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or an already built
      /// message, so it must be copied before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenSpeedReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenSpeedReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenSpeedReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This copy-on-write step runs before every mutation. The flag is cleared before MergeFrom,
      /// because MergeFrom calls PrepareBuilder again and would otherwise recurse forever.
      /// </summary>
      private TOGardenSpeedReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenSpeedReq original = result;
          result = new TOGardenSpeedReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenSpeedReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenSpeedReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result may stay shared with the clone, but a private one is copied so the
        // builders stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenSpeedReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenSpeedReq.DefaultInstance; }
      }
      
      public override TOGardenSpeedReq BuildPartial() {
        // Marks result as shared before returning it, so later setters copy it and the built
        // message keeps its values.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenSpeedReq) {
          return MergeFrom((TOGardenSpeedReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenSpeedReq other) {
        // Merging the default instance (checked by reference) is a no-op.
        if (other == global::com.garratia.trash.TOGardenSpeedReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFree) {
          // The Free setter goes through SetFree, which also sets hasFree.
          Free = other.Free;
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
          // A zero tag that comes with a name means fields are identified by name. "free" maps to
          // tag 8, and any other name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenSpeedReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenSpeedReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field number and aborts parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool writes free_ through the ref argument and returns whether a value was
              // read. A repeated field keeps its last value.
              result.hasFree = input.ReadBool(ref result.free_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFree {
        get { return result.hasFree; }
      }
      public bool Free {
        get { return result.Free; }
        set { SetFree(value); }
      }
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      public Builder ClearFree() {
        PrepareBuilder();
        // Resets both the flag and the value, so output, Equals and GetHashCode treat the field as
        // never set.
        result.hasFree = false;
        result.free_ = false;
        return this;
      }
      
    }
    static TOGardenSpeedReq() {
      // Reads PBMessage.Descriptor only so that PBMessage's static initialization runs first; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
