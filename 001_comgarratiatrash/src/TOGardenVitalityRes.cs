/*
 * Defines a protocol-buffers lite response with no fields, carried as an extension of TOMessage at
 * number 917. It serializes to zero bytes, is always initialized, and treats every instance as
 * equal to every other. Its Builder keeps a shared read-only instance until something forces a
 * private copy. Stream parsing only skips incoming fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenVitalityRes : pb::GeneratedMessageLite<TOGardenVitalityRes, TOGardenVitalityRes.Builder> {
    public const int MsgFieldNumber = 917;
    /// <summary>
    /// Static extension handle for TOMessage at MsgFieldNumber; it has no initializer here, so it
    /// is null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenVitalityRes> Msg;
    private static readonly TOGardenVitalityRes defaultInstance = new TOGardenVitalityRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so the parser's BinarySearch returns -1 for any name and each named
    /// field is skipped as unknown.
    /// </summary>
    private static readonly string[] _tOGardenVitalityResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenVitalityResFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache holding -1 until first computed, after which it stays 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenVitalityRes() {
    }
    
    public static TOGardenVitalityRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenVitalityRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenVitalityRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No fields exist, so nothing reaches the output; the size read just fills the cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenVitalityResFieldNames;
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
      // Only the type contributes to the hash, consistent with every instance being equal.
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenVitalityRes other = obj as TOGardenVitalityRes;
      // Two non-null instances of this type are always equal because there are no fields to
      // differ.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenVitalityRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenVitalityRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenVitalityRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenVitalityRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenVitalityRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenVitalityRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared read-only result with a new instance before any change. Clearing the
      /// flag first stops the inner MergeFrom from re-entering this copy.
      /// </summary>
      private TOGardenVitalityRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenVitalityRes original = result;
          result = new TOGardenVitalityRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenVitalityRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenVitalityRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result directly, but copies a mutable one through MergeFrom into a new
      /// builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenVitalityRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenVitalityRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the same instance it froze; the builder copies it before any later edit.
      /// </summary>
      public override TOGardenVitalityRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenVitalityRes) {
          return MergeFrom((TOGardenVitalityRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// No fields to copy; merging a non-default source just makes the working instance private.
      /// </summary>
      public override Builder MergeFrom(TOGardenVitalityRes other) {
        if (other == global::com.garratia.trash.TOGardenVitalityRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag closes an enclosing group. A zero tag
      /// without a name is rejected, and everything else is skipped via ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenVitalityResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenVitalityResFieldTags[field_ordinal];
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
    /// Accessing PBMessage.Descriptor forces that type's static initialization ahead of first use
    /// of this class.
    /// </summary>
    static TOGardenVitalityRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
