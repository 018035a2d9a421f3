/*
 * Defines two protocol buffer lite messages for battle strikes, both carrying a required int
 * shooter in field 1 and TOAimNValue effect data in field 2: one effect for the normal strike, a
 * repeated list for the knockout strike. Each type also declares a static Action extension handle
 * for attaching it to TOBattleAction, under number 100 or 102. Built messages are treated as
 * immutable, so all changes go through the nested Builder. The Builder shares its current message
 * until the first write, then copies it through PrepareBuilder. Every ParseFrom path creates a
 * builder, merges input into it and finishes with BuildParsed. The serialized size is computed
 * once and cached on the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TONormalStrike : pb::GeneratedMessageLite<TONormalStrike, TONormalStrike.Builder> {
    /// <summary>
    /// Number under which this message is attached as an extension of TOBattleAction;
    /// TOKnockoutStrike uses 102 for the same purpose.
    /// </summary>
    public const int ActionFieldNumber = 100;
    // total fields: 2
    public const int ShooterFieldNumber = 1;
    public const int EffectFieldNumber = 2;
    /// <summary>
    /// Shared empty instance that every new or cleared Builder starts from. MergeFrom skips it by
    /// reference comparison, so it must stay unmodified.
    /// </summary>
    private static readonly TONormalStrike defaultInstance = new TONormalStrike().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch; each index
    /// lines up with _tONormalStrikeFieldTags, so "effect" maps to 18 and "shooter" maps to 8.
    /// </summary>
    private static readonly string[] _tONormalStrikeFieldNames = new string[] { "effect", "shooter" };
    /// <summary>
    /// Wire tags are field number shifted left three bits plus wire type: shooter is 1&lt;&lt;3|0 =
    /// 8 (varint), and effect is 2&lt;&lt;3|2 = 18 (length-delimited).
    /// </summary>
    private static readonly uint[] _tONormalStrikeFieldTags = new uint[] { 18, 8 };
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TONormalStrike> Action;
    #pragma warning disable 0169, 0649
    /// <summary>
    /// The has-flags record presence separately from the value, so an explicitly set shooter of 0
    /// still counts as present and is serialized.
    /// </summary>
    private bool hasShooter;
    private int shooter_;
    private bool hasEffect;
    private global::com.garratia.trash.TOAimNValue effect_;
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize fills it on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #pragma warning restore 0169, 0649
    private TONormalStrike() {
    }
    static TONormalStrike() {
      // Reading PBBattle.Descriptor runs that class's static initialization before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
    
    public static TONormalStrike DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONormalStrike DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONormalStrike ThisMessage {
      get { return this; }
    }
    
    public bool HasShooter {
      get { return hasShooter; }
    }
    public int Shooter {
      get { return shooter_; }
    }
    
    public bool HasEffect {
      get { return hasEffect; }
    }
    public global::com.garratia.trash.TOAimNValue Effect {
      // Never returns null: an unset effect reads as the TOAimNValue default instance, so
      // HasEffect is the only way to tell that the field is absent.
      get { return effect_ ?? global::com.garratia.trash.TOAimNValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Both fields are required, and the nested effect must itself be initialized, so a message
    /// missing a field inside Effect also fails this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShooter) return false;
        if (!hasEffect) return false;
        if (!Effect.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Calling this first makes sure the memoized size is filled before writing. Fields are then
      // written in field-number order, shooter before effect.
      int size = CalcSerializedSize();
      string[] field_names = _tONormalStrikeFieldNames;
      if (hasShooter) {
        // field_names[1] is "shooter" because the names array is sorted, not listed in field
        // order.
        output.WriteInt32(1, field_names[1], Shooter);
      }
      if (hasEffect) {
        output.WriteMessage(2, field_names[0], Effect);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Worked example: shooter = 5 costs one tag byte plus one varint byte, which is 2 bytes. A
    /// negative shooter is sign-extended to a 10-byte varint, which is 11 bytes. Effect adds one
    /// tag byte, a length varint and the nested message size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShooter) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shooter);
      }
      if (hasEffect) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Effect);
      }
      // Caching is only sound because the message is not changed after it is built; a write
      // through a Builder first copies the message, so a stale size is never reused for new
      // content.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are present, so unset fields
      // never affect the result.
      int hash = GetType().GetHashCode();
      if (hasShooter) hash ^= shooter_.GetHashCode();
      if (hasEffect) hash ^= effect_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONormalStrike other = obj as TONormalStrike;
      if (other == null) return false;
      // Fields match only when both messages agree on presence and, when present, on value; the
      // nested effect is compared with its own Equals.
      if (hasShooter != other.hasShooter || (hasShooter && !shooter_.Equals(other.shooter_))) return false;
      if (hasEffect != other.hasEffect || (hasEffect && !effect_.Equals(other.effect_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shooter", hasShooter, shooter_, writer);
      PrintField("effect", hasEffect, effect_, writer);
    }
    
    public static TONormalStrike ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload builds a fresh Builder, merges the input into it with an empty or
      // the given extension registry, and finishes with BuildParsed.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONormalStrike ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONormalStrike ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TONormalStrike ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TONormalStrike ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONormalStrike ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONormalStrike ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, so several messages can be read one after
      // another from the same stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TONormalStrike ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TONormalStrike ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TONormalStrike ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing because this type has no repeated fields; TOKnockoutStrike's version
    /// freezes its list here.
    /// </summary>
    private TONormalStrike MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder holds this message itself as a read-only prototype; no copy is made until
    /// the builder is first written.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONormalStrike prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TONormalStrike, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance or an already built message) and
      /// must be copied before any field is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TONormalStrike result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Starting from the shared default instance means no allocation happens until the first
        // write.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONormalStrike cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This is copy-on-write. The flag is cleared before MergeFrom runs so that MergeFrom's own
      /// PrepareBuilder call returns at once instead of copying again. If the original is the
      /// default instance, MergeFrom returns immediately and the new instance stays empty.
      /// </summary>
      private TONormalStrike PrepareBuilder() {
        if (resultIsReadOnly) {
          TONormalStrike original = result;
          result = new TONormalStrike();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONormalStrike MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resets by pointing back at the default instance instead of clearing fields, so a message
        // built earlier from this builder is left untouched.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A mutable one is copied field by
        // field, so the two builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONormalStrike DefaultInstanceForType {
        get { return global::com.garratia.trash.TONormalStrike.DefaultInstance; }
      }

      /// <summary>
      /// Does not check required fields. Marking the result read-only means a later write on this
      /// builder copies first: after SetShooter(1), BuildPartial, then SetShooter(2), the returned
      /// message still holds 1.
      /// </summary>
      public override TONormalStrike BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of this exact type take the field-wise merge below; any other lite message is
        // handed to the base class.
        if (other is global::com.garratia.trash.TONormalStrike) {
          return MergeFrom((global::com.garratia.trash.TONormalStrike) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TONormalStrike other) {
        // Present scalar fields in other overwrite this builder's values, while a present effect
        // is merged into the existing one instead of replacing it.
        if (other == global::com.garratia.trash.TONormalStrike.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShooter) {
          Shooter = other.Shooter;
        }
        if (other.HasEffect) {
          MergeEffect(other.Effect);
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // turned into the matching wire tag by binary search, and unknown names are skipped as
          // unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONormalStrikeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONormalStrikeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be a valid field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is being read as a group inside
              // another message, so control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field and reports success, and that result
              // becomes the presence flag.
              result.hasShooter = input.ReadInt32(ref result.shooter_);
              break;
            }
            case 18: {
              // When field 2 appears more than once, each later occurrence is merged into the
              // effect read so far rather than replacing it.
              global::com.garratia.trash.TOAimNValue.Builder subBuilder = global::com.garratia.trash.TOAimNValue.CreateBuilder();
              if (result.hasEffect) {
                subBuilder.MergeFrom(Effect);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial is used so that a nested effect missing required fields is still
              // kept; IsInitialized on the whole message reports it later.
              Effect = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasShooter {
        get { return result.hasShooter; }
      }
      public int Shooter {
        get { return result.Shooter; }
        // The property setter goes through SetShooter, so it also copies a shared result first.
        set { SetShooter(value); }
      }
      public Builder SetShooter(int value) {
        PrepareBuilder();
        result.hasShooter = true;
        result.shooter_ = value;
        return this;
      }
      public Builder ClearShooter() {
        PrepareBuilder();
        result.hasShooter = false;
        // Resets the value to 0 as well as the flag, so a cleared builder matches one that never
        // set the field.
        result.shooter_ = 0;
        return this;
      }
      
      public bool HasEffect {
        get { return result.hasEffect; }
      }
      public global::com.garratia.trash.TOAimNValue Effect {
        get { return result.Effect; }
        set { SetEffect(value); }
      }
      public Builder SetEffect(global::com.garratia.trash.TOAimNValue value) {
        // Null is rejected; clearing the field is done with ClearEffect.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEffect = true;
        result.effect_ = value;
        return this;
      }
      public Builder SetEffect(global::com.garratia.trash.TOAimNValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEffect = true;
        // Build takes a snapshot of the sub-builder now, so later changes to that sub-builder do
        // not reach this message.
        result.effect_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEffect(global::com.garratia.trash.TOAimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The existing effect is merged field by field only when it is present and is not the
        // shared default instance, checked by reference. Otherwise the incoming value is stored as
        // is.
        if (result.hasEffect &&
            result.effect_ != global::com.garratia.trash.TOAimNValue.DefaultInstance) {
            result.effect_ = global::com.garratia.trash.TOAimNValue.CreateBuilder(result.effect_).MergeFrom(value).BuildPartial();
        } else {
          result.effect_ = value;
        }
        result.hasEffect = true;
        return this;
      }
      public Builder ClearEffect() {
        PrepareBuilder();
        result.hasEffect = false;
        // With effect_ null the Effect getter falls back to the default instance.
        result.effect_ = null;
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOKnockoutStrike : pb::GeneratedMessageLite<TOKnockoutStrike, TOKnockoutStrike.Builder> {
    /// <summary>
    /// Extension number for TOBattleAction; the normal strike uses 100.
    /// </summary>
    public const int ActionFieldNumber = 102;
    // total fields: 2
    public const int ShooterFieldNumber = 1;
    public const int EffectsFieldNumber = 2;
    private static readonly TOKnockoutStrike defaultInstance = new TOKnockoutStrike().MakeReadOnly();
    /// <summary>
    /// Sorted for binary search just like the normal strike's table: "effects" maps to tag 18 and
    /// "shooter" to tag 8.
    /// </summary>
    private static readonly string[] _tOKnockoutStrikeFieldNames = new string[] { "effects", "shooter" };
    private static readonly uint[] _tOKnockoutStrikeFieldTags = new uint[] { 18, 8 };
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOKnockoutStrike> Action;
    #pragma warning disable 0169, 0649
    private bool hasShooter;
    private int shooter_;
    /// <summary>
    /// Each instance owns its own list, which stays writable until MakeReadOnly freezes it; built
    /// messages therefore expose a frozen list.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOAimNValue> effects_ = new pbc::PopsicleList<global::com.garratia.trash.TOAimNValue>();
    private int memoizedSerializedSize = -1;
    #pragma warning restore 0169, 0649
    private TOKnockoutStrike() {
    }
    static TOKnockoutStrike() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
    
    public static TOKnockoutStrike DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOKnockoutStrike DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOKnockoutStrike ThisMessage {
      get { return this; }
    }
    
    public bool HasShooter {
      get { return hasShooter; }
    }
    public int Shooter {
      get { return shooter_; }
    }
    
    /// <summary>
    /// Returns the message's own list rather than a copy; on a built message that list has already
    /// been frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOAimNValue> EffectsList {
      get { return effects_; }
    }
    public int EffectsCount {
      get { return effects_.Count; }
    }
    public global::com.garratia.trash.TOAimNValue GetEffects(int index) {
      return effects_[index];
    }

    /// <summary>
    /// Only shooter is required. An empty effects list is valid, but every element present must
    /// itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShooter) return false;
        foreach (global::com.garratia.trash.TOAimNValue element in EffectsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      string[] field_names = _tOKnockoutStrikeFieldNames;
      if (hasShooter) {
        output.WriteInt32(1, field_names[1], Shooter);
      }
      // Nothing is written for an empty list. Otherwise each element is written as its own field-2
      // entry, in list order.
      if (effects_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], effects_);
      }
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
      if (hasShooter) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shooter);
      }
      // Each element pays its own tag and length. For example, two elements with 3-byte bodies
      // cost (1 + 1 + 3) × 2 = 10 bytes.
      foreach (global::com.garratia.trash.TOAimNValue element in EffectsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShooter) hash ^= shooter_.GetHashCode();
      // Element hashes are XORed, so the hash does not depend on element order even though Equals
      // does.
      foreach(global::com.garratia.trash.TOAimNValue i in effects_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOKnockoutStrike other = obj as TOKnockoutStrike;
      if (other == null) return false;
      if (hasShooter != other.hasShooter || (hasShooter && !shooter_.Equals(other.shooter_))) return false;
      // Lists must have the same length and equal elements at each position, so the same elements
      // in another order are not equal.
      if (effects_.Count != other.effects_.Count) return false;
      for (int ix=0; ix < effects_.Count; ix++)
        if (!effects_[ix].Equals(other.effects_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shooter", hasShooter, shooter_, writer);
      PrintField("effects", effects_, writer);
    }
    
    public static TOKnockoutStrike ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOKnockoutStrike ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOKnockoutStrike ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOKnockoutStrike ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOKnockoutStrike ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOKnockoutStrike ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOKnockoutStrike ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOKnockoutStrike ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOKnockoutStrike ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOKnockoutStrike ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TOKnockoutStrike MakeReadOnly() {
		// Freezes the list so that a built message, including the default instance, cannot be
		// changed through EffectsList.
		effects_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOKnockoutStrike prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOKnockoutStrike, Builder> {
      private bool resultIsReadOnly;
      private TOKnockoutStrike result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOKnockoutStrike cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The fresh instance starts with an empty list, and MergeFrom then appends the original's
      /// elements, so the builder never writes to the shared list.
      /// </summary>
      private TOKnockoutStrike PrepareBuilder() {
        if (resultIsReadOnly) {
          TOKnockoutStrike original = result;
          result = new TOKnockoutStrike();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOKnockoutStrike MessageBeingBuilt {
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
      
      public override TOKnockoutStrike DefaultInstanceForType {
        get { return global::com.garratia.trash.TOKnockoutStrike.DefaultInstance; }
      }

      public override TOKnockoutStrike BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is global::com.garratia.trash.TOKnockoutStrike) {
          return MergeFrom((global::com.garratia.trash.TOKnockoutStrike) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOKnockoutStrike other) {
        // Shooter is overwritten when present, while effects are appended after any already held:
        // a builder with [a] merged with [b, c] ends with [a, b, c].
        if (other == global::com.garratia.trash.TOKnockoutStrike.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShooter) {
          Shooter = other.Shooter;
        }
        if (other.effects_.Count != 0) {
          result.effects_.Add(other.effects_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOKnockoutStrikeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOKnockoutStrikeFieldTags[field_ordinal];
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
              result.hasShooter = input.ReadInt32(ref result.shooter_);
              break;
            }
            case 18: {
              // Each parsed element is appended to the builder's list, with the default instance
              // serving as the prototype for the element type.
              input.ReadMessageArray(tag, field_name, result.effects_, global::com.garratia.trash.TOAimNValue.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasShooter {
        get { return result.hasShooter; }
      }
      public int Shooter {
        get { return result.Shooter; }
        set { SetShooter(value); }
      }
      public Builder SetShooter(int value) {
        PrepareBuilder();
        result.hasShooter = true;
        result.shooter_ = value;
        return this;
      }
      public Builder ClearShooter() {
        PrepareBuilder();
        result.hasShooter = false;
        result.shooter_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOAimNValue> EffectsList {
        // Calls PrepareBuilder so the caller gets this builder's own mutable list, which can be
        // edited directly.
        get { return PrepareBuilder().effects_; }
      }
      public int EffectsCount {
        // Reads through result without PrepareBuilder, so no copy is made just to count.
        get { return result.EffectsCount; }
      }
      public global::com.garratia.trash.TOAimNValue GetEffects(int index) {
        return result.GetEffects(index);
      }
      /// <summary>
      /// Replaces the element in place; index must be below EffectsCount.
      /// </summary>
      public Builder SetEffects(int index, global::com.garratia.trash.TOAimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.effects_[index] = value;
        return this;
      }
      public Builder SetEffects(int index, global::com.garratia.trash.TOAimNValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.effects_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEffects(global::com.garratia.trash.TOAimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.effects_.Add(value);
        return this;
      }
      public Builder AddEffects(global::com.garratia.trash.TOAimNValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.effects_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order after the existing elements.
      /// </summary>
      public Builder AddRangeEffects(scg::IEnumerable<global::com.garratia.trash.TOAimNValue> values) {
        PrepareBuilder();
        result.effects_.Add(values);
        return this;
      }
      public Builder ClearEffects() {
        PrepareBuilder();
        // Empties the list in place after the copy, leaving any message built earlier unchanged.
        result.effects_.Clear();
        return this;
      }
    }
  }
  
}
