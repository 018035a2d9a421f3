/*
 * Wraps a command in an extendable protocol buffer lite message: a required TOCmds field cmd plus
 * any extension fields, such as a TOErrorRes at field 101. Parsing goes through the static
 * ParseFrom and ParseDelimitedFrom overloads into a Builder. Its MergeFrom loop reads cmd itself
 * and hands every other tag, extensions included, to ParseUnknownField with the given registry.
 * Writing, sizing, equality, hashing, printing and merging handle cmd first and then defer to the
 * base class for extensions. The Builder shares a read-only instance until its first change and
 * copies it only then.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMessage : Google.ProtocolBuffers.ExtendableMessageLite<TOMessage, TOMessage.Builder> {
    public const int CmdFieldNumber = 1;
    /// <summary>
    /// Shared instance with cmd absent; builders start from it, and MergeFrom treats it as having
    /// nothing to merge.
    /// </summary>
    private static readonly TOMessage defaultInstance = new TOMessage().MakeReadOnly();
    /// <summary>
    /// Must stay sorted and aligned with _tOMessageFieldTags for the binary search in MergeFrom.
    /// </summary>
    private static readonly string[] _tOMessageFieldNames = new string[] { "cmd" };
    /// <summary>
    /// Tag 8 is field 1 with the varint wire type: (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _tOMessageFieldTags = new uint[] { 8 };
    private bool hasCmd;
    /// <summary>
    /// Value used while cmd is absent or cleared; HasCmd, not this value, tells whether cmd was
    /// set.
    /// </summary>
    private global::com.garratia.trash.TOCmds cmd_ = global::com.garratia.trash.TOCmds.ERROR;
    private int memoizedSerializedSize = -1;
    
    private TOMessage() {
    }
    
    public static TOMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMessage ThisMessage {
      get { return this; }
    }
    
    public bool HasCmd {
      get { return hasCmd; }
    }
    
    public global::com.garratia.trash.TOCmds Cmd {
      get { return cmd_; }
    }
    
    /// <summary>
    /// Requires cmd to be present and the extensions to report themselves initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCmd) return false;
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOMessageFieldNames;
      // The extension writer is created before cmd is written, and WriteUntil then emits the
      // extensions after it.
      Google.ProtocolBuffers.ExtendableMessageLite<TOMessage, TOMessage.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasCmd) {
        output.WriteEnum(1, field_names[0], (int) Cmd, Cmd);
      }
      // 536870912 is 2^29, one above the largest legal field number, so every set extension is
      // written here.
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
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Cmd);
      }
      // Extension bytes are added to cmd's bytes; for example, a cmd value below 128 costs 2 bytes
      // before any extensions are counted.
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCmd) hash ^= Cmd.GetHashCode();
      // The base class hash is XORed in after cmd's hash, matching Equals, which also defers to
      // the base class once cmd compares equal.
      hash ^= base.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOMessage other = obj as TOMessage;
      if (other == null) return false;
      if (hasCmd != other.hasCmd || (hasCmd && !Cmd.Equals(other.Cmd))) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("cmd", hasCmd, Cmd, writer);
      // Extensions are printed after cmd, by the base class.
      base.PrintTo(writer);
    }
    
    public static TOMessage ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOMessage ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOMessage ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOMessage ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOMessage ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOMessage ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOMessage ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOMessage ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOMessage ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOMessage ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TOMessage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMessage prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.ExtendableBuilderLite<TOMessage, Builder> {
      /// <summary>
      /// True while result is DefaultInstance, a prototype, or a message already built; setters
      /// must copy it through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOMessage result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOMessage.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMessage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because that merge
      /// calls PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private TOMessage PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMessage original = result;
          result = new TOMessage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMessage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops cmd and every extension at once by returning to the shared DefaultInstance,
        // without copying.
        result = TOMessage.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, but a writable one is copied so the two builders evolve
      /// independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOMessage DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out, so further changes through this builder copy
      /// first.
      /// </summary>
      public override TOMessage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is TOMessage) {
          return MergeFrom((TOMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOMessage other) {
        // Merging DefaultInstance returns before PrepareBuilder, so it neither copies nor changes
        // anything.
        if (other == global::com.garratia.trash.TOMessage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCmd) {
          Cmd = other.Cmd;
        }
        // After cmd, the extension fields of other are merged as well, so both regular and
        // extension values carry over.
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        // Without a registry argument an empty one is passed, so extension tags such as field 101
        // reach ParseUnknownField with no registered extensions to match.
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. "cmd" maps to tag 8, and any other
          // name is treated as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMessageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is invalid on the wire and stops parsing with an exception.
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
              // hasCmd is set only when ReadEnum reports success. Otherwise the value in unknown
              // is discarded, and hasCmd keeps its earlier state.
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
      public global::com.garratia.trash.TOCmds Cmd {
        get { return result.Cmd; }
        set { SetCmd(value); }
      }
      public Builder SetCmd(global::com.garratia.trash.TOCmds value) {
        PrepareBuilder();
        result.hasCmd = true;
        result.cmd_ = value;
        return this;
      }
      public Builder ClearCmd() {
        PrepareBuilder();
        result.hasCmd = false;
        // Clearing resets the value to ERROR along with the flag, so Cmd reads ERROR afterwards.
        result.cmd_ = global::com.garratia.trash.TOCmds.ERROR;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOMessage() {
      object.ReferenceEquals(PBMessage.Descriptor, null);
    }
  }
  
}
