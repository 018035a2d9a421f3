/*
 * Defines a protocol-buffer lite message with no data fields, and a builder that creates it and
 * parses it from byte strings, arrays, streams or coded input. Each ParseFrom overload runs the
 * same chain: CreateBuilder, then a MergeFrom overload, then BuildParsed. Because the field-name
 * and tag tables are empty, every field read is passed to ParseUnknownField. The builder holds the
 * shared read-only default instance until a write forces a private copy, so a builder with no
 * input hands back that default itself. The serialized size is always zero and is cached the first
 * time it is computed.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  /// <summary>
  /// With no fields, any two instances carry the same content, and Equals and GetHashCode reflect
  /// only the type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SocialGetBindAccountRewardRes : pb::GeneratedMessageLite<SocialGetBindAccountRewardRes, SocialGetBindAccountRewardRes.Builder> {
    public const int MsgFieldNumber = 783;
    /// <summary>
    /// Created once and marked read-only; new builders start from this shared instance, and
    /// MergeFrom treats it as holding nothing to copy.
    /// </summary>
    private static readonly SocialGetBindAccountRewardRes defaultInstance = new SocialGetBindAccountRewardRes().MakeReadOnly();
    /// <summary>
    /// The parser binary-searches this array with ordinal comparison, so it must stay sorted; being
    /// empty, every name lookup returns a negative index.
    /// </summary>
    private static readonly string[] _socialGetBindAccountRewardResFieldNames = new string[] {  };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag for the name at index i.
    /// </summary>
    private static readonly uint[] _socialGetBindAccountRewardResFieldTags = new uint[] {  };

    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, SocialGetBindAccountRewardRes> Msg;
    static SocialGetBindAccountRewardRes() {
      // The comparison result is discarded; reading PBMessage.Descriptor forces that type's static
      // initialization to run before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private SocialGetBindAccountRewardRes() { }
    
    public static SocialGetBindAccountRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SocialGetBindAccountRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SocialGetBindAccountRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first caches the size; with no fields, nothing is written to
      // output.
      int size = SerializedSize;
      string[] field_names = _socialGetBindAccountRewardResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Rechecks the cache, then sums the field sizes, which here is nothing, so the stored and
    /// returned value is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type compares equal, which matches GetHashCode returning only
    /// the type's hash.
    /// </summary>
    public override bool Equals(object obj) {
      SocialGetBindAccountRewardRes other = obj as SocialGetBindAccountRewardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #region MergeFrom various formats
    public static SocialGetBindAccountRewardRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SocialGetBindAccountRewardRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same object; read-only status lives in the builder's resultIsReadOnly flag, not
    /// in the message.
    /// </summary>
    private SocialGetBindAccountRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SocialGetBindAccountRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SocialGetBindAccountRewardRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance or a prototype) and must be copied
      /// before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private SocialGetBindAccountRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = SocialGetBindAccountRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(SocialGetBindAccountRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps a shared result for a fresh instance and copies the old one's fields
      /// into it. The flag is cleared before MergeFrom so that MergeFrom's own PrepareBuilder call
      /// does no second copy.
      /// </summary>
      private SocialGetBindAccountRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          SocialGetBindAccountRewardRes original = result;
          result = new SocialGetBindAccountRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SocialGetBindAccountRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = SocialGetBindAccountRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because either one copies before it
      /// writes; a private result is copied into the new builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SocialGetBindAccountRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.SocialGetBindAccountRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags result as read-only before returning it, so later edits through this builder copy
      /// first and leave the returned message unchanged.
      /// </summary>
      public override SocialGetBindAccountRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SocialGetBindAccountRewardRes) {
          return MergeFrom((SocialGetBindAccountRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SocialGetBindAccountRewardRes other) {
        // Merging the shared default changes nothing, so it returns without forcing a copy.
        if (other == global::com.garratia.trash.SocialGetBindAccountRewardRes.DefaultInstance) return this;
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
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its wire
          // tag, and an unmatched name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_socialGetBindAccountRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _socialGetBindAccountRewardResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid protobuf tag, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so control returns to the caller and
              // the rest of the input is left unread.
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
    
  }
  
  #endregion
  
}
#pragma warning restore 1591, 0612
