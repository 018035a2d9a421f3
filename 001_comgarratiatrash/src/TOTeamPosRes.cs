/*
 * Defines an empty Protocol Buffers lite message carried inside TOMessage as extension 223, with a
 * builder that follows the same copy-on-write scheme as the other messages here. Having no fields,
 * it always serializes to zero bytes, all instances compare equal and share one hash, and PrintTo
 * writes nothing. Parsing reads to the end of input or of the enclosing group, passing every field
 * it meets to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTeamPosRes : pb::GeneratedMessageLite<TOTeamPosRes, TOTeamPosRes.Builder> {
    /// <summary>
    /// Extension number on TOMessage; Msg is the extension object typed from TOMessage to
    /// TOTeamPosRes.
    /// </summary>
    public const int MsgFieldNumber = 223;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTeamPosRes> Msg;
    /// <summary>
    /// Single shared instance behind DefaultInstance and every fresh or cleared builder; builders
    /// copy before changing, so it stays empty.
    /// </summary>
    private static readonly TOTeamPosRes defaultInstance = new TOTeamPosRes().MakeReadOnly();
    /// <summary>
    /// Empty name and tag tables for the binary search in MergeFrom, so any named field is unknown.
    /// </summary>
    private static readonly string[] _tOTeamPosResFieldNames = new string[] {  };
    private static readonly uint[] _tOTeamPosResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 marks an uncomputed size; the first call to CalcSerializedSize caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTeamPosRes() {
    }
    
    public static TOTeamPosRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTeamPosRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTeamPosRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTeamPosResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// No fields to count, so the result is always 0 and it is cached like in the other messages.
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
    /// Equal to any non-null TOTeamPosRes, since there is nothing else to compare.
    /// </summary>
    public override bool Equals(object obj) {
      TOTeamPosRes other = obj as TOTeamPosRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTeamPosRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTeamPosRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTeamPosRes, Builder> {
      private bool resultIsReadOnly;
      private TOTeamPosRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTeamPosRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTeamPosRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh instance before any change and merges the old one
      /// in; the flag is cleared first so MergeFrom's own call here does not loop.
      /// </summary>
      private TOTeamPosRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTeamPosRes original = result;
          result = new TOTeamPosRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTeamPosRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTeamPosRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, since both builders copy before writing; otherwise starts a new
      /// builder and merges the private result into it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTeamPosRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTeamPosRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the shared flag again so later changes through this builder copy the returned message
      /// instead of altering it.
      /// </summary>
      public override TOTeamPosRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTeamPosRes) {
          return MergeFrom((TOTeamPosRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns early for the default instance; otherwise PrepareBuilder still gives this builder
      /// a private instance, with nothing to copy.
      /// </summary>
      public override Builder MergeFrom(TOTeamPosRes other) {
        if (other == global::com.garratia.trash.TOTeamPosRes.DefaultInstance) return this;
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
        // Stops when ReadTag reports no more input; a named field is looked up in the empty name
        // table and always skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTeamPosResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTeamPosResFieldTags[field_ordinal];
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
              // An end-group tag ends this message inside a group, so control returns to the
              // caller with the rest of the stream unread.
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
    /// Touching PBMessage.Descriptor makes PBMessage initialize before this type is first used; the
    /// comparison value is not used.
    /// </summary>
    static TOTeamPosRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
