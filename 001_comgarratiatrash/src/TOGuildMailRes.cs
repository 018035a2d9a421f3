/*
 * Defines a fieldless protocol-buffer lite message and its Builder; Msg ties it to TOMessage under
 * extension field number 629. Having no content, it measures zero bytes, writes nothing, treats
 * any two instances as equal, and hands every parsed field to ParseUnknownField. The Builder
 * reuses a shared instance until an edit forces PrepareBuilder to make a private one, and
 * BuildPartial returns that instance and flags it as shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMailRes : pb::GeneratedMessageLite<TOGuildMailRes, TOGuildMailRes.Builder> {
    public const int MsgFieldNumber = 629;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMailRes> Msg;
    private static readonly TOGuildMailRes defaultInstance = new TOGuildMailRes().MakeReadOnly();
    /// <summary>
    /// These lookup tables hold no entries, so any field that arrives by name misses the search and
    /// is handled as unknown.
    /// </summary>
    private static readonly string[] _tOGuildMailResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildMailResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildMailRes() {
    }
    
    public static TOGuildMailRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMailRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMailRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // No output follows; the SerializedSize read only caches the size of 0.
      int size = SerializedSize;
      string[] field_names = _tOGuildMailResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Nothing is added to the total, so the cached value becomes 0 on the first call and is
    /// returned directly afterwards.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash is the type's hash alone, consistent with every instance being equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMailRes other = obj as TOGuildMailRes;
      // Equality depends only on the runtime type: a non-null instance of this type is always
      // equal, anything else is not.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildMailRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMailRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMailRes, Builder> {
      /// <summary>
      /// While true, result may be the default instance, a prototype or an already returned
      /// message, and is copied before being changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMailRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMailRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMailRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag first keeps the MergeFrom call below from re-entering the copy branch.
      /// </summary>
      private TOGuildMailRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMailRes original = result;
          result = new TOGuildMailRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMailRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMailRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be passed straight to the new builder; a private one goes through a
      /// merge, so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMailRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMailRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Flagging the result read-only makes the next edit work on a fresh copy rather than on the
      /// returned message.
      /// </summary>
      public override TOGuildMailRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMailRes) {
          return MergeFrom((TOGuildMailRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMailRes other) {
        // Only the default instance is skipped; any other instance still makes the builder switch
        // to a private copy, though nothing is merged into it.
        if (other == global::com.garratia.trash.TOGuildMailRes.DefaultInstance) return this;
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
        // Loops until ReadTag finds no more input; a named tag of 0 is searched in the empty name
        // table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMailResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMailResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // An unnamed zero tag cannot identify a field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, and the
              // remaining stream is left to the caller.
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
    static TOGuildMailRes() {
      // Reading PBMessage.Descriptor makes PBMessage run its static initialization before this
      // class is used; the comparison's result goes unused.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
