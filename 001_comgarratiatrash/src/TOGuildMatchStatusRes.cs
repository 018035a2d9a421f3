/*
 * Immutable message carrying an optional nested TOGuildMatchStatus and an optional int32
 * countdown, built and parsed through the Google.ProtocolBuffers lite runtime. Instances come from
 * DefaultInstance or from the nested Builder. The Builder shares an existing message until its
 * first edit, then copies it into a private instance in PrepareBuilder, and returns it read-only
 * from BuildPartial. Parsing and MergeFrom route both fields through the Builder setters, so each
 * presence flag always moves together with its value. Serialized size is cached per instance in
 * memoizedSerializedSize, where -1 means not yet computed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  /// <summary>
  /// Each field has a has-flag next to its value. Getters return defaults when the flag is false,
  /// and only fields whose flag is set are written, hashed, compared and printed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchStatusRes : pb::GeneratedMessageLite<TOGuildMatchStatusRes, TOGuildMatchStatusRes.Builder> {
    public const int MsgFieldNumber = 599;
    /// <summary>
    /// Extension handle that attaches this message to TOMessage under field number 599; nothing in
    /// this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchStatusRes> Msg;
    public const int StatusFieldNumber = 1;
    public const int CountdownFieldNumber = 2;
    private static readonly TOGuildMatchStatusRes defaultInstance = new TOGuildMatchStatusRes().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom binary-searches them, and the tags
    /// array is index-aligned with them. "countdown" maps to 16 (field 2 &lt;&lt; 3, varint wire
    /// type 0) and "status" maps to 10 (field 1 &lt;&lt; 3 | 2, length-delimited). WriteTo also
    /// picks names by these indexes, so reordering either array breaks both parsing and writing.
    /// </summary>
    private static readonly string[] _tOGuildMatchStatusResFieldNames = new string[] { "countdown", "status" };
    private static readonly uint[] _tOGuildMatchStatusResFieldTags = new uint[] { 16, 10 };
    private bool hasStatus;
    private global::com.garratia.trash.TOGuildMatchStatus status_;
    private bool hasCountdown;
    private int countdown_;
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchStatusRes() {
    }
    
    public static TOGuildMatchStatusRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchStatusRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchStatusRes ThisMessage {
      get { return this; }
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.garratia.trash.TOGuildMatchStatus Status {
      // Falls back to the shared TOGuildMatchStatus default when unset, so callers never see null.
      // Use HasStatus to tell an unset status from an empty one.
      get { return status_ ?? global::com.garratia.trash.TOGuildMatchStatus.DefaultInstance; }
    }
    
    public bool HasCountdown {
      get { return hasCountdown; }
    }
    public int Countdown {
      get { return countdown_; }
    }
    
    public override bool IsInitialized {
      get {
        // A missing status is acceptable, but a present one must itself be fully initialized.
        if (HasStatus) {
          if (!Status.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches this message's size before writing; the local value itself is not used
      // here.
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchStatusResFieldNames;
      if (hasStatus) {
        // Field 1 is written before field 2, in field-number order.
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasCountdown) {
        // Example: Countdown 30 gives tag byte 16 and then value byte 30, two bytes in all. A
        // negative countdown is sign-extended to a ten-byte varint.
        output.WriteInt32(2, field_names[0], Countdown);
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
    /// Sums only fields whose has-flag is set, so an empty message is 0 bytes. With Status set to
    /// an empty TOGuildMatchStatus and Countdown 30, the total is 2 (tag 10 plus a zero length
    /// byte) plus 2, which is 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Countdown);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs in only present fields. status_ is non-null whenever hasStatus is true, because the
      // setters reject null.
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasCountdown) hash ^= countdown_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMatchStatusRes other = obj as TOGuildMatchStatusRes;
      if (other == null) return false;
      // Presence must match as well as value, so an unset countdown is not equal to an explicit 0.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasCountdown != other.hasCountdown || (hasCountdown && !countdown_.Equals(other.countdown_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("countdown", hasCountdown, countdown_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; immutability is enforced by the Builder's resultIsReadOnly flag
    /// rather than by this method.
    /// </summary>
    private TOGuildMatchStatusRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchStatusRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result points at a shared message while resultIsReadOnly is true.
    /// Every mutator calls PrepareBuilder first, so a shared or already-returned message is never
    /// changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchStatusRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchStatusRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchStatusRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchStatusRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOGuildMatchStatusRes PrepareBuilder() {
        // The flag is cleared before MergeFrom, so the PrepareBuilder call made inside MergeFrom
        // sees a private result and does not recurse.
        if (resultIsReadOnly) {
          TOGuildMatchStatusRes original = result;
          result = new TOGuildMatchStatusRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchStatusRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back to the shared default without allocating; the next edit copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildMatchStatusRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A private one must be copied so that
        // edits on either side stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchStatusRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchStatusRes.DefaultInstance; }
      }
      
      public override TOGuildMatchStatusRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result as shared, so later edits on this builder copy it instead of changing
        // the message returned here.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchStatusRes) {
          return MergeFrom((TOGuildMatchStatusRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchStatusRes other) {
        // Reference check: merging the default adds nothing, so the method returns without making
        // a copy.
        if (other == global::com.garratia.trash.TOGuildMatchStatusRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          // The nested status is merged field by field rather than replaced; countdown is simply
          // overwritten when other has it.
          MergeStatus(other.Status);
        }
        if (other.HasCountdown) {
          Countdown = other.Countdown;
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
          // A zero tag with a name comes from streams that identify fields by name. The name is
          // turned into its wire tag, and unknown names are handed to ParseUnknownField and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchStatusResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchStatusResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain zero tag is never valid on the wire, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message. Any other unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If a status was already read, the new occurrence is merged into it, so a status
              // split over several records on the stream ends up combined.
              global::com.garratia.trash.TOGuildMatchStatus.Builder subBuilder = global::com.garratia.trash.TOGuildMatchStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 fills countdown_ in place, and its return value becomes the presence
              // flag. If field 2 is repeated, the last value wins.
              result.hasCountdown = input.ReadInt32(ref result.countdown_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.garratia.trash.TOGuildMatchStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.garratia.trash.TOGuildMatchStatus value) {
        // Null is rejected, which keeps hasStatus true only alongside a non-null status_.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(global::com.garratia.trash.TOGuildMatchStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.garratia.trash.TOGuildMatchStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a real existing status. If none is set, or the current one is the
        // shared default, the incoming value is taken as it is.
        if (result.hasStatus &&
            result.status_ != global::com.garratia.trash.TOGuildMatchStatus.DefaultInstance) {
            result.status_ = global::com.garratia.trash.TOGuildMatchStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // After clearing, the getter's null fallback makes Status read as the shared default.
        result.status_ = null;
        return this;
      }
      
      public bool HasCountdown {
        get { return result.hasCountdown; }
      }
      public int Countdown {
        get { return result.Countdown; }
        set { SetCountdown(value); }
      }
      public Builder SetCountdown(int value) {
        PrepareBuilder();
        result.hasCountdown = true;
        result.countdown_ = value;
        return this;
      }
      public Builder ClearCountdown() {
        PrepareBuilder();
        result.hasCountdown = false;
        // Resets the value to 0, so Countdown reads 0 again while HasCountdown is false.
        result.countdown_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGuildMatchStatusRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
