/*
 * Defines an empty protocol buffer lite message, used as extension 247 of TOMessage, together with
 * its copy-on-write builder. Because it declares no fields, its serialized form is empty, its hash
 * is just its type's hash and any two instances are equal. The builder's parse loop skips or
 * rejects whatever tags it meets, and it stops early on an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetStoryStarRewardRes : pb::GeneratedMessageLite<TOGetStoryStarRewardRes, TOGetStoryStarRewardRes.Builder> {
    /// <summary>
    /// Slot number of this message among TOMessage's extensions, matching the Msg extension object
    /// below.
    /// </summary>
    public const int MsgFieldNumber = 247;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetStoryStarRewardRes> Msg;
    /// <summary>
    /// Frozen shared instance that builders start from; MakeReadOnly has nothing to freeze for a
    /// fieldless message.
    /// </summary>
    private static readonly TOGetStoryStarRewardRes defaultInstance = new TOGetStoryStarRewardRes().MakeReadOnly();
    /// <summary>
    /// Both lookup arrays are empty, so a named field found while parsing can never match and is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOGetStoryStarRewardResFieldNames = new string[] {  };
    private static readonly uint[] _tOGetStoryStarRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// Sentinel for "not yet computed"; the first size request replaces it with 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGetStoryStarRewardRes() {
    }
    
    public static TOGetStoryStarRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetStoryStarRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetStoryStarRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Touches SerializedSize so the size is memoized, then writes nothing.
      int size = SerializedSize;
      string[] field_names = _tOGetStoryStarRewardResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      // With no fields there is nothing to add, so the computed and memoized size is always 0.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Any non-null instance of this type counts as equal; null and other types do not.
      TOGetStoryStarRewardRes other = obj as TOGetStoryStarRewardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGetStoryStarRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetStoryStarRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetStoryStarRewardRes, Builder> {
      private bool resultIsReadOnly;
      private TOGetStoryStarRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Begins by sharing the read-only default instance rather than allocating a new message.
      /// </summary>
      public Builder() {
        result = TOGetStoryStarRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetStoryStarRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Allocates a private message only on the first mutation. The flag is cleared before
      /// MergeFrom(original), since that MergeFrom calls back into this method.
      /// </summary>
      private TOGetStoryStarRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetStoryStarRewardRes original = result;
          result = new TOGetStoryStarRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetStoryStarRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to sharing the default instance, so nothing is allocated until the next mutation.
      /// </summary>
      public override Builder Clear() {
        result = TOGetStoryStarRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When the result is still shared, the clone can share it too; otherwise the clone gets its
      /// own copy via MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetStoryStarRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetStoryStarRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it read-only, so further builder calls copy it rather
      /// than alter what the caller now holds.
      /// </summary>
      public override TOGetStoryStarRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetStoryStarRewardRes) {
          return MergeFrom((TOGetStoryStarRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the default instance by reference. For any other instance it only ensures a private
      /// copy exists, since there are no fields to copy.
      /// </summary>
      public override Builder MergeFrom(TOGetStoryStarRewardRes other) {
        if (other == global::com.garratia.trash.TOGetStoryStarRewardRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag other than 0 or an end-group tag goes to ParseUnknownField. A zero tag throws
      /// unless it carries a field name, and with the empty name array even a named field ends up
      /// in ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGetStoryStarRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetStoryStarRewardResFieldTags[field_ordinal];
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
    static TOGetStoryStarRewardRes() {
      // Reading PBMessage.Descriptor forces that type's static initializer; the comparison result
      // itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
