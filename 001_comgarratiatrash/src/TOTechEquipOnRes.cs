/*
 * Holds a protocol buffer lite message with no fields, carried inside TOMessage as extension field
 * 825, together with its Builder. Because there is nothing to store, every instance encodes to
 * zero bytes, prints nothing and equals every other instance. The Builder starts from the shared
 * read-only default and only allocates a private instance when something asks to change it.
 * Parsing reads tags until the stream ends or an end-group tag is met, and passes every tag it
 * reads to the unknown-field handler.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipOnRes : pb::GeneratedMessageLite<TOTechEquipOnRes, TOTechEquipOnRes.Builder> {
    /// <summary>
    /// Field number under which the Msg extension attaches this message to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 825;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipOnRes> Msg;
    /// <summary>
    /// Shared read-only instance behind DefaultInstance; builders start from it and compare against
    /// it by reference to skip merges that would change nothing.
    /// </summary>
    private static readonly TOTechEquipOnRes defaultInstance = new TOTechEquipOnRes().MakeReadOnly();
    /// <summary>
    /// Empty because the message has no fields, so a by-name lookup during parsing always misses:
    /// BinarySearch on an empty array returns -1.
    /// </summary>
    private static readonly string[] _tOTechEquipOnResFieldNames = new string[] {  };
    private static readonly uint[] _tOTechEquipOnResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is the cached encoded length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipOnRes() {
    }
    
    public static TOTechEquipOnRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipOnRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipOnRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No required fields exist, so the message is always complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipOnResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size always comes out as 0, which is then cached.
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
    /// Any non-null TOTechEquipOnRes equals any other, since there is nothing to compare; null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipOnRes other = obj as TOTechEquipOnRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechEquipOnRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipOnRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipOnRes, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipOnRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipOnRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipOnRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result is the shared default or a message already handed out, the
      /// first change swaps in a fresh instance and merges the old one into it. The flag is cleared
      /// before MergeFrom because MergeFrom calls PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private TOTechEquipOnRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipOnRes original = result;
          result = new TOTechEquipOnRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipOnRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipOnRes.DefaultInstance;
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
      
      public override TOTechEquipOnRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipOnRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out, so a later change on this builder copies
      /// first instead of altering the returned message.
      /// </summary>
      public override TOTechEquipOnRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipOnRes) {
          return MergeFrom((TOTechEquipOnRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechEquipOnRes other) {
        // Reference comparison: merging the shared default needs no work.
        if (other == global::com.garratia.trash.TOTechEquipOnRes.DefaultInstance) return this;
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
          // A reader that identifies fields by name reports tag 0 together with the name, which is
          // mapped back to a wire tag through the two field arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipOnResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipOnResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is not a valid field tag on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, leaving the rest
              // of the stream to the caller.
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
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type's
    /// static members are used; the comparison result is discarded.
    /// </summary>
    static TOTechEquipOnRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
