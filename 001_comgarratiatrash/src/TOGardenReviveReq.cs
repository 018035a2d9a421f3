/*
 * Carries one optional boolean, free, as field 1, with a presence flag that keeps an unset value
 * apart from an explicit false. The Builder starts on the shared read-only DefaultInstance and
 * copies it in PrepareBuilder before the first change. It sets or clears the flag and the value
 * together, and BuildPartial seals the instance. Encoding, sizing, hashing, equality and printing
 * all skip the value when the flag is off.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenReviveReq : pb::GeneratedMessageLite<TOGardenReviveReq, TOGardenReviveReq.Builder> {
    /// <summary>
    /// Field number paired with Msg, the extension handle that carries this message inside a
    /// TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 912;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenReviveReq> Msg;
    public const int FreeFieldNumber = 1;
    private static readonly TOGardenReviveReq defaultInstance = new TOGardenReviveReq().MakeReadOnly();
    /// <summary>
    /// Parallel with the tag table below and sorted for BinarySearch. "free" maps to tag 8, which
    /// is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _tOGardenReviveReqFieldNames = new string[] { "free" };
    private static readonly uint[] _tOGardenReviveReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag for free_, because free_ alone cannot tell unset from false.
    /// </summary>
    private bool hasFree;
    private bool free_;
    private int memoizedSerializedSize = -1;
    
    private TOGardenReviveReq() {
    }
    
    public static TOGardenReviveReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenReviveReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenReviveReq ThisMessage {
      get { return this; }
    }
    
    public bool HasFree {
      get { return hasFree; }
    }
    /// <summary>
    /// Returns false when unset; check HasFree to tell the two cases apart.
    /// </summary>
    public bool Free {
      get { return free_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// SerializedSize is read first to fill the size cache; the field is written only when present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenReviveReqFieldNames;
      if (hasFree) {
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
    
    /// <summary>
    /// A set value costs 2 bytes, one for tag 8 and one for the boolean, while an unset value costs
    /// 0. The cache is never reset, so it reflects the field as it was at the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Free);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value joins the hash only when present, so all unset instances hash alike.
      if (hasFree) hash ^= free_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenReviveReq other = obj as TOGardenReviveReq;
      if (other == null) return false;
      // Presence must match, and values are compared only when both are set, so two unset
      // instances are equal whatever free_ holds.
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free", hasFree, free_, writer);
    }
    
    private TOGardenReviveReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenReviveReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenReviveReq, Builder> {
      private bool resultIsReadOnly;
      private TOGardenReviveReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenReviveReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenReviveReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared sealed instance is swapped for a fresh one and its field is
      /// merged in. The flag is cleared first so the nested PrepareBuilder call does not recurse.
      /// </summary>
      private TOGardenReviveReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenReviveReq original = result;
          result = new TOGardenReviveReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenReviveReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenReviveReq.DefaultInstance;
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
      
      public override TOGardenReviveReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenReviveReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Seals result and hands it out without copying. The next change through this builder copies
      /// first.
      /// </summary>
      public override TOGardenReviveReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenReviveReq) {
          return MergeFrom((TOGardenReviveReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenReviveReq other) {
        // Skipping the default instance also ends PrepareBuilder's own merge at once when it
        // copies from DefaultInstance.
        if (other == global::com.garratia.trash.TOGardenReviveReq.DefaultInstance) return this;
        PrepareBuilder();
        // free is copied only when other has it set, so an unset field in other leaves the
        // builder's value alone. The setter marks the field present.
        if (other.HasFree) {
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
          // A reader may yield a field name with tag 0: "free" becomes tag 8, and any other name
          // goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenReviveReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenReviveReqFieldTags[field_ordinal];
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
              // An end-group tag closes a group-encoded message, so parsing returns there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool fills free_, and its return value becomes the presence flag.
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
      /// <summary>
      /// Marks the field present even for false, so SetFree(false) encodes 2 bytes and does not
      /// equal a cleared field.
      /// </summary>
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value together, so a cleared field matches a fresh instance in
      /// Equals and GetHashCode.
      /// </summary>
      public Builder ClearFree() {
        PrepareBuilder();
        result.hasFree = false;
        result.free_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialisation run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGardenReviveReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
