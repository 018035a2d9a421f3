/*
 * Provides a lite protocol-buffer message with no fields, plus a Builder; it is nested in a
 * TOMessage as extension field 743. Serializing, printing, hashing and equality all reduce to the
 * type alone, because there is nothing else to encode. The Builder holds a result flagged
 * read-only until MessageBeingBuilt, a merge or a parse calls PrepareBuilder. At that point it
 * copies the result into a fresh instance it owns.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechResetRes : pb::GeneratedMessageLite<TOTechResetRes, TOTechResetRes.Builder> {
    public const int MsgFieldNumber = 743;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechResetRes> Msg;
    /// <summary>
    /// Frozen singleton used by DefaultInstance, DefaultInstanceForType and new or cleared
    /// builders.
    /// </summary>
    private static readonly TOTechResetRes defaultInstance = new TOTechResetRes().MakeReadOnly();
    private static readonly string[] _tOTechResetResFieldNames = new string[] {  };
    /// <summary>
    /// Empty counterpart to the names table; each index would hold the wire tag for the same index
    /// there.
    /// </summary>
    private static readonly uint[] _tOTechResetResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOTechResetRes() {
    }
    
    public static TOTechResetRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechResetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechResetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size as a side effect; there are no fields to write.
      int size = SerializedSize;
      string[] field_names = _tOTechResetResFieldNames;
    }
    
    /// <summary>
    /// Returns the memo when set; otherwise CalcSerializedSize computes and stores it.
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
    
    /// <summary>
    /// Only the type contributes to the hash, so all instances hash alike, in line with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal to any other instance of this type, since no field values exist to differ.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechResetRes other = obj as TOTechResetRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechResetRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechResetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechResetRes, Builder> {
      private bool resultIsReadOnly;
      private TOTechResetRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechResetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechResetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a read-only result with a new instance and merges the old one in. The flag is
      /// cleared first so the merge's own PrepareBuilder call does not loop back here.
      /// </summary>
      private TOTechResetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechResetRes original = result;
          result = new TOTechResetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access to the message under construction always goes through PrepareBuilder, so
      /// it receives a writable copy.
      /// </summary>
      protected override TOTechResetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechResetRes.DefaultInstance;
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
      
      public override TOTechResetRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechResetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns an already read-only result as is. Otherwise it flags the result read-only, so
      /// later edits copy rather than change the returned message.
      /// </summary>
      public override TOTechResetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type uses the typed merge; any other message is left to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechResetRes) {
          return MergeFrom((TOTechResetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechResetRes other) {
        if (other == global::com.garratia.trash.TOTechResetRes.DefaultInstance) return this;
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
          // Name-keyed input reports tag 0 with a field name; the name is searched ordinally in
          // the empty names table, so it always falls to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechResetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechResetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero tag without a name cannot be a valid field and aborts parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields this message does not declare are passed to ParseUnknownField rather than
              // dropped by this loop.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Accessing PBMessage.Descriptor forces PBMessage's type initializer to run before this type
    /// is first used.
    /// </summary>
    static TOTechResetRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
