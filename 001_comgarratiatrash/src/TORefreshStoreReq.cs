/*
 * Defines an immutable protocol-buffer message with a required bool free (field 1) and an optional
 * TOStores store (field 2), plus a Builder that produces it. Within this class, instances come
 * only from the Builder or from the static ParseFrom overloads, each of which fills a fresh
 * Builder from the input and calls BuildParsed. The Builder is copy-on-write: it shares a
 * read-only message until the first change, then copies it into a private instance that it mutates
 * in place until BuildPartial marks it read-only again. WriteTo, CalcSerializedSize, Equals and
 * GetHashCode each consider a field only when its has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORefreshStoreReq : global::Google.ProtocolBuffers.GeneratedMessageLite<TORefreshStoreReq, TORefreshStoreReq.Builder> {
    /// <summary>
    /// Shared empty instance; every new Builder starts from it, and MergeFrom treats a reference to
    /// it as nothing to merge.
    /// </summary>
    private static readonly TORefreshStoreReq defaultInstance = new TORefreshStoreReq().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, which the BinarySearch in Builder.MergeFrom relies on;
    /// WriteTo indexes this array by that sorted position, not by field number.
    /// </summary>
    private static readonly string[] _tORefreshStoreReqFieldNames = new string[] { "free", "store" };
    /// <summary>
    /// Wire tags parallel to the names, each (field number &lt;&lt; 3) | wire type: free is
    /// 1&lt;&lt;3|0 = 8 and store, sent as a varint enum, is 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _tORefreshStoreReqFieldTags = new uint[] { 8, 16 };
    #region Extension registration
    /// <summary>
    /// Static extension handle typed to attach this message to a TOMessage; this class only
    /// declares it.
    /// </summary>
    public static global::Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TORefreshStoreReq> Msg;
    #endregion
    #region Constructors
    private TORefreshStoreReq() { }
    #endregion
    
    public const int MsgFieldNumber = 362;
    
    public const int FreeFieldNumber = 1;
    public const int StoreFieldNumber = 2;
    /// <summary>
    /// Each has-flag records whether its field was set, since the value alone cannot tell an
    /// explicit false or MYSTICAL_STORE apart from absence.
    /// </summary>
    private bool hasFree;
    private bool free_;
    private bool hasStore;
    private global::com.garratia.trash.TOStores store_ = global::com.garratia.trash.TOStores.MYSTICAL_STORE;
    /// <summary>
    /// Cached result of CalcSerializedSize; -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TORefreshStoreReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORefreshStoreReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORefreshStoreReq ThisMessage {
      get { return this; }
    }
    
    public bool HasFree {
      get { return hasFree; }
    }
    public bool Free {
      get { return free_; }
    }
    
    public bool HasStore {
      get { return hasStore; }
    }
    public global::com.garratia.trash.TOStores Store {
      get { return store_; }
    }
    
    /// <summary>
    /// Only free is required, so a message with store set but no free fails this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFree) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the serialized size before any field is written.
      int size = SerializedSize;
      string[] field_names = _tORefreshStoreReqFieldNames;
      if (hasFree) {
        output.WriteBool(1, field_names[0], Free);
      }
      if (hasStore) {
        output.WriteEnum(2, field_names[1], (int) Store, Store);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // The size is computed once and reused; for example free=true plus a store value whose
      // number is 1 gives 2 (tag 8 and one byte) + 2 (tag 16 and one byte) = 4.
      if (size != -1) return size;
      
      size = 0;
      if (hasFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Free);
      }
      if (hasStore) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Store);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are set, so unset fields
      // never change it, in line with Equals.
      int hash = GetType().GetHashCode();
      if (hasFree) hash ^= free_.GetHashCode();
      if (hasStore) hash ^= Store.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TORefreshStoreReq other = obj as TORefreshStoreReq;
      if (other == null) return false;
      // Messages differ when one has a field the other lacks, even if the stored values match,
      // such as an unset free against an explicit false.
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      if (hasStore != other.hasStore || (hasStore && !Store.Equals(other.Store))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free", hasFree, free_, writer);
      PrintField("store", hasStore, store_, writer);
    }
    #region Parsing Static Methods
    
    public static TORefreshStoreReq ParseFrom(pb::ByteString data) {
      // Every overload fills a new Builder from its input and finishes with BuildParsed.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TORefreshStoreReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TORefreshStoreReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TORefreshStoreReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TORefreshStoreReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TORefreshStoreReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Both fields are value types, so there is nothing to freeze here; the Builder's
    /// resultIsReadOnly flag is what prevents further writes.
    /// </summary>
    private TORefreshStoreReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORefreshStoreReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<TORefreshStoreReq, Builder> {
      /// <summary>
      /// True while result may be shared (DefaultInstance, a prototype, or a message already handed
      /// out), meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TORefreshStoreReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(TORefreshStoreReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: replaces the shared result with a fresh instance and copies the
      /// original's set fields into it. The nested MergeFrom calls PrepareBuilder again, but
      /// resultIsReadOnly is already false, so it does not recurse; if the original is
      /// DefaultInstance, MergeFrom returns at once and the fresh instance stays empty.
      /// </summary>
      private TORefreshStoreReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TORefreshStoreReq original = result;
          result = new TORefreshStoreReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TORefreshStoreReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default rather than clearing fields, so the next
      /// write copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a private one is copied so the two builders
      /// never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORefreshStoreReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TORefreshStoreReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the builder's own instance and marks it read-only, so a later setter on this
      /// builder copies first instead of altering the returned message.
      /// </summary>
      public override TORefreshStoreReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORefreshStoreReq) {
          return MergeFrom((TORefreshStoreReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TORefreshStoreReq other) {
        // Reference check only: merging the shared default is a no-op, while an equal but distinct
        // empty message still goes through PrepareBuilder.
        if (other == global::com.garratia.trash.TORefreshStoreReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite; merging a message that has just store set keeps this
        // builder's existing free.
        if (other.HasFree) {
          Free = other.Free;
        }
        if (other.HasStore) {
          Store = other.Store;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at end of input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its wire tag
          // by binary search, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORefreshStoreReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORefreshStoreReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a nested group; otherwise
              // the loop runs to end of input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool's return value becomes hasFree, so the flag is set only when a value was
              // actually read.
              result.hasFree = input.ReadBool(ref result.free_);
              break;
            }
            case 16: {
              object unknown;
              // hasStore becomes true only when ReadEnum reports a value that maps to a TOStores
              // member.
              if(input.ReadEnum(ref result.store_, out unknown)) {
                result.hasStore = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly, so reading never triggers a copy.
      /// </summary>
      public bool HasFree {
        get { return result.hasFree; }
      }
      public bool Free {
        get { return result.Free; }
        set { SetFree(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so a shared or already built instance is never
      /// modified.
      /// </summary>
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      public Builder ClearFree() {
        PrepareBuilder();
        result.hasFree = false;
        // Clearing also restores the default value, so Free reads false again.
        result.free_ = false;
        return this;
      }
      
      public bool HasStore {
        get { return result.hasStore; }
      }
      public global::com.garratia.trash.TOStores Store {
        get { return result.Store; }
        set { SetStore(value); }
      }
      public Builder SetStore(global::com.garratia.trash.TOStores value) {
        PrepareBuilder();
        result.hasStore = true;
        result.store_ = value;
        return this;
      }
      public Builder ClearStore() {
        PrepareBuilder();
        result.hasStore = false;
        // Resets to MYSTICAL_STORE, the same value the field starts with.
        result.store_ = global::com.garratia.trash.TOStores.MYSTICAL_STORE;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TORefreshStoreReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
