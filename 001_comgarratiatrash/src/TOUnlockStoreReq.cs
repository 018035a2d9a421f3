/*
 * Defines TOUnlockStoreReq, a message with no fields, and a Builder that copies on write. The
 * frozen DefaultInstance serves whenever nothing was set. A builder keeps that instance or a
 * prototype until PrepareBuilder replaces it with a private copy, and BuildPartial freezes it
 * again. Parsing skips every field it reads through ParseUnknownField, writing emits no bytes, and
 * any two instances are equal.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOUnlockStoreReq : pb::GeneratedMessageLite<TOUnlockStoreReq, TOUnlockStoreReq.Builder> {
    public const int MsgFieldNumber = 122;
    /// <summary>
    /// Typed as an extension of TOMessage whose value is a TOUnlockStoreReq; MsgFieldNumber holds
    /// 122 next to it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOUnlockStoreReq> Msg;
    /// <summary>
    /// Frozen shared empty instance used as the starting point for builders.
    /// </summary>
    private static readonly TOUnlockStoreReq defaultInstance = new TOUnlockStoreReq().MakeReadOnly();
    /// <summary>
    /// Empty because the message has no fields, so a name lookup during parsing always misses.
    /// </summary>
    private static readonly string[] _tOUnlockStoreReqFieldNames = new string[] {  };
    private static readonly uint[] _tOUnlockStoreReqFieldTags = new uint[] {  };
    /// <summary>
    /// Cached size, -1 until computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOUnlockStoreReq() {
    }
    
    public static TOUnlockStoreReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUnlockStoreReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUnlockStoreReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing to write, as the message has no fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOUnlockStoreReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size of an empty message is 0, cached on first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Type hash only, so all instances share one hash, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal to any other TOUnlockStoreReq; false for null or another type.
    /// </summary>
    public override bool Equals(object obj) {
      TOUnlockStoreReq other = obj as TOUnlockStoreReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns the instance unchanged, as there is nothing to freeze.
    /// </summary>
    private TOUnlockStoreReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUnlockStoreReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOUnlockStoreReq, Builder> {
      /// <summary>
      /// True while result may be shared and so must not be written to; PrepareBuilder makes a
      /// private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUnlockStoreReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUnlockStoreReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOUnlockStoreReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared result before a change. Clearing the flag ahead of MergeFrom(original)
      /// stops MergeFrom's PrepareBuilder call from starting another copy.
      /// </summary>
      private TOUnlockStoreReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUnlockStoreReq original = result;
          result = new TOUnlockStoreReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUnlockStoreReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; nothing is allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = TOUnlockStoreReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared; a writable one is copied so edits don't leak between builders.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOUnlockStoreReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUnlockStoreReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out result; the next edit through this builder copies it first.
      /// </summary>
      public override TOUnlockStoreReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUnlockStoreReq) {
          return MergeFrom((TOUnlockStoreReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOUnlockStoreReq other) {
        // Returns early for the default instance, skipping the copy.
        if (other == global::com.garratia.trash.TOUnlockStoreReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends; every field, whether found by tag or by name, goes to
      /// ParseUnknownField. A zero tag with no name throws InvalidTag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUnlockStoreReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUnlockStoreReqFieldTags[field_ordinal];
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
              // End-group tag: this message's fields are over, so return.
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
    /// Reads PBMessage.Descriptor only to run PBMessage's static initialization first; the
    /// comparison result is discarded.
    /// </summary>
    static TOUnlockStoreReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
