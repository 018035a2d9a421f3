/*
 * Defines an immutable protocol-buffer message that has no fields of its own, together with its
 * Builder. The message carries meaning only through its type and its extension slot 365 on
 * TOMessage. It always serializes to zero bytes, always reports itself initialized, and any two
 * instances compare equal. The Builder starts from the shared default instance and copies it into
 * a private instance only before the first change or stream merge. BuildPartial then hands that
 * instance back and marks it shared again. Stream parsing reads tags until the input ends and
 * skips every field as unknown, since none are declared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyEquipStoreItemRes : pb::GeneratedMessageLite<TOBuyEquipStoreItemRes, TOBuyEquipStoreItemRes.Builder> {
    /// <summary>
    /// Field number of this message's extension slot on TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 365;
    /// <summary>
    /// Typed extension handle for carrying this message inside a TOMessage; nothing in this class
    /// assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyEquipStoreItemRes> Msg;
    /// <summary>
    /// Single shared empty instance, returned by DefaultInstance and used by every new Builder as
    /// its starting point.
    /// </summary>
    private static readonly TOBuyEquipStoreItemRes defaultInstance = new TOBuyEquipStoreItemRes().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty because no fields are declared, so the name search in MergeFrom
    /// never finds a match.
    /// </summary>
    private static readonly string[] _tOBuyEquipStoreItemResFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyEquipStoreItemResFieldTags = new uint[] {  };
    /// <summary>
    /// Cached encoded size; -1 means not yet computed, because 0 is a real size here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyEquipStoreItemRes() {
    }
    
    public static TOBuyEquipStoreItemRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyEquipStoreItemRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyEquipStoreItemRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOBuyEquipStoreItemResFieldNames;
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
      
      // With no fields the size is always 0; it is cached so later calls return at once.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances of this type are equal since there is no field that could differ, which
    /// agrees with GetHashCode using only the type's hash.
    /// </summary>
    public override bool Equals(object obj) {
      TOBuyEquipStoreItemRes other = obj as TOBuyEquipStoreItemRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns the same object; the message stays unchanged because it has no setters and the
    /// Builder copies before it writes.
    /// </summary>
    private TOBuyEquipStoreItemRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyEquipStoreItemRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyEquipStoreItemRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance or a prototype) and must not be written
      /// to; PrepareBuilder makes a private copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOBuyEquipStoreItemRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyEquipStoreItemRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyEquipStoreItemRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: swaps a shared result for a new private instance and merges the old
      /// contents in, so the shared object is never altered. Merging the default returns at once.
      /// </summary>
      private TOBuyEquipStoreItemRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyEquipStoreItemRes original = result;
          result = new TOBuyEquipStoreItemRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyEquipStoreItemRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyEquipStoreItemRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a private one is copied through MergeFrom so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyEquipStoreItemRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyEquipStoreItemRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and flags it shared, so a later change on this builder copies it instead of
      /// altering the message already handed out.
      /// </summary>
      public override TOBuyEquipStoreItemRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyEquipStoreItemRes) {
          return MergeFrom((TOBuyEquipStoreItemRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyEquipStoreItemRes other) {
        // Only a reference check against the default; a different empty instance still triggers
        // PrepareBuilder.
        if (other == global::com.garratia.trash.TOBuyEquipStoreItemRes.DefaultInstance) return this;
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
        // Loops until ReadTag reports that the input is exhausted.
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that supply field names give tag 0 plus a name. The name is searched in the
          // sorted names array to recover the numeric tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyEquipStoreItemResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyEquipStoreItemResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field number.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group and leaves the
              // remaining input to the caller.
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
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// this type is used. The comparison result is discarded.
    /// </summary>
    static TOBuyEquipStoreItemRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
