/*
 * Defines TKMsgSendRes, a message with no fields. Every instance encodes to zero bytes, equals
 * every other TKMsgSendRes and hashes to its type's hash. The Builder follows the same
 * copy-on-write pattern as the messages with fields, but there is nothing to set. Parsing only
 * walks the input and passes each field it meets to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKMsgSendRes : pb::GeneratedMessageLite<TKMsgSendRes, TKMsgSendRes.Builder> {
    /// <summary>
    /// Extension number paired with the static Msg field on TKMessage.
    /// </summary>
    public const int MsgFieldNumber = 111;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMsgSendRes> Msg;
    private static readonly TKMsgSendRes defaultInstance = new TKMsgSendRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so the name lookup in the parser always fails and any named field is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tKMsgSendResFieldNames = new string[] {  };
    private static readonly uint[] _tKMsgSendResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TKMsgSendRes() {
    }
    
    public static TKMsgSendRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKMsgSendRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKMsgSendRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKMsgSendResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields, the computed size is always 0; it is still cached, so later calls return at
    /// the first check.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // With no fields to mix in, every instance shares the type's hash, which keeps it consistent
      // with Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Every non-null TKMsgSendRes is equal, since there is no field that could differ; null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TKMsgSendRes other = obj as TKMsgSendRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TKMsgSendRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKMsgSendRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKMsgSendRes, Builder> {
      private bool resultIsReadOnly;
      private TKMsgSendRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKMsgSendRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKMsgSendRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Detaches from the shared instance before the builder is treated as writable;
      /// MergeFrom(original) adds nothing, since there are no fields to copy.
      /// </summary>
      private TKMsgSendRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TKMsgSendRes original = result;
          result = new TKMsgSendRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKMsgSendRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKMsgSendRes.DefaultInstance;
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
      
      public override TKMsgSendRes DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKMsgSendRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the instance and marks it shared, so the builder copies before any later change.
      /// </summary>
      public override TKMsgSendRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKMsgSendRes) {
          return MergeFrom((TKMsgSendRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// After the reference check, the only effect is detaching the builder from a shared
      /// instance.
      /// </summary>
      public override Builder MergeFrom(TKMsgSendRes other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKMsgSendRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the input ends. With no known tags, every non-zero tag reaches the default
      /// branch and either ends a group or goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKMsgSendResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKMsgSendResFieldTags[field_ordinal];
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
    /// <summary>
    /// Reading PBTalk.Descriptor makes PBTalk's static initialization run before this type is first
    /// used.
    /// </summary>
    static TKMsgSendRes() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
}
