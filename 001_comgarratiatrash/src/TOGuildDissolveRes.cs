/*
 * Represents a response message with no fields, encoded in the protocol buffer lite wire format.
 * Its encoding is always empty, it is always initialized, and all of its instances are equal.
 * Edits go through the nested Builder, which keeps a shared read-only instance until
 * PrepareBuilder replaces it with a private copy. When parsing, every field read is handed to
 * ParseUnknownField. The static constructor reads PBMessage.Descriptor to force that type's
 * initialization.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildDissolveRes : pb::GeneratedMessageLite<TOGuildDissolveRes, TOGuildDissolveRes.Builder> {
    public const int MsgFieldNumber = 543;
    /// <summary>
    /// Extension handle linking this message to TOMessage, paired with MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildDissolveRes> Msg;
    /// <summary>
    /// Shared empty message; builders begin with it and treat it as read-only.
    /// </summary>
    private static readonly TOGuildDissolveRes defaultInstance = new TOGuildDissolveRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag lists: no field name can match, so every named field read during parsing
    /// is unknown.
    /// </summary>
    private static readonly string[] _tOGuildDissolveResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildDissolveResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks the size as not computed; CalcSerializedSize stores 0 here on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGuildDissolveRes() {
    }
    
    public static TOGuildDissolveRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildDissolveRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildDissolveRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildDissolveResFieldNames;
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
    
    public override bool Equals(object obj) {
      TOGuildDissolveRes other = obj as TOGuildDissolveRes;
      if (other == null) return false;
      // With no fields to compare, a same-type check is the whole test; this matches GetHashCode,
      // which hashes only the type.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOGuildDissolveRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildDissolveRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildDissolveRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildDissolveRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildDissolveRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildDissolveRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Gives the builder a private instance before any edit, so a message already handed out is
      /// never changed; the flag is cleared before MergeFrom so that the call does not loop back
      /// into copying.
      /// </summary>
      private TOGuildDissolveRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildDissolveRes original = result;
          result = new TOGuildDissolveRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildDissolveRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildDissolveRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares the result while it is read-only, otherwise copies it so the clones stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildDissolveRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildDissolveRes.DefaultInstance; }
      }
      
      /// <summary>
      /// The returned message is marked shared, so a later edit on this builder copies it instead
      /// of changing it.
      /// </summary>
      public override TOGuildDissolveRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildDissolveRes) {
          return MergeFrom((TOGuildDissolveRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildDissolveRes other) {
        // Skips work for the default instance; any other input only triggers the copy-on-write
        // step, as there is nothing to merge.
        if (other == global::com.garratia.trash.TOGuildDissolveRes.DefaultInstance) return this;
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
          // Named fields are looked up in the empty list, so the search returns a negative index
          // and the field goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildDissolveResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildDissolveResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is invalid on the wire and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means the enclosing group is complete, so control returns to its
              // reader.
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
    /// Forces PBMessage's type initializer to run before this type is used; the comparison result
    /// is not used.
    /// </summary>
    static TOGuildDissolveRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
