/*
 * Defines the response to an open-chest request as a Protocol Buffers lite message with no fields,
 * carried as extension 801 on TOMessage. It serves purely as a signal: it always encodes to zero
 * bytes, all instances compare equal, and parsing only skips whatever fields arrive until the
 * stream or an end-group tag ends. The Builder keeps the same copy-on-write scheme as the other
 * messages, sharing the default instance until a write forces a private copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOOpenChestRes : pb::GeneratedMessageLite<TOOpenChestRes, TOOpenChestRes.Builder> {
    /// <summary>
    /// Extension number under which this message is attached to TOMessage through the Msg extension
    /// field.
    /// </summary>
    public const int MsgFieldNumber = 801;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOOpenChestRes> Msg;
    private static readonly TOOpenChestRes defaultInstance = new TOOpenChestRes().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty because the message declares no fields, so every name lookup
    /// during parsing fails.
    /// </summary>
    private static readonly string[] _tOOpenChestResFieldNames = new string[] {  };
    private static readonly uint[] _tOOpenChestResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; once computed it is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOOpenChestRes() {
    }
    
    public static TOOpenChestRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOOpenChestRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOOpenChestRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only fills the size cache; no fields exist, so nothing is written to the stream.
      int size = SerializedSize;
      string[] field_names = _tOOpenChestResFieldNames;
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
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // With no fields to mix in, every instance hashes to the type's hash code.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOOpenChestRes other = obj as TOOpenChestRes;
      // Any non-null instance of this type equals any other, since there are no fields to compare.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOOpenChestRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOOpenChestRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOOpenChestRes, Builder> {
      private bool resultIsReadOnly;
      private TOOpenChestRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOOpenChestRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOOpenChestRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Makes a private copy before the first change; the flag is cleared before merging to stop
      /// the nested PrepareBuilder call from copying again.
      /// </summary>
      private TOOpenChestRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOOpenChestRes original = result;
          result = new TOOpenChestRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOOpenChestRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOOpenChestRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result is handed to the new builder as is; a private one is merged into
      /// a fresh builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOOpenChestRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOOpenChestRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the read-only flag again so any later edit on this builder copies first.
      /// </summary>
      public override TOOpenChestRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOOpenChestRes) {
          return MergeFrom((TOOpenChestRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOOpenChestRes other) {
        // Merging the default by reference is a no-op and skips the copy.
        if (other == global::com.garratia.trash.TOOpenChestRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tagged field is passed to ParseUnknownField, since no case matches any field of this
      /// type.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // With no known names, BinarySearch on the empty array always returns a negative index,
          // so named fields are skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOOpenChestResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOOpenChestResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the enclosing reader.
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
    /// Touches PBMessage.Descriptor so PBMessage's static initialization runs before this type is
    /// used.
    /// </summary>
    static TOOpenChestRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
