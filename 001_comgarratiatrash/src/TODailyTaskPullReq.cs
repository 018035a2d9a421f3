/*
 * Defines a message with no fields, so its encoded form is always zero bytes and any two instances
 * compare equal. Built instances never change. The nested Builder holds the shared read-only
 * instance until its first change copies it, and BuildPartial freezes that copy again. Parsing
 * still reads the whole input, passing every tag to ParseUnknownField. The static constructor
 * touches PBMessage.Descriptor so that class's static setup runs before this type is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODailyTaskPullReq : pb::GeneratedMessageLite<TODailyTaskPullReq, TODailyTaskPullReq.Builder> {
    /// <summary>
    /// Field number 440 is where this message sits as an extension of TOMessage; Msg is the handle
    /// typed for that extension.
    /// </summary>
    public const int MsgFieldNumber = 440;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TODailyTaskPullReq> Msg;
    /// <summary>
    /// Shared frozen instance that every new or cleared Builder starts from; MergeFrom compares
    /// against it to skip work.
    /// </summary>
    private static readonly TODailyTaskPullReq defaultInstance = new TODailyTaskPullReq().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so a field reported by name never matches and always goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tODailyTaskPullReqFieldNames = new string[] {  };
    private static readonly uint[] _tODailyTaskPullReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been worked out yet; CalcSerializedSize stores its result here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TODailyTaskPullReq() {
    }
    
    public static TODailyTaskPullReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TODailyTaskPullReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TODailyTaskPullReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tODailyTaskPullReqFieldNames;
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
    
    /// <summary>
    /// With no fields, the hash depends only on the runtime type. This matches Equals, which treats
    /// every TODailyTaskPullReq as equal to every other.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TODailyTaskPullReq other = obj as TODailyTaskPullReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There are no lists to freeze, so the instance is returned unchanged, which lets the static
    /// initializer chain the call.
    /// </summary>
    private TODailyTaskPullReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TODailyTaskPullReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TODailyTaskPullReq, Builder> {
      private bool resultIsReadOnly;
      private TODailyTaskPullReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TODailyTaskPullReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODailyTaskPullReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: if result is the shared or already built instance, a fresh one
      /// replaces it and the old contents are merged in before any change. resultIsReadOnly is
      /// cleared before MergeFrom runs, so the PrepareBuilder call inside MergeFrom sees a writable
      /// builder and does not recurse.
      /// </summary>
      private TODailyTaskPullReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TODailyTaskPullReq original = result;
          result = new TODailyTaskPullReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TODailyTaskPullReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TODailyTaskPullReq.DefaultInstance;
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
      
      public override TODailyTaskPullReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TODailyTaskPullReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only again, so a later change makes a new copy instead
      /// of altering the returned message.
      /// </summary>
      public override TODailyTaskPullReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODailyTaskPullReq) {
          return MergeFrom((TODailyTaskPullReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TODailyTaskPullReq other) {
        // Merging the default instance changes nothing, so even the copy is skipped; this also
        // keeps PrepareBuilder's own merge of a fresh default from doing work.
        if (other == global::com.garratia.trash.TODailyTaskPullReq.DefaultInstance) return this;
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
        // ReadTag returns false at end of input. A tag of 0 with a field name comes from a reader
        // that reports fields by name; the name is mapped to a wire tag through the sorted tables.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tODailyTaskPullReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODailyTaskPullReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 is never valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group and its end has been
              // reached, so it returns without reading further.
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
    /// The comparison result is discarded; reading PBMessage.Descriptor only forces that class's
    /// static initialization to run first.
    /// </summary>
    static TODailyTaskPullReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
