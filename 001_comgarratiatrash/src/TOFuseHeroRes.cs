/*
 * Models a protocol-buffers lite message with no fields that travels inside TOMessage as extension
 * 167, together with its Builder. With nothing to store, every instance serializes to zero bytes,
 * all instances are equal and share one hash, and parsing only consumes the input. While parsing,
 * each field met is passed to ParseUnknownField. The Builder follows the same copy-on-write scheme
 * as the other messages: it starts on the shared default, moves to a private instance on the first
 * PrepareBuilder call, and turns read-only again in BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOFuseHeroRes : pb::GeneratedMessageLite<TOFuseHeroRes, TOFuseHeroRes.Builder> {
    public const int MsgFieldNumber = 167;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOFuseHeroRes> Msg;
    private static readonly TOFuseHeroRes defaultInstance = new TOFuseHeroRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so a field addressed by name never matches the binary search and is
    /// always treated as unknown.
    /// </summary>
    private static readonly string[] _tOFuseHeroResFieldNames = new string[] {  };
    private static readonly uint[] _tOFuseHeroResFieldTags = new uint[] {  };
    /// <summary>
    /// After the first request this always caches 0; -1 only means the size has not been asked for
    /// yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOFuseHeroRes() {
    }
    
    public static TOFuseHeroRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOFuseHeroRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOFuseHeroRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Touches SerializedSize so the cache is filled. There are no fields, so nothing is written.
      int size = SerializedSize;
      string[] field_names = _tOFuseHeroResFieldNames;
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
    /// Equal instances must hash alike, and since every instance is equal, the type's hash is used
    /// alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances compare equal; only null or an object of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOFuseHeroRes other = obj as TOFuseHeroRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOFuseHeroRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOFuseHeroRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOFuseHeroRes, Builder> {
      private bool resultIsReadOnly;
      private TOFuseHeroRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Starts on the shared default, so creating a builder allocates no message until something
        // forces a copy.
        result = TOFuseHeroRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOFuseHeroRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that merge calls back into
      /// PrepareBuilder. The merge copies nothing here, but the builder now owns a fresh instance.
      /// </summary>
      private TOFuseHeroRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOFuseHeroRes original = result;
          result = new TOFuseHeroRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOFuseHeroRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOFuseHeroRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is simply shared with the new builder; otherwise the new builder merges
      /// from it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOFuseHeroRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOFuseHeroRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Once this returns, the caller shares result, so any later change on this builder would
      /// first copy it.
      /// </summary>
      public override TOFuseHeroRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOFuseHeroRes) {
          return MergeFrom((TOFuseHeroRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There are no fields to copy. Unless other is the default, the only effect is that the
      /// builder gets its own instance.
      /// </summary>
      public override Builder MergeFrom(TOFuseHeroRes other) {
        if (other == global::com.garratia.trash.TOFuseHeroRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reading stops when ReadTag returns false or an end-group tag arrives. With no known
      /// fields, every other nonzero tag lands in the default branch.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Reaches this branch for a zero tag that carries a name. Because the name table is
          // empty, such a field goes straight to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOFuseHeroResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOFuseHeroResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field tag, so parsing stops with an
            // exception.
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
    /// Accessing PBMessage.Descriptor triggers PBMessage's static initialization the first time
    /// this type is used.
    /// </summary>
    static TOFuseHeroRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
