/*
 * Defines an immutable protocol buffer message with no fields, attached to TOMessage as an
 * extension through Msg, plus a nested Builder. Every instance encodes to zero bytes, equals every
 * other instance and hashes to its type's hash. The builder uses the same copy-on-write scheme as
 * messages with fields: it points at a shared instance until PrepareBuilder creates a fresh one,
 * and BuildPartial returns whichever one is current. Parsing accepts any input and hands every
 * field to ParseUnknownField, except for a zero tag, which throws.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchSignUpRes : pb::GeneratedMessageLite<TOGuildMatchSignUpRes, TOGuildMatchSignUpRes.Builder> {
    /// <summary>
    /// Field number of the Msg extension on TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 593;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchSignUpRes> Msg;
    private static readonly TOGuildMatchSignUpRes defaultInstance = new TOGuildMatchSignUpRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so the name lookup in the parser always fails and every named field
    /// is treated as unknown.
    /// </summary>
    private static readonly string[] _tOGuildMatchSignUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOGuildMatchSignUpResFieldTags = new uint[] {  };
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchSignUpRes() {
    }
    
    public static TOGuildMatchSignUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchSignUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchSignUpRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field can be missing, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The message has no fields, so nothing is written and the output is left unchanged.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchSignUpResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the computed size is always 0, and it is cached in memoizedSerializedSize
    /// like any other size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only the type's hash, so all instances hash alike, which matches Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two instances are equal because there are no fields to compare; only null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchSignUpRes other = obj as TOGuildMatchSignUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// There is nothing to freeze, so the instance is returned as is.
    /// </summary>
    private TOGuildMatchSignUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchSignUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchSignUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchSignUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchSignUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchSignUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Creates a fresh instance on the first edit; merging the old one copies nothing, since
      /// there are no fields.
      /// </summary>
      private TOGuildMatchSignUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchSignUpRes original = result;
          result = new TOGuildMatchSignUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchSignUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchSignUpRes.DefaultInstance;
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
      
      public override TOGuildMatchSignUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchSignUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared instance unless PrepareBuilder ran, in which case the fresh copy is
      /// marked read-only and returned.
      /// </summary>
      public override TOGuildMatchSignUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchSignUpRes) {
          return MergeFrom((TOGuildMatchSignUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only triggers the copy step, because there is no content to merge.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchSignUpRes other) {
        if (other == global::com.garratia.trash.TOGuildMatchSignUpRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag other than zero or an end-group marker goes to ParseUnknownField, so input that
      /// carries fields still parses without error.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchSignUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchSignUpResFieldTags[field_ordinal];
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
    /// Touches PBMessage.Descriptor so that class's static initialization runs before this type is
    /// used.
    /// </summary>
    static TOGuildMatchSignUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
