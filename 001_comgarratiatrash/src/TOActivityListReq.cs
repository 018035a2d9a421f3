/*
 * Defines a protocol buffer message that carries no fields, with a builder and an extension handle
 * under which a TOMessage can hold it at field number 420. Its serialized form is empty: WriteTo
 * writes nothing, SerializedSize is 0, every instance equals every other, and the hash depends
 * only on the type. Parsing still walks the whole input. Each tag it meets goes to
 * ParseUnknownField, an end-group tag ends the message, and a bare zero tag throws. Builders share
 * the read-only default until a change forces a private copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityListReq : pb::GeneratedMessageLite<TOActivityListReq, TOActivityListReq.Builder> {
    public const int MsgFieldNumber = 420;
    /// <summary>
    /// Typed handle for reading or writing this message as an extension of TOMessage.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityListReq> Msg;
    private static readonly TOActivityListReq defaultInstance = new TOActivityListReq().MakeReadOnly();
    private static readonly string[] _tOActivityListReqFieldNames = new string[] {  };
    private static readonly uint[] _tOActivityListReqFieldTags = new uint[] {  };
    /// <summary>
    /// Holds -1 while the cache is empty; the first size query sets it to 0, and later queries
    /// reuse that value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOActivityListReq() {
    }
    
    public static TOActivityListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityListReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOActivityListReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Checks the cache again so that a direct call does not recompute. With no fields, the size is
    /// always 0.
    /// </summary>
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
    
    public override bool Equals(object obj) {
      TOActivityListReq other = obj as TOActivityListReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOActivityListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityListReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityListReq, Builder> {
      private bool resultIsReadOnly;
      private TOActivityListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityListReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before any change, the builder replaces a shared result with its own instance. Clearing
      /// the flag first keeps the nested PrepareBuilder call inside MergeFrom from repeating the
      /// copy.
      /// </summary>
      private TOActivityListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityListReq original = result;
          result = new TOActivityListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returning to the shared default is enough to clear the builder, since the default is never
      /// changed in place.
      /// </summary>
      public override Builder Clear() {
        result = TOActivityListReq.DefaultInstance;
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
      
      public override TOActivityListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared instance unchanged when nothing was prepared. Otherwise it hands out
      /// result and flags it read-only, so later edits copy it first.
      /// </summary>
      public override TOActivityListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityListReq) {
          return MergeFrom((TOActivityListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is nothing to copy; a non-default source only moves the builder onto a private
      /// instance.
      /// </summary>
      public override Builder MergeFrom(TOActivityListReq other) {
        if (other == global::com.garratia.trash.TOActivityListReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// PrepareBuilder runs first so the builder owns result before reading begins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name with tag 0 comes from a name-based reader. Because the name table is empty,
          // every such name goes to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityListReqFieldTags[field_ordinal];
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
              // End-group tags end parsing of this message when it sits inside a group; all other
              // tags are treated as unknown.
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
    static TOActivityListReq() {
      // Forces PBMessage's static initialization by reading its descriptor; the result of the
      // comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
