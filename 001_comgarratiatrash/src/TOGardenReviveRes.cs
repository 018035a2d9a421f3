/*
 * Defines an empty message, whose encoding is always zero bytes, and a Builder that keeps pointing
 * at a shared read-only instance until a change forces a private copy. PrepareBuilder makes that
 * copy and BuildPartial seals it again. Parsing skips every field it meets as unknown, and all
 * instances compare equal and hash alike.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenReviveRes : pb::GeneratedMessageLite<TOGardenReviveRes, TOGardenReviveRes.Builder> {
    /// <summary>
    /// Field number paired with Msg, the extension handle that carries this message inside a
    /// TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 913;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenReviveRes> Msg;
    /// <summary>
    /// Shared empty instance that each new Builder and each Clear points back to; it is never
    /// changed in place.
    /// </summary>
    private static readonly TOGardenReviveRes defaultInstance = new TOGardenReviveRes().MakeReadOnly();
    /// <summary>
    /// The name table and the tag table below are parallel and sorted for BinarySearch. Both are
    /// empty, so BinarySearch always misses and every named field counts as unknown.
    /// </summary>
    private static readonly string[] _tOGardenReviveResFieldNames = new string[] {  };
    private static readonly uint[] _tOGardenReviveResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not yet computed; once computed it stays 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenReviveRes() {
    }
    
    public static TOGardenReviveRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenReviveRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenReviveRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing, since there are no fields; reading SerializedSize only fills the cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenReviveResFieldNames;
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
    /// Every instance returns its type's hash, which matches Equals below treating any two
    /// instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenReviveRes other = obj as TOGardenReviveRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGardenReviveRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenReviveRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenReviveRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenReviveRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenReviveRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenReviveRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared sealed instance is swapped for a fresh one and the old one is
      /// merged in. The flag is cleared first so the nested PrepareBuilder call does not recurse.
      /// </summary>
      private TOGardenReviveRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenReviveRes original = result;
          result = new TOGardenReviveRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenReviveRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenReviveRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A builder still on a sealed instance can share it, because both builders copy before
      /// writing; an editable result is merged into a new builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenReviveRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenReviveRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Seals result and hands it out without copying. The flag makes the next change copy first,
      /// leaving the returned message untouched.
      /// </summary>
      public override TOGardenReviveRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenReviveRes) {
          return MergeFrom((TOGardenReviveRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGardenReviveRes other) {
        // Merging the default instance changes nothing. This check also ends PrepareBuilder's own
        // merge at once when it copies from DefaultInstance.
        if (other == global::com.garratia.trash.TOGardenReviveRes.DefaultInstance) return this;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A reader may yield a field name with tag 0 instead of a numeric tag; with empty tables
          // the name always goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenReviveResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenReviveResFieldTags[field_ordinal];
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
              // An end-group tag closes a group-encoded message, so parsing stops there and the
              // rest of the stream is left to the caller.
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
    /// Reading PBMessage.Descriptor makes PBMessage's static initialisation run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGardenReviveRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
