/*
 * Defines an empty response message that travels as extension 111 of TOMessage, with a builder
 * that makes and parses it. No fields exist, so the encoded size is 0, all instances compare
 * equal, and parsing only passes input fields to ParseUnknownField. The builder shares a message
 * until it is first changed and then works on a private copy, which keeps DefaultInstance and
 * built messages unchanged.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetChatTokenRes : pb::GeneratedMessageLite<TOGetChatTokenRes, TOGetChatTokenRes.Builder> {
    /// <summary>
    /// Number under which this message is stored in a TOMessage, paired with the Msg extension
    /// handle.
    /// </summary>
    public const int MsgFieldNumber = 111;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetChatTokenRes> Msg;
    /// <summary>
    /// One frozen empty instance shared by all callers; builders begin from it and the typed
    /// MergeFrom returns early when given it.
    /// </summary>
    private static readonly TOGetChatTokenRes defaultInstance = new TOGetChatTokenRes().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays, and the names are kept in ordinal order for
    /// Array.BinarySearch; both are empty here.
    /// </summary>
    private static readonly string[] _tOGetChatTokenResFieldNames = new string[] {  };
    private static readonly uint[] _tOGetChatTokenResFieldTags = new uint[] {  };
    /// <summary>
    /// Sentinel -1 marks a size not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGetChatTokenRes() {
    }
    
    public static TOGetChatTokenRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetChatTokenRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetChatTokenRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No field is present to write, so the output gains no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGetChatTokenResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Computes 0 once and keeps it in memoizedSerializedSize so later reads return at once.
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
    /// With no fields, equality only checks the type, so any two instances are equal and share the
    /// type-based hash code.
    /// </summary>
    public override bool Equals(object obj) {
      TOGetChatTokenRes other = obj as TOGetChatTokenRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGetChatTokenRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetChatTokenRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetChatTokenRes, Builder> {
      private bool resultIsReadOnly;
      private TOGetChatTokenRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetChatTokenRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetChatTokenRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write guard used before every change: a shared result is swapped for a new
      /// instance, and the old one is merged into it. resultIsReadOnly must be false before
      /// MergeFrom runs, since MergeFrom calls back into this method and would otherwise loop.
      /// </summary>
      private TOGetChatTokenRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetChatTokenRes original = result;
          result = new TOGetChatTokenRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetChatTokenRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetChatTokenRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result may be shared by the copy; a result still being edited is merged into a
      /// new builder so edits stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetChatTokenRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetChatTokenRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag so the returned message is frozen; further builder edits trigger a fresh
      /// copy instead of changing it.
      /// </summary>
      public override TOGetChatTokenRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetChatTokenRes) {
          return MergeFrom((TOGetChatTokenRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetChatTokenRes other) {
        if (other == global::com.garratia.trash.TOGetChatTokenRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until input ends. A 0 tag that carries a name is mapped to a numeric tag
      /// through the sorted name array, and unknown names go to ParseUnknownField. A 0 tag with no
      /// name throws, and an end-group tag returns so an enclosing group parse can continue.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetChatTokenResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetChatTokenResFieldTags[field_ordinal];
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
    /// Touching PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOGetChatTokenRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
