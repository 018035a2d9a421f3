/*
 * Defines a protocol buffers lite message with one optional bool, fastJoin (field 1), together
 * with a builder that sets it. Whether the field is present is kept apart from its value in
 * hasFastJoin. Serialization, size, equality, hashing and merging act on the value only when that
 * flag is set. Parsing maps field 1 to wire tag 8 and reads the bool straight into the builder's
 * result, while other tags go to ParseUnknownField. The builder shares read-only instances, copies
 * one on the first change through PrepareBuilder, and BuildPartial freezes it so later setters
 * work on a new copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopSetReq : pb::GeneratedMessageLite<TOTroopSetReq, TOTroopSetReq.Builder> {
    /// <summary>
    /// Field number paired with the Msg extension, which attaches this message type to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 614;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopSetReq> Msg;
    public const int FastJoinFieldNumber = 1;
    private static readonly TOTroopSetReq defaultInstance = new TOTroopSetReq().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal order for the BinarySearch in MergeFrom and parallel to the tag array:
    /// "fastJoin" maps to 8, which is field 1 shifted left by 3 with wire type 0 (varint).
    /// </summary>
    private static readonly string[] _tOTroopSetReqFieldNames = new string[] { "fastJoin" };
    private static readonly uint[] _tOTroopSetReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// An explicit false counts as present: it is written to the wire and makes the message differ
    /// from the default.
    /// </summary>
    private bool hasFastJoin;
    private bool fastJoin_;
    private int memoizedSerializedSize = -1;
    
    private TOTroopSetReq() {
    }
    
    public static TOTroopSetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopSetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopSetReq ThisMessage {
      get { return this; }
    }
    
    public bool HasFastJoin {
      get { return hasFastJoin; }
    }
    /// <summary>
    /// Returns false when unset, so only HasFastJoin tells an explicit false from absence.
    /// </summary>
    public bool FastJoin {
      get { return fastJoin_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Field 1 is written only when present; an unset message produces no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopSetReqFieldNames;
      if (hasFastJoin) {
        output.WriteBool(1, field_names[0], FastJoin);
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
    /// Worked size: unset gives 0; set gives 2, one byte for tag 8 and one for the bool, whether it
    /// is true or false.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFastJoin) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, FastJoin);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is mixed in only when present, so messages that Equals treats as equal also hash
      // alike.
      if (hasFastJoin) hash ^= fastJoin_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopSetReq other = obj as TOTroopSetReq;
      if (other == null) return false;
      // Presence must match on both sides, and values are compared only when both are set, e.g.
      // unset versus explicit false is unequal.
      if (hasFastJoin != other.hasFastJoin || (hasFastJoin && !fastJoin_.Equals(other.fastJoin_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("fastJoin", hasFastJoin, fastJoin_, writer);
    }
    
    private TOTroopSetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopSetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopSetReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default, a prototype or a built message) and must not
      /// be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTroopSetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopSetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopSetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom, which calls PrepareBuilder
      /// itself; with the flag still set, each call would allocate another copy and recurse without
      /// end.
      /// </summary>
      private TOTroopSetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopSetReq original = result;
          result = new TOTroopSetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopSetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopSetReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by the clone; a mutable one is copied so the two builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopSetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopSetReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezing here keeps the returned message unchanged by later setters, which make a new copy
      /// first.
      /// </summary>
      public override TOTroopSetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopSetReq) {
          return MergeFrom((TOTroopSetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies fastJoin only when the source has it set, so an unset source never clears a value
      /// already in this builder.
      /// </summary>
      public override Builder MergeFrom(TOTroopSetReq other) {
        if (other == global::com.garratia.trash.TOTroopSetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFastJoin) {
          FastJoin = other.FastJoin;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Must prepare first, because the tag 8 case writes straight into result's fields and would
      /// otherwise modify a shared instance such as the default.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name comes from a reader that reports fields by name; the name is
          // turned into its tag, or skipped through ParseUnknownField when not found.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopSetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopSetReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag of 0 is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from, so control returns
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Placement after default does not matter, as C# matches cases by value. ReadBool
            // fills fastJoin_ through the ref argument and its return sets the presence flag; if
            // the field repeats, the last value read wins.
            case 8: {
              result.hasFastJoin = input.ReadBool(ref result.fastJoin_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFastJoin {
        get { return result.hasFastJoin; }
      }
      /// <summary>
      /// Reading goes straight to result without copying; only the setter goes through
      /// PrepareBuilder.
      /// </summary>
      public bool FastJoin {
        get { return result.FastJoin; }
        set { SetFastJoin(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the write never lands on a shared or already built message.
      /// </summary>
      public Builder SetFastJoin(bool value) {
        PrepareBuilder();
        result.hasFastJoin = true;
        result.fastJoin_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is again unset and false.
      /// </summary>
      public Builder ClearFastJoin() {
        PrepareBuilder();
        result.hasFastJoin = false;
        result.fastJoin_ = false;
        return this;
      }
      
    }
    static TOTroopSetReq() {
      // Reading PBMessage.Descriptor forces that type's static initializer to run before this type
      // is used; the result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
