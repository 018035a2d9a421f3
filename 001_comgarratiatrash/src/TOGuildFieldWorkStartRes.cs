/*
 * Defines a response message with no fields, sent as extension 571 of TOMessage, and a builder for
 * it. Instances are immutable once built, and one read-only default is shared by everyone. The
 * builder points at a shared instance until an edit or a parse makes it take a private copy, then
 * gives that copy back through BuildPartial. Every incoming tag is skipped as unknown, so reading
 * always succeeds unless a tag is zero, and writing produces an empty body.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFieldWorkStartRes : pb::GeneratedMessageLite<TOGuildFieldWorkStartRes, TOGuildFieldWorkStartRes.Builder> {
    /// <summary>
    /// Extension number that links this response to TOMessage through Msg.
    /// </summary>
    public const int MsgFieldNumber = 571;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFieldWorkStartRes> Msg;
    private static readonly TOGuildFieldWorkStartRes defaultInstance = new TOGuildFieldWorkStartRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables: no named field can match, so the lookup in parsing always falls
    /// through to ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOGuildFieldWorkStartResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildFieldWorkStartResFieldTags = new uint[] {  };
    /// <summary>
    /// Cache for the encoded size, where -1 means not computed yet; once it is computed it is
    /// always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildFieldWorkStartRes() {
    }
    
    public static TOGuildFieldWorkStartRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFieldWorkStartRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFieldWorkStartRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written, because the message has no fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildFieldWorkStartResFieldNames;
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
    /// Every TOGuildFieldWorkStartRes equals every other one, since there is nothing to compare; a
    /// null or a different type returns false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildFieldWorkStartRes other = obj as TOGuildFieldWorkStartRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildFieldWorkStartRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFieldWorkStartRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFieldWorkStartRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFieldWorkStartRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFieldWorkStartRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFieldWorkStartRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Takes a private copy before the first change, so the shared default and instances that
      /// were already built stay untouched. The flag is cleared before MergeFrom(original) runs so
      /// that the merge does not call back into this copy step.
      /// </summary>
      private TOGuildFieldWorkStartRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFieldWorkStartRes original = result;
          result = new TOGuildFieldWorkStartRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFieldWorkStartRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildFieldWorkStartRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again by the new builder, while a private one is copied, so that
      /// changes on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildFieldWorkStartRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFieldWorkStartRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared once more before returning it, which makes the next edit copy it
      /// again.
      /// </summary>
      public override TOGuildFieldWorkStartRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFieldWorkStartRes) {
          return MergeFrom((TOGuildFieldWorkStartRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance carries nothing, so merging it returns at once without copying.
      /// </summary>
      public override Builder MergeFrom(TOGuildFieldWorkStartRes other) {
        if (other == global::com.garratia.trash.TOGuildFieldWorkStartRes.DefaultInstance) return this;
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
        // Runs until input is exhausted. A zero tag paired with a field name stands for a field
        // identified by name; it is resolved through the name table, and because that table is
        // empty here it is always treated as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFieldWorkStartResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFieldWorkStartResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 that was not resolved by name throws; every other tag is skipped as an unknown
          // field.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag finishes this message and returns to whatever was
              // reading the enclosing group.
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
    /// Forces PBMessage's static initializer to run before this type is used; the comparison result
    /// is ignored.
    /// </summary>
    static TOGuildFieldWorkStartRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
