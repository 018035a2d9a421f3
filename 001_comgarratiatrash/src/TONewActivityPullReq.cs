/*
 * Defines a message with no fields of its own, exposed as extension 860 of TOMessage through the
 * static Msg slot. Every instance serializes to zero bytes, all instances compare equal and share
 * one hash, and parsing only skips whatever fields the stream holds. The Builder follows the same
 * copy-on-write pattern as the messages that do have fields, so it is handled the same way.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityPullReq : pb::GeneratedMessageLite<TONewActivityPullReq, TONewActivityPullReq.Builder> {
    public const int MsgFieldNumber = 860;
    /// <summary>
    /// Stays null until something outside this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityPullReq> Msg;
    private static readonly TONewActivityPullReq defaultInstance = new TONewActivityPullReq().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty, so the binary search in the parser returns a negative index
    /// for any name and every named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tONewActivityPullReqFieldNames = new string[] {  };
    private static readonly uint[] _tONewActivityPullReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TONewActivityPullReq() {
    }
    
    public static TONewActivityPullReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityPullReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityPullReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Always true, because there are no fields to validate.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityPullReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always yields 0 since there are no fields, and later calls return the cached 0.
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
    
    /// <summary>
    /// Any two instances are equal, which matches GetHashCode, because the hash depends only on the
    /// type.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityPullReq other = obj as TONewActivityPullReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TONewActivityPullReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityPullReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityPullReq, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityPullReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityPullReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityPullReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: replaces a shared read-only result with a fresh instance before any
      /// write. With no fields here, the merge that follows copies nothing.
      /// </summary>
      private TONewActivityPullReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityPullReq original = result;
          result = new TONewActivityPullReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityPullReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewActivityPullReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone, and a result still being edited is copied
      /// through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityPullReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityPullReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so that the next change on this builder works on a new instance.
      /// </summary>
      public override TONewActivityPullReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityPullReq) {
          return MergeFrom((TONewActivityPullReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONewActivityPullReq other) {
        // Nothing is copied from other, but PrepareBuilder still runs, so after the merge the
        // builder owns its own result.
        if (other == global::com.garratia.trash.TONewActivityPullReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag other than 0 or an end-group tag goes to ParseUnknownField, so the fields in the
      /// input are consumed without changing this message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityPullReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityPullReqFieldTags[field_ordinal];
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
              // An end-group tag closes the enclosing group, so parsing stops here and leaves the
              // rest of the stream to the caller.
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
    static TONewActivityPullReq() {
      // Reads PBMessage.Descriptor only to make that type's static initialization run first; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
