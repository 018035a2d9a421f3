/*
 * Defines an immutable protocol buffer message that has no fields and is delivered inside
 * TOMessage via the extension Msg, together with its copy-on-write Builder. The Builder starts on
 * the shared DefaultInstance, copies into a private instance through PrepareBuilder before any
 * change, and freezes it again in BuildPartial. Since nothing is stored, the serialized size is
 * always 0, all instances are equal and parsing reads past whatever the stream holds. The static
 * constructor forces PBMessage to be initialized first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewbieTaskGetRes : pb::GeneratedMessageLite<TONewbieTaskGetRes, TONewbieTaskGetRes.Builder> {
    public const int MsgFieldNumber = 447;
    /// <summary>
    /// Extension descriptor tying this type to TOMessage; it is declared here but never assigned in
    /// this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewbieTaskGetRes> Msg;
    /// <summary>
    /// Frozen singleton every Builder starts from and is reset to by Clear.
    /// </summary>
    private static readonly TONewbieTaskGetRes defaultInstance = new TONewbieTaskGetRes().MakeReadOnly();
    /// <summary>
    /// Both lookup tables are empty, so any field name in name-keyed input misses the binary search
    /// and is passed to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tONewbieTaskGetResFieldNames = new string[] {  };
    private static readonly uint[] _tONewbieTaskGetResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; the first computation stores 0 here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewbieTaskGetRes() {
    }
    
    public static TONewbieTaskGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewbieTaskGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewbieTaskGetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only triggers the size memo; there is nothing to write.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewbieTaskGetResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Checks the memo again so it is correct even when called directly; the computed size is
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
    
    /// <summary>
    /// Every non-null instance of this type is equal to every other; GetHashCode matches by hashing
    /// the type alone.
    /// </summary>
    public override bool Equals(object obj) {
      TONewbieTaskGetRes other = obj as TONewbieTaskGetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TONewbieTaskGetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewbieTaskGetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewbieTaskGetRes, Builder> {
      /// <summary>
      /// Tells PrepareBuilder whether result may be shared and therefore has to be copied before a
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewbieTaskGetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewbieTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewbieTaskGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs at most one copy per frozen result; clearing the flag before MergeFrom stops the
      /// nested PrepareBuilder call from copying again.
      /// </summary>
      private TONewbieTaskGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewbieTaskGetRes original = result;
          result = new TONewbieTaskGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewbieTaskGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewbieTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result, copies a mutable one, so neither builder can change the other's
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewbieTaskGetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewbieTaskGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the result and marks it frozen; calling it twice without changes in between
      /// returns the same instance.
      /// </summary>
      public override TONewbieTaskGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewbieTaskGetRes) {
          return MergeFrom((TONewbieTaskGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance is skipped by reference; any other instance still forces a private
      /// copy although there is no content to take over.
      /// </summary>
      public override Builder MergeFrom(TONewbieTaskGetRes other) {
        if (other == global::com.garratia.trash.TONewbieTaskGetRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag is met. Tag 0 with a name goes through the
      /// empty name table; tag 0 without a name throws InvalidTag; any other tag is skipped by
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewbieTaskGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewbieTaskGetResFieldTags[field_ordinal];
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
    /// Accessing PBMessage.Descriptor runs that class's static initializer before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TONewbieTaskGetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
