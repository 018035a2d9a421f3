/*
 * Defines an immutable lite protocol-buffer message that has no fields, and its Builder. It
 * travels inside a TOMessage as extension field 829. Every instance encodes to zero bytes, prints
 * nothing and equals any other instance of this type. The Builder keeps the shared read-only
 * default instance until PrepareBuilder swaps in a private copy. Its stream parser sends every
 * field it reads to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipSellRes : pb::GeneratedMessageLite<TOTechEquipSellRes, TOTechEquipSellRes.Builder> {
    public const int MsgFieldNumber = 829;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipSellRes> Msg;
    /// <summary>
    /// Shared immutable instance behind DefaultInstance. Fresh and cleared builders point at it
    /// until they first need a writable copy.
    /// </summary>
    private static readonly TOTechEquipSellRes defaultInstance = new TOTechEquipSellRes().MakeReadOnly();
    /// <summary>
    /// Lookup tables that the parser uses for name-keyed input. Both are empty because the message
    /// declares no fields, so every named field it reads counts as unknown.
    /// </summary>
    private static readonly string[] _tOTechEquipSellResFieldNames = new string[] {  };
    private static readonly uint[] _tOTechEquipSellResFieldTags = new uint[] {  };
    /// <summary>
    /// Cached encoded size; -1 means CalcSerializedSize has not run yet on this instance.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipSellRes() {
    }
    
    public static TOTechEquipSellRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipSellRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipSellRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache; with no fields, nothing is then written
      // to output.
      int size = SerializedSize;
      string[] field_names = _tOTechEquipSellResFieldNames;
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
    
    /// <summary>
    /// The hash depends only on the runtime type, which keeps it consistent with Equals treating
    /// all instances of this type as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTechEquipSellRes other = obj as TOTechEquipSellRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechEquipSellRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipSellRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipSellRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already built)
      /// and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTechEquipSellRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipSellRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipSellRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. A shared result is replaced by a new instance, and the old contents
      /// are merged into it. resultIsReadOnly is cleared before MergeFrom, so MergeFrom's own call
      /// to PrepareBuilder finds a writable result and does not recurse.
      /// </summary>
      private TOTechEquipSellRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipSellRes original = result;
          result = new TOTechEquipSellRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipSellRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipSellRes.DefaultInstance;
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
      
      public override TOTechEquipSellRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipSellRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out. Any later change on this builder then goes
      /// through PrepareBuilder, and the returned message stays untouched.
      /// </summary>
      public override TOTechEquipSellRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipSellRes) {
          return MergeFrom((TOTechEquipSellRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechEquipSellRes other) {
        if (other == global::com.garratia.trash.TOTechEquipSellRes.DefaultInstance) return this;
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
          // A zero tag with a name comes from name-keyed input and is resolved by binary search
          // over the names table. Here the table is empty, so the name is always skipped as
          // unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipSellResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipSellResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that arrives without a name is rejected as invalid.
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
    /// Reading PBMessage.Descriptor forces PBMessage's type initializer to run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOTechEquipSellRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
