/*
 * Defines TOArenaRankingRewardRes, a protocol-buffer lite message with no fields, and its Builder;
 * TOMessage carries it under extension field 355. Because it stores nothing, it always serializes
 * to zero bytes, all of its instances compare equal, and parsing only skips whatever fields
 * arrive. The Builder starts on the shared read-only default instance and copies it into a private
 * mutable instance on the first change. BuildPartial then freezes that instance and returns it.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaRankingRewardRes : pb::GeneratedMessageLite<TOArenaRankingRewardRes, TOArenaRankingRewardRes.Builder> {
    /// <summary>
    /// Extension field number of this message inside TOMessage; Msg is the extension handle, typed
    /// on TOMessage, for the same field.
    /// </summary>
    public const int MsgFieldNumber = 355;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaRankingRewardRes> Msg;
    /// <summary>
    /// Shared frozen empty instance: the parameterless Builder and Clear start from it, and
    /// MergeFrom returns at once when handed it.
    /// </summary>
    private static readonly TOArenaRankingRewardRes defaultInstance = new TOArenaRankingRewardRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so any field that arrives by name goes straight to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOArenaRankingRewardResFieldNames = new string[] {  };
    private static readonly uint[] _tOArenaRankingRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaRankingRewardRes() {
    }
    
    public static TOArenaRankingRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaRankingRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaRankingRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArenaRankingRewardResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Checks the cache again, then stores 0 because no field contributes any bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The hash depends only on the runtime type, which matches Equals treating every instance
      // alike.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaRankingRewardRes other = obj as TOArenaRankingRewardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOArenaRankingRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaRankingRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaRankingRewardRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a cloned source or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaRankingRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaRankingRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaRankingRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: the flag is cleared before MergeFrom(original), so the PrepareBuilder
      /// call inside MergeFrom sees a mutable result instead of recursing.
      /// </summary>
      private TOArenaRankingRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaRankingRewardRes original = result;
          result = new TOArenaRankingRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaRankingRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArenaRankingRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is simply shared again; a mutable one is copied, so the two builders never
      /// alias one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArenaRankingRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaRankingRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag means any later change through this builder copies first, so the message
      /// returned here is never altered afterwards.
      /// </summary>
      public override TOArenaRankingRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaRankingRewardRes) {
          return MergeFrom((TOArenaRankingRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaRankingRewardRes other) {
        // Merging the default instance is a no-op; any other instance only makes result mutable,
        // since there are no fields to copy.
        if (other == global::com.garratia.trash.TOArenaRankingRewardRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. A tag of 0 that comes with a name means the
      /// field arrived by name and is looked up in the name table. A bare tag 0 throws, and an
      /// end-group tag returns so an enclosing group can carry on. Every other tag is skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaRankingRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaRankingRewardResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// this type is used; the result of the comparison is discarded.
    /// </summary>
    static TOArenaRankingRewardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
