/*
 * Defines a message type with no fields, so it serializes to zero bytes and every instance
 * compares equal to every other. Its builder can only skip over whatever arrives on the wire. Msg
 * is the handle for carrying it inside a TOMessage, under field number 597. Builders start from
 * the shared default instance and copy it on their first edit. BuildPartial hands the object back
 * as read-only, so the next edit copies again.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchBuyRes : pb::GeneratedMessageLite<TOGuildMatchBuyRes, TOGuildMatchBuyRes.Builder> {
    public const int MsgFieldNumber = 597;
    /// <summary>
    /// Typed handle for carrying this message as an extension inside a TOMessage, paired with
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchBuyRes> Msg;
    /// <summary>
    /// Shared empty instance; new and cleared builders point at it, and MergeFrom treats it as
    /// having nothing to copy.
    /// </summary>
    private static readonly TOGuildMatchBuyRes defaultInstance = new TOGuildMatchBuyRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty because the type has no fields, so every name lookup in MergeFrom
    /// misses.
    /// </summary>
    private static readonly string[] _tOGuildMatchBuyResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildMatchBuyResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores 0 here on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchBuyRes() {
    }
    
    public static TOGuildMatchBuyRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchBuyRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchBuyRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is emitted, since there are no fields to write.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchBuyResFieldNames;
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
    /// The hash depends only on the runtime type, which matches Equals treating all instances as
    /// equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any other instance of this type is equal because there are no fields that could differ; null
    /// or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchBuyRes other = obj as TOGuildMatchBuyRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildMatchBuyRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchBuyRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchBuyRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchBuyRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchBuyRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchBuyRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: while result is shared (the default instance or a prototype), a fresh
      /// instance replaces it before any change. The flag is cleared before MergeFrom so that
      /// MergeFrom's own PrepareBuilder call does not copy again and loop.
      /// </summary>
      private TOGuildMatchBuyRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchBuyRes original = result;
          result = new TOGuildMatchBuyRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchBuyRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchBuyRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be handed to the clone as is, because either builder copies before
      /// writing; an owned result is copied so the two builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchBuyRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchBuyRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so the next edit through this builder works on a copy
      /// instead of the returned message.
      /// </summary>
      public override TOGuildMatchBuyRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchBuyRes) {
          return MergeFrom((TOGuildMatchBuyRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchBuyRes other) {
        // There is nothing to copy from the default instance; for any other instance the only
        // effect is that this builder now owns a private result.
        if (other == global::com.garratia.trash.TOGuildMatchBuyRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag is unknown here. Named fields miss the empty name table and numbered ones reach
      /// the default branch, so all go to ParseUnknownField. A zero tag without a name is rejected,
      /// and an end-group tag stops reading so an enclosing group can continue.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchBuyResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchBuyResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor forces that class to initialize before this type is used; the
    /// comparison result is discarded.
    /// </summary>
    static TOGuildMatchBuyRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
