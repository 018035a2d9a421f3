/*
 * Defines two protocol buffer messages as immutable value objects, each with a nested Builder that
 * produces and changes instances. TOTroopInfoReq has no fields, while TOTroopInfoRes carries a
 * required bool, an optional nested TOTroop and a repeated list of int ids. Parsing always runs
 * the same way: a static ParseFrom creates a Builder, its MergeFrom reads tags from the input into
 * a private copy, and BuildParsed returns the result. Builders start by sharing an existing
 * instance and copy it only on the first change, so built messages are never changed afterwards.
 * Serialization goes through WriteTo, which relies on a byte size that is computed once and cached
 * in each instance.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {

  /// <summary>
  /// Message with no fields: it serializes to zero bytes, any two instances compare equal, and
  /// parsing passes every incoming field to unknown-field handling.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopInfoReq : pb::GeneratedMessageLite<TOTroopInfoReq, TOTroopInfoReq.Builder> {
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public const int MsgFieldNumber = 600;
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, TOTroopInfoReq> Msg;
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    private static readonly TOTroopInfoReq defaultInstance = new TOTroopInfoReq().MakeReadOnly();
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    private static readonly string[] _tOTroopInfoReqFieldNames = new string[] { };
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    private static readonly uint[] _tOTroopInfoReqFieldTags = new uint[] { };
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result is thrown away.
    /// </summary>
    static TOTroopInfoReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Value -1 means the size has not been computed yet, since a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The constructor is private, so callers get instances only through DefaultInstance or a
    /// Builder.
    /// </summary>
    private TOTroopInfoReq() {}
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override TOTroopInfoReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    protected override TOTroopInfoReq ThisMessage {
      get { return this; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override void WriteTo(pb::ICodedOutputStream output) {
      // There are no fields to write, so output stays untouched; only the size cache gets filled.
      CalcSerializedSize();
      string[] field_names = _tOTroopInfoReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size is always 0, and it is cached the same way as in messages that do
    /// have fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Hashing only the type keeps the hash consistent with Equals, which treats every instance of
    /// this class as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Null or an object of another type gives false; any two TOTroopInfoReq are equal because
    /// there is no field that could differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopInfoReq other = obj as TOTroopInfoReq;
      if (other == null) {
        return false;
      }
      return true;
    }
    
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #region MessageLite Serialization methods
    
    /// <summary>
    /// Every ParseFrom overload follows the same chain: a fresh builder over DefaultInstance,
    /// MergeFrom into a private copy, then BuildParsed to finish.
    /// </summary>
    public static TOTroopInfoReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Delimited parsing first reads a varint length prefix, so several messages can be read one
    /// after another from a single stream.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// There is no list to freeze here; returning this lets the call be chained in the static
    /// initializer of defaultInstance.
    /// </summary>
    private TOTroopInfoReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }

    public override Builder ToBuilder() { return CreateBuilder(this); }

    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public static Builder CreateBuilder(TOTroopInfoReq prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
    /// <summary>
    /// Holds one result instance plus a flag; while the flag is true, result may be shared with
    /// built messages and must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopInfoReq, Builder> {
      /// <summary>
      /// True when result may be seen by others (DefaultInstance, a prototype, or a built message),
      /// false once result is this builder's own copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTroopInfoReq result;
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts by sharing DefaultInstance; nothing is allocated until the first change.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder() {
        result = TOTroopInfoReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      internal Builder(TOTroopInfoReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      private TOTroopInfoReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopInfoReq original = result;
          result = new TOTroopInfoReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      protected override TOTroopInfoReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder Clear() {
        result = TOTroopInfoReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override TOTroopInfoReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopInfoReq.DefaultInstance; }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override TOTroopInfoReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopInfoReq) {
          return MergeFrom((TOTroopInfoReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(TOTroopInfoReq other) {
        // With no fields there is nothing to copy; the call only makes sure result is a private
        // instance.
        if (other == global::com.garratia.trash.TOTroopInfoReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      

      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parsing without a registry uses the empty one, so extensions are not recognized.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by looking the name up in the
          // sorted name table.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopInfoReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopInfoReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field tag and stops parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group, so control goes back to
              // the caller that is reading the enclosing message.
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
    
  }
  
  /// <summary>
  /// Response message: a required inTroop flag (field 1), an optional TOTroop (field 2) and
  /// repeated bossIds ints (field 3).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopInfoRes : pb::GeneratedMessageLite<TOTroopInfoRes, TOTroopInfoRes.Builder> {
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public const int MsgFieldNumber = 601;
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, TOTroopInfoRes> Msg;
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public const int InTroopFieldNumber = 1;
    /// <summary>
    /// A separate has-flag is needed because false is a valid value, so inTroop_ alone cannot tell
    /// "unset" from "set to false".
    /// </summary>
    private bool hasInTroop;
    private bool inTroop_;
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public bool HasInTroop {
      get { return hasInTroop; }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public bool InTroop {
      get { return inTroop_; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public const int TroopFieldNumber = 2;
    private bool hasTroop;
    private global::com.garratia.trash.TOTroop troop_;
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public bool HasTroop {
      get { return hasTroop; }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public global::com.garratia.trash.TOTroop Troop {
      // Never returns null: when no troop is stored it returns TOTroop.DefaultInstance, so use
      // HasTroop to tell unset apart from set.
      get { return troop_ ?? global::com.garratia.trash.TOTroop.DefaultInstance; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public const int BossIdsFieldNumber = 3;
    /// <summary>
    /// Made read-only by MakeReadOnly when a message is built; builders only write into their own
    /// fresh copy.
    /// </summary>
    private pbc::PopsicleList<int> bossIds_ = new pbc::PopsicleList<int>();
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public scg::IList<int> BossIdsList {
      // Callers get a read-only view, so a built message cannot be changed through this list.
      get { return pbc::Lists.AsReadOnly(bossIds_); }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public int BossIdsCount {
      get { return bossIds_.Count; }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public int GetBossIds(int index) {
      // The index must be within 0..BossIdsCount-1.
      return bossIds_[index];
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    private static readonly TOTroopInfoRes defaultInstance = new TOTroopInfoRes().MakeReadOnly();
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    private static readonly string[] _tOTroopInfoResFieldNames = new string[] { "bossIds", "inTroop", "troop" };
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    private static readonly uint[] _tOTroopInfoResFieldTags = new uint[] { 24, 8, 18 };
    static TOTroopInfoRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    private int memoizedSerializedSize = -1;
    private TOTroopInfoRes() {}
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override TOTroopInfoRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    protected override TOTroopInfoRes ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// inTroop is required, so a message without it is not initialized. A troop is checked
    /// recursively only when present, and an absent troop passes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override bool IsInitialized {
      get {
        if (!hasInTroop) return false;
        if (HasTroop) {
          if (!Troop.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order; field_names is in alphabetical order, so index 1
    /// is inTroop, 2 is troop and 0 is bossIds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOTroopInfoResFieldNames;
      if (hasInTroop) {
        output.WriteBool(1, field_names[1], InTroop);
      }
      if (hasTroop) {
        output.WriteMessage(2, field_names[2], Troop);
      }
      // An empty list writes nothing at all for field 3.
      if (bossIds_.Count > 0) {
        output.WriteInt32Array(3, field_names[0], bossIds_);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: inTroop=true, no troop, bossIds [1, 300] gives 2 for the bool (1-byte tag plus
    /// 1-byte value), then 1+2 data bytes plus 2 tag bytes for the list, so 7 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (hasInTroop) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, InTroop);
      }
      if (hasTroop) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Troop);
      }
      {
        int dataSize = 0;
        foreach (int element in BossIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one byte per element for the field-3 tag (24 fits in one byte) that comes before
        // each value.
        size += bossIds_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR combining means the order of bossIds does not change the hash, and two equal ids cancel
    /// out, so [5, 5] hashes the same as an empty list; Equals still tells such cases apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasInTroop) hash ^= inTroop_.GetHashCode();
      if (hasTroop) hash ^= troop_.GetHashCode();
      foreach(int i in bossIds_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Each optional field must agree on presence and, when present, on value; bossIds must match
    /// element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopInfoRes other = obj as TOTroopInfoRes;
      if (other == null) {
        return false;
      }
      if (hasInTroop != other.hasInTroop || (hasInTroop && !inTroop_.Equals(other.inTroop_))) return false;
      if (hasTroop != other.hasTroop || (hasTroop && !troop_.Equals(other.troop_))) return false;
      if(bossIds_.Count != other.bossIds_.Count) return false;
      for (int ix = 0; ix < bossIds_.Count; ix++)
        if(!bossIds_[ix].Equals(other.bossIds_[ix])) return false;
      return true;
    }
    
    
    /// <summary>
    /// Prints each field under its wire name; the presence flags passed in decide whether an
    /// optional field is printed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("inTroop", hasInTroop, inTroop_, writer);
      PrintField("troop", hasTroop, troop_, writer);
      PrintField("bossIds", bossIds_, writer);
    }
    #region MessageLite Serialization methods
    
    public static TOTroopInfoRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
    public static TOTroopInfoRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Freezes the list so the built message cannot change; the scalar fields change only through a
    /// builder, and a builder copies the instance before editing it.
    /// </summary>
    private TOTroopInfoRes MakeReadOnly() {
      bossIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }

    public override Builder ToBuilder() { return CreateBuilder(this); }

    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public static Builder CreateBuilder(TOTroopInfoRes prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopInfoRes, Builder> {
      private bool resultIsReadOnly;
      private TOTroopInfoRes result;
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder() {
        result = TOTroopInfoRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      internal Builder(TOTroopInfoRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      private TOTroopInfoRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopInfoRes original = result;
          result = new TOTroopInfoRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      protected override TOTroopInfoRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder Clear() {
        result = TOTroopInfoRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override TOTroopInfoRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopInfoRes.DefaultInstance; }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override TOTroopInfoRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopInfoRes) {
          return MergeFrom((TOTroopInfoRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(TOTroopInfoRes other) {
        if (other == global::com.garratia.trash.TOTroopInfoRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInTroop) {
          InTroop = other.InTroop;
        }
        if (other.HasTroop) {
          MergeTroop(other.Troop);
        }
        if (other.bossIds_.Count != 0) {
          // Appends rather than replaces: merging [3] into a builder holding [1, 2] gives [1, 2,
          // 3].
          result.bossIds_.Add(other.bossIds_);
        }
        return this;
      }
      

      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopInfoResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopInfoResFieldTags[field_ordinal];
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
              // ReadBool writes the value through the ref argument and reports whether it read
              // one; that report becomes the has-flag.
              result.hasInTroop = input.ReadBool(ref result.inTroop_);
              break;
            }
            case 18: {
              // When a troop is already present, the new bytes are merged into a copy of it, so a
              // repeated field 2 on the wire combines its parts instead of replacing them.
              global::com.garratia.trash.TOTroop.Builder subBuilder = global::com.garratia.trash.TOTroop.CreateBuilder();
              if (result.hasTroop) {
                subBuilder.MergeFrom(Troop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Troop = subBuilder.BuildPartial();
              break;
            }
            case 24:
            // Tag 24 is one unpacked varint and tag 26 is the packed, length-delimited form of
            // field 3; ReadInt32Array takes the tag so it can read either, appending to the list.
            case 26: {
              input.ReadInt32Array(tag, field_name, result.bossIds_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public bool HasInTroop {
        get { return result.hasInTroop; }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public bool InTroop {
        get { return result.InTroop; }
        set { SetInTroop(value); }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder SetInTroop(bool value) {
        PrepareBuilder();
        result.hasInTroop = true;
        result.inTroop_ = value;
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder ClearInTroop() {
        PrepareBuilder();
        result.hasInTroop = false;
        result.inTroop_ = false;
        return this;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public bool HasTroop {
        get { return result.hasTroop; }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public global::com.garratia.trash.TOTroop Troop {
        // Reads through result, so it gives TOTroop.DefaultInstance when no troop is set and does
        // not copy result.
        get { return result.Troop; }
        set { SetTroop(value); }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder SetTroop(global::com.garratia.trash.TOTroop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = value;
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder SetTroop(global::com.garratia.trash.TOTroop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = builderForValue.Build();
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder MergeTroop(global::com.garratia.trash.TOTroop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTroop &&
            result.troop_ != global::com.garratia.trash.TOTroop.DefaultInstance) {
            result.troop_ = global::com.garratia.trash.TOTroop.CreateBuilder(result.troop_).MergeFrom(value).BuildPartial();
        } else {
          result.troop_ = value;
        }
        result.hasTroop = true;
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder ClearTroop() {
        PrepareBuilder();
        result.hasTroop = false;
        result.troop_ = null;
        return this;
      }
      
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public pbc::IPopsicleList<int> BossIdsList {
        get { return PrepareBuilder().bossIds_; }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public int BossIdsCount {
        get { return result.BossIdsCount; }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public int GetBossIds(int index) {
        return result.GetBossIds(index);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder SetBossIds(int index, int value) {
        PrepareBuilder();
        result.bossIds_[index] = value;
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder AddBossIds(int value) {
        PrepareBuilder();
        result.bossIds_.Add(value);
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder AddRangeBossIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.bossIds_.Add(values);
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
      public Builder ClearBossIds() {
        PrepareBuilder();
        result.bossIds_.Clear();
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
