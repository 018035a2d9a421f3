/*
 * Defines a protocol-buffer lite message carrying one required int32 field, friends (field 1), and
 * a builder that sets, clears, merges and parses it. Parsing goes through CreateBuilder, a
 * MergeFrom overload and BuildParsed; the stream reader matches wire tag 8 to friends and hands
 * every other field to ParseUnknownField. The builder and the message share the hasFriends and
 * friends_ fields directly: the builder writes them on its private copy of result, which
 * PrepareBuilder creates only when result is still the shared default or a prototype. The
 * serialized size depends on friends and is cached the first time it is computed.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  /// <summary>
  /// A message counts as initialized only once friends has been set, whether by the builder or by
  /// parsing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SocialGetRetainingRewardReq : pb::GeneratedMessageLite<SocialGetRetainingRewardReq, SocialGetRetainingRewardReq.Builder> {
    public const int MsgFieldNumber = 784;
    private static readonly SocialGetRetainingRewardReq defaultInstance = new SocialGetRetainingRewardReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinal order is required by the binary search in the parser; the single entry
    /// "friends" is trivially sorted.
    /// </summary>
    private static readonly string[] _socialGetRetainingRewardReqFieldNames = new string[] { "friends" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits with varint wire type 0: (1 &lt;&lt; 3) | 0
    /// = 8.
    /// </summary>
    private static readonly uint[] _socialGetRetainingRewardReqFieldTags = new uint[] { 8 };

    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, SocialGetRetainingRewardReq> Msg;
    static SocialGetRetainingRewardReq() {
      // The comparison result is discarded; reading PBMessage.Descriptor forces that type's static
      // initialization to run before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private SocialGetRetainingRewardReq() { }
    
    public static SocialGetRetainingRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SocialGetRetainingRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SocialGetRetainingRewardReq ThisMessage {
      get { return this; }
    }
    
    public const int FriendsFieldNumber = 1;
    /// <summary>
    /// Tracks presence separately, so an explicit 0 can be told apart from an unset field.
    /// </summary>
    private bool hasFriends;
    private int friends_;
    public bool HasFriends {
      get { return hasFriends; }
    }
    public int Friends {
      get { return friends_; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasFriends) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first caches the size; friends is written only when present, using
    /// field number 1 and the name at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _socialGetRetainingRewardReqFieldNames;
      if (hasFriends) {
        output.WriteInt32(1, field_names[0], Friends);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// When friends is unset the size is 0. For friends = 5 it is one tag byte plus one varint byte
    /// = 2; a negative int32 is encoded as a 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFriends) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Friends);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Folds in the value only when it is present, matching Equals, which ignores friends_ when
      // hasFriends is false.
      if (hasFriends) hash ^= friends_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      SocialGetRetainingRewardReq other = obj as SocialGetRetainingRewardReq;
      if (other == null) return false;
      // Two messages differ if only one has friends, or if both have it with different values.
      if (hasFriends != other.hasFriends || (hasFriends && !friends_.Equals(other.friends_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("friends", hasFriends, friends_, writer);
    }
    #region MergeFrom various formats
    public static SocialGetRetainingRewardReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SocialGetRetainingRewardReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same object; read-only status lives in the builder's resultIsReadOnly flag, not
    /// in the message.
    /// </summary>
    private SocialGetRetainingRewardReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SocialGetRetainingRewardReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SocialGetRetainingRewardReq, Builder> {
      /// <summary>
      /// True while result is shared (the default instance or a prototype) and must be copied
      /// before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private SocialGetRetainingRewardReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = SocialGetRetainingRewardReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(SocialGetRetainingRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps a shared result for a fresh instance and copies friends over through
      /// MergeFrom. The flag is cleared first so that MergeFrom's own PrepareBuilder call does no
      /// second copy.
      /// </summary>
      private SocialGetRetainingRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SocialGetRetainingRewardReq original = result;
          result = new SocialGetRetainingRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SocialGetRetainingRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = SocialGetRetainingRewardReq.DefaultInstance;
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
      
      public override SocialGetRetainingRewardReq DefaultInstanceForType {
        get { return global::com.garratia.trash.SocialGetRetainingRewardReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags result as read-only before returning it, so later SetFriends or ClearFriends calls
      /// copy first and leave the returned message unchanged.
      /// </summary>
      public override SocialGetRetainingRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SocialGetRetainingRewardReq) {
          return MergeFrom((SocialGetRetainingRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SocialGetRetainingRewardReq other) {
        // The shared default has friends unset, so merging it changes nothing and returns without
        // forcing a copy.
        if (other == global::com.garratia.trash.SocialGetRetainingRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present value overwrites; an unset friends in other leaves this builder's value
        // in place.
        if (other.HasFriends) {
          Friends = other.Friends;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; "friends" maps to tag 8, and any
          // other name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_socialGetRetainingRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _socialGetRetainingRewardReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid protobuf tag, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so control returns to the caller with
              // the remaining input unread.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills friends_ by reference and its return value becomes the presence
              // flag; when the tag repeats, the last value read wins.
              result.hasFriends = input.ReadInt32(ref result.friends_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasFriends {
        get { return result.hasFriends; }
      }
      public int Friends {
        get { return result.Friends; }
        set { SetFriends(value); }
      }
      /// <summary>
      /// Goes through PrepareBuilder so that the shared default or prototype is never modified.
      /// </summary>
      public Builder SetFriends(int value) {
        PrepareBuilder();
        result.hasFriends = true;
        result.friends_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, so the Friends getter reads 0 once the field is
      /// cleared.
      /// </summary>
      public Builder ClearFriends() {
        PrepareBuilder();
        result.hasFriends = false;
        result.friends_ = 0;
        return this;
      }
    }
    
  }
  
  #endregion
  
}
#pragma warning restore 1591, 0612
