/*
 * Defines an immutable protocol buffer message with no fields, carried inside TOMessage as the
 * extension Msg, plus a copy-on-write Builder that produces it. A Builder starts from the shared
 * frozen DefaultInstance, PrepareBuilder swaps in a private instance before any change, and
 * BuildPartial freezes that instance and hands it out. With no fields, writing emits nothing, the
 * size is always 0, any two instances compare equal and parsing only skips unknown data. The
 * static constructor touches PBMessage.Descriptor so that class is initialized before this one is
 * used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityScoreRewardRes : pb::GeneratedMessageLite<TONewActivityScoreRewardRes, TONewActivityScoreRewardRes.Builder> {
    public const int MsgFieldNumber = 867;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityScoreRewardRes> Msg;
    /// <summary>
    /// Shared frozen instance that every new Builder starts from; MergeFrom compares against it by
    /// reference to skip merges that would change nothing.
    /// </summary>
    private static readonly TONewActivityScoreRewardRes defaultInstance = new TONewActivityScoreRewardRes().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag tables for name-keyed input; both are empty, so Array.BinarySearch
    /// returns a negative index for every name and each such field goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tONewActivityScoreRewardResFieldNames = new string[] {  };
    private static readonly uint[] _tONewActivityScoreRewardResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; once stored it is reused, which relies on the
    /// instance not changing afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TONewActivityScoreRewardRes() {
    }
    
    public static TONewActivityScoreRewardRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityScoreRewardRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityScoreRewardRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the memoized size; there are no fields, so nothing
    /// reaches output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityScoreRewardResFieldNames;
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
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type equals any other, because there are no fields to compare;
    /// null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityScoreRewardRes other = obj as TONewActivityScoreRewardRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TONewActivityScoreRewardRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityScoreRewardRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityScoreRewardRes, Builder> {
      /// <summary>
      /// True while result is a shared frozen instance (the default or a prototype) that must not
      /// be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityScoreRewardRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TONewActivityScoreRewardRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityScoreRewardRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: before the first change it replaces the frozen result with a new
      /// instance and merges the old content in. The flag is cleared before MergeFrom because
      /// MergeFrom itself calls PrepareBuilder, which would otherwise recurse without end.
      /// </summary>
      private TONewActivityScoreRewardRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityScoreRewardRes original = result;
          result = new TONewActivityScoreRewardRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityScoreRewardRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TONewActivityScoreRewardRes.DefaultInstance;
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
      
      public override TONewActivityScoreRewardRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityScoreRewardRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and sets the flag, so a later change on this builder works on a
      /// fresh copy and the returned message stays as it was.
      /// </summary>
      public override TONewActivityScoreRewardRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityScoreRewardRes) {
          return MergeFrom((TONewActivityScoreRewardRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONewActivityScoreRewardRes other) {
        if (other == global::com.garratia.trash.TONewActivityScoreRewardRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag returns false or an end-group tag closes an enclosing group. A tag of
      /// 0 with a name comes from name-keyed input and is looked up in the empty name table; a tag
      /// of 0 without a name throws InvalidTag; every other tag is unknown here and skipped through
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityScoreRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityScoreRewardResFieldTags[field_ordinal];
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
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TONewActivityScoreRewardRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
