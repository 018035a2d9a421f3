/*
 * Defines a protocol-buffer lite message with no fields, carried under extension field number 626
 * of TOMessage, along with its builder. Because it holds nothing, it serializes to zero bytes, it
 * is always initialized, and any two instances compare equal. Its builder uses the same
 * copy-on-write scheme, keeping a shared read-only result until a change forces a private copy.
 * Parsing only passes every field it meets to the unknown-field handler.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchRankingListReq : pb::GeneratedMessageLite<TOGuildMatchRankingListReq, TOGuildMatchRankingListReq.Builder> {
    private TOGuildMatchRankingListReq() { }
    public const int MsgFieldNumber = 626;
    public static pb::GeneratedExtensionLite<TOMessage, global::com.garratia.trash.TOGuildMatchRankingListReq> Msg;
    /// <summary>
    /// Shared frozen empty instance; since there are no fields, every built message has the same
    /// content as this one.
    /// </summary>
    private static readonly TOGuildMatchRankingListReq defaultInstance;
    public static TOGuildMatchRankingListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchRankingListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchRankingListReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written: the size call only fills the cache, and the name table is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildMatchRankingListReqFieldNames;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// No fields contribute, so the size is 0, and it is cached on the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Depends only on the type, so every instance hashes the same, which matches Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type equals any other.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchRankingListReq other = obj as TOGuildMatchRankingListReq;
      if (other == null) return false;
      
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #region MergeFrom various methods
    public static TOGuildMatchRankingListReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// There are no lists to freeze, so the instance is returned as it is.
    /// </summary>
    private TOGuildMatchRankingListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {
    	return new Builder();
    }
    public override Builder ToBuilder() {
    	return CreateBuilder(this);
    }
    public override Builder CreateBuilderForType() {
    	return new Builder();
    }
    public static Builder CreateBuilder(TOGuildMatchRankingListReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchRankingListReq, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private TOGuildMatchRankingListReq result;
      
      public Builder() {
        result = TOGuildMatchRankingListReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchRankingListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared result is replaced by a fresh instance before any change.
      /// resultIsReadOnly is cleared before MergeFrom, which calls back into PrepareBuilder and
      /// would otherwise recurse.
      /// </summary>
      private TOGuildMatchRankingListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchRankingListReq original = result;
          result = new TOGuildMatchRankingListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TOGuildMatchRankingListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchRankingListReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// The clone reuses a shared result; a private one is copied by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchRankingListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchRankingListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared again, so later edits go through the copy in PrepareBuilder.
      /// </summary>
      public override TOGuildMatchRankingListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchRankingListReq) {
          return MergeFrom((TOGuildMatchRankingListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There are no fields to copy; a source other than the default only moves the builder onto a
      /// private instance.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchRankingListReq other) {
        if (other == global::com.garratia.trash.TOGuildMatchRankingListReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every field in the input is unknown to this message: named fields miss in the empty name
      /// table, where BinarySearch returns a negative value, and numbered tags fall to the default
      /// branch. Both go to ParseUnknownField. A tag of 0 without a name throws, and an end-group
      /// tag returns to the caller that opened the group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        	if(tag == 0 && field_name != null) {
        		int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchRankingListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
        		if(field_ordinal >= 0)
        			tag = _tOGuildMatchRankingListReqFieldTags[field_ordinal];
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
    /// Creates the frozen default instance; the discarded comparison only reads
    /// PBMessage.Descriptor for whatever that read triggers.
    /// </summary>
    static TOGuildMatchRankingListReq() {
      defaultInstance = new TOGuildMatchRankingListReq().MakeReadOnly();
      object.ReferenceEquals(PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Empty because the message defines no fields, so every name lookup in MergeFrom fails.
    /// </summary>
    static readonly string[] _tOGuildMatchRankingListReqFieldNames = new string[] {  };
    static readonly uint[] _tOGuildMatchRankingListReqFieldTags = new uint[] {  };
  }
  
  #endregion
  
}
