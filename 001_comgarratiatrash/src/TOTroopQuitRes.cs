/*
 * Defines a protocol buffers lite message with no fields of its own, together with the builder
 * that produces it. Serializing it always writes zero bytes, and any two non-null instances
 * compare equal. Parsing still reads the whole input and hands every field it meets to
 * ParseUnknownField. The builder shares the read-only default instance until a change needs a
 * private copy, which PrepareBuilder creates. BuildPartial then marks that copy read-only again,
 * so the next change starts a new one.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopQuitRes : pb::GeneratedMessageLite<TOTroopQuitRes, TOTroopQuitRes.Builder> {
    /// <summary>
    /// Field number paired with the Msg extension, which attaches this message type to TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 609;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopQuitRes> Msg;
    /// <summary>
    /// Shared immutable instance; builders start from it, and MergeFrom compares against it by
    /// reference to skip work.
    /// </summary>
    private static readonly TOTroopQuitRes defaultInstance = new TOTroopQuitRes().MakeReadOnly();
    /// <summary>
    /// The name and tag arrays are parallel and empty here, so the lookup by name in MergeFrom
    /// always misses (BinarySearch on an empty array returns -1).
    /// </summary>
    private static readonly string[] _tOTroopQuitResFieldNames = new string[] {  };
    private static readonly uint[] _tOTroopQuitResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTroopQuitRes() {
    }
    
    public static TOTroopQuitRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopQuitRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopQuitRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only touches SerializedSize, which stores 0 in the memo; there are no fields, so nothing
    /// reaches output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopQuitResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Repeats the memo check so it can be called directly; the first call stores 0 and later calls
    /// return it at that check.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Depends only on the runtime type, which keeps it consistent with Equals treating all
    /// instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// No fields to compare: null or another type gives false, any TOTroopQuitRes gives true.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopQuitRes other = obj as TOTroopQuitRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns the same instance; read-only status is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private TOTroopQuitRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopQuitRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopQuitRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default, a prototype or an already built message) and
      /// must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTroopQuitRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopQuitRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopQuitRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom runs because MergeFrom calls
      /// PrepareBuilder again; with the flag still set, each call would allocate another copy and
      /// recurse without end.
      /// </summary>
      private TOTroopQuitRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopQuitRes original = result;
          result = new TOTroopQuitRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopQuitRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopQuitRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a mutable one is copied through MergeFrom
      /// so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopQuitRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopQuitRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag means later changes on this builder go to a fresh copy and leave the
      /// returned message untouched.
      /// </summary>
      public override TOTroopQuitRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopQuitRes) {
          return MergeFrom((TOTroopQuitRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopQuitRes other) {
        // Merging the default changes nothing, so it returns before any copy is made.
        if (other == global::com.garratia.trash.TOTroopQuitRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports no more input. A tag of 0 that carries a field name is
      /// resolved through the sorted name array; an unknown name is skipped through
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopQuitResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopQuitResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag of 0 is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from, so parsing returns
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every real tag is unknown to this message and is handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    static TOTroopQuitRes() {
      // Reading PBMessage.Descriptor forces that type's static initializer to run before this type
      // is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
