/*
 * Defines a message with a list of int applyIds (field 1) and an optional bool approval (field 2),
 * together with a mutable Builder and a stream parser. Callers change a Builder, which shares a
 * read-only instance until the first change and then copies it into a private one. BuildPartial
 * freezes that copy and hands it out. Serialization calls SerializedSize, which caches its total,
 * and then WriteTo, which emits only the fields that are present. The type is typed as an
 * extension of TOMessage under number 544.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApproveReq : pb::GeneratedMessageLite<TOGuildApproveReq, TOGuildApproveReq.Builder> {
    /// <summary>
    /// Number under which this message is an extension field of TOMessage. It is separate from the
    /// message's own field numbers 1 and 2.
    /// </summary>
    public const int MsgFieldNumber = 544;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApproveReq> Msg;
    public const int ApplyIdsFieldNumber = 1;
    public const int ApprovalFieldNumber = 2;
    /// <summary>
    /// Shared empty instance. MakeReadOnly freezes its list so builders and callers can share it
    /// without copying, and MergeFrom treats it as a source that adds nothing.
    /// </summary>
    private static readonly TOGuildApproveReq defaultInstance = new TOGuildApproveReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because the parser binary-searches it. Entry i pairs with the tag at
    /// the same index in _tOGuildApproveReqFieldTags.
    /// </summary>
    private static readonly string[] _tOGuildApproveReqFieldNames = new string[] { "applyIds", "approval" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: 8 is field 1 as a varint and 16 is
    /// field 2 as a varint.
    /// </summary>
    private static readonly uint[] _tOGuildApproveReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Repeated ids. MakeReadOnly freezes the list once the message is built, and after that the
    /// list rejects changes.
    /// </summary>
    private pbc::PopsicleList<int> applyIds_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// False means approval was never set. Equals, the hash and WriteTo treat this differently from
    /// an explicit false.
    /// </summary>
    private bool hasApproval;
    private bool approval_;
    /// <summary>
    /// -1 means the size has not been computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildApproveReq() {
    }
    
    public static TOGuildApproveReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApproveReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApproveReq ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> ApplyIdsList {
      // Read-only view, so callers cannot change a built message's ids through it.
      get { return pbc::Lists.AsReadOnly(applyIds_); }
    }
    public int ApplyIdsCount {
      get { return applyIds_.Count; }
    }
    public int GetApplyIds(int index) {
      return applyIds_[index];
    }
    
    public bool HasApproval {
      get { return hasApproval; }
    }
    public bool Approval {
      get { return approval_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache before anything is written. Fields go out
    /// in number order and only when present, so an empty id list and an unset approval write
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApproveReqFieldNames;
      if (applyIds_.Count > 0) {
        // Each id is written with its own tag 8, which is why CalcSerializedSize adds one tag byte
        // per element.
        output.WriteInt32Array(1, field_names[0], applyIds_);
      }
      if (hasApproval) {
        output.WriteBool(2, field_names[1], Approval);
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
    /// Sums the tag and value bytes of the present fields and stores the total. Example: ids [5,
    /// 300] take 1 + 2 value bytes plus 2 tag bytes, and approval true takes 2 more, for 7 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in ApplyIdsList) {
          // Varint width of the value alone. A negative id takes 10 bytes because it is
          // sign-extended to 64 bits.
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field 1's tag fits in one byte, so one byte is counted per element.
        size += 1 * applyIds_.Count;
      }
      if (hasApproval) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Approval);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the element hashes into the type's hash, so order does not matter and equal pairs
    /// cancel. Ids [3, 3] hash the same as an empty list, though Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(int i in applyIds_)
        hash ^= i.GetHashCode();
      if (hasApproval) hash ^= approval_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when their ids match element by element in order. Approval must
    /// also have the same presence and, if present, the same value.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApproveReq other = obj as TOGuildApproveReq;
      if (other == null) return false;
      if(applyIds_.Count != other.applyIds_.Count) return false;
      for (int ix=0; ix < applyIds_.Count; ix++)
        if(!applyIds_[ix].Equals(other.applyIds_[ix])) return false;
      if (hasApproval != other.hasApproval || (hasApproval && !approval_.Equals(other.approval_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("applyIds", applyIds_, writer);
      PrintField("approval", hasApproval, approval_, writer);
    }
    
    /// <summary>
    /// Freezes the id list in place and returns the same object rather than a copy.
    /// </summary>
    private TOGuildApproveReq MakeReadOnly() {
      applyIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApproveReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApproveReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApproveReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApproveReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApproveReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on first write: swaps in a fresh instance and merges the shared original into it. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again, and with
      /// the flag still set that call would recurse without end.
      /// </summary>
      private TOGuildApproveReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApproveReq original = result;
          result = new TOGuildApproveReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApproveReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildApproveReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private result is copied by merging,
      /// so later changes stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildApproveReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApproveReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared. The next change through this builder then copies it
      /// instead of altering the returned message.
      /// </summary>
      public override TOGuildApproveReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildApproveReq) {
          return MergeFrom((TOGuildApproveReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildApproveReq other) {
        // Merging the empty default changes nothing, so it returns before PrepareBuilder can
        // allocate a copy.
        if (other == global::com.garratia.trash.TOGuildApproveReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.applyIds_.Count != 0) {
          // Ids are appended, not replaced: merging [1, 2] into [3] gives [3, 1, 2].
          result.applyIds_.Add(other.applyIds_);
        }
        if (other.HasApproval) {
          // Approval is taken from other only when other has it set, so an unset value never
          // overwrites a set one.
          Approval = other.Approval;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag hands control back to an enclosing
      /// reader. Known fields are stored straight into result, and anything else goes to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that labels fields by name. The name is mapped
          // to its wire tag through the sorted names table, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApproveReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApproveReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 as a length-delimited block and tag 8 is a single varint.
            // ReadInt32Array appends either form to the list.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.applyIds_);
              break;
            }
            case 16: {
              // ReadBool reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasApproval = input.ReadBool(ref result.approval_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list of the private copy, so changes to it go straight into the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<int> ApplyIdsList {
        get { return PrepareBuilder().applyIds_; }
      }
      public int ApplyIdsCount {
        get { return result.ApplyIdsCount; }
      }
      public int GetApplyIds(int index) {
        return result.GetApplyIds(index);
      }
      public Builder SetApplyIds(int index, int value) {
        PrepareBuilder();
        result.applyIds_[index] = value;
        return this;
      }
      public Builder AddApplyIds(int value) {
        PrepareBuilder();
        result.applyIds_.Add(value);
        return this;
      }
      public Builder AddRangeApplyIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.applyIds_.Add(values);
        return this;
      }
      public Builder ClearApplyIds() {
        PrepareBuilder();
        result.applyIds_.Clear();
        return this;
      }
      
      public bool HasApproval {
        get { return result.hasApproval; }
      }
      public bool Approval {
        get { return result.Approval; }
        set { SetApproval(value); }
      }
      public Builder SetApproval(bool value) {
        PrepareBuilder();
        result.hasApproval = true;
        result.approval_ = value;
        return this;
      }
      public Builder ClearApproval() {
        PrepareBuilder();
        result.hasApproval = false;
        result.approval_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used. The comparison result is discarded.
    /// </summary>
    static TOGuildApproveReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
