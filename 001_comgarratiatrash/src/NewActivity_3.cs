/*
 * Defines two protocol buffer message types, a request carrying a flag and two integers, and a
 * response with no fields, each paired with a nested Builder. A Builder shares a read-only message
 * until its first change, copies it then, and hands it back read-only from BuildPartial. The
 * ParseFrom overloads create a Builder, merge bytes or a stream into it through the tag-driven
 * MergeFrom loop, and build the result. WriteTo and SerializedSize emit and measure only the
 * fields whose presence flag is set, with the size computed once and cached per message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  /// <summary>
  /// Request message whose three fields each pair a value with a presence flag, so an unset field
  /// is told apart from one explicitly set to false or 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_3_Req : pb::GeneratedMessageLite<NewActivity_3_Req, NewActivity_3_Req.Builder> {
    public const int MsgFieldNumber = 107;
    /// <summary>
    /// 状态通知 转送指令通知 请求参数结构
    /// </summary>
    /// <summary>
    /// 是否已经转送指令
    /// </summary>
    /// <summary>
    /// 转送的公式id
    /// </summary>
    /// <summary>
    /// 转送的次数
    /// </summary>
    public const int TransFieldNumber = 1;
    /// <summary>
    /// Each field is a varint, so its wire tag is the field number times 8: trans 1 gives 8,
    /// formula 2 gives 16, times 3 gives 24, the cases matched in the parse switch.
    /// </summary>
    public const int FormulaFieldNumber = 2;
    public const int TimesFieldNumber = 3;
    private static readonly NewActivity_3_Req defaultInstance = new NewActivity_3_Req().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom finds names here with Array.BinarySearch;
    /// reordering it would break that lookup.
    /// </summary>
    private static readonly string[] _newActivity3ReqFieldNames = new string[] { "formula", "times", "trans" };
    /// <summary>
    /// Parallel to the names array by index, so "formula" at index 0 maps to tag 16 and "trans" at
    /// index 2 maps to tag 8.
    /// </summary>
    private static readonly uint[] _newActivity3ReqFieldTags = new uint[] { 16, 24, 8 };
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_3_Req> Msg;
    /// <summary>
    /// Touching the descriptor property forces that class's static initializer to run before this
    /// type is used; the comparison result itself is discarded.
    /// </summary>
    static NewActivity_3_Req() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    private NewActivity_3_Req() { }
    
    public static NewActivity_3_Req DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_3_Req DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_3_Req ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_3_Req, Builder> {
      /// <summary>
      /// True while result may be shared with other owners, such as DefaultInstance, a cloned
      /// message or one already handed out by BuildPartial, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_3_Req result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until a setter or merge calls
      /// PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_3_Req cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write step called by every mutator: when result is shared it swaps in a fresh
      /// message, clears the flag, then merges the old values into it, so the shared instance is
      /// never written to.
      /// </summary>
      private NewActivity_3_Req PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_3_Req original = result;
          result = new NewActivity_3_Req();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override NewActivity_3_Req MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any fields set so far by pointing back at the shared default rather than clearing
      /// each field.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by the new Builder since neither will write to it; a
      /// writable one is copied so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override NewActivity_3_Req DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_3_Req.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only here means later setters copy it first, so changes made after
      /// building do not alter the message already returned.
      /// </summary>
      public override NewActivity_3_Req BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      /// <summary>
      /// Messages of this exact type take the field-by-field merge below; any other message goes to
      /// the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_3_Req) {
          return MergeFrom((NewActivity_3_Req) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields present in other overwrite the builder, so merging a message with just
      /// formula=5 keeps the builder's current trans and times; merging the default instance is a
      /// no-op.
      /// </summary>
      public override Builder MergeFrom(NewActivity_3_Req other) {
        if (other == global::com.garratia.trash.NewActivity_3_Req.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTrans) {
          Trans = other.Trans;
        }
        if (other.HasFormula) {
          Formula = other.Formula;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left, filling result's fields directly; a field
      /// that appears twice ends up with its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name, so the name is
          // mapped to its numeric tag; unknown names are handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity3ReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity3ReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A plain zero tag is invalid input and throws; an end-group tag stops parsing of this
          // message; any other unmatched tag is kept or skipped as an unknown field.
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
              // The presence flag takes the value returned by the read call, so it is set only
              // when the read reports success.
              result.hasTrans = input.ReadBool(ref result.trans_);
              break;
            }
            case 16: {
              result.hasFormula = input.ReadInt32(ref result.formula_);
              break;
            }
            case 24: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasTrans {
        get { return result.hasTrans; }
      }
      public bool Trans {
        get { return result.Trans; }
        set { SetTrans(value); }
      }
      /// <summary>
      /// Setters return the builder so calls can be chained, and each first ensures result is a
      /// private writable copy.
      /// </summary>
      public Builder SetTrans(bool value) {
        PrepareBuilder();
        result.hasTrans = true;
        result.trans_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value as well as the flag, so a cleared field matches a never-set one in Equals
      /// and GetHashCode.
      /// </summary>
      public Builder ClearTrans() {
        PrepareBuilder();
        result.hasTrans = false;
        result.trans_ = false;
        return this;
      }
      
      public bool HasFormula {
        get { return result.hasFormula; }
      }
      public int Formula {
        get { return result.Formula; }
        set { SetFormula(value); }
      }
      public Builder SetFormula(int value) {
        PrepareBuilder();
        result.hasFormula = true;
        result.formula_ = value;
        return this;
      }
      public Builder ClearFormula() {
        PrepareBuilder();
        result.hasFormula = false;
        result.formula_ = 0;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
    }
    #endregion
    
    
    public bool HasTrans {
      get { return hasTrans; }
    }
    private bool hasTrans;
    private bool trans_;
    public bool Trans {
      get { return trans_; }
    }
    
    public bool HasFormula {
      get { return hasFormula; }
    }
    private bool hasFormula;
    private int formula_;
    public int Formula {
      get { return formula_; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    private bool hasTimes;
    private int times_;
    public int Times {
      get { return times_; }
    }
    
    /// <summary>
    /// All three fields must be present; a message missing any of them reports itself
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTrans) return false;
        if (!hasFormula) return false;
        if (!hasTimes) return false;
        return true;
      }
    }
    
    
    
    
    
    /// <summary>
    /// -1 marks a size not yet computed; once set it is returned by every later SerializedSize
    /// call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Writes fields in field-number order; field_names is indexed by its sorted position, so trans
    /// is index 2, formula 0 and times 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any field is written.
      int size = SerializedSize;
      string[] field_names = _newActivity3ReqFieldNames;
      if (hasTrans) {
        output.WriteBool(1, field_names[2], Trans);
      }
      if (hasFormula) {
        output.WriteInt32(2, field_names[0], Formula);
      }
      if (hasTimes) {
        output.WriteInt32(3, field_names[1], Times);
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
    /// Sums only present fields: trans=true, formula=5, times=3 each take one tag byte plus one
    /// value byte, giving 2+2+2 = 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTrans) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Trans);
      }
      if (hasFormula) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Formula);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value; with only trans=true and
    /// formula=5 set it is the type hash XOR 1 XOR 5.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTrans) hash ^= trans_.GetHashCode();
      if (hasFormula) hash ^= formula_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two requests are equal when every field has the same presence flag and, where present, the
    /// same value.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_3_Req other = obj as NewActivity_3_Req;
      if (other == null) return false;
      if (hasTrans != other.hasTrans || (hasTrans && !trans_.Equals(other.trans_))) return false;
      if (hasFormula != other.hasFormula || (hasFormula && !formula_.Equals(other.formula_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field with its presence flag so the printer can tell set fields from unset ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("trans", hasTrans, trans_, writer);
      PrintField("formula", hasFormula, formula_, writer);
      PrintField("times", hasTimes, times_, writer);
    }

    /// <summary>
    /// Each overload parses into a new Builder and builds the result with BuildParsed; the
    /// delimited forms read a length prefix before the message body.
    /// </summary>
    public static NewActivity_3_Req ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_3_Req ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Req ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_3_Req ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Req ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_3_Req ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Req ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_3_Req ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Req ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_3_Req ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private NewActivity_3_Req MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_3_Req prototype) {
      return new Builder(prototype);
    }
    
  }
  
  /// <summary>
  /// Response message with no fields: it serializes to zero bytes, and any two instances compare
  /// equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_3_Res : pb::GeneratedMessageLite<NewActivity_3_Res, NewActivity_3_Res.Builder> {
    public const int MsgFieldNumber = 108;
    /// <summary>
    /// 状态通知 执行结果返回 应答数据结构
    /// </summary>
    private static readonly NewActivity_3_Res defaultInstance = new NewActivity_3_Res().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so every named field found during parsing is treated as unknown.
    /// </summary>
    private static readonly string[] _newActivity3ResFieldNames = new string[] {  };
    private static readonly uint[] _newActivity3ResFieldTags = new uint[] {  };
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_3_Res> Msg;
    static NewActivity_3_Res() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    private NewActivity_3_Res() { }
    
    public static NewActivity_3_Res DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_3_Res DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_3_Res ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_3_Res, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_3_Res result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        // As in the request Builder, starts by sharing the default instance until a mutator copies
        // it.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_3_Res cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Same copy-on-write step as the request Builder, though merging the old message copies no
      /// fields here.
      /// </summary>
      private NewActivity_3_Res PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_3_Res original = result;
          result = new NewActivity_3_Res();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override NewActivity_3_Res MessageBeingBuilt {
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

      public override NewActivity_3_Res DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_3_Res.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so that any later change made through this Builder copies it
      /// first.
      /// </summary>
      public override NewActivity_3_Res BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_3_Res) {
          return MergeFrom((NewActivity_3_Res) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// With no fields to copy, merging only makes sure the builder holds its own writable
      /// message.
      /// </summary>
      public override Builder MergeFrom(NewActivity_3_Res other) {
        if (other == global::com.garratia.trash.NewActivity_3_Res.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every non-zero tag is either an end-group tag, which stops parsing, or is handed to
      /// ParseUnknownField; a plain zero tag throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity3ResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity3ResFieldTags[field_ordinal];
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
          }
        }
        
        
        return this;
      }
    }
    #endregion
    
    
    
    /// <summary>
    /// No required fields, so a response is always initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    
    
    
    
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Reads SerializedSize to cache it, but there are no fields to write.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity3ResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// With no fields the computed size is always 0, cached on first use.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Depends only on the type, matching Equals, which treats every response as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }

    /// <summary>
    /// Any non-null object of this type is equal to any other.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_3_Res other = obj as NewActivity_3_Res;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }

    public static NewActivity_3_Res ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_3_Res ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Res ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_3_Res ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Res ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_3_Res ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Res ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_3_Res ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Res ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_3_Res ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private NewActivity_3_Res MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Creates a Builder that starts from the shared empty default instance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_3_Res prototype) {
      return new Builder(prototype);
    }
    
  }
  
  #endregion
  
}
