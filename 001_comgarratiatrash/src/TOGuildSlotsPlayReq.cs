/*
 * Defines an immutable protocol-buffer message with no fields, carried inside a TOMessage under
 * extension number 564, together with its Builder. The Builder keeps a shared read-only result and
 * makes a private copy only just before a change. BuildPartial returns the result and marks it
 * read-only again. The stream parser reads until the input ends or an end-group tag appears, and
 * treats every non-zero tag as unknown. Writing emits nothing, and the size is always 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSlotsPlayReq : pb::GeneratedMessageLite<TOGuildSlotsPlayReq, TOGuildSlotsPlayReq.Builder> {
    /// <summary>
    /// Extension field number of this message inside TOMessage; the matching response uses 565.
    /// </summary>
    public const int MsgFieldNumber = 564;
    /// <summary>
    /// Not assigned anywhere in this class; the static constructor at the end only triggers
    /// PBMessage's initialization.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSlotsPlayReq> Msg;
    /// <summary>
    /// Shared empty message used as every builder's starting result and recognized by reference in
    /// MergeFrom.
    /// </summary>
    private static readonly TOGuildSlotsPlayReq defaultInstance = new TOGuildSlotsPlayReq().MakeReadOnly();
    /// <summary>
    /// Sorted names and parallel tags for name-based parsing; empty here, so no name ever matches.
    /// </summary>
    private static readonly string[] _tOGuildSlotsPlayReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildSlotsPlayReqFieldTags = new uint[] {  };
    /// <summary>
    /// -1 until the size is first computed, after which the cached value is returned.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private constructor; outside code gets instances only from DefaultInstance or from a
    /// Builder.
    /// </summary>
    private TOGuildSlotsPlayReq() {
    }
    
    public static TOGuildSlotsPlayReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSlotsPlayReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSlotsPlayReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no required fields to check, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The SerializedSize read fills the size cache; with no fields, output receives nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildSlotsPlayReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Computes a size of 0 on the first call and caches it; later calls return the cached value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Hashes by type alone, so all instances share one hash code, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Every instance of this type equals every other, since there are no fields; null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSlotsPlayReq other = obj as TOGuildSlotsPlayReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Nothing needs freezing, so the instance is returned as is.
    /// </summary>
    private TOGuildSlotsPlayReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSlotsPlayReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: resultIsReadOnly tells whether result is shared and must be copied
    /// before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSlotsPlayReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildSlotsPlayReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildSlotsPlayReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSlotsPlayReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Makes result private before a change by creating a new instance and merging the shared one
      /// into it. Clearing the flag first stops the PrepareBuilder call inside MergeFrom from
      /// copying again.
      /// </summary>
      private TOGuildSlotsPlayReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSlotsPlayReq original = result;
          result = new TOGuildSlotsPlayReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSlotsPlayReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default; any private copy is dropped.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildSlotsPlayReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is safe to share with the clone; a private one is copied through
      /// MergeFrom so each builder changes only its own.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSlotsPlayReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSlotsPlayReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result. Setting the flag means a later change through this builder
      /// starts from a new copy.
      /// </summary>
      public override TOGuildSlotsPlayReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSlotsPlayReq) {
          return MergeFrom((TOGuildSlotsPlayReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildSlotsPlayReq other) {
        // Returns early for the default instance; otherwise it only makes result private, because
        // there are no fields to merge.
        if (other == global::com.garratia.trash.TOGuildSlotsPlayReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input has no more tags. A zero tag with a field name is mapped through the
      /// name and tag arrays, and a name that is not found is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSlotsPlayReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSlotsPlayReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A bare 0 tag throws. An end-group tag stops parsing and returns, for a message read as
          // a group, and any other tag is skipped as unknown.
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
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// first used; the result is thrown away.
    /// </summary>
    static TOGuildSlotsPlayReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
