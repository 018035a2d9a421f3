/*
 * Holds an empty immutable message, registered as extension field 921 of TOMessage, with the usual
 * builder around it. It has no fields: it serializes to zero bytes, all of its instances compare
 * equal, and every field found while parsing is passed to ParseUnknownField. The builder still
 * copies the shared instance before any change and hands out its result through BuildPartial, like
 * the messages with fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenMoveRes : pb::GeneratedMessageLite<TOGardenMoveRes, TOGardenMoveRes.Builder> {
    public const int MsgFieldNumber = 921;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenMoveRes> Msg;
    private static readonly TOGardenMoveRes defaultInstance = new TOGardenMoveRes().MakeReadOnly();
    /// <summary>
    /// Empty tables: binary search over an empty array always returns a negative index, so every
    /// field name read from input counts as unknown.
    /// </summary>
    private static readonly string[] _tOGardenMoveResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenMoveResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGardenMoveRes() {
    }
    
    public static TOGardenMoveRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenMoveRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenMoveRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize only fills the cache; with no fields, nothing is written to output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenMoveResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the sum is always 0, cached after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Depends only on the type, so every instance has the same hash, consistent with Equals
    /// treating all instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances are equal, since there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenMoveRes other = obj as TOGardenMoveRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenMoveRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenMoveRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenMoveRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenMoveRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenMoveRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenMoveRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// With no fields to copy, this only moves the builder off the shared instance onto a private
      /// one it may hand out later.
      /// </summary>
      private TOGardenMoveRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenMoveRes original = result;
          result = new TOGardenMoveRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenMoveRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returning to the shared default drops the private instance, so nothing built earlier is
      /// affected.
      /// </summary>
      public override Builder Clear() {
        result = TOGardenMoveRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenMoveRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenMoveRes.DefaultInstance; }
      }
      
      public override TOGardenMoveRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenMoveRes) {
          return MergeFrom((TOGardenMoveRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging another response copies nothing; apart from the early return for the default
      /// instance, it only makes the builder's result private.
      /// </summary>
      public override Builder MergeFrom(TOGardenMoveRes other) {
        if (other == global::com.garratia.trash.TOGardenMoveRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Only tag 0 without a name, which throws, and end-group tags, which return, get special
      /// handling; every other tag is skipped through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenMoveResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenMoveResFieldTags[field_ordinal];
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
    /// Reads PBMessage.Descriptor so that type runs its static initialization first; the comparison
    /// result is discarded.
    /// </summary>
    static TOGardenMoveRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
