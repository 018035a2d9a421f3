/*
 * Defines a message type with no fields of its own, typed as an extension that TOMessage can carry
 * through the static Msg member. It always serializes to zero bytes, any two instances are equal,
 * and it prints nothing. Its Builder goes through the same copy-on-write steps as the other
 * messages while having nothing to set. Parsing runs to end of input or to an end-group tag and
 * hands every field it meets to the unknown-field handler.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTaskLeaderGiftNotice : pb::GeneratedMessageLite<TOGuildTaskLeaderGiftNotice, TOGuildTaskLeaderGiftNotice.Builder> {
    public const int MsgFieldNumber = 455;
    /// <summary>
    /// Has no initializer here, so it stays null until something assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTaskLeaderGiftNotice> Msg;
    /// <summary>
    /// Shared empty instance that fresh and cleared builders point at.
    /// </summary>
    private static readonly TOGuildTaskLeaderGiftNotice defaultInstance = new TOGuildTaskLeaderGiftNotice().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the parser's binary search never finds a name.
    /// </summary>
    private static readonly string[] _tOGuildTaskLeaderGiftNoticeFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildTaskLeaderGiftNoticeFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; the first request stores 0, which then stays.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildTaskLeaderGiftNotice() {
    }
    
    public static TOGuildTaskLeaderGiftNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTaskLeaderGiftNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTaskLeaderGiftNotice ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits nothing, since there are no fields. Only the cached size is computed.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTaskLeaderGiftNoticeFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always caches and returns 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every instance gets the type's hash. This agrees with Equals, which treats any two instances
    /// as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type is equal, because there are no fields to compare; null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildTaskLeaderGiftNotice other = obj as TOGuildTaskLeaderGiftNotice;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildTaskLeaderGiftNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTaskLeaderGiftNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTaskLeaderGiftNotice, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTaskLeaderGiftNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildTaskLeaderGiftNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTaskLeaderGiftNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom so that MergeFrom's own call back into this method
      /// does nothing.
      /// </summary>
      private TOGuildTaskLeaderGiftNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTaskLeaderGiftNotice original = result;
          result = new TOGuildTaskLeaderGiftNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTaskLeaderGiftNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTaskLeaderGiftNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares the result while it is read-only; otherwise it starts a new builder and merges the
      /// private instance into it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTaskLeaderGiftNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTaskLeaderGiftNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it read-only, so the next change on this builder
      /// makes a new one.
      /// </summary>
      public override TOGuildTaskLeaderGiftNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTaskLeaderGiftNotice) {
          return MergeFrom((TOGuildTaskLeaderGiftNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns early for the shared default. For any other instance it only makes sure the result
      /// is private, since there is nothing to copy.
      /// </summary>
      public override Builder MergeFrom(TOGuildTaskLeaderGiftNotice other) {
        if (other == global::com.garratia.trash.TOGuildTaskLeaderGiftNotice.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every field in the input counts as unknown here. A named field fails the search over the
      /// empty names array, and a numbered tag falls to the default case; both go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTaskLeaderGiftNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTaskLeaderGiftNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is rejected with InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading so an enclosing reader can continue after the
              // group.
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
    /// Touches PBMessage.Descriptor only so that PBMessage's static initialization runs first; the
    /// comparison result is thrown away.
    /// </summary>
    static TOGuildTaskLeaderGiftNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
