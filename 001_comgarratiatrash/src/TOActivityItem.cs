/*
 * Holds a protocol buffer message with three optional fields, id, progress and got, each paired
 * with a has-flag that records whether it was set. Values go in through the nested Builder, either
 * by setters or by parsing a coded stream. They come out through WriteTo, which writes only the
 * set fields; SerializedSize, Equals and GetHashCode likewise consider only set fields. The
 * builder shares an immutable instance until the first change, then works on a private copy until
 * BuildPartial hands it out. The static constructor touches PBActivity's descriptor so that class
 * is initialized first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityItem : pb::GeneratedMessageLite<TOActivityItem, TOActivityItem.Builder> {
    public const int IdFieldNumber = 1;
    public const int ProgressFieldNumber = 2;
    public const int GotFieldNumber = 3;
    private static readonly TOActivityItem defaultInstance = new TOActivityItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because MergeFrom looks names up with Array.BinarySearch.
    /// _tOActivityItemFieldTags runs parallel to this array, so reordering one means reordering the
    /// other.
    /// </summary>
    private static readonly string[] _tOActivityItemFieldNames = new string[] { "got", "id", "progress" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 for varint: id 1 gives
    /// 8, progress 2 gives 16, and got 3 gives 24.
    /// </summary>
    private static readonly uint[] _tOActivityItemFieldTags = new uint[] { 24, 8, 16 };
    /// <summary>
    /// The has-flags, not the values, decide whether a field is written, hashed or compared. An
    /// unset field still reads as 0 or false.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasProgress;
    private int progress_;
    private bool hasGot;
    private bool got_;
    private int memoizedSerializedSize = -1;
    
    private TOActivityItem() {
    }
    
    public static TOActivityItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityItem ThisMessage {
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
    
    public bool HasGot {
      get { return hasGot; }
    }
    public bool Got {
      get { return got_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Field names are indexed by their sorted position, not by field number: id is index 1,
      // progress is index 2 and got is index 0.
      string[] field_names = _tOActivityItemFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasProgress) {
        output.WriteInt32(2, field_names[2], Progress);
      }
      if (hasGot) {
        output.WriteBool(3, field_names[0], Got);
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
      
      // Worked example: Id 5, Progress 300 and Got true give 2 + 3 + 2 = 7 bytes. Each field takes
      // one tag byte plus one or two varint bytes for its value. A negative int32 takes ten value
      // bytes.
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasProgress) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Progress);
      }
      if (hasGot) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Got);
      }
      // Cached so that later reads of SerializedSize skip the recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only set fields enter the XOR. An int hashes to its own value and false hashes to 0, so a
      // field set to 0 or false leaves the hash unchanged; Equals still tells these cases apart.
      if (hasId) hash ^= id_.GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      if (hasGot) hash ^= got_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityItem other = obj as TOActivityItem;
      if (other == null) return false;
      // Presence must match before values are compared, so a message with Got set to false does
      // not equal one where Got was never set.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      if (hasGot != other.hasGot || (hasGot && !got_.Equals(other.got_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("got", hasGot, got_, writer);
    }
    
    private TOActivityItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityItem, Builder> {
      private bool resultIsReadOnly;
      private TOActivityItem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared or already built message is replaced with a fresh one, and
      /// the old values are copied in. The flag is cleared first because MergeFrom calls the
      /// setters, and the setters call PrepareBuilder again.
      /// </summary>
      private TOActivityItem PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityItem original = result;
          result = new TOActivityItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared by both builders. A writable one is copied, so the
      /// two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityItem DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityItem.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder no longer owns result, so the next setter copies it before
      /// changing anything.
      /// </summary>
      public override TOActivityItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityItem) {
          return MergeFrom((TOActivityItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivityItem other) {
        // Only fields set in other are copied, so fields already set here survive when other
        // leaves them unset. The shared default is skipped by reference.
        if (other == global::com.garratia.trash.TOActivityItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        if (other.HasGot) {
          Got = other.Got;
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
          // Name-based readers report tag 0 together with a field name. The name is mapped to its
          // binary tag through the sorted name table, and an unknown name goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityItemFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is being parsed as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // The reader writes straight into result's field and returns whether a value was read,
            // and that result becomes the has-flag. If the same tag appears again, the later value
            // overwrites the earlier one.
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            case 24: {
              result.hasGot = input.ReadBool(ref result.got_);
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
      /// Each setter makes result writable first, then sets the has-flag together with the value.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field is left out of the output and
      /// compares as unset.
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
      
      public bool HasGot {
        get { return result.hasGot; }
      }
      public bool Got {
        get { return result.Got; }
        set { SetGot(value); }
      }
      public Builder SetGot(bool value) {
        PrepareBuilder();
        result.hasGot = true;
        result.got_ = value;
        return this;
      }
      public Builder ClearGot() {
        PrepareBuilder();
        result.hasGot = false;
        result.got_ = false;
        return this;
      }
      
    }
    static TOActivityItem() {
      // Reading PBActivity's descriptor runs that class's static initialization before this type
      // is used; the result of the comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBActivity.Descriptor, null);
    }
  }
  
}
