/*
 * Models a lite protocol-buffer message with no fields, sent inside a TOMessage as extension 741,
 * with a Builder to create and parse it. Its encoded size is 0, it prints nothing, and all its
 * instances are equal and hash alike. The Builder keeps a read-only result and copies it through
 * PrepareBuilder before a merge or parse. BuildPartial marks the result read-only again when
 * handing it out.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechUpRes : pb::GeneratedMessageLite<TOTechUpRes, TOTechUpRes.Builder> {
    public const int MsgFieldNumber = 741;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechUpRes> Msg;
    /// <summary>
    /// Single frozen empty instance that fresh builders start from.
    /// </summary>
    private static readonly TOTechUpRes defaultInstance = new TOTechUpRes().MakeReadOnly();
    private static readonly string[] _tOTechUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOTechUpResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 until CalcSerializedSize stores the size, which for this message is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTechUpRes() {
    }
    
    public static TOTechUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The SerializedSize read only fills the size cache; no bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOTechUpResFieldNames;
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
      // Guards against recomputing once the cache holds a value.
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Built from the type alone, because there is no field state to mix in.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechUpRes other = obj as TOTechUpRes;
      // Anything of this type counts as equal; null or other types do not.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOTechUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Starts on the given prototype without copying it; the flag forces a copy before the first
      /// change.
      /// </summary>
      internal Builder(TOTechUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Gives the builder its own instance the first time one is needed, merging the shared one
      /// into it. The flag is cleared before MergeFrom so that merge does not re-enter the copy
      /// step.
      /// </summary>
      private TOTechUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechUpRes original = result;
          result = new TOTechUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and returns to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = TOTechUpRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result directly; a writable result is copied into the new builder by
      /// MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the result is flagged read-only, so any further builder change copies
      /// first.
      /// </summary>
      public override TOTechUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechUpRes) {
          return MergeFrom((TOTechUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechUpRes other) {
        // A merge from the shared default has nothing to add and skips the copy.
        if (other == global::com.garratia.trash.TOTechUpRes.DefaultInstance) return this;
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
          // Named input yields tag 0 plus a name. With an empty names table the lookup always
          // misses, and the field is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechUpResFieldTags[field_ordinal];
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
              // Returning at an end-group tag lets an outer parser continue after a group-encoded
              // copy of this message.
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
    /// Forces PBMessage's type initializer to run through its Descriptor before this type is used;
    /// the comparison is discarded.
    /// </summary>
    static TOTechUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
