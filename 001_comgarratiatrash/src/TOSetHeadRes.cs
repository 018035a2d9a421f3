/*
 * Defines an empty message with no fields of its own, plus its Builder, which Msg attaches to
 * TOMessage as extension 723. Every instance serializes to zero bytes, equals every other instance
 * and hashes to its type's hash, so the shared DefaultInstance stands for all of them. The Builder
 * holds a reference to a read-only instance and copies it only before a change. Parsing hands
 * every incoming field to the unknown-field handler until the stream ends or an end-group tag
 * closes it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSetHeadRes : pb::GeneratedMessageLite<TOSetHeadRes, TOSetHeadRes.Builder> {
    /// <summary>
    /// Field number under which Msg attaches this message to TOMessage; on the wire the extension's
    /// tag combines this number with its wire type.
    /// </summary>
    public const int MsgFieldNumber = 723;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSetHeadRes> Msg;
    private static readonly TOSetHeadRes defaultInstance = new TOSetHeadRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so the name lookup during parsing always misses and every named field
    /// goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOSetHeadResFieldNames = new string[] {  };
    private static readonly uint[] _tOSetHeadResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize replaces it with 0, the only size this message
    /// can have.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSetHeadRes() {
    }
    
    public static TOSetHeadRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSetHeadRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSetHeadRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSetHeadResFieldNames;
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
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOSetHeadRes is equal, which matches GetHashCode depending only on the type.
    /// </summary>
    public override bool Equals(object obj) {
      TOSetHeadRes other = obj as TOSetHeadRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOSetHeadRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSetHeadRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSetHeadRes, Builder> {
      private bool resultIsReadOnly;
      private TOSetHeadRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSetHeadRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSetHeadRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: resultIsReadOnly is cleared before MergeFrom(original), so the
      /// PrepareBuilder call inside MergeFrom sees a writable result and does not copy again and
      /// recurse.
      /// </summary>
      private TOSetHeadRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSetHeadRes original = result;
          result = new TOSetHeadRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSetHeadRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSetHeadRes.DefaultInstance;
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
      
      public override TOSetHeadRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSetHeadRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, result is marked read-only, so a later change through this builder makes a
      /// fresh copy instead of altering the returned message.
      /// </summary>
      public override TOSetHeadRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSetHeadRes) {
          return MergeFrom((TOSetHeadRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSetHeadRes other) {
        // Reference check against the shared default; merging it changes nothing, and since there
        // are no fields, merging any other instance only forces the copy.
        if (other == global::com.garratia.trash.TOSetHeadRes.DefaultInstance) return this;
        PrepareBuilder();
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
          // A zero tag with a name means the input identifies fields by name, and the name is
          // mapped to a tag through the sorted name table.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSetHeadResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSetHeadResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group inside another
              // message, and control goes back to the caller.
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
    /// Reads PBMessage.Descriptor only so that PBMessage's static initialization runs before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TOSetHeadRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
