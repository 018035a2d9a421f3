/*
 * Empty message with no fields; the static Msg handle ties it to TOMessage under extension number
 * 537. It serializes to zero bytes, every instance equals every other, and each instance hashes to
 * its type's hash. Parsing consumes whatever fields arrive without storing any of them. The nested
 * Builder uses the same copy-on-write scheme as the request messages: it shares DefaultInstance
 * until a merge forces a private copy, and BuildPartial hands that copy out and marks the builder
 * read-only again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildDemiseRes : pb::GeneratedMessageLite<TOGuildDemiseRes, TOGuildDemiseRes.Builder> {
    public const int MsgFieldNumber = 537;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildDemiseRes> Msg;
    private static readonly TOGuildDemiseRes defaultInstance = new TOGuildDemiseRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a binary search for any field name returns a negative index. Every
    /// named field therefore goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGuildDemiseResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildDemiseResFieldTags = new uint[] {  };
    /// <summary>
    /// Minus one means not yet computed. With no fields, the first computation always stores 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildDemiseRes() {
    }
    
    public static TOGuildDemiseRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildDemiseRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildDemiseRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Nothing is required, so every instance reports itself complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildDemiseResFieldNames;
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
    /// With no fields, any non-null TOGuildDemiseRes equals this one. Null and objects of other
    /// types do not.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildDemiseRes other = obj as TOGuildDemiseRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildDemiseRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildDemiseRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildDemiseRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildDemiseRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildDemiseRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildDemiseRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging the old result, so the PrepareBuilder call inside
      /// MergeFrom does not recurse. Here the merge has nothing to copy.
      /// </summary>
      private TOGuildDemiseRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildDemiseRes original = result;
          result = new TOGuildDemiseRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildDemiseRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildDemiseRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares the result when it is read-only. Otherwise it starts a fresh builder and merges
      /// into it, so each builder has its own instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildDemiseRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildDemiseRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the builder read-only again means any later merge takes a new copy instead of
      /// touching the returned message.
      /// </summary>
      public override TOGuildDemiseRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildDemiseRes) {
          return MergeFrom((TOGuildDemiseRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildDemiseRes other) {
        // Any instance other than the shared default still makes the builder copy, even though
        // there is no data to carry over.
        if (other == global::com.garratia.trash.TOGuildDemiseRes.DefaultInstance) return this;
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
        // Any tag other than zero or an end-group tag goes to ParseUnknownField. Only a bare zero
        // tag is rejected.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildDemiseResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildDemiseResFieldTags[field_ordinal];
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
              // An end-group tag hands control back to whoever is parsing the enclosing group.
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
    /// Touching PBMessage.Descriptor runs that class's static initialization before this type is
    /// first used.
    /// </summary>
    static TOGuildDemiseRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
