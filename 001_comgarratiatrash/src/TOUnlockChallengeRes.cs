/*
 * Defines the empty message TOUnlockChallengeRes, which carries no fields, along with its
 * copy-on-write Builder. A frozen DefaultInstance stands in whenever nothing was set, and builders
 * share a result until PrepareBuilder copies it for the first change. BuildPartial freezes the
 * result again so a built message never changes. Reading from a stream skips every field through
 * ParseUnknownField, and the serialized size is always 0, so writing emits nothing and all
 * instances compare equal.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOUnlockChallengeRes : pb::GeneratedMessageLite<TOUnlockChallengeRes, TOUnlockChallengeRes.Builder> {
    public const int MsgFieldNumber = 125;
    /// <summary>
    /// Typed as an extension of TOMessage whose value is a TOUnlockChallengeRes; MsgFieldNumber
    /// holds 125 next to it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOUnlockChallengeRes> Msg;
    /// <summary>
    /// Shared frozen empty instance; builders start from it, and MergeFrom returns early when given
    /// it.
    /// </summary>
    private static readonly TOUnlockChallengeRes defaultInstance = new TOUnlockChallengeRes().MakeReadOnly();
    /// <summary>
    /// Field-name table searched with Array.BinarySearch, with a tag table at matching indexes;
    /// both are empty, so any field read by name is unknown.
    /// </summary>
    private static readonly string[] _tOUnlockChallengeResFieldNames = new string[] {  };
    private static readonly uint[] _tOUnlockChallengeResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOUnlockChallengeRes() {
    }
    
    public static TOUnlockChallengeRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUnlockChallengeRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUnlockChallengeRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No fields exist, so the output stream receives nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOUnlockChallengeResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always 0 for a fieldless message; it is stored so the -1 check short-circuits next time.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Uses only the type's hash, consistent with Equals calling every instance equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances are equal since there is nothing to differ; null or a different type gives
    /// false.
    /// </summary>
    public override bool Equals(object obj) {
      TOUnlockChallengeRes other = obj as TOUnlockChallengeRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// No collections to freeze; returns the same instance.
    /// </summary>
    private TOUnlockChallengeRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUnlockChallengeRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOUnlockChallengeRes, Builder> {
      /// <summary>
      /// True while result may be the shared default or a prototype; writes must go through
      /// PrepareBuilder, which copies first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUnlockChallengeRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUnlockChallengeRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOUnlockChallengeRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a fresh copy. The flag must drop before MergeFrom(original), or
      /// MergeFrom would call PrepareBuilder again and recurse without end.
      /// </summary>
      private TOUnlockChallengeRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUnlockChallengeRes original = result;
          result = new TOUnlockChallengeRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUnlockChallengeRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reverts to the shared default without allocating; a later change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOUnlockChallengeRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result and copies a writable one, so the two builders never edit the same
      /// object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOUnlockChallengeRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUnlockChallengeRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the builder treats result as shared, so further edits copy it and the returned
      /// message stays as it was.
      /// </summary>
      public override TOUnlockChallengeRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUnlockChallengeRes) {
          return MergeFrom((TOUnlockChallengeRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOUnlockChallengeRes other) {
        // The default carries nothing to merge, so the copy is skipped; other instances only
        // trigger PrepareBuilder.
        if (other == global::com.garratia.trash.TOUnlockChallengeRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A zero tag with a name is looked up in the name table,
      /// which is empty, so it is passed to ParseUnknownField and the loop goes on; a zero tag with
      /// no name throws InvalidTag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUnlockChallengeResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUnlockChallengeResFieldTags[field_ordinal];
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
              // An end-group tag closes this message's fields, so the method returns early.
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
    /// Touches PBMessage.Descriptor only so that PBMessage's static initialization runs before this
    /// type is used; the result of the comparison is ignored.
    /// </summary>
    static TOUnlockChallengeRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
