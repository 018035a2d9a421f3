/*
 * Defines a protocol buffer message with no fields, carried with field number 448 as an extension
 * of TOMessage, and its Builder. The Builder starts by sharing the frozen default instance and
 * copies it only on the first change, through PrepareBuilder. BuildPartial marks the result
 * read-only again, so any later change makes a new copy instead of altering a message already
 * handed out. Parsing reads tags until the stream ends and passes every tag to ParseUnknownField,
 * since no field is known. Serialization writes nothing, and the size is always 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTaskPullReq : pb::GeneratedMessageLite<TOGuildTaskPullReq, TOGuildTaskPullReq.Builder> {
    public const int MsgFieldNumber = 448;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTaskPullReq> Msg;
    /// <summary>
    /// Shared frozen empty instance. Every new Builder starts from it, and MergeFrom treats a
    /// reference to it as having nothing to merge.
    /// </summary>
    private static readonly TOGuildTaskPullReq defaultInstance = new TOGuildTaskPullReq().MakeReadOnly();
    /// <summary>
    /// Field-name and tag tables for name-based parsing. Both are empty, so MergeFrom treats any
    /// named field as unknown.
    /// </summary>
    private static readonly string[] _tOGuildTaskPullReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildTaskPullReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildTaskPullReq() {
    }
    
    public static TOGuildTaskPullReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTaskPullReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTaskPullReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes no bytes because there are no fields, but reading SerializedSize still fills the size
    /// cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTaskPullReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Re-checks the cache, then stores 0, the size of a message with no fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type contributes, so every instance has the same hash, which matches Equals
    /// treating all instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances are equal because no field can differ; null and other types give false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTaskPullReq other = obj as TOGuildTaskPullReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is nothing to freeze without fields; it returns this so the static initializer can
    /// chain the call.
    /// </summary>
    private TOGuildTaskPullReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskPullReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTaskPullReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTaskPullReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Points at the shared default and is marked read-only, so nothing is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = TOGuildTaskPullReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskPullReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: if result is shared or already handed out, it is replaced by a fresh
      /// instance and the old one is merged in. The flag is cleared before MergeFrom so that
      /// MergeFrom's own call back into PrepareBuilder sees a writable result and does not recurse.
      /// </summary>
      private TOGuildTaskPullReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskPullReq original = result;
          result = new TOGuildTaskPullReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskPullReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTaskPullReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, while a writable one is copied into the
      /// new builder so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTaskPullReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskPullReq.DefaultInstance; }
      }
      
      /// <summary>
      /// If result is already read-only, it is returned as is, possibly the shared default.
      /// Otherwise it is frozen and the flag is set, so the next change copies first.
      /// </summary>
      public override TOGuildTaskPullReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskPullReq) {
          return MergeFrom((TOGuildTaskPullReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// With no fields to copy, the only effect is that PrepareBuilder detaches the builder from a
      /// shared instance.
      /// </summary>
      public override Builder MergeFrom(TOGuildTaskPullReq other) {
        if (other == global::com.garratia.trash.TOGuildTaskPullReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end. A tag of 0 with a name comes from name-based input
      /// and is looked up in the ordinally sorted name table, while a tag of 0 without a name is
      /// rejected. An end-group tag returns early so an enclosing group parse can continue, and
      /// every other tag goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskPullReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskPullReqFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor triggers PBMessage's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGuildTaskPullReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
