/*
 * Empty reply message, paired with extension number 843 of TOMessage through the static Msg
 * member. With no fields, it serializes to nothing, is always initialized, and compares equal to
 * every other instance of its type. Building goes through the nested Builder, which shares the
 * read-only default until the first change and then works on a private copy that BuildPartial
 * returns.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLegendChallengeBuyTimesRes : pb::GeneratedMessageLite<TOLegendChallengeBuyTimesRes, TOLegendChallengeBuyTimesRes.Builder> {
    /// <summary>
    /// Extension number for this reply inside TOMessage. The request type uses 842.
    /// </summary>
    public const int MsgFieldNumber = 843;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOLegendChallengeBuyTimesRes> Msg;
    private static readonly TOLegendChallengeBuyTimesRes defaultInstance = new TOLegendChallengeBuyTimesRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables: a named field always misses the lookup in the parse loop and is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _tOLegendChallengeBuyTimesResFieldNames = new string[] {  };
    private static readonly uint[] _tOLegendChallengeBuyTimesResFieldTags = new uint[] {  };
    /// <summary>
    /// Size cache, where -1 means not computed. The computed value is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOLegendChallengeBuyTimesRes() {
    }
    
    public static TOLegendChallengeBuyTimesRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLegendChallengeBuyTimesRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLegendChallengeBuyTimesRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No field is written. The SerializedSize read only fills the cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLegendChallengeBuyTimesResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The result is always 0, since no field adds any bytes. It is stored in the cache on the
    /// first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The hash comes from the type alone, so every instance hashes the same, as Equals requires.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for any non-null instance of this type and false for null or any other type.
    /// </summary>
    public override bool Equals(object obj) {
      TOLegendChallengeBuyTimesRes other = obj as TOLegendChallengeBuyTimesRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Nothing to mark read-only, so this returns the same object.
    /// </summary>
    private TOLegendChallengeBuyTimesRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLegendChallengeBuyTimesRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder that keeps sharing its read-only result until a change is needed, then lets
    /// PrepareBuilder put a private copy in its place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLegendChallengeBuyTimesRes, Builder> {
      private bool resultIsReadOnly;
      private TOLegendChallengeBuyTimesRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLegendChallengeBuyTimesRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLegendChallengeBuyTimesRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging from the original, because MergeFrom re-enters
      /// PrepareBuilder. Keeping it set would make that call copy again, over and over.
      /// </summary>
      private TOLegendChallengeBuyTimesRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLegendChallengeBuyTimesRes original = result;
          result = new TOLegendChallengeBuyTimesRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLegendChallengeBuyTimesRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing at the shared default, because there is no field state to clear.
      /// </summary>
      public override Builder Clear() {
        result = TOLegendChallengeBuyTimesRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the new builder. A private result is instead merged into a
      /// separate builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLegendChallengeBuyTimesRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLegendChallengeBuyTimesRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, so the builder's next change copies instead of
      /// altering the returned reply.
      /// </summary>
      public override TOLegendChallengeBuyTimesRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLegendChallengeBuyTimesRes) {
          return MergeFrom((TOLegendChallengeBuyTimesRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns at once for the default. Otherwise it only makes sure a private copy exists, as
      /// there are no fields to merge.
      /// </summary>
      public override Builder MergeFrom(TOLegendChallengeBuyTimesRes other) {
        if (other == global::com.garratia.trash.TOLegendChallengeBuyTimesRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// All incoming fields are unknown here and go to ParseUnknownField. Reading stops at the end
      /// of the stream or at an end-group tag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLegendChallengeBuyTimesResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLegendChallengeBuyTimesResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 that was not resolved from a name is rejected with an exception.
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
    /// Forces PBMessage's static setup to run by reading its Descriptor before this type is used.
    /// The comparison value is unused.
    /// </summary>
    static TOLegendChallengeBuyTimesRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
