/*
 * Represents a message with no fields, attached to TOMessage as extension number 325 through Msg.
 * Every instance serializes to zero bytes, equals every other instance and hashes to its type's
 * hash. Its Builder keeps the usual copy-on-write shape: it shares the read-only default until
 * PrepareBuilder makes a fresh object, and BuildPartial hands that object out. Parsing reads the
 * stream to its end and passes every field it meets to ParseUnknownField, since none is known.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStrengthenChallengeTeamRes : pb::GeneratedMessageLite<TOStrengthenChallengeTeamRes, TOStrengthenChallengeTeamRes.Builder> {
    public const int MsgFieldNumber = 325;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOStrengthenChallengeTeamRes> Msg;
    private static readonly TOStrengthenChallengeTeamRes defaultInstance = new TOStrengthenChallengeTeamRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the by-name lookup in the parser never finds a match.
    /// </summary>
    private static readonly string[] _tOStrengthenChallengeTeamResFieldNames = new string[] {  };
    private static readonly uint[] _tOStrengthenChallengeTeamResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOStrengthenChallengeTeamRes() {
    }
    
    public static TOStrengthenChallengeTeamRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOStrengthenChallengeTeamRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOStrengthenChallengeTeamRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOStrengthenChallengeTeamResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always 0. The -1 sentinel is still checked and replaced, so SerializedSize follows the same
    /// caching path as in messages with fields.
    /// </summary>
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
    
    /// <summary>
    /// Any non-null instance of this type is equal to any other, since there are no fields to
    /// compare; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOStrengthenChallengeTeamRes other = obj as TOStrengthenChallengeTeamRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Nothing to freeze, since the message holds no fields.
    /// </summary>
    private TOStrengthenChallengeTeamRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStrengthenChallengeTeamRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStrengthenChallengeTeamRes, Builder> {
      private bool resultIsReadOnly;
      private TOStrengthenChallengeTeamRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOStrengthenChallengeTeamRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOStrengthenChallengeTeamRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// With no fields the copy carries nothing over, but after this call result is a new object
      /// rather than the shared default. The flag is cleared first so the nested MergeFrom does not
      /// copy again.
      /// </summary>
      private TOStrengthenChallengeTeamRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStrengthenChallengeTeamRes original = result;
          result = new TOStrengthenChallengeTeamRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOStrengthenChallengeTeamRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOStrengthenChallengeTeamRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared with the clone too; otherwise the clone gets its own object
      /// through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOStrengthenChallengeTeamRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStrengthenChallengeTeamRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared default unless a parse or merge has already made a private object, and
      /// marks the result shared again.
      /// </summary>
      public override TOStrengthenChallengeTeamRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStrengthenChallengeTeamRes) {
          return MergeFrom((TOStrengthenChallengeTeamRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOStrengthenChallengeTeamRes other) {
        // Only the default instance is skipped; any other instance still forces PrepareBuilder,
        // though there is nothing to copy.
        if (other == global::com.garratia.trash.TOStrengthenChallengeTeamRes.DefaultInstance) return this;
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
        // Every field read is unknown here. Named fields miss the empty names array, and numbered
        // ones fall to the default branch; both go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOStrengthenChallengeTeamResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStrengthenChallengeTeamResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a valid field number, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns at an end-group tag, which ends this message when it was embedded as a
              // group; otherwise the loop stops when ReadTag reports no more input.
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
    /// this type is first used.
    /// </summary>
    static TOStrengthenChallengeTeamRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
