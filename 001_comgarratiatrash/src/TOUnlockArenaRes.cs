/*
 * Defines a protocol buffers lite message without fields, together with its builder. It always
 * serializes to nothing, reports size 0, and equals any other non-null instance of its type.
 * Parsing walks the input to its end or to an end-group tag, routing each field through
 * ParseUnknownField. The builder holds a shared read-only message until PrepareBuilder swaps in a
 * private copy for a change. BuildPartial returns that copy and flags it read-only, so further
 * changes start another copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOUnlockArenaRes : pb::GeneratedMessageLite<TOUnlockArenaRes, TOUnlockArenaRes.Builder> {
    /// <summary>
    /// Field number paired with the Msg extension, which attaches this message type to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 121;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOUnlockArenaRes> Msg;
    /// <summary>
    /// Shared read-only instance; new builders start from it, and MergeFrom returns at once when
    /// merging it.
    /// </summary>
    private static readonly TOUnlockArenaRes defaultInstance = new TOUnlockArenaRes().MakeReadOnly();
    /// <summary>
    /// Empty parallel name and tag arrays: any field name read from input misses the BinarySearch
    /// (result -1).
    /// </summary>
    private static readonly string[] _tOUnlockArenaResFieldNames = new string[] {  };
    private static readonly uint[] _tOUnlockArenaResFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache; -1 means it has not been computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOUnlockArenaRes() {
    }
    
    public static TOUnlockArenaRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUnlockArenaRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUnlockArenaRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only caches the size (0) through SerializedSize; there is nothing to write.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOUnlockArenaResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The repeated cache check makes direct calls cheap; the first call computes 0 and stores it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Type-only hash, consistent with Equals treating all instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for any TOUnlockArenaRes, false for null or any other type.
    /// </summary>
    public override bool Equals(object obj) {
      TOUnlockArenaRes other = obj as TOUnlockArenaRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns this; the builder's flag, not the message, records that it is frozen.
    /// </summary>
    private TOUnlockArenaRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUnlockArenaRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOUnlockArenaRes, Builder> {
      /// <summary>
      /// True while result may be shared and therefore must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUnlockArenaRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUnlockArenaRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOUnlockArenaRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. Clearing the flag before MergeFrom matters: MergeFrom calls PrepareBuilder,
      /// which with the flag still set would make another copy and recurse without end.
      /// </summary>
      private TOUnlockArenaRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUnlockArenaRes original = result;
          result = new TOUnlockArenaRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUnlockArenaRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOUnlockArenaRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the clone, but copies a mutable one so the builders stay
      /// separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOUnlockArenaRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUnlockArenaRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags the result read-only so later changes through this builder cannot alter the message
      /// just returned.
      /// </summary>
      public override TOUnlockArenaRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUnlockArenaRes) {
          return MergeFrom((TOUnlockArenaRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOUnlockArenaRes other) {
        // Nothing to merge from the default, so no copy is made.
        if (other == global::com.garratia.trash.TOUnlockArenaRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input; a named field cannot match the empty name
      /// array and goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUnlockArenaResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUnlockArenaResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag of 0 is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the group this message was read from, and parsing returns.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // All real tags are unknown here and are forwarded.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static TOUnlockArenaRes() {
      // Accessing PBMessage.Descriptor ensures that type's static initializer has run before this
      // type is used; the comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
