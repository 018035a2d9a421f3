/*
 * Defines the TKMsgPush message with three optional fields, Ts, TkTalk and TkTroopInvite. Each
 * field has a has-flag, so an unset field is distinct from one holding its default. Instances are
 * filled only through the nested Builder, which shares the default instance or a prototype until
 * the first change; then PrepareBuilder swaps in a private instance. Bytes come in through
 * Builder.MergeFrom(input), which maps each tag to a field, and go out through WriteTo, which
 * writes set fields in field-number order. A sub-message that appears twice in the input is merged
 * rather than replaced.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKMsgPush : pb::GeneratedMessageLite<TKMsgPush, TKMsgPush.Builder> {
    /// <summary>
    /// Extension number paired with the static Msg field, whose type ties this message to
    /// TKMessage; it is separate from this message's own field numbers 1 to 3 below.
    /// </summary>
    public const int MsgFieldNumber = 112;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMsgPush> Msg;
    public const int TsFieldNumber = 1;
    public const int TkTalkFieldNumber = 2;
    public const int TkTroopInviteFieldNumber = 3;
    /// <summary>
    /// Shared empty instance: builders start from it, and MergeFrom treats a reference to it as
    /// nothing to merge, so it must never be written to.
    /// </summary>
    private static readonly TKMsgPush defaultInstance = new TKMsgPush().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the parser finds them with Array.BinarySearch,
    /// and _tKMsgPushFieldTags is parallel to this array: "tkTalk" at index 0 maps to tag 18. A new
    /// field must be inserted in sorted position, with its tag at the same index.
    /// </summary>
    private static readonly string[] _tKMsgPushFieldNames = new string[] { "tkTalk", "tkTroopInvite", "ts" };
    /// <summary>
    /// Each tag is the field number shifted left by three, plus the protobuf wire type: 8 is field
    /// 1 as a varint (1&lt;&lt;3|0), 18 is field 2 length-delimited (2&lt;&lt;3|2), and 26 is field
    /// 3 length-delimited (3&lt;&lt;3|2).
    /// </summary>
    private static readonly uint[] _tKMsgPushFieldTags = new uint[] { 18, 26, 8 };
    private bool hasTs;
    private int ts_;
    private bool hasTkTalk;
    private global::com.zenvovex.chat.protocol.protobuf.TKTalk tkTalk_;
    private bool hasTkTroopInvite;
    private global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite tkTroopInvite_;
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize stores the real size here on first
    /// use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKMsgPush() {
    }
    
    public static TKMsgPush DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKMsgPush DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKMsgPush ThisMessage {
      get { return this; }
    }
    
    public bool HasTs {
      get { return hasTs; }
    }
    public int Ts {
      get { return ts_; }
    }
    
    public bool HasTkTalk {
      get { return hasTkTalk; }
    }
    /// <summary>
    /// Never returns null: an unset or cleared field yields TKTalk.DefaultInstance, so callers must
    /// test HasTkTalk to tell an absent field from an empty message.
    /// </summary>
    public global::com.zenvovex.chat.protocol.protobuf.TKTalk TkTalk {
      get { return tkTalk_ ?? global::com.zenvovex.chat.protocol.protobuf.TKTalk.DefaultInstance; }
    }
    
    public bool HasTkTroopInvite {
      get { return hasTkTroopInvite; }
    }
    /// <summary>
    /// Same rule as TkTalk: falls back to TKTroopInvite.DefaultInstance when nothing is stored.
    /// </summary>
    public global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite TkTroopInvite {
      get { return tkTroopInvite_ ?? global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.DefaultInstance; }
    }
    
    /// <summary>
    /// Ts has nothing inside it to check, so only set sub-messages are tested; an unset TkTalk or
    /// TkTroopInvite never makes this false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasTkTalk) {
          if (!TkTalk.IsInitialized) return false;
        }
        if (HasTkTroopInvite) {
          if (!TkTroopInvite.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKMsgPushFieldNames;
      // field_names is indexed by sorted position, not by field number: "ts" is at index 2,
      // "tkTalk" at 0 and "tkTroopInvite" at 1. Fields are still written in field-number order.
      if (hasTs) {
        output.WriteInt32(1, field_names[2], Ts);
      }
      if (hasTkTalk) {
        output.WriteMessage(2, field_names[0], TkTalk);
      }
      if (hasTkTroopInvite) {
        output.WriteMessage(3, field_names[1], TkTroopInvite);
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
    /// Adds the encoded length of each set field, tag included, and caches the total; an instance
    /// with no fields set gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTs) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Ts);
      }
      if (hasTkTalk) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, TkTalk);
      }
      if (hasTkTroopInvite) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, TkTroopInvite);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the set fields, so any two instances that
      // Equals accepts get the same hash.
      int hash = GetType().GetHashCode();
      if (hasTs) hash ^= ts_.GetHashCode();
      if (hasTkTalk) hash ^= tkTalk_.GetHashCode();
      if (hasTkTroopInvite) hash ^= tkTroopInvite_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKMsgPush other = obj as TKMsgPush;
      if (other == null) return false;
      // Presence must match as well as value: an instance with Ts set to 0 is not equal to one
      // where Ts was never set.
      if (hasTs != other.hasTs || (hasTs && !ts_.Equals(other.ts_))) return false;
      if (hasTkTalk != other.hasTkTalk || (hasTkTalk && !tkTalk_.Equals(other.tkTalk_))) return false;
      if (hasTkTroopInvite != other.hasTkTroopInvite || (hasTkTroopInvite && !tkTroopInvite_.Equals(other.tkTroopInvite_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ts", hasTs, ts_, writer);
      PrintField("tkTalk", hasTkTalk, tkTalk_, writer);
      PrintField("tkTroopInvite", hasTkTroopInvite, tkTroopInvite_, writer);
    }
    
    private TKMsgPush MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKMsgPush prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKMsgPush, Builder> {
      /// <summary>
      /// True while result may be shared, either as the default instance, a prototype, or an
      /// instance already returned by BuildPartial. Every setter first calls PrepareBuilder, which
      /// copies the instance before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private TKMsgPush result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKMsgPush.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKMsgPush cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) because MergeFrom itself calls PrepareBuilder and would otherwise copy
      /// again without end. When original is the default instance, MergeFrom returns at once and
      /// the fresh instance stays empty.
      /// </summary>
      private TKMsgPush PrepareBuilder() {
        if (resultIsReadOnly) {
          TKMsgPush original = result;
          result = new TKMsgPush();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKMsgPush MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKMsgPush.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the new builder as is; a private one is copied by
      /// merging, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKMsgPush DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKMsgPush.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it shared, so a later setter on this builder copies
      /// it instead of changing the message just returned.
      /// </summary>
      public override TKMsgPush BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKMsgPush) {
          return MergeFrom((TKMsgPush) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKMsgPush other) {
        // Only a reference check: a different instance with no fields set goes through the steps
        // below and changes nothing.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKMsgPush.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTs) {
          Ts = other.Ts;
        }
        if (other.HasTkTalk) {
          MergeTkTalk(other.TkTalk);
        }
        if (other.HasTkTroopInvite) {
          MergeTkTroopInvite(other.TkTroopInvite);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag reports the end. A later Ts overwrites an earlier one,
      /// while repeated TkTalk or TkTroopInvite entries are merged into what was already read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its tag through the sorted name table, and names not found go to
          // ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKMsgPushFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKMsgPushFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid protobuf tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside an outer
              // message; any other unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadInt32 becomes the has-flag, so Ts counts as set only when
              // a value was actually read.
              result.hasTs = input.ReadInt32(ref result.ts_);
              break;
            }
            case 18: {
              global::com.zenvovex.chat.protocol.protobuf.TKTalk.Builder subBuilder = global::com.zenvovex.chat.protocol.protobuf.TKTalk.CreateBuilder();
              // If TkTalk was already set, its contents are loaded first so the new bytes merge
              // over them. For example, a first occurrence that sets one inner field and a second
              // that sets another leaves both set.
              if (result.hasTkTalk) {
                subBuilder.MergeFrom(TkTalk);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TkTalk = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.Builder subBuilder = global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.CreateBuilder();
              if (result.hasTkTroopInvite) {
                subBuilder.MergeFrom(TkTroopInvite);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TkTroopInvite = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTs {
        get { return result.hasTs; }
      }
      public int Ts {
        get { return result.Ts; }
        set { SetTs(value); }
      }
      public Builder SetTs(int value) {
        PrepareBuilder();
        result.hasTs = true;
        result.ts_ = value;
        return this;
      }
      public Builder ClearTs() {
        PrepareBuilder();
        result.hasTs = false;
        result.ts_ = 0;
        return this;
      }
      
      public bool HasTkTalk {
        get { return result.hasTkTalk; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKTalk TkTalk {
        get { return result.TkTalk; }
        set { SetTkTalk(value); }
      }
      public Builder SetTkTalk(global::com.zenvovex.chat.protocol.protobuf.TKTalk value) {
        // Null is refused here, which keeps tkTalk_ non-null whenever hasTkTalk is true; Equals
        // and GetHashCode rely on that.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTkTalk = true;
        result.tkTalk_ = value;
        return this;
      }
      public Builder SetTkTalk(global::com.zenvovex.chat.protocol.protobuf.TKTalk.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTkTalk = true;
        result.tkTalk_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTkTalk(global::com.zenvovex.chat.protocol.protobuf.TKTalk value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when an earlier value exists and is not the shared default
        // instance. Otherwise the argument is stored as given, so merging into an unset field
        // behaves like SetTkTalk.
        if (result.hasTkTalk &&
            result.tkTalk_ != global::com.zenvovex.chat.protocol.protobuf.TKTalk.DefaultInstance) {
            result.tkTalk_ = global::com.zenvovex.chat.protocol.protobuf.TKTalk.CreateBuilder(result.tkTalk_).MergeFrom(value).BuildPartial();
        } else {
          result.tkTalk_ = value;
        }
        result.hasTkTalk = true;
        return this;
      }
      public Builder ClearTkTalk() {
        PrepareBuilder();
        result.hasTkTalk = false;
        // Storing null is fine here because the TkTalk getter substitutes the default instance and
        // hasTkTalk is false.
        result.tkTalk_ = null;
        return this;
      }
      
      public bool HasTkTroopInvite {
        get { return result.hasTkTroopInvite; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite TkTroopInvite {
        get { return result.TkTroopInvite; }
        set { SetTkTroopInvite(value); }
      }
      public Builder SetTkTroopInvite(global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTkTroopInvite = true;
        result.tkTroopInvite_ = value;
        return this;
      }
      public Builder SetTkTroopInvite(global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTkTroopInvite = true;
        result.tkTroopInvite_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTkTroopInvite(global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge-or-store rule as MergeTkTalk, applied to TkTroopInvite.
        if (result.hasTkTroopInvite &&
            result.tkTroopInvite_ != global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.DefaultInstance) {
            result.tkTroopInvite_ = global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.CreateBuilder(result.tkTroopInvite_).MergeFrom(value).BuildPartial();
        } else {
          result.tkTroopInvite_ = value;
        }
        result.hasTkTroopInvite = true;
        return this;
      }
      public Builder ClearTkTroopInvite() {
        PrepareBuilder();
        result.hasTkTroopInvite = false;
        result.tkTroopInvite_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBTalk.Descriptor makes PBTalk's static initialization run before this type is first
    /// used; the result of the comparison is thrown away.
    /// </summary>
    static TKMsgPush() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
