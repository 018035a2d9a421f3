/*
 * Message type with no fields: it always serializes to zero bytes, every instance equals every
 * other, and parsing only consumes input, passing each field it meets to ParseUnknownField. It is
 * carried as an extension of TOMessage under field number 675 through Msg. The Builder starts on
 * the shared default instance and makes a fresh instance only when a merge or parse calls
 * PrepareBuilder. The static constructor touches PBMessage.Descriptor so that type is initialized
 * first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityTimeLimitPayGetRes : pb::GeneratedMessageLite<TOActivityTimeLimitPayGetRes, TOActivityTimeLimitPayGetRes.Builder> {
    public const int MsgFieldNumber = 675;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityTimeLimitPayGetRes> Msg;
    /// <summary>
    /// Built once during static initialization and shared by every new Builder.
    /// </summary>
    private static readonly TOActivityTimeLimitPayGetRes defaultInstance = new TOActivityTimeLimitPayGetRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so the name lookup in the parser can never find a match.
    /// </summary>
    private static readonly string[] _tOActivityTimeLimitPayGetResFieldNames = new string[] {  };
    private static readonly uint[] _tOActivityTimeLimitPayGetResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means not yet computed; for this message the computed value is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOActivityTimeLimitPayGetRes() {
    }
    
    public static TOActivityTimeLimitPayGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityTimeLimitPayGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityTimeLimitPayGetRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no required fields and no nested messages there is nothing that can be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache; there are no fields, so nothing reaches output.
      int size = SerializedSize;
      string[] field_names = _tOActivityTimeLimitPayGetResFieldNames;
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
      // Depends only on the type, so all instances share one hash, matching Equals below.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOActivityTimeLimitPayGetRes is equal to this one, since there is no field to
    /// compare; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOActivityTimeLimitPayGetRes other = obj as TOActivityTimeLimitPayGetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Nothing to freeze; returns the instance so the default instance can be initialized in one
    /// expression.
    /// </summary>
    private TOActivityTimeLimitPayGetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityTimeLimitPayGetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityTimeLimitPayGetRes, Builder> {
      private bool resultIsReadOnly;
      private TOActivityTimeLimitPayGetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityTimeLimitPayGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityTimeLimitPayGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance before any change. The flag is cleared before
      /// MergeFrom, which calls back into this method and would otherwise loop.
      /// </summary>
      private TOActivityTimeLimitPayGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityTimeLimitPayGetRes original = result;
          result = new TOActivityTimeLimitPayGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityTimeLimitPayGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityTimeLimitPayGetRes.DefaultInstance;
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
      
      public override TOActivityTimeLimitPayGetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityTimeLimitPayGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared instance untouched when no copy was made; otherwise marks the copy
      /// read-only so a later change makes a fresh one.
      /// </summary>
      public override TOActivityTimeLimitPayGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityTimeLimitPayGetRes) {
          return MergeFrom((TOActivityTimeLimitPayGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Has nothing to copy: apart from the early return for the default instance, it only makes
      /// sure the builder holds a private instance.
      /// </summary>
      public override Builder MergeFrom(TOActivityTimeLimitPayGetRes other) {
        if (other == global::com.garratia.trash.TOActivityTimeLimitPayGetRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            // Array.BinarySearch on an empty array returns -1, so a field reported only by name
            // always ends in ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityTimeLimitPayGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityTimeLimitPayGetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is invalid and throws; an end-group tag ends this message inside an enclosing
          // group; every other tag is an unknown field.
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
    /// Reading PBMessage.Descriptor forces that class's static initialization first; the comparison
    /// itself is discarded.
    /// </summary>
    static TOActivityTimeLimitPayGetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
