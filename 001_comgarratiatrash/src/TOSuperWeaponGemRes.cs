/*
 * Defines a message with no fields, plus its builder, and attaches it to TOMessage through the
 * static Msg extension handle. A message handed out is not changed afterwards. The Builder holds
 * the shared default or a prototype instance and allocates its own copy only on the first change,
 * which PrepareBuilder does. Parsing reads tags until the stream ends and passes every tag to
 * ParseUnknownField, because the name and tag tables are empty. Serialization writes no bytes, so
 * SerializedSize is always 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponGemRes : pb::GeneratedMessageLite<TOSuperWeaponGemRes, TOSuperWeaponGemRes.Builder> {
    public const int MsgFieldNumber = 969;
    /// <summary>
    /// Extension handle keyed on TOMessage; this type reads it nowhere and never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponGemRes> Msg;
    /// <summary>
    /// Shared empty instance. Builder() and Clear() point at it, and MergeFrom skips it by
    /// reference, so it must never be modified.
    /// </summary>
    private static readonly TOSuperWeaponGemRes defaultInstance = new TOSuperWeaponGemRes().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so the name lookup in the stream MergeFrom always misses and every
    /// named field is treated as unknown.
    /// </summary>
    private static readonly string[] _tOSuperWeaponGemResFieldNames = new string[] {  };
    private static readonly uint[] _tOSuperWeaponGemResFieldTags = new uint[] {  };
    /// <summary>
    /// -1 means not yet computed. CalcSerializedSize replaces it with the real size, 0 here, on
    /// first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponGemRes() {
    }
    
    public static TOSuperWeaponGemRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponGemRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponGemRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size memo. With no fields there is nothing to write, so
    /// output is left untouched.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponGemResFieldNames;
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
    
    /// <summary>
    /// Only the runtime type feeds the hash, so every instance hashes alike, which matches Equals
    /// below.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// There are no fields to compare, so any non-null instance of this type equals any other; null
    /// or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOSuperWeaponGemRes other = obj as TOSuperWeaponGemRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns the same instance. Read-only status is tracked by the builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private TOSuperWeaponGemRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponGemRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponGemRes, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponGemRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponGemRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponGemRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: when result is shared, a fresh instance replaces it and the old one is
      /// merged in. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// again; a flag still set to true would recurse without end.
      /// </summary>
      private TOSuperWeaponGemRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponGemRes original = result;
          result = new TOSuperWeaponGemRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponGemRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponGemRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A private one is copied through
      /// MergeFrom, so the two builders never share an instance that can change.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponGemRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponGemRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag so that a later change on this builder copies the result first, leaving the
      /// returned message unchanged.
      /// </summary>
      public override TOSuperWeaponGemRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponGemRes) {
          return MergeFrom((TOSuperWeaponGemRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponGemRes other) {
        // Comparing by reference against the default instance makes a merge of the empty default a
        // no-op and avoids a copy.
        if (other == global::com.garratia.trash.TOSuperWeaponGemRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end. A tag of 0 that comes with a name means the input
      /// identifies fields by name; the name is turned into a wire tag through the name table.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The ordinal binary search needs the names array sorted ordinally and aligned index
            // by index with the tags array.
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponGemResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponGemResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no resolvable name is malformed input and stops parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group and returns control
              // to the reader that opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every other tag goes to ParseUnknownField, so input that carries extra fields
              // still parses.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TOSuperWeaponGemRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
