/*
 * Defines an immutable protocol-buffer lite message with no fields, attached to TOBattleOperation
 * as extension 101, together with its builder. The builder keeps a shared instance, either the
 * default or a prototype, until something writes to it, and then copies it into a private one.
 * Parsing loops over tags until input ends or an end-group tag appears. With no declared fields,
 * every valid tag goes to the unknown-field handler. The serialized size is always 0, and all
 * instances compare equal.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOApproval : pb::GeneratedMessageLite<TOApproval, TOApproval.Builder> {
    /// <summary>
    /// Field number under which the Operation extension handle below attaches this message to
    /// TOBattleOperation.
    /// </summary>
    public const int OperationFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleOperation, global::com.garratia.trash.TOApproval> Operation;
    /// <summary>
    /// Shared immutable empty instance: new builders start from it, and MergeFrom treats it as a
    /// source with nothing to copy.
    /// </summary>
    private static readonly TOApproval defaultInstance = new TOApproval().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables, so the name lookup during parsing never succeeds and every named
    /// field is handed to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOApprovalFieldNames = new string[] {  };
    private static readonly uint[] _tOApprovalFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; 0 is a real size here, so it cannot serve as
    /// the marker.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOApproval() {
    }
    
    public static TOApproval DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOApproval DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOApproval ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize stores the cached size; no field exists, so nothing reaches the
      // output stream.
      int size = SerializedSize;
      string[] field_names = _tOApprovalFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Computes the size once and caches it; with no fields it is always 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The hash depends only on the runtime type, which agrees with Equals treating every
    /// TOApproval as equal to every other.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOApproval other = obj as TOApproval;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// No mutable state exists to freeze, so the same instance is returned as is.
    /// </summary>
    private TOApproval MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOApproval prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOApproval, Builder> {
      private bool resultIsReadOnly;
      private TOApproval result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts out sharing the default instance; the first write triggers a copy.
      /// </summary>
      public Builder() {
        result = TOApproval.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOApproval cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: when result is shared, swap in a fresh instance and merge the old one into
      /// it. The flag is cleared before MergeFrom, so the PrepareBuilder call inside MergeFrom sees
      /// a private result and does not recurse.
      /// </summary>
      private TOApproval PrepareBuilder() {
        if (resultIsReadOnly) {
          TOApproval original = result;
          result = new TOApproval();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOApproval MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOApproval.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can safely be shared again; a private one is merged into a new builder so
      /// the two never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOApproval DefaultInstanceForType {
        get { return global::com.garratia.trash.TOApproval.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so any later write through this builder copies first and
      /// leaves the returned message unchanged.
      /// </summary>
      public override TOApproval BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOApproval) {
          return MergeFrom((TOApproval) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOApproval other) {
        // Merging the default instance would change nothing, so the method returns before
        // PrepareBuilder would copy.
        if (other == global::com.garratia.trash.TOApproval.DefaultInstance) return this;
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
        // For input with named fields, ReadTag yields tag 0 plus a name, and the name is looked up
        // in the name table. BinarySearch requires that table to stay in ordinal order.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOApprovalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOApprovalFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no known name cannot identify a field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message inside an enclosing group; return and let the
              // caller go on.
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
    /// Reading PBBattle.Descriptor makes the runtime run that type's static initialization when
    /// this type initializes; the comparison result is discarded.
    /// </summary>
    static TOApproval() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
