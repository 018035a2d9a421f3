/*
 * Represents a message with no fields of its own, attached to TOMessage under extension number 761
 * through the static Msg extension. A shared read-only default instance stands for the empty
 * value. The Builder copies it through PrepareBuilder only when a change is requested, and
 * BuildPartial freezes the result again. Serialization produces zero bytes, all instances are
 * equal, and every field found while parsing is passed on as unknown.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOHollywoodExpUpRes : pb::GeneratedMessageLite<TOHollywoodExpUpRes, TOHollywoodExpUpRes.Builder> {
    /// <summary>
    /// Extension number on TOMessage for this message, used together with the Msg extension
    /// declared next.
    /// </summary>
    public const int MsgFieldNumber = 761;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOHollywoodExpUpRes> Msg;
    private static readonly TOHollywoodExpUpRes defaultInstance = new TOHollywoodExpUpRes().MakeReadOnly();
    private static readonly string[] _tOHollywoodExpUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOHollywoodExpUpResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; once it is computed, SerializedSize returns the
    /// cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOHollywoodExpUpRes() {
    }
    
    public static TOHollywoodExpUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOHollywoodExpUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOHollywoodExpUpRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There are no fields, so nothing is written; reading SerializedSize still fills the size
    /// cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOHollywoodExpUpResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size is always 0, and it is cached after the first call.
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
    /// Any two instances of this type are equal because there is no field data to compare; null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOHollywoodExpUpRes other = obj as TOHollywoodExpUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOHollywoodExpUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOHollywoodExpUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOHollywoodExpUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOHollywoodExpUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOHollywoodExpUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOHollywoodExpUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared read-only result is replaced by a new instance, and the old
      /// one is merged in. The flag is cleared before MergeFrom so that its nested PrepareBuilder
      /// call returns without recursing.
      /// </summary>
      private TOHollywoodExpUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOHollywoodExpUpRes original = result;
          result = new TOHollywoodExpUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOHollywoodExpUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOHollywoodExpUpRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result with the clone; a result still being edited is copied through
      /// MergeFrom instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOHollywoodExpUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOHollywoodExpUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so a later change through this builder works on a
      /// new copy.
      /// </summary>
      public override TOHollywoodExpUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOHollywoodExpUpRes) {
          return MergeFrom((TOHollywoodExpUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns early for the shared default instance, since merging it adds nothing.
      /// </summary>
      public override Builder MergeFrom(TOHollywoodExpUpRes other) {
        if (other == global::com.garratia.trash.TOHollywoodExpUpRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends. Every nonzero tag is unknown here and goes to
      /// ParseUnknownField. An end-group tag returns control to an enclosing parser, and tag 0
      /// without a field name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The name table is empty, so every named field misses the search and is skipped as
            // unknown.
            int field_ordinal = global::System.Array.BinarySearch(_tOHollywoodExpUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOHollywoodExpUpResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor runs that type's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOHollywoodExpUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
