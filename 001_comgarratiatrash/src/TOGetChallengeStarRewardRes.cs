/*
 * Defines a message with no fields, so whether an instance is present is all it carries, and it
 * always serializes to zero bytes. Every instance is equal to every other and hashes to the same
 * value as its type. The builder follows the same copy-on-write pattern as messages with fields:
 * it shares an instance until a merge or parse calls PrepareBuilder, then works on a private copy.
 * While parsing, each tag or field name it meets is handed to the unknown-field handling, since
 * none are defined. Msg is the typed handle for this message as an extension of TOMessage,
 * numbered by MsgFieldNumber.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGetChallengeStarRewardRes : pb::GeneratedMessageLite<TOGetChallengeStarRewardRes, TOGetChallengeStarRewardRes.Builder> {
    public const int MsgFieldNumber = 329;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGetChallengeStarRewardRes> Msg;
    /// <summary>
    /// Shared empty instance, used as the starting point for builders and recognised by reference
    /// in MergeFrom.
    /// </summary>
    private static readonly TOGetChallengeStarRewardRes defaultInstance = new TOGetChallengeStarRewardRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a name lookup during parsing never finds a match.
    /// </summary>
    private static readonly string[] _tOGetChallengeStarRewardResFieldNames = new string[] {  };
    private static readonly uint[] _tOGetChallengeStarRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// A value of -1 means not computed. Once computed it is always 0, since there are no fields to
    /// count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGetChallengeStarRewardRes() {
    }
    
    public static TOGetChallengeStarRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGetChallengeStarRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGetChallengeStarRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written, because there are no fields to emit.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGetChallengeStarRewardResFieldNames;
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
      // With no fields, the size is 0 and is stored so later calls return at once.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only the type hash is used, so all instances hash alike, consistent with Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGetChallengeStarRewardRes other = obj as TOGetChallengeStarRewardRes;
      // Any non-null instance of this type is equal to any other, since there is no field that
      // could differ.
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns this unchanged; whether the object may be written to is tracked by the builder's
    /// flag.
    /// </summary>
    private TOGetChallengeStarRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGetChallengeStarRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGetChallengeStarRewardRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a built message), so
      /// it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGetChallengeStarRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGetChallengeStarRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGetChallengeStarRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, a fresh instance replaces the shared one and the old one is merged
      /// in. The flag is cleared first so the nested PrepareBuilder call inside MergeFrom returns
      /// at once.
      /// </summary>
      private TOGetChallengeStarRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGetChallengeStarRewardRes original = result;
          result = new TOGetChallengeStarRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGetChallengeStarRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGetChallengeStarRewardRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is reused by the clone; a private one is copied into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGetChallengeStarRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGetChallengeStarRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so the builder copies before any later change.
      /// </summary>
      public override TOGetChallengeStarRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGetChallengeStarRewardRes) {
          return MergeFrom((TOGetChallengeStarRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGetChallengeStarRewardRes other) {
        // The default instance is skipped by reference. Any other instance still makes the builder
        // take a private copy, although there is nothing to copy.
        if (other == global::com.garratia.trash.TOGetChallengeStarRewardRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            // Over an empty array the search always returns a negative value. For example, "id"
            // gives -1, so every named field falls through to unknown-field handling.
            int field_ordinal = global::System.Array.BinarySearch(_tOGetChallengeStarRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGetChallengeStarRewardResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 cannot appear in valid input and stops parsing with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // With no cases for known fields, every other tag is passed to the unknown-field
              // handling along with its name.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor ensures PBMessage's static initializer has run before this type
    /// is used. The comparison result is not used.
    /// </summary>
    static TOGetChallengeStarRewardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
