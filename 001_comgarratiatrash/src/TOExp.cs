/*
 * Defines a field-less message attached to a TOArticle as extension 103. It encodes to zero bytes
 * and all instances compare equal. Its nested Builder uses the same copy-on-write scheme as the
 * other message types: a shared read-only instance until the first write, a fresh copy afterwards.
 * Parsing reads a stream and routes every nonzero tag to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOExp : pb::GeneratedMessageLite<TOExp, TOExp.Builder> {
    /// <summary>
    /// Extension number within TOArticle, unlike the request and response types, which extend
    /// TOMessage; Atc is the matching handle.
    /// </summary>
    public const int AtcFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOExp> Atc;
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used as the starting point of every
    /// new Builder.
    /// </summary>
    private static readonly TOExp defaultInstance = new TOExp().MakeReadOnly();
    private static readonly string[] _tOExpFieldNames = new string[] {  };
    private static readonly uint[] _tOExpFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOExp() {
    }
    
    public static TOExp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOExp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOExp ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The body writes nothing; reading the size only primes the cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOExpFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always 0 for this type. It is stored in memoizedSerializedSize so later calls return at the
    /// sentinel check.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Equality depends only on the type, so the hash is the type's hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOExp other = obj as TOExp;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns this unchanged; the builder's resultIsReadOnly flag is what stops later edits.
    /// </summary>
    private TOExp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOExp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOExp, Builder> {
      private bool resultIsReadOnly;
      private TOExp result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOExp.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOExp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The first write after construction, Clear or BuildPartial replaces the shared instance
      /// with a new one. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again.
      /// </summary>
      private TOExp PrepareBuilder() {
        if (resultIsReadOnly) {
          TOExp original = result;
          result = new TOExp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOExp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOExp.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone. A private one is copied through MergeFrom, so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOExp DefaultInstanceForType {
        get { return global::com.garratia.trash.TOExp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and flags it shared, so any later write on this builder
      /// copies before changing it.
      /// </summary>
      public override TOExp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOExp) {
          return MergeFrom((TOExp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOExp other) {
        // Only a reference to the default instance is skipped; any other instance still makes the
        // builder private, though nothing is copied.
        if (other == global::com.garratia.trash.TOExp.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until end of input. With no known tags, every field goes to ParseUnknownField, an
      /// end-group tag returns early, and a bare zero tag throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOExpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOExpFieldTags[field_ordinal];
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
    /// Reads PBArticle.Descriptor rather than PBMessage, so PBArticle's static initialization runs
    /// before this type is used.
    /// </summary>
    static TOExp() {
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
}
