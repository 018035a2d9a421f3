/*
 * Defines a protocol buffer message type that has no fields and is carried as an extension of
 * TOMessage under MsgFieldNumber. Built messages never change: one shared default instance stands
 * for every empty value, and the nested Builder keeps pointing at a shared message until a write
 * forces it to make a private copy. Parsing reads tags until the input ends or a group closes, and
 * it hands every tag it meets to ParseUnknownField because no field is declared. Serializing
 * always yields zero bytes, and the static constructor makes PBMessage initialize before this type
 * is first used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOReadMailRes : pb::GeneratedMessageLite<TOReadMailRes, TOReadMailRes.Builder> {
    public const int MsgFieldNumber = 382;
    /// <summary>
    /// Extension handle that pairs TOMessage with this message type under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOReadMailRes> Msg;
    /// <summary>
    /// Shared read-only instance that DefaultInstance returns and that every new or cleared Builder
    /// starts from.
    /// </summary>
    private static readonly TOReadMailRes defaultInstance = new TOReadMailRes().MakeReadOnly();
    /// <summary>
    /// Field names and field tags are parallel tables, kept in ordinal order for the binary search
    /// in MergeFrom. Both are empty, so a field looked up by name is never found.
    /// </summary>
    private static readonly string[] _tOReadMailResFieldNames = new string[] {  };
    private static readonly uint[] _tOReadMailResFieldTags = new uint[] {  };
    /// <summary>
    /// Cached wire size, where -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOReadMailRes() {
    }
    
    public static TOReadMailRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOReadMailRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOReadMailRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache. Nothing is written because there are no fields,
    /// so the encoded message is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOReadMailResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Checks the cache again, then stores and returns 0, which is the size of a message with no
    /// fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash depends only on the runtime type, so all instances hash alike, which matches
      // Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances of this type are equal, since no field can differ between them. A null
    /// argument or an object of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOReadMailRes other = obj as TOReadMailRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOReadMailRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOReadMailRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOReadMailRes, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or with the default instance, so it
      /// must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOReadMailRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOReadMailRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOReadMailRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it puts in a fresh instance and merges the old
      /// one into it. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// again, and with the flag still set that would recurse without end.
      /// </summary>
      private TOReadMailRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOReadMailRes original = result;
          result = new TOReadMailRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOReadMailRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOReadMailRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be handed to the clone as it is. A writable one is merged into a
      /// new builder, so later edits on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOReadMailRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOReadMailRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so any later edit on this builder copies first
      /// and the returned message is never changed.
      /// </summary>
      public override TOReadMailRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOReadMailRes) {
          return MergeFrom((TOReadMailRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOReadMailRes other) {
        // Merging the default instance is a no-op. Any other instance still goes through
        // PrepareBuilder, so result becomes a private writable copy even though there is nothing
        // to copy.
        if (other == global::com.garratia.trash.TOReadMailRes.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input. A zero tag paired with a name comes from
        // input that names its fields; with an empty name table the search is always negative, so
        // the field goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOReadMailResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOReadMailResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group and leaves the rest
              // of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every other tag goes to ParseUnknownField together with the registry, because this
              // type declares no field of its own.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is first used. The result of the comparison is thrown away.
    /// </summary>
    static TOReadMailRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
