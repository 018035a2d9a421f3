/*
 * Defines a message with no fields, typed as an extension of TOMessage under number 545, along
 * with a Builder and a stream parser. With nothing to store, every instance serializes to zero
 * bytes, all instances compare equal and share one hash, and parsing only skips whatever fields
 * the stream holds. The Builder still follows the copy-on-write pattern: it shares a read-only
 * instance until PrepareBuilder makes a private one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildApproveRes : pb::GeneratedMessageLite<TOGuildApproveRes, TOGuildApproveRes.Builder> {
    public const int MsgFieldNumber = 545;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildApproveRes> Msg;
    /// <summary>
    /// Shared empty instance returned by DefaultInstance. Builder uses it until a private copy is
    /// needed.
    /// </summary>
    private static readonly TOGuildApproveRes defaultInstance = new TOGuildApproveRes().MakeReadOnly();
    /// <summary>
    /// Empty tables, so a named field in the input never matches and is always skipped.
    /// </summary>
    private static readonly string[] _tOGuildApproveResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildApproveResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildApproveRes() {
    }
    
    public static TOGuildApproveRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildApproveRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildApproveRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache. With no fields, nothing is written and the
    /// output stays unchanged.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildApproveResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always stores and returns 0, since there are no fields to count.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every instance gets the same hash, which agrees with Equals treating all instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOGuildApproveRes equals any other, since there is no state to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildApproveRes other = obj as TOGuildApproveRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildApproveRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildApproveRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildApproveRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildApproveRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildApproveRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildApproveRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom so that the PrepareBuilder call inside MergeFrom
      /// returns at once instead of recursing.
      /// </summary>
      private TOGuildApproveRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildApproveRes original = result;
          result = new TOGuildApproveRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildApproveRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildApproveRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; otherwise a copy is made by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildApproveRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildApproveRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so a later change through this builder makes a
      /// new copy.
      /// </summary>
      public override TOGuildApproveRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildApproveRes) {
          return MergeFrom((TOGuildApproveRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildApproveRes other) {
        // Merging the default returns early. Otherwise PrepareBuilder makes the builder's copy
        // private even though no field changes.
        if (other == global::com.garratia.trash.TOGuildApproveRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag hands control back. Every other field goes
      /// to ParseUnknownField, since this message defines none.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildApproveResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildApproveResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field.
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
    /// Touching PBMessage.Descriptor makes PBMessage's static initialization run before this type
    /// is used.
    /// </summary>
    static TOGuildApproveRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
