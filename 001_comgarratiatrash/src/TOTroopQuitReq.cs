/*
 * Holds a request message with no fields, and a Builder for it that follows the same
 * share-then-copy scheme as the other message types. Because nothing is stored, its serialized
 * form is empty, every instance equals every other, and parsing only consumes and passes on
 * whatever fields the input contains. The type still carries an extension number and the builder
 * plumbing, so it can be built, parsed and carried like any other message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopQuitReq : pb::GeneratedMessageLite<TOTroopQuitReq, TOTroopQuitReq.Builder> {
    /// <summary>
    /// Extension number of this message within TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 608;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTroopQuitReq> Msg;
    private static readonly TOTroopQuitReq defaultInstance = new TOTroopQuitReq().MakeReadOnly();
    /// <summary>
    /// Empty lookup tables: any field named in input misses the binary search and is treated as
    /// unknown.
    /// </summary>
    private static readonly string[] _tOTroopQuitReqFieldNames = new string[] {  };
    private static readonly uint[] _tOTroopQuitReqFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOTroopQuitReq() {
    }
    
    public static TOTroopQuitReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopQuitReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopQuitReq ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written because the message has no fields; the serialized form is zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopQuitReqFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always 0; it is cached like the other types' sizes, though there is nothing to add.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type contributes, so all instances share one hash, consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances of this type are equal, since there are no fields to differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOTroopQuitReq other = obj as TOTroopQuitReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTroopQuitReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopQuitReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopQuitReq, Builder> {
      private bool resultIsReadOnly;
      private TOTroopQuitReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopQuitReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopQuitReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step as in the other builders; with no fields, the merge copies nothing and
      /// only detaches the builder from the shared instance.
      /// </summary>
      private TOTroopQuitReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopQuitReq original = result;
          result = new TOTroopQuitReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopQuitReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopQuitReq.DefaultInstance;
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
      
      public override TOTroopQuitReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopQuitReq.DefaultInstance; }
      }
      
      public override TOTroopQuitReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopQuitReq) {
          return MergeFrom((TOTroopQuitReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Even a non-empty source has nothing to copy; the call still gives the builder a private
      /// result.
      /// </summary>
      public override Builder MergeFrom(TOTroopQuitReq other) {
        if (other == global::com.garratia.trash.TOTroopQuitReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag apart from 0 and end-group goes to ParseUnknownField, so the loop consumes the
      /// input without storing anything in result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopQuitReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopQuitReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is not a valid field, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                // An end-group tag ends this message when it is read as a group.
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
    /// Reading PBMessage.Descriptor forces that type's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOTroopQuitReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
