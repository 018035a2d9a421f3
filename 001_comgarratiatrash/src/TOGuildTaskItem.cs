/*
 * Holds a message with three optional integer fields, id, progress and mask, and converts it to
 * and from the protocol buffers wire format. Each field has its own has-flag, so a field set to
 * zero can be told apart from one never set, and only flagged fields are written, sized, hashed,
 * compared and printed. Instances are made through the nested Builder, which starts from the
 * shared default instance and copies it into a private instance on the first change. BuildPartial
 * hands that instance out and makes the next change copy again. Reading goes through MergeFrom on
 * a coded input stream, which maps each tag to a field and passes anything else to the
 * unknown-field handler.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTaskItem : pb::GeneratedMessageLite<TOGuildTaskItem, TOGuildTaskItem.Builder> {
    /// <summary>
    /// Field numbers as written on the wire. Each tag below is the field number shifted left three
    /// bits, with wire type 0 (varint) in the low bits, so field 1 gives 8, field 2 gives 16 and
    /// field 3 gives 24.
    /// </summary>
    public const int IdFieldNumber = 1;
    public const int ProgressFieldNumber = 2;
    public const int MaskFieldNumber = 3;
    /// <summary>
    /// Shared empty message with no has-flag set; it serializes to zero bytes, and fresh or cleared
    /// builders start from it.
    /// </summary>
    private static readonly TOGuildTaskItem defaultInstance = new TOGuildTaskItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so the parser can binary-search them, and the tags array
    /// runs parallel to it. That is why mask pairs with 24 and progress with 16, even though
    /// progress has the lower field number.
    /// </summary>
    private static readonly string[] _tOGuildTaskItemFieldNames = new string[] { "id", "mask", "progress" };
    private static readonly uint[] _tOGuildTaskItemFieldTags = new uint[] { 8, 24, 16 };
    private bool hasId;
    private int id_;
    private bool hasProgress;
    private int progress_;
    private bool hasMask;
    private long mask_;
    /// <summary>
    /// -1 means not computed yet; CalcSerializedSize stores the real size here on first use, and 0
    /// is a valid cached value for a message with no fields set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildTaskItem() {
    }
    
    public static TOGuildTaskItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTaskItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTaskItem ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    public bool HasMask {
      get { return hasMask; }
    }
    public long Mask {
      get { return mask_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only flagged fields, in field-number order. The names come from the sorted array, so
    /// progress takes index 2 and mask takes index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTaskItemFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasProgress) {
        output.WriteInt32(2, field_names[2], Progress);
      }
      if (hasMask) {
        output.WriteInt64(3, field_names[1], Mask);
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
    /// Adds a tag plus a varint value for each present field. Example: Id = 5 alone gives one tag
    /// byte and one value byte, 2 in total; adding Progress = 300 adds one tag byte and two value
    /// bytes, making 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasProgress) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Progress);
      }
      if (hasMask) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Mask);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value, so unset fields never change
      // the result, in line with Equals.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      if (hasMask) hash ^= mask_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildTaskItem other = obj as TOGuildTaskItem;
      if (other == null) return false;
      // A field must be present on both sides or absent on both; a field set to 0 on one side and
      // unset on the other makes the messages unequal.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      if (hasMask != other.hasMask || (hasMask && !mask_.Equals(other.mask_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("mask", hasMask, mask_, writer);
    }
    
    /// <summary>
    /// Returns the same instance unchanged; the Builder's resultIsReadOnly flag is what keeps a
    /// handed-out instance from being changed.
    /// </summary>
    private TOGuildTaskItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this instance without copying it; the first change on that builder copies it, so this
    /// message keeps its values.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTaskItem, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTaskItem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildTaskItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the current values into a new instance the first time the builder is changed. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again, and
      /// clearing it first makes that inner call return at once.
      /// </summary>
      private TOGuildTaskItem PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskItem original = result;
          result = new TOGuildTaskItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildTaskItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is merged into a new
      /// builder, so later changes to one builder never show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTaskItem DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it read-only, so later changes go to a fresh copy
      /// and leave the returned message as it is; two calls with no change between them return the
      /// same instance.
      /// </summary>
      public override TOGuildTaskItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskItem) {
          return MergeFrom((TOGuildTaskItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildTaskItem other) {
        // The reference check skips the shared default, which has nothing set; this also ends at
        // once the nested merge that PrepareBuilder starts on a fresh builder.
        if (other == global::com.garratia.trash.TOGuildTaskItem.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields are copied, and they overwrite current values; a field absent in
        // other keeps its value here.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        if (other.HasMask) {
          Mask = other.Mask;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at end of input. A zero tag that comes with a name
      /// is turned into a numeric tag through the sorted names, so "progress" is found at index 2
      /// and becomes 16. Names not in the list go to ParseUnknownField and are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is never a valid field, so reading stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another, and
              // leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown field numbers, and known numbers that arrive with another wire type, land
              // here and are passed on to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader's return value becomes the has-flag. A repeated tag overwrites the
              // earlier value.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            case 24: {
              // mask is read as a signed 64-bit varint, matching WriteInt64 in WriteTo.
              result.hasMask = input.ReadInt64(ref result.mask_);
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
      /// <summary>
      /// Marks the field present even for 0, so an explicit zero is still written.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, which takes the field out of size, output, hash and equality.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasProgress {
        get { return result.hasProgress; }
      }
      public int Progress {
        get { return result.Progress; }
        set { SetProgress(value); }
      }
      public Builder SetProgress(int value) {
        PrepareBuilder();
        result.hasProgress = true;
        result.progress_ = value;
        return this;
      }
      public Builder ClearProgress() {
        PrepareBuilder();
        result.hasProgress = false;
        result.progress_ = 0;
        return this;
      }
      
      public bool HasMask {
        get { return result.hasMask; }
      }
      public long Mask {
        get { return result.Mask; }
        set { SetMask(value); }
      }
      public Builder SetMask(long value) {
        PrepareBuilder();
        result.hasMask = true;
        result.mask_ = value;
        return this;
      }
      public Builder ClearMask() {
        PrepareBuilder();
        result.hasMask = false;
        result.mask_ = 0L;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor, with the comparison result discarded, makes PBMessage's static
    /// initialization run before this type is first used.
    /// </summary>
    static TOGuildTaskItem() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
