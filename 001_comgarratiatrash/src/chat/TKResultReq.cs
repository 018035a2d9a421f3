/*
 * Defines an immutable protocol buffers lite message holding one optional string, ResultsKey, plus
 * a Builder that creates and edits it. It can be carried inside a TKMessage as the Msg extension
 * with field number 105. The Builder keeps a single instance and copies it on the first change, so
 * messages returned by BuildPartial and the shared default are never modified. Parsing fills that
 * instance from a coded stream, and WriteTo and SerializedSize emit the key only when its has-flag
 * is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKResultReq : pb::GeneratedMessageLite<TKResultReq, TKResultReq.Builder> {
    public const int MsgFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKResultReq> Msg;
    public const int ResultsKeyFieldNumber = 1;
    private static readonly TKResultReq defaultInstance = new TKResultReq().MakeReadOnly();
    /// <summary>
    /// One name with one tag: "resultsKey" maps to tag 10, which is field 1 with wire type 2
    /// (length-delimited), 1&lt;&lt;3|2.
    /// </summary>
    private static readonly string[] _tKResultReqFieldNames = new string[] { "resultsKey" };
    private static readonly uint[] _tKResultReqFieldTags = new uint[] { 10 };
    private bool hasResultsKey;
    /// <summary>
    /// Starts as an empty string so ResultsKey never returns null. Only hasResultsKey, not the
    /// value, tells whether the key was set, so a key set explicitly to the empty string is still
    /// written.
    /// </summary>
    private string resultsKey_ = "";
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKResultReq() {
    }
    
    public static TKResultReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKResultReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKResultReq ThisMessage {
      get { return this; }
    }
    
    public bool HasResultsKey {
      get { return hasResultsKey; }
    }
    public string ResultsKey {
      get { return resultsKey_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKResultReqFieldNames;
      if (hasResultsKey) {
        output.WriteString(1, field_names[0], ResultsKey);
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
    /// Example: the key "abc" costs one tag byte, one length byte and three UTF-8 bytes, 5 in all.
    /// The result is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResultsKey) {
        size += pb::CodedOutputStream.ComputeStringSize(1, ResultsKey);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResultsKey) hash ^= resultsKey_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKResultReq other = obj as TKResultReq;
      if (other == null) return false;
      // Two unset keys are equal whatever strings are stored; set keys are compared with ordinal
      // string equality.
      if (hasResultsKey != other.hasResultsKey || (hasResultsKey && !resultsKey_.Equals(other.resultsKey_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("resultsKey", hasResultsKey, resultsKey_, writer);
    }
    
    private TKResultReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKResultReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKResultReq, Builder> {
      private bool resultIsReadOnly;
      private TKResultReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKResultReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKResultReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first change, the shared instance is swapped for a fresh one and its fields are
      /// merged in. The flag is cleared first because MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private TKResultReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TKResultReq original = result;
          result = new TKResultReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKResultReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next setter copies it again.
      /// </summary>
      public override Builder Clear() {
        result = TKResultReq.DefaultInstance;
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
      
      public override TKResultReq DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKResultReq.DefaultInstance; }
      }
      
      /// <summary>
      /// From here on this builder treats the returned message as frozen: a later setter copies it
      /// before writing.
      /// </summary>
      public override TKResultReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKResultReq) {
          return MergeFrom((TKResultReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKResultReq other) {
        // The empty default has nothing to merge, so no copy is made.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKResultReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResultsKey) {
          ResultsKey = other.ResultsKey;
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
          // Input keyed by name: the name is looked up in the sorted name table and turned into
          // tag 10, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKResultReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKResultReqFieldTags[field_ordinal];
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
              // An end-group tag ends parsing of this message; any other unexpected tag goes to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString stores into the field directly, so a later occurrence of the key
              // overwrites an earlier one.
              result.hasResultsKey = input.ReadString(ref result.resultsKey_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResultsKey {
        get { return result.hasResultsKey; }
      }
      public string ResultsKey {
        get { return result.ResultsKey; }
        set { SetResultsKey(value); }
      }
      public Builder SetResultsKey(string value) {
        // Null is rejected; ClearResultsKey is the way to unset the key.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResultsKey = true;
        result.resultsKey_ = value;
        return this;
      }
      public Builder ClearResultsKey() {
        PrepareBuilder();
        result.hasResultsKey = false;
        // Restores the empty string so the getter still returns a non-null value.
        result.resultsKey_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor runs that class's static initialization first; the comparison
    /// itself is discarded.
    /// </summary>
    static TKResultReq() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
