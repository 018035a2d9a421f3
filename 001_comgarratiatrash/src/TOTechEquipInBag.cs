/*
 * Holds one bag entry: a required TOTechEquip submessage plus an optional boolean mark, each
 * paired with a presence flag. Once built, instances are read-only. All changes go through the
 * nested Builder, which shares a message until the first write and then copies it into a private
 * instance. Parsing always creates a Builder, merges input into it, and builds the result. Writing
 * computes and caches the encoded size first, then emits the present fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipInBag : pb::GeneratedMessageLite<TOTechEquipInBag, TOTechEquipInBag.Builder> {
    private TOTechEquipInBag() { }
    /// <summary>
    /// This is the shared empty message, created in the static constructor. Every new Builder
    /// starts from it and Clear returns to it, so it must never be changed.
    /// </summary>
    private static readonly TOTechEquipInBag defaultInstance;
    /// <summary>
    /// The names must stay in ordinal order because MergeFrom finds them by binary search; "equip"
    /// sorts before "newMark". Entry i here matches entry i in the tag array.
    /// </summary>
    private static readonly string[] _tOTechEquipInBagFieldNames = new string[] { "equip", "newMark" };
    /// <summary>
    /// Each tag is the field number shifted left by three, plus the wire type. For equip that is
    /// 1&lt;&lt;3 | 2 = 10 (length-delimited); for newMark it is 2&lt;&lt;3 | 0 = 16 (varint).
    /// </summary>
    private static readonly uint[] _tOTechEquipInBagFieldTags = new uint[] { 10, 16 };
    public static TOTechEquipInBag DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOTechEquipInBag DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOTechEquipInBag ThisMessage {
      get { return this; }
    }

    public const int EquipFieldNumber = 1;
    private bool hasEquip;
    private global::com.garratia.trash.TOTechEquip equip_;
    public bool HasEquip {
      get { return hasEquip; }
    }
    public global::com.garratia.trash.TOTechEquip Equip {
      // Never returns null. When equip is unset it yields the empty TOTechEquip, so use HasEquip
      // to tell "absent" from "present but empty".
      get { return equip_ ?? global::com.garratia.trash.TOTechEquip.DefaultInstance; }
    }

    public const int NewMarkFieldNumber = 2;
    private bool hasNewMark;
    private bool newMark_;
    public bool HasNewMark {
      get { return hasNewMark; }
    }
    public bool NewMark {
      get { return newMark_; }
    }

    /// <summary>
    /// The message counts as complete only if equip is present and its own required fields are all
    /// set; newMark is optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEquip) return false;
        if (!Equip.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is cached before any field is written. Only fields whose presence flag is set are
    /// emitted.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOTechEquipInBagFieldNames;
      if (hasEquip) {
        output.WriteMessage(1, field_names[0], Equip);
      }
      if (hasNewMark) {
        output.WriteBool(2, field_names[1], NewMark);
      }
    }

    /// <summary>
    /// A real size is never negative, so -1 marks "not computed yet". An empty message caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag, length prefix and body of each present field. Example: an equip whose body is
    /// 5 bytes costs 1 + 1 + 5 = 7, and newMark costs 1 + 1 = 2, for a total of 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasEquip) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Equip);
      }
      if (hasNewMark) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, NewMark);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are present. Unset fields add
    /// nothing, which keeps the hash consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasEquip) hash ^= Equip.GetHashCode();
      if (hasNewMark) hash ^= NewMark.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence matters as well as value, so a message with newMark explicitly false is not equal
    /// to one where newMark was never set.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipInBag other = obj as TOTechEquipInBag;
      if (other == null) return false;
      if (hasEquip != other.hasEquip || (hasEquip && !Equip.Equals(other.Equip))) return false;
      if (hasNewMark != other.hasNewMark || (hasNewMark && !NewMark.Equals(other.NewMark))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes the raw fields together with their flags, so an unset equip goes through as null and
    /// is not replaced by the default instance.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equip", hasEquip, equip_, writer);
      PrintField("newMark", hasNewMark, newMark_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. Overloads without a registry parse with ExtensionRegistry.Empty.
    /// </summary>
    public static TOTechEquipInBag ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTechEquipInBag ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTechEquipInBag ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTechEquipInBag ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTechEquipInBag ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTechEquipInBag ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTechEquipInBag ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOTechEquipInBag ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTechEquipInBag ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTechEquipInBag ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The message holds no extra state to freeze. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private TOTechEquipInBag MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipInBag prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    static TOTechEquipInBag() {
      defaultInstance = new TOTechEquipInBag().MakeReadOnly();
      // The comparison result is unused. Touching PBBag.Descriptor forces PBBag's static
      // constructor to run before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBBag.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipInBag, Builder> {
      /// <summary>
      /// When true, result may be the shared default instance or an already built message, and it
      /// must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTechEquipInBag result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipInBag.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying; the first write triggers the copy in PrepareBuilder.
      /// </summary>
      internal Builder(TOTechEquipInBag cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom is called. MergeFrom calls PrepareBuilder again, so
      /// leaving the flag set would recurse without end. When the original is the default instance,
      /// MergeFrom returns at once and the new copy stays empty.
      /// </summary>
      private TOTechEquipInBag PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipInBag original = result;
          result = new TOTechEquipInBag();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this property makes result writable, so it can allocate a copy.
      /// </summary>
      protected override TOTechEquipInBag MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back to the shared empty message without allocating anything; the next write copies
      /// it.
      /// </summary>
      public override Builder Clear() {
        result = TOTechEquipInBag.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each one copies before it
      /// writes. A writable result has its fields merged into the new builder instead, so later
      /// edits here do not leak into the clone.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipInBag DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipInBag.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Once the result is frozen, later setters on this builder
      /// copy it first, so the returned message never changes.
      /// </summary>
      public override TOTechEquipInBag BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Input of any other type goes to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipInBag) {
          return MergeFrom((TOTechEquipInBag) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging from the empty message is a no-op. Otherwise a present equip is merged field by
      /// field through MergeEquip, and a present newMark overwrites the current value.
      /// </summary>
      public override Builder MergeFrom(TOTechEquipInBag other) {
        if (other == global::com.garratia.trash.TOTechEquipInBag.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasEquip) {
          MergeEquip(other.Equip);
        }
        if (other.HasNewMark) {
          NewMark = other.NewMark;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// A tag of 0 with a field name means the input identifies fields by name, so the name is
      /// mapped to its tag by binary search. Names that are not found are passed to
      /// ParseUnknownField. A tag of 0 with no name is invalid. An end-group tag stops reading,
      /// which ends this message when it is embedded as a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipInBagFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipInBagFieldTags[field_ordinal];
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
            // If equip is already set, the new bytes are merged into it rather than replacing it.
            // Two occurrences of field 1 with different subfields therefore end up combined.
            case 10: {
              global::com.garratia.trash.TOTechEquip.Builder subBuilder = global::com.garratia.trash.TOTechEquip.CreateBuilder();
              if (result.hasEquip) {
                subBuilder.MergeFrom(Equip);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Equip = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadBool stores into newMark_ through the ref argument. Its return value becomes
              // the presence flag.
              result.hasNewMark = input.ReadBool(ref result.newMark_);
              break;
            }
          }
        }

        return this;
      }
      
      
      public bool HasEquip {
        get { return result.hasEquip; }
      }
      public global::com.garratia.trash.TOTechEquip Equip {
        get { return result.Equip; }
        set { SetEquip(value); }
      }
      /// <summary>
      /// Rejects null and replaces equip entirely, unlike MergeEquip.
      /// </summary>
      public Builder SetEquip(global::com.garratia.trash.TOTechEquip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEquip = true;
        result.equip_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at once, so later edits to that builder do not reach this message.
      /// </summary>
      public Builder SetEquip(global::com.garratia.trash.TOTechEquip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEquip = true;
        result.equip_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If equip is absent, or still the empty default, value is stored as-is with no copy.
      /// Otherwise value is merged into a new message built from the existing equip.
      /// </summary>
      public Builder MergeEquip(global::com.garratia.trash.TOTechEquip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEquip &&
            result.equip_ != global::com.garratia.trash.TOTechEquip.DefaultInstance) {
            result.equip_ = global::com.garratia.trash.TOTechEquip.CreateBuilder(result.equip_).MergeFrom(value).BuildPartial();
        } else {
          result.equip_ = value;
        }
        result.hasEquip = true;
        return this;
      }
      /// <summary>
      /// Stores null. The Equip getter then falls back to the empty TOTechEquip.
      /// </summary>
      public Builder ClearEquip() {
        PrepareBuilder();
        result.hasEquip = false;
        result.equip_ = null;
        return this;
      }
      
      public bool HasNewMark {
        get { return result.hasNewMark; }
      }
      public bool NewMark {
        get { return result.NewMark; }
        set { SetNewMark(value); }
      }
      public Builder SetNewMark(bool value) {
        PrepareBuilder();
        result.hasNewMark = true;
        result.newMark_ = value;
        return this;
      }
      /// <summary>
      /// Resets the stored value to false as well as clearing its flag.
      /// </summary>
      public Builder ClearNewMark() {
        PrepareBuilder();
        result.hasNewMark = false;
        result.newMark_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}
