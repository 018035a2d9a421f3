/*
 * Defines a protocol buffer message with no fields of its own, together with its Builder, so every
 * instance serializes to zero bytes, equals every other instance and hashes only by its type. It
 * is tied to TKMessage through the Msg extension at field number 108. The Builder keeps the usual
 * copy-on-write scheme: it shares a read-only instance until PrepareBuilder makes a private one.
 * With no fields, that copy is empty either way.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKFacebookFriendList : pb::GeneratedMessageLite<TKFacebookFriendList, TKFacebookFriendList.Builder> {
    public const int MsgFieldNumber = 108;
    /// <summary>
    /// Extension descriptor linking this message to TKMessage under MsgFieldNumber. As a static
    /// field with no initializer, it stays null until some code assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendList> Msg;
    /// <summary>
    /// Shared instance that new builders start from; MergeFrom returns at once when given it.
    /// </summary>
    private static readonly TKFacebookFriendList defaultInstance = new TKFacebookFriendList().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so BinarySearch in MergeFrom never finds a name and every named field
    /// goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tKFacebookFriendListFieldNames = new string[] {  };
    private static readonly uint[] _tKFacebookFriendListFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TKFacebookFriendList() {
    }
    
    public static TKFacebookFriendList DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKFacebookFriendList DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKFacebookFriendList ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no required fields or nested messages, so every instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing. The size read only fills the cache, and that size is always 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKFacebookFriendListFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields, the sum stays 0 and is cached on the first call.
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
    /// Any two instances are equal because no field can differ, which agrees with GetHashCode using
    /// only the type.
    /// </summary>
    public override bool Equals(object obj) {
      TKFacebookFriendList other = obj as TKFacebookFriendList;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TKFacebookFriendList MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKFacebookFriendList prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKFacebookFriendList, Builder> {
      private bool resultIsReadOnly;
      private TKFacebookFriendList result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKFacebookFriendList.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKFacebookFriendList cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a fresh message before any edit. The flag is cleared before
      /// MergeFrom, which calls back into PrepareBuilder and would otherwise recurse.
      /// </summary>
      private TKFacebookFriendList PrepareBuilder() {
        if (resultIsReadOnly) {
          TKFacebookFriendList original = result;
          result = new TKFacebookFriendList();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKFacebookFriendList MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKFacebookFriendList.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared; an editable one is copied so that the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKFacebookFriendList DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendList.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it; MakeReadOnly has nothing to freeze in this message.
      /// </summary>
      public override TKFacebookFriendList BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKFacebookFriendList) {
          return MergeFrom((TKFacebookFriendList) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is nothing to copy, so merging only makes sure the builder owns a private instance.
      /// </summary>
      public override Builder MergeFrom(TKFacebookFriendList other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendList.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// A zero tag throws, and an end-group tag ends the message as a nested group. Every other
      /// tag is handed to ParseUnknownField, since no field tags exist here.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKFacebookFriendListFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKFacebookFriendListFieldTags[field_ordinal];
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
    /// Referencing PBMessage.Descriptor makes PBMessage's static initializer run before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static TKFacebookFriendList() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
