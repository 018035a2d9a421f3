/*
 * Holds an immutable protocol buffer message with one optional bool, free, attached to TOMessage
 * at extension field number 910, together with its copy-on-write Builder. The builder shares
 * DefaultInstance or a prototype until a change makes PrepareBuilder copy it, and BuildPartial
 * returns the copy while marking it shared. The bool is written as a varint only when hasFree is
 * set. SerializedSize caches its computed length in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenHealReq : pb::GeneratedMessageLite<TOGardenHealReq, TOGardenHealReq.Builder> {
    public const int MsgFieldNumber = 910;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenHealReq> Msg;
    public const int FreeFieldNumber = 1;
    private static readonly TOGardenHealReq defaultInstance = new TOGardenHealReq().MakeReadOnly();
    private static readonly string[] _tOGardenHealReqFieldNames = new string[] { "free" };
    /// <summary>
    /// Tag for the name at the same index: field 1 with varint wire type 0 gives (1 &lt;&lt; 3) | 0
    /// = 8. The names array must stay in ordinal order for the BinarySearch in MergeFrom.
    /// </summary>
    private static readonly uint[] _tOGardenHealReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Keeps "unset" apart from "set to false", since free_ alone cannot tell them apart.
    /// </summary>
    private bool hasFree;
    private bool free_;
    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenHealReq() {
    }
    
    public static TOGardenHealReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenHealReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenHealReq ThisMessage {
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
      int size = SerializedSize;
      string[] field_names = _tOGardenHealReqFieldNames;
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFree) {
        // A present bool always costs 2 bytes, one tag byte and one value byte, whether it is true
        // or false. An absent one costs 0.
        size += pb::CodedOutputStream.ComputeBoolSize(1, Free);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value joins the hash only when present, so unset and false generally hash differently.
      if (hasFree) hash ^= free_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenHealReq other = obj as TOGardenHealReq;
      if (other == null) return false;
      // Unset and explicitly false are unequal because the presence flags must match first.
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free", hasFree, free_, writer);
    }
    
    /// <summary>
    /// Nothing to freeze, since the builder's flag alone records read-only state.
    /// </summary>
    private TOGardenHealReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenHealReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenHealReq, Builder> {
      /// <summary>
      /// True while result may be shared, meaning the default, a prototype or a built message, so
      /// changes must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenHealReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenHealReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenHealReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a private copy before any change. The flag is cleared before
      /// MergeFrom(original) because that merge calls PrepareBuilder again and would otherwise
      /// recurse.
      /// </summary>
      private TOGardenHealReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenHealReq original = result;
          result = new TOGardenHealReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenHealReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenHealReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is passed along as is, and a private one is copied so the builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenHealReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenHealReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared, so later changes through this builder copy it and never touch the
      /// returned message.
      /// </summary>
      public override TOGardenHealReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenHealReq) {
          return MergeFrom((TOGardenHealReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenHealReq other) {
        // Skips only the shared default by reference. Any other instance runs the copy, which does
        // nothing if free is unset.
        if (other == global::com.garratia.trash.TOGardenHealReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFree) {
          // Through the setter. Merging a set free overwrites the current value, even when the new
          // value is false.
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
        // ReadTag returns false at the end of input. A tag of 0 with a name comes from name-keyed
        // input and is mapped to tag 8 through the arrays. Unmatched names go to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenHealReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenHealReqFieldTags[field_ordinal];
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
              // An end-group tag closes the enclosing group, so parsing returns and the caller
              // continues after it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The last occurrence of field 1 wins, and the read's result becomes hasFree.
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
      /// There is no null check because bool is a value type. Setting false still marks the field
      /// present.
      /// </summary>
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      public Builder ClearFree() {
        PrepareBuilder();
        result.hasFree = false;
        // The value goes back to false along with the flag, so Free reads the same as on a fresh
        // message.
        result.free_ = false;
        return this;
      }
      
    }
    static TOGardenHealReq() {
      // Reading PBMessage.Descriptor runs that class's static initialization ahead of this type's
      // first use; the result is thrown away.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
