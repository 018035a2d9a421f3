/*
 * Holds a protocol-buffer message with no declared fields, so its whole content is whatever
 * extensions are set or parsed. The nested Builder uses the same copy-on-write scheme as the
 * sibling messages: it shares a read-only instance until PrepareBuilder copies it, and
 * BuildPartial marks the result shared again. Serialization writes only extensions and caches
 * their byte count. Parsing routes every field through ParseUnknownField, rejecting only tag 0
 * without a name and stopping at an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityEvent : pb::ExtendableMessageLite<TONewActivityEvent, TONewActivityEvent.Builder> {
    private static readonly TONewActivityEvent defaultInstance = new TONewActivityEvent().MakeReadOnly();
    /// <summary>
    /// Empty, so BinarySearch returns a negative value for every name and each named field is
    /// parsed as unknown.
    /// </summary>
    private static readonly string[] _tONewActivityEventFieldNames = new string[] {  };
    private static readonly uint[] _tONewActivityEventFieldTags = new uint[] {  };
    /// <summary>
    /// -1 until the extension size has been computed once.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewActivityEvent() {
    }
    
    public static TONewActivityEvent DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityEvent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityEvent ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Completeness depends only on the extensions, since the message declares no fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityEventFieldNames;
      pb::ExtendableMessageLite<TONewActivityEvent, TONewActivityEvent.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // Writes every extension, because 2^29 is above the largest legal field number.
      extensionWriter.WriteUntil(536870912, output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields, the size is just the extensions' size: an instance with no extensions
    /// serializes to 0 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines the type's hash with the base hash; there are no fields to mix in.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equality rests entirely on the type check and the base comparison.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityEvent other = obj as TONewActivityEvent;
      if (other == null) return false;
      if (!base.Equals(other)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      base.PrintTo(writer);
    }
    
    private TONewActivityEvent MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityEvent prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<TONewActivityEvent, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityEvent result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityEvent.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityEvent cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original), which calls this method again. Merging the
      /// default instance returns at once, leaving the copy empty.
      /// </summary>
      private TONewActivityEvent PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityEvent original = result;
          result = new TONewActivityEvent();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityEvent MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating.
      /// </summary>
      public override Builder Clear() {
        result = TONewActivityEvent.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, or copies a private one so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityEvent DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityEvent.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, any change through the builder first makes a new copy, so the returned message
      /// stays as it is.
      /// </summary>
      public override TONewActivityEvent BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityEvent) {
          return MergeFrom((TONewActivityEvent) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only extension fields can be merged; the default instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(TONewActivityEvent other) {
        if (other == global::com.garratia.trash.TONewActivityEvent.DefaultInstance) return this;
        PrepareBuilder();
        this.MergeExtensionFields(other);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// With no cases of its own, every valid tag reaches the default branch and is kept as
      /// unknown data.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Any name fails the search on the empty table and goes straight to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityEventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityEventFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name does not identify a field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends parsing of this message and returns to the enclosing parser.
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
    /// Forces PBNewActivity's static initialization by reading its Descriptor; the result of the
    /// comparison is unused.
    /// </summary>
    static TONewActivityEvent() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
