/*
 * Defines TODailyTaskGetRes, a protocol buffers lite message without fields, reachable from
 * TOMessage through the Msg extension numbered MsgFieldNumber. It encodes to zero bytes, all
 * instances compare equal and hash by type alone, and parsing only skips the fields it meets. Its
 * Builder shares the read-only DefaultInstance until a change is requested and then works on a
 * private copy, which BuildPartial returns and marks shared again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODailyTaskGetRes : pb::GeneratedMessageLite<TODailyTaskGetRes, TODailyTaskGetRes.Builder> {
    public const int MsgFieldNumber = 443;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TODailyTaskGetRes> Msg;
    private static readonly TODailyTaskGetRes defaultInstance = new TODailyTaskGetRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a field given by name never matches and goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tODailyTaskGetResFieldNames = new string[] {  };
    private static readonly uint[] _tODailyTaskGetResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; after the first computation the stored 0 is reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TODailyTaskGetRes() {
    }
    
    public static TODailyTaskGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TODailyTaskGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TODailyTaskGetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tODailyTaskGetResFieldNames;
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
    /// Any non-null TODailyTaskGetRes equals any other because there are no fields to compare,
    /// which agrees with GetHashCode using only the type.
    /// </summary>
    public override bool Equals(object obj) {
      TODailyTaskGetRes other = obj as TODailyTaskGetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TODailyTaskGetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TODailyTaskGetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TODailyTaskGetRes, Builder> {
      /// <summary>
      /// True while result may be held elsewhere too, such as DefaultInstance or a built message;
      /// edits must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TODailyTaskGetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TODailyTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODailyTaskGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a fresh instance and merges the old one into it; the flag is
      /// cleared before MergeFrom, since MergeFrom calls back here and would otherwise recurse
      /// without end.
      /// </summary>
      private TODailyTaskGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TODailyTaskGetRes original = result;
          result = new TODailyTaskGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TODailyTaskGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TODailyTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result may be shared by both builders because each copies before writing; a
      /// private one is copied by merging so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TODailyTaskGetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TODailyTaskGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared instance when nothing was edited; otherwise hands out the private copy
      /// and marks it shared, so a later edit on this builder starts a new copy.
      /// </summary>
      public override TODailyTaskGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODailyTaskGetRes) {
          return MergeFrom((TODailyTaskGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TODailyTaskGetRes other) {
        if (other == global::com.garratia.trash.TODailyTaskGetRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group; with no
      /// known fields, every tag or name read is handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tODailyTaskGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODailyTaskGetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name is not a valid field, so parsing fails here.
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
    /// Reading PBMessage.Descriptor forces that class's static initialization before any static
    /// member of this class is first used; the value is discarded.
    /// </summary>
    static TODailyTaskGetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
