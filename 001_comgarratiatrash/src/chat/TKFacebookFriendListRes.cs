/*
 * Defines a protocol-buffer message that carries one optional followed friend and a repeated list
 * of friends, together with its mutable Builder. The message can be written to a coded stream,
 * have its size computed and cached, be compared and hashed, and be printed. The Builder starts by
 * sharing a frozen instance and copies it only on the first change. Build or BuildPartial freezes
 * the result and hands it out. Messages arrive either by parsing a coded input stream tag by tag
 * or by merging another message, and both routes fill the same private fields of the instance
 * being built.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKFacebookFriendListRes : pb::GeneratedMessageLite<TKFacebookFriendListRes, TKFacebookFriendListRes.Builder> {
    /// <summary>
    /// Field number 109 pairs with the static Msg handle, which links this message as an extension
    /// of TKMessage.
    /// </summary>
    public const int MsgFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendListRes> Msg;
    public const int FollowFriendFieldNumber = 1;
    public const int FriendsFieldNumber = 2;
    /// <summary>
    /// The frozen empty instance serves three purposes: every new Builder starts from it, MergeFrom
    /// compares against it by reference to skip no-op merges, and FollowFriend falls back to the
    /// matching default for TKFacebookFriend.
    /// </summary>
    private static readonly TKFacebookFriendListRes defaultInstance = new TKFacebookFriendListRes().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order so MergeFrom can find them with BinarySearch, and
    /// the tag array is parallel to it: 10 is field 1 shifted left by 3 with wire type 2
    /// (length-delimited), and 18 is field 2 with wire type 2.
    /// </summary>
    private static readonly string[] _tKFacebookFriendListResFieldNames = new string[] { "followFriend", "friends" };
    private static readonly uint[] _tKFacebookFriendListResFieldTags = new uint[] { 10, 18 };
    /// <summary>
    /// Presence is tracked apart from the value: followFriend_ stays null while hasFollowFriend is
    /// false, and the setters always set both together.
    /// </summary>
    private bool hasFollowFriend;
    private global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend followFriend_;
    /// <summary>
    /// The list is frozen by MakeReadOnly once the message is built, so a built message's friends
    /// cannot be changed through FriendsList.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend> friends_ = new pbc::PopsicleList<global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend>();
    /// <summary>
    /// A value of -1 means the size has not been computed yet; CalcSerializedSize replaces it with
    /// the real byte count on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TKFacebookFriendListRes() {
    }
    
    public static TKFacebookFriendListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKFacebookFriendListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKFacebookFriendListRes ThisMessage {
      get { return this; }
    }
    
    public bool HasFollowFriend {
      get { return hasFollowFriend; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend FollowFriend {
      // Callers never see null: an unset followed friend reads as the shared empty
      // TKFacebookFriend, so check HasFollowFriend to tell unset from empty.
      get { return followFriend_ ?? global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.DefaultInstance; }
    }
    
    public scg::IList<global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend> FriendsList {
      get { return friends_; }
    }
    public int FriendsCount {
      get { return friends_.Count; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend GetFriends(int index) {
      return friends_[index];
    }
    
    /// <summary>
    /// The message itself has no required fields, so it is initialized only when the present
    /// followed friend and every listed friend report themselves initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasFollowFriend) {
          if (!FollowFriend.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend element in FriendsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills memoizedSerializedSize before any bytes are written;
      // the local value itself is not used afterwards.
      int size = SerializedSize;
      string[] field_names = _tKFacebookFriendListResFieldNames;
      if (hasFollowFriend) {
        output.WriteMessage(1, field_names[0], FollowFriend);
      }
      // An empty friends list writes nothing at all, so a reader sees it exactly as if the field
      // were absent.
      if (friends_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], friends_);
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
    /// The size is the sum of each embedded message's tag, length prefix and body; for example, one
    /// friend whose body is 20 bytes adds 1 + 1 + 20 = 22. The result is cached, which stays
    /// correct only because a built message is no longer changed.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFollowFriend) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, FollowFriend);
      }
      foreach (global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend element in FriendsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR makes the hash independent of list order, so two lists with the same friends in a
      // different order hash alike even though Equals, which compares position by position, treats
      // them as different.
      int hash = GetType().GetHashCode();
      if (hasFollowFriend) hash ^= followFriend_.GetHashCode();
      foreach(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend i in friends_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKFacebookFriendListRes other = obj as TKFacebookFriendListRes;
      if (other == null) return false;
      // Presence is compared first, so an unset followed friend never equals a set but empty one;
      // followFriend_ is dereferenced only when the flag guarantees it is non-null.
      if (hasFollowFriend != other.hasFollowFriend || (hasFollowFriend && !followFriend_.Equals(other.followFriend_))) return false;
      if(friends_.Count != other.friends_.Count) return false;
      for (int ix=0; ix < friends_.Count; ix++)
        if(!friends_[ix].Equals(other.friends_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("followFriend", hasFollowFriend, followFriend_, writer);
      PrintField("friends", friends_, writer);
    }
    
    /// <summary>
    /// Freezing the friends list is the only work needed here; the scalar fields are already
    /// protected because only the Builder writes them.
    /// </summary>
    private TKFacebookFriendListRes MakeReadOnly() {
      friends_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKFacebookFriendListRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKFacebookFriendListRes, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared with DefaultInstance, a prototype or
      /// an already built message, so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TKFacebookFriendListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKFacebookFriendListRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared rather than copied; PrepareBuilder makes the copy lazily on the
      /// first change, so ToBuilder on a message costs nothing until a setter is called.
      /// </summary>
      internal Builder(TKFacebookFriendListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: this swaps a shared read-only result for a fresh instance and refills it
      /// from the original. Every mutating member calls it first.
      /// </summary>
      private TKFacebookFriendListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TKFacebookFriendListRes original = result;
          result = new TKFacebookFriendListRes();
          // The flag must be cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again; with the flag still true, that call would copy once more and recurse without
          // end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKFacebookFriendListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKFacebookFriendListRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can be shared again, but a builder still being edited has its
      /// current state copied into a new builder, so later edits to either do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKFacebookFriendListRes DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After freezing, the builder marks its result read-only again, so a later setter copies
      /// first instead of changing the message it just returned.
      /// </summary>
      public override TKFacebookFriendListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a TKFacebookFriendListRes gets the field-by-field merge; any other message type goes
      /// to the base builder's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKFacebookFriendListRes) {
          return MergeFrom((TKFacebookFriendListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKFacebookFriendListRes other) {
        // Merging the shared empty instance is skipped by a reference comparison, which also
        // avoids a needless PrepareBuilder copy.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFollowFriend) {
          MergeFollowFriend(other.FollowFriend);
        }
        if (other.friends_.Count != 0) {
          // Friends are appended, not replaced: merging a message with 2 friends into a builder
          // that already holds 3 leaves 5.
          result.friends_.Add(other.friends_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A known field fills result directly,
      /// and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is mapped back to its numeric tag through the
          // sorted name table; a name that is not in the table is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKFacebookFriendListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKFacebookFriendListResFieldTags[field_ordinal];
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
              // An end-group tag stops this message's parse and returns control to the enclosing
              // group reader, without being treated as an unknown field.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.Builder subBuilder = global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.CreateBuilder();
              // A repeated occurrence of field 1 merges into the friend already held instead of
              // replacing it, so fields set by an earlier occurrence survive unless the later one
              // overwrites them.
              if (result.hasFollowFriend) {
                subBuilder.MergeFrom(FollowFriend);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FollowFriend = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Each occurrence of field 2 is appended to result.friends_, and the
              // TKFacebookFriend default instance serves as the template for building each
              // element.
              input.ReadMessageArray(tag, field_name, result.friends_, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFollowFriend {
        get { return result.hasFollowFriend; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend FollowFriend {
        get { return result.FollowFriend; }
        set { SetFollowFriend(value); }
      }
      public Builder SetFollowFriend(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFollowFriend = true;
        result.followFriend_ = value;
        return this;
      }
      public Builder SetFollowFriend(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFollowFriend = true;
        result.followFriend_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing, non-default followed friend field by field; otherwise it simply
      /// stores the given value. For example, an existing friend with one field set, merged with a
      /// value that sets a different field, ends up with both fields.
      /// </summary>
      public Builder MergeFollowFriend(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFollowFriend &&
            result.followFriend_ != global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.DefaultInstance) {
            result.followFriend_ = global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.CreateBuilder(result.followFriend_).MergeFrom(value).BuildPartial();
        } else {
          result.followFriend_ = value;
        }
        result.hasFollowFriend = true;
        return this;
      }
      public Builder ClearFollowFriend() {
        PrepareBuilder();
        result.hasFollowFriend = false;
        // The field is nulled rather than set to the default, matching the unset state the getter
        // turns into the default instance.
        result.followFriend_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend> FriendsList {
        // Returns the live list of the message being built (copied first if shared), so changes
        // made through it go straight into the result.
        get { return PrepareBuilder().friends_; }
      }
      public int FriendsCount {
        get { return result.FriendsCount; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend GetFriends(int index) {
        return result.GetFriends(index);
      }
      public Builder SetFriends(int index, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist in the list; this replaces an element and never grows the
        // list.
        result.friends_[index] = value;
        return this;
      }
      public Builder SetFriends(int index, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friends_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFriends(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friends_.Add(value);
        return this;
      }
      public Builder AddFriends(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friends_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeFriends(scg::IEnumerable<global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriend> values) {
        PrepareBuilder();
        result.friends_.Add(values);
        return this;
      }
      public Builder ClearFriends() {
        PrepareBuilder();
        result.friends_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's type initializer to run before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TKFacebookFriendListRes() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
