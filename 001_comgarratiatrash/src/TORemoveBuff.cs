/*
 * Defines two immutable battle messages on the protocol buffers lite runtime. TORemoveBuff carries
 * one required TOIntPair target. TOPropertyChanged carries a required change type, a repeated list
 * of TOIntDoublePair targets and a required change source. Each message is assembled through its
 * nested Builder, which shares a read-only instance until the first edit, then copies it into a
 * private one that BuildPartial later freezes and hands out. Parsing runs a fresh builder's
 * MergeFrom over a coded stream, and writing fills the memoized size before emitting fields in
 * field-number order.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TORemoveBuff : pb::GeneratedMessageLite<TORemoveBuff, TORemoveBuff.Builder> {
    private TORemoveBuff() {}
    /// <summary>
    /// The shared empty instance has no fields set, so HasAim and IsInitialized are both false. New
    /// builders start from it, and MergeFrom treats it, by reference, as a source with nothing to
    /// merge.
    /// </summary>
    private static readonly TORemoveBuff defaultInstance = new TORemoveBuff().MakeReadOnly();
    public static TORemoveBuff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORemoveBuff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORemoveBuff ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field number 108 identifies this message as an extension of TOBattleAction, described by the
    /// Action field below.
    /// </summary>
    public const int ActionFieldNumber = 108;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TORemoveBuff> Action;
    
    public const int AimFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from aim_, because aim_ stays null until a value is set and again
    /// after ClearAim.
    /// </summary>
    private bool hasAim;
    private global::com.garratia.trash.TOIntPair aim_;
    public bool HasAim {
      get { return hasAim; }
    }
    public global::com.garratia.trash.TOIntPair Aim {
      // Never returns null: an unset or cleared field reads as TOIntPair.DefaultInstance, so
      // callers must check HasAim to tell an absent target from an empty one.
      get { return aim_ ?? global::com.garratia.trash.TOIntPair.DefaultInstance; }
    }
    
    /// <summary>
    /// Aim is required: a message without it, or whose Aim is itself not initialized, reports
    /// false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAim) return false;
        if (!Aim.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The names array is kept in ordinal sort order so MergeFrom can binary-search it, and the tag
    /// at the same index is that name's wire tag: 10 is field 1 shifted left three bits with wire
    /// type 2 (length-delimited).
    /// </summary>
    private static readonly string[] _tORemoveBuffFieldNames = new string[] { "aim" };
    private static readonly uint[] _tORemoveBuffFieldTags = new uint[] { 10 };
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before any field is written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _tORemoveBuffFieldNames;
      if (hasAim) {
        output.WriteMessage(1, field_names[0], Aim);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once stored, the value is returned without
    /// recomputation, so it reflects the fields as they were at the first computation.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      if (hasAim) {
        // ComputeMessageSize counts the one-byte tag for field 1, the length prefix and Aim's own
        // serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Aim);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so a message with no Aim
      // hashes as its type alone.
      int hash = GetType().GetHashCode();
      if (hasAim) hash ^= Aim.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TORemoveBuff other = obj as TORemoveBuff;
      if (other == null) return false;
      // Presence must match and, where present, the Aim values must be equal; two messages that
      // both lack Aim are equal.
      if (hasAim != other.hasAim || (hasAim && !Aim.Equals(other.Aim))) return false;
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
    	PrintField("aim", hasAim, Aim, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh builder merges
    /// the input, resolving extensions through the registry when one is given, and BuildParsed
    /// returns the message.
    /// </summary>
    public static TORemoveBuff ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORemoveBuff ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORemoveBuff ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TORemoveBuff ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TORemoveBuff ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORemoveBuff ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TORemoveBuff ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TORemoveBuff ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TORemoveBuff ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TORemoveBuff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// TORemoveBuff holds no list, so there is nothing to freeze and the instance is returned as it
    /// is.
    /// </summary>
    private TORemoveBuff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORemoveBuff prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TORemoveBuff, Builder> {
      /// <summary>
      /// Copy-on-write state: while resultIsReadOnly is true, result may be a shared instance (the
      /// default or a prototype) and must not be changed; PrepareBuilder swaps in a private copy
      /// before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TORemoveBuff result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it; the first edit triggers the copy in
      /// PrepareBuilder.
      /// </summary>
      internal Builder(TORemoveBuff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Example: after ToBuilder on a message with Aim set, the first SetAim creates an empty
      /// TORemoveBuff, clears the read-only flag and merges the original's Aim in, leaving the
      /// original untouched. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private TORemoveBuff PrepareBuilder() {
        if (resultIsReadOnly) {
          TORemoveBuff original = result;
          result = new TORemoveBuff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Returning through PrepareBuilder means any caller of this property receives a private,
      /// writable instance.
      /// </summary>
      protected override TORemoveBuff MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so a message
      /// already built from this builder is not affected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied field by
      /// field, so later edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORemoveBuff DefaultInstanceForType {
        get { return global::com.garratia.trash.TORemoveBuff.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Afterwards the builder treats result as shared again, so any
      /// further edit copies it first and the returned message does not change.
      /// </summary>
      public override TORemoveBuff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall through to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORemoveBuff) {
          return MergeFrom((TORemoveBuff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TORemoveBuff other) {
        // The reference check skips all work, including the copy in PrepareBuilder, when other is
        // the empty default.
        if (other == global::com.garratia.trash.TORemoveBuff.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAim) {
          // Merges rather than replaces, so Aim values set on both sides are combined through
          // MergeAim.
          MergeAim(other.Aim);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry no extensions are resolved during parsing.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that arrives with a field name comes from name-keyed input. The name is
          // mapped to its wire tag through the sorted names array, and unrecognised names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORemoveBuffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORemoveBuffFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A genuine zero tag is never valid in the input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // without consuming more input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Any Aim already present is merged into the sub-builder first, so an aim field that
              // appears twice in the input combines both occurrences instead of keeping only the
              // last one.
              global::com.garratia.trash.TOIntPair.Builder subBuilder = global::com.garratia.trash.TOIntPair.CreateBuilder();
              if (result.hasAim) {
                subBuilder.MergeFrom(Aim);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetAim, which marks the field present.
              Aim = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
    
      public bool HasAim {
        get { return result.hasAim; }
      }
      public global::com.garratia.trash.TOIntPair Aim {
        get { return result.Aim; }
        set { SetAim(value); }
      }
      public Builder SetAim(global::com.garratia.trash.TOIntPair value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = value;
        return this;
      }
      public Builder SetAim(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAim(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: if Aim holds a value set earlier, the incoming value is merged field by field
        // into a copy of it; if Aim is absent or is the default instance, the incoming value is
        // stored as it is.
        if (result.hasAim &&
            result.aim_ != global::com.garratia.trash.TOIntPair.DefaultInstance) {
            result.aim_ = global::com.garratia.trash.TOIntPair.CreateBuilder(result.aim_).MergeFrom(value).BuildPartial();
        } else {
          result.aim_ = value;
        }
        result.hasAim = true;
        return this;
      }
      public Builder ClearAim() {
        PrepareBuilder();
        result.hasAim = false;
        // A null aim_ is acceptable because the Aim getter substitutes the default instance.
        result.aim_ = null;
        return this;
      }
    }
    static TORemoveBuff() {
      // Reading PBBattle.Descriptor runs PBBattle's static initialization when this class is first
      // initialized; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOPropertyChanged : pb::GeneratedMessageLite<TOPropertyChanged, TOPropertyChanged.Builder> {
    private TOPropertyChanged() {}
    private static readonly TOPropertyChanged defaultInstance = new TOPropertyChanged().MakeReadOnly();
    public static TOPropertyChanged DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOPropertyChanged DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOPropertyChanged ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension number 109 on TOBattleAction, paired with the Action field below.
    /// </summary>
    public const int ActionFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOPropertyChanged> Action;
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Holds RAGE_CHANGED until set, so HasType is the only way to tell an explicit RAGE_CHANGED
    /// from an unset field.
    /// </summary>
    private global::com.garratia.trash.TOPropertyChanges type_ = global::com.garratia.trash.TOPropertyChanges.RAGE_CHANGED;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOPropertyChanges Type {
      get { return type_; }
    }
    
    public const int AimFieldNumber = 2;
    /// <summary>
    /// Each instance gets its own list, which MakeReadOnly freezes; a built message's AimList is
    /// then read-only, while a builder writes to its own copy.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair> aim_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair>();
    public scg::IList<global::com.garratia.trash.TOIntDoublePair> AimList {
      get { return aim_; }
    }
    public int AimCount {
      get { return aim_.Count; }
    }
    public global::com.garratia.trash.TOIntDoublePair GetAim(int index) {
      return aim_[index];
    }
    
    public const int SourceFieldNumber = 3;
    private bool hasSource;
    private global::com.garratia.trash.TOPropertyChangedSource source_ = global::com.garratia.trash.TOPropertyChangedSource.SOURCE_BUFF_BURN;
    public bool HasSource {
      get { return hasSource; }
    }
    public global::com.garratia.trash.TOPropertyChangedSource Source {
      get { return source_; }
    }
    
    /// <summary>
    /// Type and Source are required; the aim list may be empty, but each element in it must itself
    /// be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasSource) return false;
        foreach (global::com.garratia.trash.TOIntDoublePair element in AimList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Names are sorted ordinally for binary search, and each tag sits at its name's index: aim is
    /// field 2 length-delimited (2&lt;&lt;3|2 = 18), source is field 3 varint (3&lt;&lt;3|0 = 24),
    /// type is field 1 varint (1&lt;&lt;3|0 = 8).
    /// </summary>
    private static readonly string[] _tOPropertyChangedFieldNames = new string[] { "aim", "source", "type" };
    private static readonly uint[] _tOPropertyChangedFieldTags = new uint[] { 18, 24, 8 };
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOPropertyChangedFieldNames;
      // Fields are written in field-number order, so field_names is indexed by sorted position: 2
      // is type, 0 is aim and 1 is source.
      if (hasType) {
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      // The repeated field is written only when it is non-empty, with each element as its own
      // tagged, length-prefixed message.
      if (aim_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], aim_);
      }
      if (hasSource) {
        output.WriteEnum(3, field_names[1], (int) Source, Source);
      }
    }
    
    private int memoizedSerializedSize = -1;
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      // Each aim element adds its own tag, length prefix and body size; an empty list adds
      // nothing.
      foreach (global::com.garratia.trash.TOIntDoublePair element in AimList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasSource) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Source);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      // XOR makes this part order-insensitive, while Equals compares the list in order, so equal
      // messages still hash equally.
      foreach (global::com.garratia.trash.TOIntDoublePair i in AimList) hash ^= i.GetHashCode();
      if (hasSource) hash ^= Source.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOPropertyChanged other = obj as TOPropertyChanged;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !Type.Equals(other.Type))) return false;
      // The lists must have the same length and equal elements at each index; the same elements in
      // a different order are not equal.
      if(aim_.Count != other.aim_.Count) return false;
      for (int ix=0; ix < aim_.Count; ix++) {
        if(!aim_[ix].Equals(other.aim_[ix])) return false;
      }
      if (hasSource != other.hasSource || (hasSource && !Source.Equals(other.Source))) return false;
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
    	PrintField("type", hasType, Type, writer);
    	PrintField("aim", aim_, writer);
    	PrintField("source", hasSource, Source, writer);
    }
    
    public static TOPropertyChanged ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOPropertyChanged ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOPropertyChanged ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOPropertyChanged ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOPropertyChanged ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOPropertyChanged ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOPropertyChanged ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOPropertyChanged ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOPropertyChanged ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOPropertyChanged ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TOPropertyChanged MakeReadOnly() {
      // Freezing the list is what makes a built message's repeated field unchangeable.
      aim_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOPropertyChanged prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOPropertyChanged, Builder> {
      private bool resultIsReadOnly;
      private TOPropertyChanged result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOPropertyChanged cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOPropertyChanged PrepareBuilder() {
        if (resultIsReadOnly) {
          TOPropertyChanged original = result;
          result = new TOPropertyChanged();
          resultIsReadOnly = false;
          // The fresh instance has its own empty list, and MergeFrom copies the original's
          // elements into it, leaving the original's frozen list untouched. The flag is cleared
          // first because MergeFrom calls PrepareBuilder again.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOPropertyChanged MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override TOPropertyChanged DefaultInstanceForType {
        get { return global::com.garratia.trash.TOPropertyChanged.DefaultInstance; }
      }
      
      public override TOPropertyChanged BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOPropertyChanged) {
          return MergeFrom((TOPropertyChanged) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Single fields from other overwrite and the list appends. Example: a builder with aim [a]
      /// and a type set, merged with other holding aim [b, c] and no type, ends with aim [a, b, c]
      /// and keeps its own type.
      /// </summary>
      public override Builder MergeFrom(TOPropertyChanged other) {
        if (other == global::com.garratia.trash.TOPropertyChanged.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.aim_.Count != 0) {
          result.aim_.Add(other.aim_);
        }
        if (other.HasSource) {
          Source = other.Source;
        }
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOPropertyChangedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOPropertyChangedFieldTags[field_ordinal];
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
            case 8: {
              object unknown;
              // ReadEnum writes into result.type_ directly, and hasType is set only when the call
              // reports success.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Appends the parsed elements to the existing list, so aim entries spread across the
              // input accumulate.
              input.ReadMessageArray(tag, field_name, result.aim_, global::com.garratia.trash.TOIntDoublePair.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.source_, out unknown)) {
                result.hasSource = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
    
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TOPropertyChanges Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOPropertyChanges value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Clearing restores the default value as well as the flag, so Type reads RAGE_CHANGED
        // afterwards.
        result.type_ = global::com.garratia.trash.TOPropertyChanges.RAGE_CHANGED;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntDoublePair> AimList {
        // Goes through PrepareBuilder, so the returned list is this builder's private, writable
        // copy, and edits to it change the message being built.
        get { return PrepareBuilder().aim_; }
      }
      public int AimCount {
        get { return result.AimCount; }
      }
      public global::com.garratia.trash.TOIntDoublePair GetAim(int index) {
        return result.GetAim(index);
      }
      public Builder SetAim(int index, global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist in the list; this replaces an element and does not grow the
        // list.
        result.aim_[index] = value;
        return this;
      }
      public Builder SetAim(int index, global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.aim_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAim(global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.aim_.Add(value);
        return this;
      }
      public Builder AddAim(global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.aim_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAim(scg::IEnumerable<global::com.garratia.trash.TOIntDoublePair> values) {
        PrepareBuilder();
        // Appends the values in enumeration order after any existing elements.
        result.aim_.Add(values);
        return this;
      }
      public Builder ClearAim() {
        PrepareBuilder();
        result.aim_.Clear();
        return this;
      }
      
      public bool HasSource {
        get { return result.hasSource; }
      }
      public global::com.garratia.trash.TOPropertyChangedSource Source {
        get { return result.Source; }
        set { SetSource(value); }
      }
      public Builder SetSource(global::com.garratia.trash.TOPropertyChangedSource value) {
        PrepareBuilder();
        result.hasSource = true;
        result.source_ = value;
        return this;
      }
      public Builder ClearSource() {
        PrepareBuilder();
        result.hasSource = false;
        // Like ClearType, this also resets the value, so Source reads SOURCE_BUFF_BURN afterwards.
        result.source_ = global::com.garratia.trash.TOPropertyChangedSource.SOURCE_BUFF_BURN;
        return this;
      }
    }
    static TOPropertyChanged() {
      // The same descriptor read as in TORemoveBuff, forcing PBBattle's static initialization when
      // this class is initialized.
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
  #endregion
}

#endregion Designer generated code
