/*
 * Defines two Protocol Buffers lite message types and their builders: a notice that wraps one
 * required TONewActivityDataChanged, and a request that carries three required values, a stamp, an
 * activity type and a maStamp. Messages are not changed once built, and all writing goes through
 * each nested Builder. A Builder shares a read-only instance until its first change and then
 * copies it. Parsing runs the other way: every static ParseFrom creates a builder, merges bytes or
 * a stream into it and finishes with BuildParsed. Serialized size is computed once per message and
 * cached, and WriteTo emits fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityDataNotice : pb::GeneratedMessageLite<TONewActivityDataNotice, TONewActivityDataNotice.Builder> {
    /// <summary>
    /// Shared empty instance. A new Builder starts from it, and the typed MergeFrom treats it as
    /// nothing to merge.
    /// </summary>
    private static readonly TONewActivityDataNotice defaultInstance = new TONewActivityDataNotice().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally so the parser can binary-search them, and the tag array is kept
    /// parallel to them. Index 0, "notice", maps to tag 10, which is field 1 shifted left three
    /// bits with wire type 2 (length-delimited).
    /// </summary>
    private static readonly string[] _tONewActivityDataNoticeFieldNames = new string[] { "notice" };
    private static readonly uint[] _tONewActivityDataNoticeFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// -1 means the size has not been computed yet. Any real size is zero or more, so the sentinel
    /// can't collide with one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private TONewActivityDataNotice() { }
    
    public static TONewActivityDataNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityDataNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityDataNotice ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field number under which this message is carried as an extension of TOMessage, paired with
    /// the Msg extension handle below.
    /// </summary>
    public const int MsgFieldNumber = 871;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityDataNotice> Msg;
    
    public const int NoticeFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the reference, so a notice that is set but equal to the
    /// default still counts as present for IsInitialized, Equals and WriteTo.
    /// </summary>
    private bool hasNotice;
    private global::com.garratia.trash.TONewActivityDataChanged notice_;
    public bool HasNotice {
      get { return hasNotice; }
    }
    public global::com.garratia.trash.TONewActivityDataChanged Notice {
      // Never returns null: when the notice is unset or cleared, reads fall back to the nested
      // type's shared default instance.
      get { return notice_ ?? global::com.garratia.trash.TONewActivityDataChanged.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // The notice is required, and the nested message must itself be complete. A notice with
        // missing inner required fields makes this message incomplete too.
        if (!hasNotice) return false;
        if (!Notice.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Makes sure the size is computed and cached before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _tONewActivityDataNoticeFieldNames;
      if (hasNotice) {
        // Written under tag 10 as a length-delimited nested message. When the flag is unset
        // nothing is written, not even an empty message.
        output.WriteMessage(1, field_names[0], Notice);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Messages aren't changed after building, so the first computed size stays valid for later
        // calls.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasNotice) {
        // Counts the tag byte, the length prefix and the nested message's own bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Notice);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Seeding with the type's hash keeps an empty notice and an empty request from hashing
      // alike. Only set fields are XORed in, which matches Equals, since Equals ignores unset
      // fields.
      int hash = GetType().GetHashCode();
      if (hasNotice) hash ^= notice_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewActivityDataNotice other = obj as TONewActivityDataNotice;
      if (other == null) return false;
      // Presence must match as well as value: a message with the notice set never equals one
      // without it.
      if (hasNotice != other.hasNotice || (hasNotice && !notice_.Equals(other.notice_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("notice", hasNotice, notice_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload follows the same path: a new builder, a merge from the given source,
    /// then BuildParsed to seal the result.
    /// </summary>
    public static TONewActivityDataNotice ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityDataNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityDataNotice ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityDataNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityDataNotice ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityDataNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another in one stream.
    /// </summary>
    public static TONewActivityDataNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TONewActivityDataNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONewActivityDataNotice ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityDataNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private TONewActivityDataNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so ToBuilder copies nothing
    /// unless edits follow.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityDataNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityDataNotice, Builder> {
      /// <summary>
      /// True while result may be shared with others: the default instance, a prototype or an
      /// already built message. Any mutation must copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityDataNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityDataNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is flipped before
      /// MergeFrom(original) because MergeFrom itself calls PrepareBuilder; with the flag already
      /// false, that inner call returns at once instead of copying again. Merging from the default
      /// instance copies nothing, which suits an instance that is already empty.
      /// </summary>
      private TONewActivityDataNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityDataNotice original = result;
          result = new TONewActivityDataNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reports on the current result without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityDataNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back to the shared default. Nothing is copied until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private result is copied so the two
      /// builders can change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override TONewActivityDataNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityDataNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Seals the current result and hands it out. The next mutation on this builder copies again,
      /// so the returned message is not changed by later builder use. No required-field check
      /// happens here.
      /// </summary>
      public override TONewActivityDataNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of the same type take the typed merge below; anything else is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityDataNotice) {
          return MergeFrom((TONewActivityDataNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONewActivityDataNotice other) {
        // Merging the empty default would change nothing, so the method returns before
        // PrepareBuilder forces a copy.
        if (other == global::com.garratia.trash.TONewActivityDataNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNotice) {
          // The notice is combined field by field through MergeNotice rather than replaced.
          MergeNotice(other.Notice);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag closes an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some input formats supply fields by name with tag 0. The name is looked up in the
          // sorted names array and turned into the matching wire tag. For example, "notice" is
          // found at index 0 and becomes tag 10, while an unrecognised name goes to
          // ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityDataNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityDataNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that comes without a name is not a legal field key.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so reading stops here
              // and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If a notice was already read earlier in the same input, the new occurrence is
              // merged into it, as the protobuf wire format specifies for singular message fields.
              // Two notice records on the wire therefore yield one merged notice.
              global::com.garratia.trash.TONewActivityDataChanged.Builder subBuilder = global::com.garratia.trash.TONewActivityDataChanged.CreateBuilder();
              if (result.hasNotice) {
                subBuilder.MergeFrom(Notice);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigned through the Notice property, so the value passes SetNotice's null check.
              // BuildPartial skips the nested completeness check, which is left to IsInitialized.
              Notice = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasNotice {
        get { return result.hasNotice; }
      }
      public global::com.garratia.trash.TONewActivityDataChanged Notice {
        get { return result.Notice; }
        set { SetNotice(value); }
      }
      /// <summary>
      /// Replaces any existing notice outright. A null value is rejected before the builder copies.
      /// </summary>
      public Builder SetNotice(global::com.garratia.trash.TONewActivityDataChanged value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNotice = true;
        result.notice_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from the given builder at the time of the call.
      /// </summary>
      public Builder SetNotice(global::com.garratia.trash.TONewActivityDataChanged.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNotice = true;
        result.notice_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default notice is already present, the two are combined field by field into a
      /// new nested message; otherwise the value simply takes its place. In both cases the flag is
      /// set afterwards.
      /// </summary>
      public Builder MergeNotice(global::com.garratia.trash.TONewActivityDataChanged value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNotice &&
            result.notice_ != global::com.garratia.trash.TONewActivityDataChanged.DefaultInstance) {
            result.notice_ = global::com.garratia.trash.TONewActivityDataChanged.CreateBuilder(result.notice_).MergeFrom(value).BuildPartial();
        } else {
          result.notice_ = value;
        }
        result.hasNotice = true;
        return this;
      }
      /// <summary>
      /// Clearing sets the reference to null, but reads still see the nested default through the
      /// Notice getter.
      /// </summary>
      public Builder ClearNotice() {
        PrepareBuilder();
        result.hasNotice = false;
        result.notice_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initializer to run before this type
    /// is first used. The comparison result itself is discarded.
    /// </summary>
    static TONewActivityDataNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityEventReq : pb::GeneratedMessageLite<TONewActivityEventReq, TONewActivityEventReq.Builder> {
    private static readonly TONewActivityEventReq defaultInstance = new TONewActivityEventReq().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally ("maStamp" &lt; "stamp" &lt; "type"), so their order differs
    /// from field-number order. The parallel tags 24, 8 and 16 are field numbers 3, 1 and 2, each
    /// shifted left three bits with wire type 0 (varint).
    /// </summary>
    private static readonly string[] _tONewActivityEventReqFieldNames = new string[] { "maStamp", "stamp", "type" };
    private static readonly uint[] _tONewActivityEventReqFieldTags = new uint[] { 24, 8, 16 };
    
    private int memoizedSerializedSize = -1;
    private TONewActivityEventReq() { }
    
    public static TONewActivityEventReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityEventReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityEventReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension field number of this request within TOMessage, one above the notice's 871.
    /// </summary>
    public const int MsgFieldNumber = 872;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityEventReq> Msg;
    
    public const int StampFieldNumber = 1;
    private bool hasStamp;
    private int stamp_;
    public bool HasStamp {
      get { return hasStamp; }
    }
    public int Stamp {
      get { return stamp_; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    /// <summary>
    /// An unset type reads as NEW_ACT_0. HasType is what tells that apart from an explicitly set
    /// NEW_ACT_0.
    /// </summary>
    private global::com.garratia.trash.TONewActivitys type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TONewActivitys Type {
      get { return type_; }
    }
    
    public const int MaStampFieldNumber = 3;
    private bool hasMaStamp;
    private int maStamp_;
    public bool HasMaStamp {
      get { return hasMaStamp; }
    }
    public int MaStamp {
      get { return maStamp_; }
    }
    
    /// <summary>
    /// All three fields are required; if any one is missing, the message is incomplete even when
    /// the other two are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStamp) return false;
        if (!hasType) return false;
        if (!hasMaStamp) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are emitted in field-number order 1, 2, 3. field_names is indexed by sorted position,
    /// hence the indexes [1], [2], [0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tONewActivityEventReqFieldNames;
      if (hasStamp) {
        output.WriteInt32(1, field_names[1], Stamp);
      }
      if (hasType) {
        output.WriteEnum(2, field_names[2], (int) Type, Type);
      }
      if (hasMaStamp) {
        output.WriteInt32(3, field_names[0], MaStamp);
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
      if (hasStamp) {
        // Each int32 costs one tag byte plus its varint: a Stamp of 5 adds 2 bytes, and a Stamp of
        // 300 adds 3. Under the protobuf int32 encoding, negative values take ten varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Stamp);
      }
      if (hasType) {
        // The enum is written as its integer value and sized as a varint.
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
      }
      if (hasMaStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, MaStamp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStamp) hash ^= stamp_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasMaStamp) hash ^= maStamp_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewActivityEventReq other = obj as TONewActivityEventReq;
      if (other == null) return false;
      // A field explicitly set to 0 does not equal the same field left unset.
      if (hasStamp != other.hasStamp || (hasStamp && !stamp_.Equals(other.stamp_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasMaStamp != other.hasMaStamp || (hasMaStamp && !maStamp_.Equals(other.maStamp_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stamp", hasStamp, stamp_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("maStamp", hasMaStamp, maStamp_, writer);
    }
    
    public static TONewActivityEventReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityEventReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityEventReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityEventReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityEventReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityEventReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONewActivityEventReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TONewActivityEventReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONewActivityEventReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityEventReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TONewActivityEventReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityEventReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityEventReq, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityEventReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityEventReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TONewActivityEventReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityEventReq original = result;
          result = new TONewActivityEventReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityEventReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      
      public override TONewActivityEventReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityEventReq.DefaultInstance; }
      }
      
      public override TONewActivityEventReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityEventReq) {
          return MergeFrom((TONewActivityEventReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONewActivityEventReq other) {
        if (other == global::com.garratia.trash.TONewActivityEventReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, and absent ones keep this builder's values. For
        // example, merging {stamp=5} into {stamp=1, maStamp=9} gives {stamp=5, maStamp=9}.
        if (other.HasStamp) {
          Stamp = other.Stamp;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasMaStamp) {
          MaStamp = other.MaStamp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Same loop as the notice's parser; here the three varint fields are matched by tags 8, 16
        // and 24.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityEventReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityEventReqFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 fills the field, and its return value sets the presence flag. A later
              // occurrence of tag 8 overwrites an earlier one, so the last value wins.
              result.hasStamp = input.ReadInt32(ref result.stamp_);
              break;
            }
            case 16: {
              object unknown;
              // Only a value that ReadEnum accepts as a TONewActivitys member sets hasType;
              // otherwise the flag keeps its earlier state.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 24: {
              result.hasMaStamp = input.ReadInt32(ref result.maStamp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStamp {
        get { return result.hasStamp; }
      }
      public int Stamp {
        get { return result.Stamp; }
        set { SetStamp(value); }
      }
      /// <summary>
      /// Each setter copies on write first, then stores the value and marks it present. Int fields
      /// accept any value without a range check.
      /// </summary>
      public Builder SetStamp(int value) {
        PrepareBuilder();
        result.hasStamp = true;
        result.stamp_ = value;
        return this;
      }
      public Builder ClearStamp() {
        PrepareBuilder();
        result.hasStamp = false;
        // Clearing restores the zero value along with the flag, so Stamp reads 0 again.
        result.stamp_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TONewActivitys Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TONewActivitys value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Resets the type to NEW_ACT_0, the same value an unset field reports.
        result.type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
        return this;
      }
      
      public bool HasMaStamp {
        get { return result.hasMaStamp; }
      }
      public int MaStamp {
        get { return result.MaStamp; }
        set { SetMaStamp(value); }
      }
      public Builder SetMaStamp(int value) {
        PrepareBuilder();
        result.hasMaStamp = true;
        result.maStamp_ = value;
        return this;
      }
      public Builder ClearMaStamp() {
        PrepareBuilder();
        result.hasMaStamp = false;
        result.maStamp_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Same descriptor access as the notice's static constructor, and it likewise runs before this
    /// type's first use.
    /// </summary>
    static TONewActivityEventReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  #endregion

}
