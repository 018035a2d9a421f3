/*
 * Acts as the extendable envelope message: one optional cmd enum plus any number of extension
 * fields, such as the Msg extensions of TKLoginRes and TKMarqueePush. Serialization writes cmd
 * first and then the extensions, and the size, hash, equality and printing all include the
 * extension data. As with the other messages, a Builder copies the shared instance before writing
 * and freezes its result in BuildPartial. The extension registry passed to MergeFrom decides which
 * extension numbers are recognized while parsing.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKMessage : pb::ExtendableMessageLite<TKMessage, TKMessage.Builder> {
    public const int CmdFieldNumber = 1;
    /// <summary>
    /// Shared empty envelope, with no cmd and no extensions. Builders start from it.
    /// </summary>
    private static readonly TKMessage defaultInstance = new TKMessage().MakeReadOnly();
    private static readonly string[] _tKMessageFieldNames = new string[] { "cmd" };
    private static readonly uint[] _tKMessageFieldTags = new uint[] { 8 };
    private bool hasCmd;
    /// <summary>
    /// Default returned by Cmd when no cmd was set, so callers must check HasCmd to tell an unset
    /// cmd from ERROR_RESPONSE.
    /// </summary>
    private global::com.zenvovex.chat.protocol.protobuf.TKCmds cmd_ = global::com.zenvovex.chat.protocol.protobuf.TKCmds.ERROR_RESPONSE;
    /// <summary>
    /// Cached size, where -1 means not computed. It covers both cmd and the extensions.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKMessage() {
    }
    
    public static TKMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKMessage ThisMessage {
      get { return this; }
    }
    
    public bool HasCmd {
      get { return hasCmd; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKCmds Cmd {
      get { return cmd_; }
    }
    
    public override bool IsInitialized {
      get {
        // The envelope has no required field of its own, so it is initialized exactly when its
        // extensions are.
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKMessageFieldNames;
      // The writer is created before cmd is written and is used afterwards, so extensions follow
      // field 1 on the wire.
      pb::ExtendableMessageLite<TKMessage, TKMessage.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasCmd) {
        output.WriteEnum(1, field_names[0], (int) Cmd, Cmd);
      }
      // 536870912 is 2^29, one past the largest protocol buffer field number, so every extension
      // is written.
      extensionWriter.WriteUntil(536870912, output);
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
      if (hasCmd) {
        // Enums are sized as int varints of their numeric value.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Cmd);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCmd) hash ^= cmd_.GetHashCode();
      // Mixes in the base hash so that two envelopes with the same cmd but different extensions
      // usually hash differently.
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKMessage other = obj as TKMessage;
      if (other == null) return false;
      if (hasCmd != other.hasCmd || (hasCmd && !cmd_.Equals(other.cmd_))) return false;
      // Equality also requires matching extension data, checked by the base class.
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("cmd", hasCmd, cmd_, writer);
      base.PrintTo(writer);
    }
    
    private TKMessage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKMessage prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TKMessage, Builder> {
      private bool resultIsReadOnly;
      private TKMessage result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKMessage.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKMessage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard: a shared result is replaced by a fresh instance merged from it before
      /// any change.
      /// </summary>
      private TKMessage PrepareBuilder() {
        if (resultIsReadOnly) {
          TKMessage original = result;
          result = new TKMessage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKMessage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKMessage.DefaultInstance;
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
      
      public override TKMessage DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result, so later edits on this builder copy it first.
      /// </summary>
      public override TKMessage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKMessage) {
          return MergeFrom((TKMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKMessage other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCmd) {
          Cmd = other.Cmd;
        }
        // Extension fields of other are merged after cmd, so both the cmd and any carried
        // sub-message come across.
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty registry, so no extension number is recognized and extensions are handled
        // as unknown fields.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKMessageFieldTags[field_ordinal];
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
              object unknown;
              // ReadEnum returns false for a number that is not a TKCmds member. That branch
              // leaves HasCmd untouched, and the raw number in unknown is not stored.
              if(input.ReadEnum(ref result.cmd_, out unknown)) {
                result.hasCmd = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasCmd {
        get { return result.hasCmd; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKCmds Cmd {
        get { return result.Cmd; }
        set { SetCmd(value); }
      }
      public Builder SetCmd(global::com.zenvovex.chat.protocol.protobuf.TKCmds value) {
        PrepareBuilder();
        result.hasCmd = true;
        result.cmd_ = value;
        return this;
      }
      public Builder ClearCmd() {
        PrepareBuilder();
        result.hasCmd = false;
        // Clearing restores ERROR_RESPONSE, which matches the field's initial value.
        result.cmd_ = global::com.zenvovex.chat.protocol.protobuf.TKCmds.ERROR_RESPONSE;
        return this;
      }
      
    }
    static TKMessage() {
      // Touches PBMessage.Descriptor only so that class is initialized before TKMessage is used.
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
