/*
 * Defines a message with no fields, plus its Builder, carried as extension 681 of TOMessage. It
 * encodes to zero bytes, every instance equals every other, and parsing only skips whatever fields
 * arrive, so all it conveys is being present under that extension number. The Builder follows the
 * same copy-on-write scheme as the other messages: it holds a read-only instance until
 * PrepareBuilder allocates a private one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOBuyVipGiftRes : pb::GeneratedMessageLite<TOBuyVipGiftRes, TOBuyVipGiftRes.Builder> {
    public const int MsgFieldNumber = 681;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOBuyVipGiftRes> Msg;
    private static readonly TOBuyVipGiftRes defaultInstance = new TOBuyVipGiftRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the parser's name lookup always misses and every named field goes
    /// to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOBuyVipGiftResFieldNames = new string[] {  };
    private static readonly uint[] _tOBuyVipGiftResFieldTags = new uint[] {  };
    /// <summary>
    /// Stays -1 until the first size request, then holds 0 for every instance.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOBuyVipGiftRes() {
    }
    
    public static TOBuyVipGiftRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOBuyVipGiftRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOBuyVipGiftRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written; reading SerializedSize only primes the size cache.
      int size = SerializedSize;
      string[] field_names = _tOBuyVipGiftResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the computed size is always 0, which is cached like any other result.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every instance returns the same hash, the type's own, matching the lack of fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null TOBuyVipGiftRes counts as equal, since there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOBuyVipGiftRes other = obj as TOBuyVipGiftRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Only returns the instance; the Builder's resultIsReadOnly flag is what keeps built instances
    /// from being edited.
    /// </summary>
    private TOBuyVipGiftRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOBuyVipGiftRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOBuyVipGiftRes, Builder> {
      private bool resultIsReadOnly;
      private TOBuyVipGiftRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOBuyVipGiftRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOBuyVipGiftRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Even with no fields, the first write allocates a fresh instance, so DefaultInstance is
      /// never handed out as a mutable result. The flag is cleared before MergeFrom so the nested
      /// PrepareBuilder call does not recurse.
      /// </summary>
      private TOBuyVipGiftRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOBuyVipGiftRes original = result;
          result = new TOBuyVipGiftRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOBuyVipGiftRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOBuyVipGiftRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the new builder; a writable one is copied through
      /// MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOBuyVipGiftRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOBuyVipGiftRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags the result read-only so any later edit through this builder works on a copy.
      /// </summary>
      public override TOBuyVipGiftRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOBuyVipGiftRes) {
          return MergeFrom((TOBuyVipGiftRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOBuyVipGiftRes other) {
        // Merging any instance other than the default only forces PrepareBuilder, since there is
        // nothing to copy.
        if (other == global::com.garratia.trash.TOBuyVipGiftRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every field is read and discarded: a zero tag without a name throws, an end-group tag
      /// returns, and everything else goes through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOBuyVipGiftResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOBuyVipGiftResFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is embedded as a group; the enclosing
              // reader continues from there.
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
    /// Reading PBMessage.Descriptor forces that class's static initializer to run first; the
    /// comparison result is discarded.
    /// </summary>
    static TOBuyVipGiftRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
