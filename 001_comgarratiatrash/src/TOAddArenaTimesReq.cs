/*
 * Defines a message type with no fields, attached to the TOMessage container at extension number
 * 346, plus a Builder that reads and writes it through the Google.ProtocolBuffers lite runtime. A
 * Builder starts out sharing the read-only DefaultInstance and makes its own instance only when a
 * change or merge needs one; BuildPartial hands that instance back and marks it read-only again.
 * Parsing walks the input tag by tag, and because no fields are declared, every field met goes to
 * ParseUnknownField. The serialized size is always zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOAddArenaTimesReq : pb::GeneratedMessageLite<TOAddArenaTimesReq, TOAddArenaTimesReq.Builder> {
    private TOAddArenaTimesReq() { }
    /// <summary>
    /// Extension number under which this message sits in TOMessage; Msg is the matching extension
    /// handle, typed for a TOMessage carrying this message.
    /// </summary>
    public const int MsgFieldNumber = 346;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOAddArenaTimesReq> Msg;
    /// <summary>
    /// Shared empty instance; Builders start from it, and MergeFrom treats it as nothing to copy.
    /// </summary>
    private static readonly TOAddArenaTimesReq defaultInstance = new TOAddArenaTimesReq().MakeReadOnly();
    /// <summary>
    /// Parallel lookup tables from field name to wire tag, kept sorted by name for the binary
    /// search in MergeFrom; both are empty because the message has no fields.
    /// </summary>
    private static readonly string[] _tOAddArenaTimesReqFieldNames = new string[] {  };
    private static readonly uint[] _tOAddArenaTimesReqFieldTags = new uint[] {  };
    
    public static TOAddArenaTimesReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOAddArenaTimesReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOAddArenaTimesReq ThisMessage {
      get { return this; }
    }
    
    #region Reflection methods
    /// <summary>
    /// Reads PBMessage.Descriptor only so that, under C# static-initialization rules, PBMessage's
    /// static setup runs before this type is used; the comparison result is discarded.
    /// </summary>
    static TOAddArenaTimesReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOAddArenaTimesReq, Builder> {
      /// <summary>
      /// True while result is shared with another owner (the default instance, a prototype, or a
      /// message already returned by BuildPartial), so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOAddArenaTimesReq result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TOAddArenaTimesReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOAddArenaTimesReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before any change: it swaps a shared result for a fresh instance
      /// and merges the old one in. The flag is cleared before MergeFrom because MergeFrom itself
      /// calls PrepareBuilder, which would otherwise recurse without end.
      /// </summary>
      private TOAddArenaTimesReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOAddArenaTimesReq original = result;
          result = new TOAddArenaTimesReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOAddArenaTimesReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = global::com.garratia.trash.TOAddArenaTimesReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone as it is; a private one is copied through
      /// MergeFrom, so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOAddArenaTimesReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOAddArenaTimesReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so any later change on this builder goes
      /// through PrepareBuilder and copies it, leaving the returned message unchanged.
      /// </summary>
      public override TOAddArenaTimesReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOAddArenaTimesReq) {
          return MergeFrom((TOAddArenaTimesReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOAddArenaTimesReq other) {
        // Merging the default instance changes nothing, so it returns early without forcing a
        // copy; with no fields, any other instance only triggers the copy.
        if (other == global::com.garratia.trash.TOAddArenaTimesReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Named input arriving with tag 0 is looked up in the empty name table, so the search is
      /// negative and the field goes to ParseUnknownField. A bare tag 0 is rejected, and an
      /// end-group tag returns so an enclosing group can continue.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOAddArenaTimesReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOAddArenaTimesReqFieldTags[field_ordinal];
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
    
    public override bool IsInitialized {
      get {
    return true; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOAddArenaTimesReqFieldNames;
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; the first computation stores 0 here, and later calls
    /// return it.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
    /// Only the runtime type feeds the hash, matching Equals, under which any two instances of this
    /// type are equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOAddArenaTimesReq other = obj as TOAddArenaTimesReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom or ParseDelimitedFrom overload merges the input into a new Builder and
    /// finishes with BuildParsed; the delimited ones read a length prefix first, so several
    /// messages can share one stream.
    /// </summary>
    public static TOAddArenaTimesReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOAddArenaTimesReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TOAddArenaTimesReq MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// A new builder shares DefaultInstance, and the prototype overload (used by ToBuilder) shares
    /// the given message, so no copy is made until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOAddArenaTimesReq prototype) {
      return new Builder(prototype);
    }
    #endregion
  }
  #endregion
  
}

#endregion Designer generated code
