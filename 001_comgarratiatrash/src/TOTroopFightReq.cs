/*
 * Defines a request with no fields of its own that can still be read from and written to the
 * protocol buffer wire format. Every instance encodes to zero bytes, compares equal to every other
 * instance and shares one hash code. The nested Builder keeps the same copy-on-write pattern as
 * message types with fields. Parsing consumes every input field as an unknown one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopFightReq : pb::GeneratedMessageLite<TOTroopFightReq, TOTroopFightReq.Builder> {
    /// <summary>
    /// Extension number identifying this request within TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 616;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopFightReq> Msg;
    private static readonly TOTroopFightReq defaultInstance = new TOTroopFightReq().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables, so any named field fails the binary search and is treated as
    /// unknown.
    /// </summary>
    private static readonly string[] _tOTroopFightReqFieldNames = new string[] {  };
    private static readonly uint[] _tOTroopFightReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOTroopFightReq() {
    }
    
    public static TOTroopFightReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopFightReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopFightReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing; the SerializedSize read only caches the size of 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopFightReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always 0 because there are no fields to encode; stored so later reads skip this method.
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
    /// Any non-null instance of this type equals any other, matching GetHashCode, which depends
    /// only on the type.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopFightReq other = obj as TOTroopFightReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTroopFightReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopFightReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopFightReq, Builder> {
      private bool resultIsReadOnly;
      private TOTroopFightReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopFightReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopFightReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Even with no fields, the builder copies a shared result before use, so the default
      /// instance never backs a builder being edited.
      /// </summary>
      private TOTroopFightReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopFightReq original = result;
          result = new TOTroopFightReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopFightReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopFightReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be reused by the clone; a private one is merged into a fresh builder
      /// so edits never reach both.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopFightReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopFightReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared result as is when nothing was prepared; otherwise marks the private
      /// copy shared again.
      /// </summary>
      public override TOTroopFightReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopFightReq) {
          return MergeFrom((TOTroopFightReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// With no fields to copy, merging only ensures the builder holds its own instance; merging
      /// the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(TOTroopFightReq other) {
        if (other == global::com.garratia.trash.TOTroopFightReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the stream ends or an end-group tag appears. A zero tag throws, and every
      /// other field, numbered or named, is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopFightReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopFightReqFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization before this type is
    /// used.
    /// </summary>
    static TOTroopFightReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
