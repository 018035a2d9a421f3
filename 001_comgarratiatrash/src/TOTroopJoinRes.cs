/*
 * Holds a response message with one optional nested field, troop, of type TOTroop, and a Builder
 * that produces it. Like the request types, the Builder shares an instance until the first change,
 * then works on a private copy. A nested troop is combined rather than replaced when one is
 * already present, both when merging another message and when the field appears more than once in
 * parsed input. Validity and serialized size both defer to the nested message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopJoinRes : pb::GeneratedMessageLite<TOTroopJoinRes, TOTroopJoinRes.Builder> {
    /// <summary>
    /// Extension number of this message within TOMessage, distinct from the troop field number.
    /// </summary>
    public const int MsgFieldNumber = 607;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopJoinRes> Msg;
    public const int TroopFieldNumber = 1;
    private static readonly TOTroopJoinRes defaultInstance = new TOTroopJoinRes().MakeReadOnly();
    private static readonly string[] _tOTroopJoinResFieldNames = new string[] { "troop" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited):
    /// 1&lt;&lt;3 | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOTroopJoinResFieldTags = new uint[] { 10 };
    private bool hasTroop;
    /// <summary>
    /// Null when absent; every setter rejects null, so it is non-null whenever hasTroop is true.
    /// </summary>
    private global::com.garratia.trash.TOTroop troop_;
    private int memoizedSerializedSize = -1;
    
    private TOTroopJoinRes() {
    }
    
    public static TOTroopJoinRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopJoinRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopJoinRes ThisMessage {
      get { return this; }
    }
    
    public bool HasTroop {
      get { return hasTroop; }
    }
    public global::com.garratia.trash.TOTroop Troop {
      // Never returns null: an absent troop reads as the shared empty TOTroop.
      get { return troop_ ?? global::com.garratia.trash.TOTroop.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Valid only if the nested troop is valid; an absent troop does not count against it.
        if (HasTroop) {
          if (!Troop.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopJoinResFieldNames;
      if (hasTroop) {
        output.WriteMessage(1, field_names[0], Troop);
      }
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
      if (hasTroop) {
        // The nested size covers the tag, the length prefix and the troop's own bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Troop);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Uses troop_ directly, which is non-null whenever hasTroop is set.
      if (hasTroop) hash ^= troop_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopJoinRes other = obj as TOTroopJoinRes;
      if (other == null) return false;
      // Nested troops compare by their own Equals, so equal contents in distinct instances match.
      if (hasTroop != other.hasTroop || (hasTroop && !troop_.Equals(other.troop_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("troop", hasTroop, troop_, writer);
    }
    
    private TOTroopJoinRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopJoinRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopJoinRes, Builder> {
      private bool resultIsReadOnly;
      private TOTroopJoinRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopJoinRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopJoinRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOTroopJoinRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopJoinRes original = result;
          result = new TOTroopJoinRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopJoinRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopJoinRes.DefaultInstance;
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
      
      public override TOTroopJoinRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopJoinRes.DefaultInstance; }
      }
      
      public override TOTroopJoinRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopJoinRes) {
          return MergeFrom((TOTroopJoinRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopJoinRes other) {
        // Reference check against the shared empty instance: nothing to merge.
        if (other == global::com.garratia.trash.TOTroopJoinRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTroop) {
          // Goes through MergeTroop, so an existing troop is combined with the incoming one rather
          // than overwritten.
          MergeTroop(other.Troop);
        }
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopJoinResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopJoinResFieldTags[field_ordinal];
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
            case 10: {
              // The sub-builder is seeded with any troop already read, so a troop field that
              // appears twice is merged field by field, matching MergeTroop.
              global::com.garratia.trash.TOTroop.Builder subBuilder = global::com.garratia.trash.TOTroop.CreateBuilder();
              if (result.hasTroop) {
                subBuilder.MergeFrom(Troop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Troop property calls SetTroop, which also sets the presence
              // flag.
              Troop = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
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
      public Builder SetTroop(global::com.garratia.trash.TOTroop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTroop = true;
        // Stores the result of Build on the supplied builder, not the builder itself, so later
        // changes to that builder do not reach this message.
        result.troop_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTroop(global::com.garratia.trash.TOTroop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combines only when a real troop is present; if none is present or it is the shared empty
        // instance, the incoming value is stored as is.
        if (result.hasTroop &&
            result.troop_ != global::com.garratia.trash.TOTroop.DefaultInstance) {
            result.troop_ = global::com.garratia.trash.TOTroop.CreateBuilder(result.troop_).MergeFrom(value).BuildPartial();
        } else {
          result.troop_ = value;
        }
        result.hasTroop = true;
        return this;
      }
      public Builder ClearTroop() {
        PrepareBuilder();
        result.hasTroop = false;
        // Setting troop_ to null is harmless for readers, because the Troop getter falls back to
        // the empty instance.
        result.troop_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOTroopJoinRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
