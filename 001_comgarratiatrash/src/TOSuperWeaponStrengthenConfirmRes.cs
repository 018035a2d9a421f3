/*
 * Defines a message with no fields, attached to TOMessage through the static Msg extension handle,
 * together with a Builder for it. Every instance is equal to every other and hashes alike, and
 * each one encodes to zero bytes. The Builder shares the default instance until a merge forces its
 * own copy in PrepareBuilder. BuildPartial then hands that copy out and flags it so later changes
 * copy again. The stream parser reads tags to the end and passes each one to ParseUnknownField,
 * since no fields are defined.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponStrengthenConfirmRes : pb::GeneratedMessageLite<TOSuperWeaponStrengthenConfirmRes, TOSuperWeaponStrengthenConfirmRes.Builder> {
    public const int MsgFieldNumber = 965;
    /// <summary>
    /// Extension handle keyed on TOMessage; this type never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponStrengthenConfirmRes> Msg;
    /// <summary>
    /// Single shared empty instance. Builder() and Clear() point at it, and merges of it are
    /// skipped by reference.
    /// </summary>
    private static readonly TOSuperWeaponStrengthenConfirmRes defaultInstance = new TOSuperWeaponStrengthenConfirmRes().MakeReadOnly();
    /// <summary>
    /// Empty tables, so a field name read from input never resolves, and named input always goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _tOSuperWeaponStrengthenConfirmResFieldNames = new string[] {  };
    private static readonly uint[] _tOSuperWeaponStrengthenConfirmResFieldTags = new uint[] {  };
    /// <summary>
    /// The cached size, with -1 for not yet computed; after the first SerializedSize call it holds
    /// 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponStrengthenConfirmRes() {
    }
    
    public static TOSuperWeaponStrengthenConfirmRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponStrengthenConfirmRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponStrengthenConfirmRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Computing the size fills the memo; with nothing to encode, no bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponStrengthenConfirmResFieldNames;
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
    /// The hash comes only from the runtime type, which agrees with Equals treating all instances
    /// as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for any non-null instance of this type and false for null or any other type.
    /// </summary>
    public override bool Equals(object obj) {
      TOSuperWeaponStrengthenConfirmRes other = obj as TOSuperWeaponStrengthenConfirmRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Returns this unchanged; the builder's flag, not the message, records that it must not be
    /// modified.
    /// </summary>
    private TOSuperWeaponStrengthenConfirmRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponStrengthenConfirmRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponStrengthenConfirmRes, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponStrengthenConfirmRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponStrengthenConfirmRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponStrengthenConfirmRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. A shared result is replaced by a new instance and merged from the old
      /// one. Clearing the flag first stops MergeFrom's own call to PrepareBuilder from repeating
      /// the copy.
      /// </summary>
      private TOSuperWeaponStrengthenConfirmRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponStrengthenConfirmRes original = result;
          result = new TOSuperWeaponStrengthenConfirmRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponStrengthenConfirmRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponStrengthenConfirmRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the new builder but copies a private one, so changes
      /// through either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponStrengthenConfirmRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponStrengthenConfirmRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result by setting the flag. A second BuildPartial without changes in
      /// between returns the same instance.
      /// </summary>
      public override TOSuperWeaponStrengthenConfirmRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponStrengthenConfirmRes) {
          return MergeFrom((TOSuperWeaponStrengthenConfirmRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is skipped by reference. Any other instance only forces a
      /// private copy, because there are no fields to copy.
      /// </summary>
      public override Builder MergeFrom(TOSuperWeaponStrengthenConfirmRes other) {
        if (other == global::com.garratia.trash.TOSuperWeaponStrengthenConfirmRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each pass reads one tag. A zero tag that carries a name is looked up in the empty name
      /// table, so it always goes to ParseUnknownField, and the loop continues.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The binary search relies on the name and tag arrays staying sorted and aligned.
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponStrengthenConfirmResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponStrengthenConfirmResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left after the name lookup means malformed input and raises an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag, handing control back to the reader of the enclosing
              // group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every real tag is unknown here and is passed to ParseUnknownField, so extra fields
              // in the input do not stop the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is ignored.
    /// </summary>
    static TOSuperWeaponStrengthenConfirmRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
