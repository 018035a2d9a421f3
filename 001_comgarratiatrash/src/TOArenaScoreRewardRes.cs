/*
 * Defines TOArenaScoreRewardRes, an empty protocol-buffer lite message that TOMessage carries
 * under extension field 353, together with its Builder. Having no fields, it serializes to zero
 * bytes, equals every other instance of its type, and prints nothing. The Builder shares a
 * read-only instance until a change is needed and then works on a private copy. Parsing consumes
 * input up to the end or an end-group tag and skips every field it meets.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaScoreRewardRes : pb::GeneratedMessageLite<TOArenaScoreRewardRes, TOArenaScoreRewardRes.Builder> {
    /// <summary>
    /// Extension field number inside TOMessage; Msg is the matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 353;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaScoreRewardRes> Msg;
    /// <summary>
    /// Built once and frozen; builders start from it and reset to it.
    /// </summary>
    private static readonly TOArenaScoreRewardRes defaultInstance = new TOArenaScoreRewardRes().MakeReadOnly();
    /// <summary>
    /// Empty, so every name lookup in the parser fails and the field is skipped.
    /// </summary>
    private static readonly string[] _tOArenaScoreRewardResFieldNames = new string[] {  };
    private static readonly uint[] _tOArenaScoreRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// Cache for SerializedSize; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArenaScoreRewardRes() {
    }
    
    public static TOArenaScoreRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaScoreRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaScoreRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArenaScoreRewardResFieldNames;
    }
    
    /// <summary>
    /// Returns the cached size when it is present and otherwise computes it; for this message the
    /// result is always 0.
    /// </summary>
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
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaScoreRewardRes other = obj as TOArenaScoreRewardRes;
      // Any non-null instance of this type counts as equal, since there are no fields to compare.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOArenaScoreRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaScoreRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaScoreRewardRes, Builder> {
      /// <summary>
      /// While true, result must not be written to, because other builders or built messages may
      /// hold it.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArenaScoreRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaScoreRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaScoreRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance before the first change; the flag is cleared
      /// first so the nested MergeFrom does not call back into this copy step.
      /// </summary>
      private TOArenaScoreRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaScoreRewardRes original = result;
          result = new TOArenaScoreRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaScoreRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next change copies it again.
      /// </summary>
      public override Builder Clear() {
        result = TOArenaScoreRewardRes.DefaultInstance;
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
      
      public override TOArenaScoreRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaScoreRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and hands it out; a later change on this builder works on a
      /// fresh copy.
      /// </summary>
      public override TOArenaScoreRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Another message type goes to the base class merge instead of the typed overload.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaScoreRewardRes) {
          return MergeFrom((TOArenaScoreRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the shared default instance; otherwise only ensures result is mutable.
      /// </summary>
      public override Builder MergeFrom(TOArenaScoreRewardRes other) {
        if (other == global::com.garratia.trash.TOArenaScoreRewardRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry, so no extensions are recognized while parsing.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaScoreRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaScoreRewardResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is never a valid field tag and raises InvalidTag; an end-group tag ends this
          // message so an enclosing group can continue.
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
    /// Reading PBMessage.Descriptor triggers PBMessage's static initialization before this type is
    /// used.
    /// </summary>
    static TOArenaScoreRewardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
