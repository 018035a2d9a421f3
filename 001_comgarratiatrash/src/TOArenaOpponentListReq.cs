/*
 * Defines an empty protocol-buffer lite request registered as extension 358 of TOMessage, together
 * with its builder. With no fields the message always measures 0 bytes, writes nothing, prints
 * nothing and equals any other instance. The builder points at a shared instance, the default or a
 * prototype, and copies it only when PrepareBuilder runs. Parsing reads until input ends or an
 * end-group tag appears, and every valid tag goes to the unknown-field handler because none is
 * declared.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaOpponentListReq : pb::GeneratedMessageLite<TOArenaOpponentListReq, TOArenaOpponentListReq.Builder> {
    public const int MsgFieldNumber = 358;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaOpponentListReq> Msg;
    /// <summary>
    /// Shared read-only empty instance that builders start from and MergeFrom ignores.
    /// </summary>
    private static readonly TOArenaOpponentListReq defaultInstance = new TOArenaOpponentListReq().MakeReadOnly();
    /// <summary>
    /// Both lookup tables are empty, so any named field found while parsing is treated as unknown.
    /// </summary>
    private static readonly string[] _tOArenaOpponentListReqFieldNames = new string[] {  };
    private static readonly uint[] _tOArenaOpponentListReqFieldTags = new uint[] {  };
    /// <summary>
    /// Uses -1 as the "not computed" marker because 0 is the real size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaOpponentListReq() {
    }
    
    public static TOArenaOpponentListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaOpponentListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaOpponentListReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This read fills the cached size; the body writes no fields.
      int size = SerializedSize;
      string[] field_names = _tOArenaOpponentListReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Stores 0 on first call and returns the cached 0 after that.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type feeds the hash, agreeing with Equals, which treats all instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaOpponentListReq other = obj as TOArenaOpponentListReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// With no mutable state there is nothing to lock, so the object itself is returned.
    /// </summary>
    private TOArenaOpponentListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaOpponentListReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaOpponentListReq, Builder> {
      private bool resultIsReadOnly;
      private TOArenaOpponentListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Begins by sharing the default instance; no copy is made until a write.
      /// </summary>
      public Builder() {
        result = TOArenaOpponentListReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaOpponentListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While result is shared, creates a fresh instance and merges the shared one into it. The
      /// flag is set to false before MergeFrom, so the PrepareBuilder call made by MergeFrom
      /// returns at once.
      /// </summary>
      private TOArenaOpponentListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaOpponentListReq original = result;
          result = new TOArenaOpponentListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaOpponentListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArenaOpponentListReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is handed over as is; a private one is merged into a new builder so the
      /// clones do not share mutable state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaOpponentListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaOpponentListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared, so further writes through this builder copy first and the
      /// returned request stays unchanged.
      /// </summary>
      public override TOArenaOpponentListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaOpponentListReq) {
          return MergeFrom((TOArenaOpponentListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaOpponentListReq other) {
        // Nothing to merge from the default instance, so the method returns before any copy.
        if (other == global::com.garratia.trash.TOArenaOpponentListReq.DefaultInstance) return this;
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
        // Input with named fields gives tag 0 and a name, looked up by BinarySearch in a table
        // that must stay in ordinal order; here it is empty, so the lookup misses.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaOpponentListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaOpponentListReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that no name resolves identifies no field, so parsing stops with an
              // error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message sits inside a group and has ended; control
              // goes back to the caller.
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
    /// Accessing PBMessage.Descriptor makes the runtime run that type's static initialization
    /// alongside this one; the comparison itself does nothing.
    /// </summary>
    static TOArenaOpponentListReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
