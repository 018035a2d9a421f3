/*
 * Wraps one optional 32-bit integer, type, in an immutable protocol buffer lite message that only
 * its nested Builder can fill. The Builder holds either a shared read-only instance or a private
 * copy it may write. It switches to a copy on the first setter or merge, and BuildPartial switches
 * back, so returned messages are never altered. MergeFrom on a coded stream reads tag 8 into type;
 * WriteTo writes it back using a size that is computed once and cached. Presence flags decide what
 * Equals, GetHashCode and PrintTo look at.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildRedPacketSendReq : pb::GeneratedMessageLite<GuildRedPacketSendReq, GuildRedPacketSendReq.Builder> {
    public const int MsgFieldNumber = 584;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.GuildRedPacketSendReq> Msg;
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Shared empty instance. It is the starting point for new builders and Clear, and MergeFrom
    /// ignores it by reference.
    /// </summary>
    private static readonly GuildRedPacketSendReq defaultInstance = new GuildRedPacketSendReq().MakeReadOnly();
    /// <summary>
    /// Ordinal order is required by the Array.BinarySearch in MergeFrom. The tag for each name sits
    /// at the same index in _guildRedPacketSendReqFieldTags.
    /// </summary>
    private static readonly string[] _guildRedPacketSendReqFieldNames = new string[] { "type" };
    /// <summary>
    /// 8 is field 1 with the varint wire type: (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _guildRedPacketSendReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Tracked apart from type_, so type 0 set on purpose is kept distinct from no type.
    /// </summary>
    private bool hasType;
    private int type_;
    /// <summary>
    /// -1 marks the size as not yet computed. It is safe to keep because a message outside its
    /// Builder is never written.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private GuildRedPacketSendReq() {
    }
    
    public static GuildRedPacketSendReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildRedPacketSendReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildRedPacketSendReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildRedPacketSendReqFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[0], Type);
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
    /// Type 2 takes 1 tag byte plus 1 varint byte, 2 in all, and type 128 takes 1 + 2 = 3. A
    /// negative type needs a ten-byte varint, 11 in all, and an unset type gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Folds type into the type's own hash only when it is present.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      GuildRedPacketSendReq other = obj as GuildRedPacketSendReq;
      if (other == null) return false;
      // Mismatched presence means unequal. Values are compared only when both have a type.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }
    
    /// <summary>
    /// Returns this unchanged. The Builder's flag alone records read-only status.
    /// </summary>
    private GuildRedPacketSendReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildRedPacketSendReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildRedPacketSendReq, Builder> {
      /// <summary>
      /// Set while result might be held elsewhere, so any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildRedPacketSendReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = GuildRedPacketSendReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildRedPacketSendReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write, result is replaced by a new instance and the old contents are merged
      /// in. The flag is cleared before the merge, because MergeFrom calls this method again.
      /// </summary>
      private GuildRedPacketSendReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildRedPacketSendReq original = result;
          result = new GuildRedPacketSendReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildRedPacketSendReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = GuildRedPacketSendReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is harmless. A writable one is copied so that both builders
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildRedPacketSendReq DefaultInstanceForType {
        get { return global::com.garratia.trash.GuildRedPacketSendReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so the caller's message is not altered by later
      /// setters.
      /// </summary>
      public override GuildRedPacketSendReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildRedPacketSendReq) {
          return MergeFrom((GuildRedPacketSendReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set type in other overwrites ours, and an unset one leaves ours alone. The default
      /// instance is skipped without copying.
      /// </summary>
      public override Builder MergeFrom(GuildRedPacketSendReq other) {
        if (other == global::com.garratia.trash.GuildRedPacketSendReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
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
          // Fields given by name arrive with tag 0. A known name is swapped for its tag, and an
          // unknown one goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildRedPacketSendReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildRedPacketSendReqFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into type_, and its result becomes hasType.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        // Uses SetType so that the result is copied before it is written.
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes type_ along with the flag, so Type reads 0.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Accessing PBMessage.Descriptor ensures PBMessage's static initialization has run before this
    /// class is used.
    /// </summary>
    static GuildRedPacketSendReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
