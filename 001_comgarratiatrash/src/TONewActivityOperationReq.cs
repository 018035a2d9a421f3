/*
 * Defines two lite Protocol Buffers message types: a request that carries an int32 stamp and a
 * nested TONewActivityMsg, and a response that carries one TONewActivityMsg, each with a nested
 * Builder. A message is not edited directly. Each change goes through its Builder, which shares an
 * existing instance until the first write and then copies it through PrepareBuilder. Every
 * ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
 * BuildParsed. Each type also declares a static Msg extension field on TOMessage, using field
 * number 862 for the request and 863 for the response.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TONewActivityOperationReq : pb::GeneratedMessageLite<TONewActivityOperationReq, TONewActivityOperationReq.Builder> {
    private TONewActivityOperationReq() { }
    /// <summary>
    /// The shared empty instance. The Req getter falls back to it, new builders start from it, and
    /// MergeFrom recognises it by reference so it can skip the merge.
    /// </summary>
    private static readonly TONewActivityOperationReq defaultInstance = new TONewActivityOperationReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so that MergeFrom can BinarySearch them; they are not
    /// in field-number order.
    /// </summary>
    private static readonly string[] _tONewActivityOperationReqFieldNames = new string[] { "req", "stamp" };
    /// <summary>
    /// Each tag pairs with the name at the same index and is (field number &lt;&lt; 3) | wire type.
    /// For "req", field 2 is length-delimited, so (2&lt;&lt;3)|2 = 18. For "stamp", field 1 is a
    /// varint, so (1&lt;&lt;3)|0 = 8.
    /// </summary>
    private static readonly uint[] _tONewActivityOperationReqFieldTags = new uint[] { 18, 8 };
    
    public static TONewActivityOperationReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityOperationReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityOperationReq ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The number under which this message is attached as an extension of TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 862;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityOperationReq> Msg;
    
    #region Extensions
    #endregion
    #region Nested types
    #endregion
    
    #region Constructors
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before any
    /// member of this type is used; the comparison result itself is discarded.
    /// </summary>
    static TONewActivityOperationReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    #endregion
    
    public const int StampFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value because 0 is a legal stamp, so a zero value cannot
    /// mean "not set".
    /// </summary>
    private bool hasStamp;
    private int stamp_;
    public bool HasStamp {
      get { return hasStamp; }
    }
    public int Stamp {
      get { return stamp_; }
    }
    
    public const int ReqFieldNumber = 2;
    private bool hasReq;
    /// <summary>
    /// Stays null until set; the Req getter substitutes TONewActivityMsg.DefaultInstance, so
    /// readers never see null.
    /// </summary>
    private global::com.garratia.trash.TONewActivityMsg req_;
    public bool HasReq {
      get { return hasReq; }
    }
    public global::com.garratia.trash.TONewActivityMsg Req {
      get { return req_ ?? global::com.garratia.trash.TONewActivityMsg.DefaultInstance; }
    }
    
    /// <summary>
    /// Both fields are required, and the nested message must itself be initialized. For example, a
    /// message with only stamp set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStamp) return false;
        if (!hasReq) return false;
        if (!Req.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order, stamp then req. An unset field writes
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityOperationReqFieldNames;
      if (hasStamp) {
        // Index 1 is "stamp" because the names array is sorted alphabetically rather than by field
        // number.
        output.WriteInt32(1, field_names[1], Stamp);
      }
      if (hasReq) {
        output.WriteMessage(2, field_names[0], Req);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet", since any real size is zero or more. Once stored, the value is
    /// never reset, so it assumes the message no longer changes after it is first measured.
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
    /// Sums the encoded size of each present field. For example, stamp = 5 costs 1 tag byte plus 1
    /// varint byte, which is 2. An empty req costs 1 tag byte, 1 length byte and 0 body bytes,
    /// which is also 2. The total is 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Stamp);
      }
      if (hasReq) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Req);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so unset fields add nothing. This
    /// matches Equals, which compares the same present fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStamp) hash ^= stamp_.GetHashCode();
      if (hasReq) hash ^= req_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if their presence flags match. Values are compared only where
    /// the field is present, so a cleared stamp is never compared against another message's stale
    /// value.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityOperationReq other = obj as TONewActivityOperationReq;
      if (other == null) return false;
      if (hasStamp != other.hasStamp || (hasStamp && !stamp_.Equals(other.stamp_))) return false;
      if (hasReq != other.hasReq || (hasReq && !req_.Equals(other.req_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stamp", hasStamp, stamp_, writer);
      PrintField("req", hasReq, req_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same pattern: new builder,
    /// merge, BuildParsed. The delimited overloads read a varint length prefix before the message
    /// body.
    /// </summary>
    public static TONewActivityOperationReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityOperationReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityOperationReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityOperationReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TONewActivityOperationReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityOperationReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is tracked by the builder's resultIsReadOnly
    /// flag, not by the message itself.
    /// </summary>
    private TONewActivityOperationReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and only copies it when a field is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityOperationReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TONewActivityOperationReq, Builder> {
      /// <summary>
      /// When true, result may be shared, with the default instance, a prototype or a message
      /// already returned by BuildPartial, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityOperationReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityOperationReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. resultIsReadOnly is cleared before MergeFrom(original) because MergeFrom
      /// calls PrepareBuilder again; with the flag still set, that call would recurse forever. For
      /// example, after new Builder() and SetStamp(3), a fresh instance is created, merging the
      /// default instance returns at once, and then the stamp is set.
      /// </summary>
      private TONewActivityOperationReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityOperationReq original = result;
          result = new TONewActivityOperationReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityOperationReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance without allocating; the next write will copy it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A mutable result is copied by merging, so
      /// the two builders never write to one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityOperationReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityOperationReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks the result read-only, so later setter calls on this
      /// builder copy the result first and leave the returned message unchanged.
      /// </summary>
      public override TONewActivityOperationReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// When other is this message type, the typed merge is used; any other lite message goes to
      /// the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityOperationReq) {
          return MergeFrom((TONewActivityOperationReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar fields in other overwrite ours; for example, a stamp of 1 merged with other's stamp
      /// of 2 becomes 2. The nested req is merged field by field through MergeReq rather than
      /// replaced.
      /// </summary>
      public override Builder MergeFrom(TONewActivityOperationReq other) {
        if (other == global::com.garratia.trash.TONewActivityOperationReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStamp) {
          Stamp = other.Stamp;
        }
        if (other.HasReq) {
          MergeReq(other.Req);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. An input that reports fields by name gives tag 0 with a
      /// field name, which is mapped to the real tag by binary search; unknown names are skipped. A
      /// bare tag 0 is invalid. An end-group tag returns, which stops parsing when this message
      /// sits inside a group. Any other unknown tag is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityOperationReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityOperationReqFieldTags[field_ordinal];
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
              // ReadInt32 stores into stamp_ through the ref argument, and its return value
              // becomes the presence flag. If the field appears more than once, the last value
              // wins.
              result.hasStamp = input.ReadInt32(ref result.stamp_);
              break;
            }
            case 18: {
              // When req is already present, the existing value is loaded into the sub-builder
              // first, so repeated occurrences of field 2 merge instead of replacing one another.
              // Assigning Req goes through SetReq, which also sets hasReq.
              global::com.garratia.trash.TONewActivityMsg.Builder subBuilder = global::com.garratia.trash.TONewActivityMsg.CreateBuilder();
              if (result.hasReq) {
                subBuilder.MergeFrom(Req);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Req = subBuilder.BuildPartial();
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
        // Assigning the property is the same as calling SetStamp, including the copy-on-write
        // step.
        set { SetStamp(value); }
      }
      public Builder SetStamp(int value) {
        PrepareBuilder();
        result.hasStamp = true;
        result.stamp_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and also resets the stored value to 0, so a later read of Stamp returns 0.
      /// </summary>
      public Builder ClearStamp() {
        PrepareBuilder();
        result.hasStamp = false;
        result.stamp_ = 0;
        return this;
      }
      
      public bool HasReq {
        get { return result.hasReq; }
      }
      public global::com.garratia.trash.TONewActivityMsg Req {
        get { return result.Req; }
        set { SetReq(value); }
      }
      /// <summary>
      /// Replaces any existing req outright; null is rejected before the builder is touched.
      /// </summary>
      public Builder SetReq(global::com.garratia.trash.TONewActivityMsg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReq = true;
        result.req_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of this call.
      /// </summary>
      public Builder SetReq(global::com.garratia.trash.TONewActivityMsg.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReq = true;
        result.req_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default req is already present, a merged copy is built with value's set fields
      /// layered on top. Otherwise value is stored as it is. For example, an existing req with
      /// field A and an incoming value with field B ends up with both A and B.
      /// </summary>
      public Builder MergeReq(global::com.garratia.trash.TONewActivityMsg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReq &&
            result.req_ != global::com.garratia.trash.TONewActivityMsg.DefaultInstance) {
            result.req_ = global::com.garratia.trash.TONewActivityMsg.CreateBuilder(result.req_).MergeFrom(value).BuildPartial();
        } else {
          result.req_ = value;
        }
        result.hasReq = true;
        return this;
      }
      /// <summary>
      /// Sets the field back to null, so the Req getter then returns
      /// TONewActivityMsg.DefaultInstance.
      /// </summary>
      public Builder ClearReq() {
        PrepareBuilder();
        result.hasReq = false;
        result.req_ = null;
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TONewActivityOperationRes : pb::GeneratedMessageLite<TONewActivityOperationRes, TONewActivityOperationRes.Builder> {
    private TONewActivityOperationRes() { }
    /// <summary>
    /// The shared empty response, used as the builders' starting point and as the reference check
    /// that lets MergeFrom skip work.
    /// </summary>
    private static readonly TONewActivityOperationRes defaultInstance = new TONewActivityOperationRes().MakeReadOnly();
    private static readonly string[] _tONewActivityOperationResFieldNames = new string[] { "res" };
    /// <summary>
    /// The tag for "res" is (1&lt;&lt;3)|2 = 10: field 1, length-delimited.
    /// </summary>
    private static readonly uint[] _tONewActivityOperationResFieldTags = new uint[] { 10 };
    
    public static TONewActivityOperationRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityOperationRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityOperationRes ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The number under which the response is attached as an extension of TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 863;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityOperationRes> Msg;
    
    #region Extensions
    #endregion
    #region Nested types
    #endregion
    
    #region Constructors
    /// <summary>
    /// Forces PBMessage's static initialization to run before this type is used, just as the
    /// request type does.
    /// </summary>
    static TONewActivityOperationRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    #endregion
    
    public const int ResFieldNumber = 1;
    private bool hasRes;
    /// <summary>
    /// Null until set; the Res getter substitutes TONewActivityMsg.DefaultInstance.
    /// </summary>
    private global::com.garratia.trash.TONewActivityMsg res_;
    public bool HasRes {
      get { return hasRes; }
    }
    public global::com.garratia.trash.TONewActivityMsg Res {
      get { return res_ ?? global::com.garratia.trash.TONewActivityMsg.DefaultInstance; }
    }
    
    /// <summary>
    /// res is required, and its nested message must also be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRes) return false;
        if (!Res.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityOperationResFieldNames;
      if (hasRes) {
        output.WriteMessage(1, field_names[0], Res);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed; once cached, it is never recomputed.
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
    /// Only res contributes. An empty res costs 1 tag byte plus 1 length byte, which is 2 bytes in
    /// total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRes) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Res);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// An unset res leaves only the type hash, matching Equals, which skips absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRes) hash ^= res_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewActivityOperationRes other = obj as TONewActivityOperationRes;
      if (other == null) return false;
      if (hasRes != other.hasRes || (hasRes && !res_.Equals(other.res_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("res", hasRes, res_, writer);
    }
    
    public static TONewActivityOperationRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityOperationRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONewActivityOperationRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityOperationRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TONewActivityOperationRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONewActivityOperationRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONewActivityOperationRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; the builder's flag decides whether the instance may be written.
    /// </summary>
    private TONewActivityOperationRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityOperationRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TONewActivityOperationRes, Builder> {
      /// <summary>
      /// True while result may be shared, so PrepareBuilder must copy it before the first write.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityOperationRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityOperationRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging the original back in, because MergeFrom calls
      /// PrepareBuilder and would otherwise recurse.
      /// </summary>
      private TONewActivityOperationRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityOperationRes original = result;
          result = new TONewActivityOperationRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityOperationRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A mutable result is copied so that the clone and this builder do not write to the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityOperationRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityOperationRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result without the IsInitialized check. Marking it read-only means further
      /// edits copy it first.
      /// </summary>
      public override TONewActivityOperationRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityOperationRes) {
          return MergeFrom((TONewActivityOperationRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the shared default instance by reference; otherwise it merges res into any existing
      /// value rather than replacing it.
      /// </summary>
      public override Builder MergeFrom(TONewActivityOperationRes other) {
        if (other == global::com.garratia.trash.TONewActivityOperationRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRes) {
          MergeRes(other.Res);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same loop as the request parser: field names map to tags, a bare tag 0 throws, an
      /// end-group tag returns, and unknown fields are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityOperationResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityOperationResFieldTags[field_ordinal];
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
            // Repeated occurrences of field 1 merge into the existing res. Assigning Res goes
            // through SetRes, which also sets hasRes.
            case 10: {
              global::com.garratia.trash.TONewActivityMsg.Builder subBuilder = global::com.garratia.trash.TONewActivityMsg.CreateBuilder();
              if (result.hasRes) {
                subBuilder.MergeFrom(Res);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Res = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRes {
        get { return result.hasRes; }
      }
      public global::com.garratia.trash.TONewActivityMsg Res {
        get { return result.Res; }
        set { SetRes(value); }
      }
      public Builder SetRes(global::com.garratia.trash.TONewActivityMsg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRes = true;
        result.res_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue when this call is made.
      /// </summary>
      public Builder SetRes(global::com.garratia.trash.TONewActivityMsg.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRes = true;
        result.res_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A present, non-default res is merged with value through a builder copy; otherwise value is
      /// stored directly. In both cases the field is then marked present.
      /// </summary>
      public Builder MergeRes(global::com.garratia.trash.TONewActivityMsg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRes &&
            result.res_ != global::com.garratia.trash.TONewActivityMsg.DefaultInstance) {
            result.res_ = global::com.garratia.trash.TONewActivityMsg.CreateBuilder(result.res_).MergeFrom(value).BuildPartial();
        } else {
          result.res_ = value;
        }
        result.hasRes = true;
        return this;
      }
      /// <summary>
      /// Sets res back to null; the Res getter then falls back to TONewActivityMsg.DefaultInstance.
      /// </summary>
      public Builder ClearRes() {
        PrepareBuilder();
        result.hasRes = false;
        result.res_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
