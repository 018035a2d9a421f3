/*
 * Holds an immutable record of six required fields (id, type, sender, parts, remain, time) and
 * reads and writes it in protocol buffer wire format through the Google.ProtocolBuffers lite
 * runtime. Values can only be set through the nested Builder. The Builder keeps a copy-on-write
 * reference to a message and returns it from BuildPartial or from the static ParseFrom methods.
 * WriteTo and SerializedSize share one cached size. The name and tag tables drive both writing and
 * name-based reading. A has-flag beside each value records presence, so equality, hashing, size
 * and output all skip unset fields.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORedPacketSummary : pb::GeneratedMessageLite<TORedPacketSummary, TORedPacketSummary.Builder> {
    /// <summary>
    /// The shared empty message has every has-flag false, so IsInitialized is false and it
    /// serializes to zero bytes. Builders start from it and copy it before any write, so it is
    /// never changed.
    /// </summary>
    private static readonly TORedPacketSummary defaultInstance = new TORedPacketSummary().MakeReadOnly();

    /// <summary>
    /// Each field number pairs with a wire type to form the tags in _tORedPacketSummaryFieldTags,
    /// with tag = number &lt;&lt; 3 | wire type. So Id (1, varint 0) gives 8 and Sender (3,
    /// length-delimited 2) gives 26.
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A value is only written, hashed or compared when its has-flag is true, so an Id explicitly
    /// set to 0 is not equal to an unset Id.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public const int SenderFieldNumber = 3;
    private bool hasSender;
    private string sender_ = "";
    public const int PartsFieldNumber = 4;
    private bool hasParts;
    private int parts_;
    public const int RemainFieldNumber = 5;
    private bool hasRemain;
    private int remain_;
    public const int TimeFieldNumber = 6;
    private bool hasTime;
    private long time_;

    private TORedPacketSummary() { }
    public static TORedPacketSummary DefaultInstance {
      get { return defaultInstance; }
    }

    public override TORedPacketSummary DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TORedPacketSummary ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The names are kept in ordinal sorted order so MergeFrom can BinarySearch them. Each tag
    /// below sits at the same index as its name; for example "sender" at index 3 maps to tag 26.
    /// Adding a field means inserting into both arrays at the matching sorted position.
    /// </summary>
    private static readonly string[] _tORedPacketSummaryFieldNames = new string[] { "id", "parts", "remain", "sender", "time", "type" };
    private static readonly uint[] _tORedPacketSummaryFieldTags = new uint[] { 8, 32, 40, 26, 48, 16 };

    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public bool HasSender {
      get { return hasSender; }
    }
    public string Sender {
      get { return sender_; }
    }

    public bool HasParts {
      get { return hasParts; }
    }
    public int Parts {
      get { return parts_; }
    }

    public bool HasRemain {
      get { return hasRemain; }
    }
    public int Remain {
      get { return remain_; }
    }

    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }

    /// <summary>
    /// All six fields are required, so a message missing any one of them reports false, such as the
    /// empty result of a fresh builder.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasType) return false;
        if (!hasSender) return false;
        if (!hasParts) return false;
        if (!hasRemain) return false;
        if (!hasTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. field_names is indexed by the sorted name table,
    /// so Type uses index 5 ("type") rather than 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This call fills memoizedSerializedSize before writing; the returned size is not used here.
      CalcSerializedSize();
      string[] field_names = _tORedPacketSummaryFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[5], Type);
      }
      if (hasSender) {
        output.WriteString(3, field_names[3], Sender);
      }
      if (hasParts) {
        output.WriteInt32(4, field_names[1], Parts);
      }
      if (hasRemain) {
        output.WriteInt32(5, field_names[2], Remain);
      }
      if (hasTime) {
        output.WriteInt64(6, field_names[4], Time);
      }
    }
    
    /// <summary>
    /// A value of -1 marks the size as not yet computed, since any real size is 0 or more. The
    /// cache stays valid because builders never write into an instance they have marked read-only.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds each present field's tag size plus its encoded value size. For example, Id 5 costs 1
    /// tag byte plus 1 varint byte, which is 2. A negative Id costs 1 + 10, because int32 is
    /// sign-extended to 64 bits on the wire. A message with no fields set yields 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasSender) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Sender);
      }
      if (hasParts) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Parts);
      }
      if (hasRemain) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Remain);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, so messages that are equal
    /// under Equals produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
        if (hasId) hash ^= id_.GetHashCode();
        if (hasType) hash ^= type_.GetHashCode();
        if (hasSender) hash ^= sender_.GetHashCode();
        if (hasParts) hash ^= parts_.GetHashCode();
        if (hasRemain) hash ^= remain_.GetHashCode();
        if (hasTime) hash ^= time_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence and, where present, the
    /// same value. A null argument or one of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TORedPacketSummary other = obj as TORedPacketSummary;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasSender != other.hasSender || (hasSender && !sender_.Equals(other.sender_))) return false;
      if (hasParts != other.hasParts || (hasParts && !parts_.Equals(other.parts_))) return false;
      if (hasRemain != other.hasRemain || (hasRemain && !remain_.Equals(other.remain_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's has-flag to PrintField along with its name and value, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("sender", hasSender, sender_, writer);
      PrintField("parts", hasParts, parts_, writer);
      PrintField("remain", hasRemain, remain_, writer);
      PrintField("time", hasTime, time_, writer);
    }
    #region Static methods
    /// <summary>
    /// Every overload merges the input into a fresh builder and finishes with BuildParsed, so the
    /// returned message is never the builder's shared default.
    /// </summary>
    public static TORedPacketSummary ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORedPacketSummary ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORedPacketSummary ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORedPacketSummary ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORedPacketSummary ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORedPacketSummary ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another in one stream.
    /// </summary>
    public static TORedPacketSummary ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TORedPacketSummary ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TORedPacketSummary ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORedPacketSummary ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezing needs no work here, because the message exposes no setters. What stops later writes
    /// is the builder's resultIsReadOnly flag.
    /// </summary>
    private TORedPacketSummary MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) share the prototype until the first change, so no
    /// copy is made up front.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORedPacketSummary prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages with copy-on-write. While resultIsReadOnly is true, result may be shared: it
    /// can be the default instance, a prototype or a message already returned. PrepareBuilder swaps
    /// in a private copy before the first write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORedPacketSummary, Builder> {
      private bool resultIsReadOnly;
      private TORedPacketSummary result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = TORedPacketSummary.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(TORedPacketSummary cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copies lazily: when result is shared, a new instance is made and filled through
      /// MergeFrom(original). The flag is cleared before the merge, so the PrepareBuilder call
      /// inside MergeFrom returns at once instead of copying again. If original is the default
      /// instance, MergeFrom returns early and the copy stays empty.
      /// </summary>
      private TORedPacketSummary PrepareBuilder() {
        if (resultIsReadOnly) {
          TORedPacketSummary original = result;
          result = new TORedPacketSummary();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Any access through MessageBeingBuilt therefore yields a writable private instance.
      /// </summary>
      protected override TORedPacketSummary MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the current values by pointing back at the shared default, with no copying.
      /// </summary>
      public override Builder Clear() {
        result = TORedPacketSummary.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can safely be shared again. A private one must be copied so the two
      /// builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TORedPacketSummary DefaultInstanceForType {
        get { return global::com.garratia.trash.TORedPacketSummary.DefaultInstance; }
      }

      /// <summary>
      /// Returns result and marks it shared, so later setters on this builder copy first and leave
      /// the returned message unchanged. Repeated calls without changes return the same instance.
      /// IsInitialized is not checked here.
      /// </summary>
      public override TORedPacketSummary BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this exact type take the typed merge below; any other message goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORedPacketSummary) {
          return MergeFrom((TORedPacketSummary) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the present fields, overwriting current values; fields absent in other leave
      /// this builder's values alone. The reference check skips all work for the default instance,
      /// which has no fields set.
      /// </summary>
      public override Builder MergeFrom(TORedPacketSummary other) {
        if (other == global::com.garratia.trash.TORedPacketSummary.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasSender) {
          Sender = other.Sender;
        }
        if (other.HasParts) {
          Parts = other.Parts;
        }
        if (other.HasRemain) {
          Remain = other.Remain;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports no more input or an end-group tag appears. A tag of 0
      /// that comes with a field name is mapped to a real tag through the sorted name table, e.g.
      /// "remain" to 40, and unknown names go to ParseUnknownField. A bare 0 tag throws. A repeated
      /// field overwrites its earlier value, and each has-flag is set from what the read call
      /// returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORedPacketSummaryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORedPacketSummaryFieldTags[field_ordinal];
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
              // An end-group tag marks the end of this message inside an enclosing group, so
              // reading stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each case stores straight into the private result, which PrepareBuilder made
            // writable at the top of this method.
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              result.hasSender = input.ReadString(ref result.sender_);
              break;
            }
            case 32: {
              result.hasParts = input.ReadInt32(ref result.parts_);
              break;
            }
            case 40: {
              result.hasRemain = input.ReadInt32(ref result.remain_);
              break;
            }
            case 48: {
              result.hasTime = input.ReadInt64(ref result.time_);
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
      /// Setters go through PrepareBuilder first, so a shared result is never changed in place.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field is left out of output and
      /// IsInitialized becomes false.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasSender {
        get { return result.hasSender; }
      }
      public string Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      public Builder SetSender(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = "";
        return this;
      }
      
      public bool HasParts {
        get { return result.hasParts; }
      }
      public int Parts {
        get { return result.Parts; }
        set { SetParts(value); }
      }
      public Builder SetParts(int value) {
        PrepareBuilder();
        result.hasParts = true;
        result.parts_ = value;
        return this;
      }
      public Builder ClearParts() {
        PrepareBuilder();
        result.hasParts = false;
        result.parts_ = 0;
        return this;
      }
      
      public bool HasRemain {
        get { return result.hasRemain; }
      }
      public int Remain {
        get { return result.Remain; }
        set { SetRemain(value); }
      }
      public Builder SetRemain(int value) {
        PrepareBuilder();
        result.hasRemain = true;
        result.remain_ = value;
        return this;
      }
      public Builder ClearRemain() {
        PrepareBuilder();
        result.hasRemain = false;
        result.remain_ = 0;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      /// <summary>
      /// Time is 64-bit, so it uses the Int64 write, size and read calls under tag 48 (6 &lt;&lt;
      /// 3).
      /// </summary>
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Touching PBGuild.Descriptor makes that type's static initialization run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TORedPacketSummary() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
