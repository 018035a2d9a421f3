/*
 * Defines a protocol-buffers lite message whose single required field is a nested TOTroop message,
 * together with a Builder used both to fill it in and to parse it. ParseFrom creates a Builder,
 * and its MergeFrom reads length-delimited field 1 into a TOTroop builder and stores the result.
 * BuildParsed then returns the finished message. As with the request message, the Builder works
 * copy-on-write on its result and the message caches its serialized size. An absent troop reads as
 * TOTroop's default instance, so the Troop getter never returns null.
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
  public sealed partial class TOTroopCreateRes : pb::GeneratedMessageLite<TOTroopCreateRes, TOTroopCreateRes.Builder> {
    private TOTroopCreateRes() { }
    public static TOTroopCreateRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopCreateRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopCreateRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension handle for attaching this response to a TOMessage under field number 603.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopCreateRes> Msg;
    public const int MsgFieldNumber = 603;
    
    public const int TroopFieldNumber = 1;
    private bool hasTroop;
    /// <summary>
    /// Stays null until a troop is set; HasTroop, not a null check, records presence.
    /// </summary>
    private global::com.garratia.trash.TOTroop troop_;
    public bool HasTroop {
      get { return hasTroop; }
    }
    public global::com.garratia.trash.TOTroop Troop {
      // Falls back to TOTroop's default instance so callers never get null, even after ClearTroop.
      get { return troop_ ?? global::com.garratia.trash.TOTroop.DefaultInstance; }
    }
    
    /// <summary>
    /// The troop is required and must itself be initialized, so a response holding a troop with
    /// missing required fields also counts as incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTroop) return false;
        if (!Troop.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the troop as a length-prefixed nested message under field 1, and only when it is
    /// present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOTroopCreateResFieldNames;
      if (hasTroop) {
        output.WriteMessage(1, field_names[0], Troop);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is the tag byte plus the troop's length prefix and its bytes, so a 4-byte troop
    /// gives 1 + 1 + 4 = 6, and an absent troop gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTroop) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Troop);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Hashes troop_ only when hasTroop is set; the setters reject a null value before they set the
    /// flag.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTroop) hash ^= troop_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopCreateRes other = obj as TOTroopCreateRes;
      if (other == null) return false;
      // After matching presence, equality defers to TOTroop.Equals on the stored troops.
      if (hasTroop != other.hasTroop || (hasTroop && !troop_.Equals(other.troop_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("troop", hasTroop, troop_, writer);
    }
    
    public static TOTroopCreateRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTroopCreateRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTroopCreateRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTroopCreateRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOTroopCreateRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTroopCreateRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTroopCreateRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TOTroopCreateRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopCreateRes prototype) {
      return new Builder(prototype);
    }

    static readonly TOTroopCreateRes defaultInstance;
    /// <summary>
    /// Single-entry name table used by the BinarySearch in MergeFrom, and index 0 maps to the tag
    /// at the same index below.
    /// </summary>
    private static readonly string[] _tOTroopCreateResFieldNames = new string[] { "troop" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), that is, 1 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly uint[] _tOTroopCreateResFieldTags = new uint[] { 10 };
    static TOTroopCreateRes() {
      defaultInstance = new TOTroopCreateRes().MakeReadOnly();
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOTroopCreateRes, Builder> {
      /// <summary>
      /// True while result may be shared with other code; mutators copy it first through
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTroopCreateRes result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOTroopCreateRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the flag before copying, because MergeFrom enters PrepareBuilder again through
      /// MergeTroop.
      /// </summary>
      private TOTroopCreateRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopCreateRes original = result;
          result = new TOTroopCreateRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOTroopCreateRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result is shared with the clone, while a private one is copied so the two
      /// builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOTroopCreateRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopCreateRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields here. Afterwards, the next change on this builder copies
      /// result instead of altering the returned message.
      /// </summary>
      public override TOTroopCreateRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopCreateRes) {
          return MergeFrom((TOTroopCreateRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges the troop rather than replacing it, so fields of other's troop are combined with
      /// any troop already held.
      /// </summary>
      public override Builder MergeFrom(TOTroopCreateRes other) {
        if (other == global::com.garratia.trash.TOTroopCreateRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTroop) {
          MergeTroop(other.Troop);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Name-keyed input is mapped to tag 10 through the parallel
      /// name and tag arrays, unknown names and tags go to ParseUnknownField, and an end-group tag
      /// returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopCreateResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopCreateResFieldTags[field_ordinal];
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
            // When a troop appears again on the wire, it is merged into the one already read
            // instead of replacing it: the existing troop seeds the sub-builder, and the new bytes
            // are read on top.
            case 10: {
              global::com.garratia.trash.TOTroop.Builder subBuilder = global::com.garratia.trash.TOTroop.CreateBuilder();
              if (result.hasTroop) {
                subBuilder.MergeFrom(Troop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stored through the Troop setter, which calls SetTroop and so also sets hasTroop.
              Troop = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result without copying it.
      /// </summary>
      public bool HasTroop {
        get { return result.hasTroop; }
      }
      public global::com.garratia.trash.TOTroop Troop {
        get { return result.Troop; }
        set { SetTroop(value); }
      }
      public Builder SetTroop(global::com.garratia.trash.TOTroop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = value;
        return this;
      }
      /// <summary>
      /// Stores the troop built from the given builder at the moment of this call.
      /// </summary>
      public Builder SetTroop(global::com.garratia.trash.TOTroop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default troop is already held, builds a merged copy with the set fields of value
      /// applied on top; otherwise value is stored as is. Example: if the held troop has fields A
      /// and B set and value has only B, the result keeps A and takes B from value.
      /// </summary>
      public Builder MergeTroop(global::com.garratia.trash.TOTroop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTroop &&
            result.troop_ != global::com.garratia.trash.TOTroop.DefaultInstance) {
            result.troop_ = global::com.garratia.trash.TOTroop.CreateBuilder(result.troop_).MergeFrom(value).BuildPartial();
        } else {
          result.troop_ = value;
        }
        result.hasTroop = true;
        return this;
      }
      /// <summary>
      /// Sets troop_ to null, after which Troop still reads as the default instance and
      /// IsInitialized reports false.
      /// </summary>
      public Builder ClearTroop() {
        PrepareBuilder();
        result.hasTroop = false;
        result.troop_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
