/*
 * Defines an immutable protocol-buffer message with no fields of its own, carried inside a
 * TOMessage under extension number 568, and a Builder that produces it. The Builder holds a shared
 * read-only instance and copies it into a private one only just before the first change.
 * BuildPartial returns that instance and marks it read-only again. Parsing reads tags until the
 * input ends or an end-group tag appears, and every non-zero tag goes to ParseUnknownField because
 * no field is known. Serializing writes nothing, and the cached size is always 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildSlotsAcceptReq : pb::GeneratedMessageLite<TOGuildSlotsAcceptReq, TOGuildSlotsAcceptReq.Builder> {
    /// <summary>
    /// Extension field number inside TOMessage that identifies this message; the matching response
    /// type uses 569.
    /// </summary>
    public const int MsgFieldNumber = 568;
    /// <summary>
    /// This class never assigns this descriptor; the static constructor at the end only makes sure
    /// PBMessage is initialized first.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildSlotsAcceptReq> Msg;
    /// <summary>
    /// Shared empty instance that every new Builder starts from; MergeFrom treats a reference to it
    /// as having nothing to copy.
    /// </summary>
    private static readonly TOGuildSlotsAcceptReq defaultInstance = new TOGuildSlotsAcceptReq().MakeReadOnly();
    /// <summary>
    /// Parallel arrays of field names and wire tags that MergeFrom searches by name; both are
    /// empty, so any named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildSlotsAcceptReqFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildSlotsAcceptReqFieldTags = new uint[] {  };
    /// <summary>
    /// A value of -1 means the size has not been computed yet; CalcSerializedSize stores the result
    /// here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from DefaultInstance or from a Builder.
    /// </summary>
    private TOGuildSlotsAcceptReq() {
    }
    
    public static TOGuildSlotsAcceptReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildSlotsAcceptReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildSlotsAcceptReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache as a side effect; with no fields, nothing is
    /// written to output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildSlotsAcceptReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Checks the cache again so a direct call does not recompute; a message with no fields has a
    /// size of 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The hash depends only on the runtime type, so all instances hash alike, which agrees with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// There are no fields to compare, so any two instances of this type are equal; null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildSlotsAcceptReq other = obj as TOGuildSlotsAcceptReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is nothing to freeze, so the same instance is returned unchanged.
    /// </summary>
    private TOGuildSlotsAcceptReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildSlotsAcceptReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result is either a shared read-only message (resultIsReadOnly true)
    /// or a private instance that this builder alone may change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildSlotsAcceptReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildSlotsAcceptReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildSlotsAcceptReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildSlotsAcceptReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before any change, replaces a shared read-only result with a new private instance and
      /// merges the old one into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again, and a set flag would start another copy.
      /// </summary>
      private TOGuildSlotsAcceptReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildSlotsAcceptReq original = result;
          result = new TOGuildSlotsAcceptReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildSlotsAcceptReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards any private copy and goes back to the shared default, so the next change makes a
      /// fresh one.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildSlotsAcceptReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied through
      /// MergeFrom, so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildSlotsAcceptReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildSlotsAcceptReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it read-only, so a later change through this builder
      /// copies it first instead of altering the message already handed out.
      /// </summary>
      public override TOGuildSlotsAcceptReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildSlotsAcceptReq) {
          return MergeFrom((TOGuildSlotsAcceptReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildSlotsAcceptReq other) {
        // A reference match with the default instance returns early and skips the copy step;
        // otherwise the merge only makes sure result is private, because there are no fields to
        // copy.
        if (other == global::com.garratia.trash.TOGuildSlotsAcceptReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. A tag of 0 that comes with a field name is
      /// looked up by ordinal binary search, which needs the names array sorted; an unmatched name
      /// is passed to ParseUnknownField and the loop continues.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildSlotsAcceptReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildSlotsAcceptReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A plain tag 0 is invalid and throws. An end-group tag ends this message when it is
          // nested as a group, and any other tag is an unknown field.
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
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is first used; the result of the comparison is discarded.
    /// </summary>
    static TOGuildSlotsAcceptReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
