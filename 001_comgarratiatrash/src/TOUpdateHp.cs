/*
 * Defines a protocol-buffer message carrying two required int32 values, shooter (field 1) and hp
 * (field 2), together with the nested Builder that is the only code setting them. Parsing runs
 * from the static ParseFrom overloads into Builder.MergeFrom, which reads wire tags straight into
 * the builder's private result instance. Building hands that instance out and marks it read-only,
 * so any later builder change copies it first. The message is also declared as an extension of
 * TOBattleAction under field number 104.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOUpdateHp : GeneratedMessageLite<TOUpdateHp, TOUpdateHp.Builder> {
    private TOUpdateHp() {}
    public static TOUpdateHp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUpdateHp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUpdateHp ThisMessage {
      get { return this; }
    }
    
    public const int ActionFieldNumber = 104;
	/// <summary>
	/// Shared empty instance with both presence flags false; new builders start from it, and
	/// MergeFrom(TOUpdateHp) skips it by reference.
	/// </summary>
	private static readonly TOUpdateHp defaultInstance = new TOUpdateHp().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can binary-search them.
    /// _tOUpdateHpFieldTags is parallel to it, so "hp" maps to 16 and "shooter" to 8; each tag is
    /// the field number times 8 plus wire type 0 for varints.
    /// </summary>
    private static readonly string[] _tOUpdateHpFieldNames = new string[] { "hp", "shooter" };
    private static readonly uint[] _tOUpdateHpFieldTags = new uint[] { 16, 8 };
    
    public const int ShooterFieldNumber = 1;
    private bool hasShooter;
    private int shooter_;
    
    public bool HasShooter {
      get { return hasShooter; }
    }
    public int Shooter {
      get { return shooter_; }
    }
    
    public const int HpFieldNumber = 2;
    private bool hasHp;
    private int hp_;
    
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    public static GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, com.garratia.trash.TOUpdateHp> Action;
    
    /// <summary>
    /// Both fields are required, so a message missing either one reports false whatever the other
    /// holds.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShooter) return false;
        if (!hasHp) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOUpdateHpFieldNames;
      if (hasShooter) {
        // The shooter name sits at index 1 because the name array is sorted by name, not by field
        // number.
        output.WriteInt32(1, field_names[1], Shooter);
      }
      if (hasHp) {
        output.WriteInt32(2, field_names[0], Hp);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet; a real size is never negative, so it cannot
    /// clash.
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
    /// Each present field costs one tag byte plus its varint value: shooter 5 and hp 300 give
    /// (1+1)+(1+2)=5 bytes, and a negative int32 takes 10 value bytes. The cache holds because the
    /// builder copies an instance before changing it once it has been handed out.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShooter) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shooter);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Hp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// An int hashes to its own value, so equal values cancel: shooter 7 and hp 7 XOR to 0, leaving
    /// only the type's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShooter) hash ^= shooter_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence is compared before values, so a field set to 0 does not equal the same field left
    /// unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOUpdateHp other = obj as TOUpdateHp;
      if (other == null) return false;
      if (hasShooter != other.hasShooter || (hasShooter && !shooter_.Equals(other.shooter_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shooter", hasShooter, shooter_, writer);
      PrintField("hp", hasHp, hp_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload starts from a fresh builder, merges the input
    /// and finishes with BuildParsed; the overloads taking an ExtensionRegistry pass it on to the
    /// merge.
    /// </summary>
    public static TOUpdateHp ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOUpdateHp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOUpdateHp ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOUpdateHp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOUpdateHp ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOUpdateHp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOUpdateHp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOUpdateHp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOUpdateHp ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOUpdateHp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged; whether it may still be written is tracked by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private TOUpdateHp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUpdateHp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : GeneratedBuilderLite<TOUpdateHp, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance or a message already handed out) and
      /// must not be written; PrepareBuilder copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUpdateHp result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUpdateHp.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOUpdateHp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that merge and the setters it calls
      /// invoke PrepareBuilder again; with the flag still set they would recurse without end.
      /// Copying from the default instance returns at once, leaving a fresh empty message.
      /// </summary>
      private TOUpdateHp PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUpdateHp original = result;
          result = new TOUpdateHp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUpdateHp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOUpdateHp.DefaultInstance;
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
      
      public override TOUpdateHp DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUpdateHp.DefaultInstance; }
      }

      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes the next setter copy instead of
      /// changing the message just returned.
      /// </summary>
      public override TOUpdateHp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUpdateHp) {
          return MergeFrom((TOUpdateHp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOUpdateHp other) {
        if (other == global::com.garratia.trash.TOUpdateHp.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields overwrite: merging {hp: 50} into {shooter: 2, hp: 10} gives
        // {shooter: 2, hp: 50}.
        if (other.HasShooter) {
          Shooter = other.Shooter;
        }
        if (other.HasHp) {
          Hp = other.Hp;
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
          // Tag 0 with a name means the input identified the field by name; a known name becomes
          // its binary tag, an unknown one is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUpdateHpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUpdateHpFieldTags[field_ordinal];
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
              // Any other tag goes to ParseUnknownField, including field 1 or 2 with a non-varint
              // wire type, e.g. field 1 length-delimited arrives as tag 10, not 8.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasShooter = input.ReadInt32(ref result.shooter_);
              break;
            }
            case 16: {
              result.hasHp = input.ReadInt32(ref result.hp_);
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
      /// <summary>
      /// Resets the flag and the value to 0, so Equals, hashing and size all treat the field as
      /// unset.
      /// </summary>
      public Builder ClearShooter() {
        PrepareBuilder();
        result.hasShooter = false;
        result.shooter_ = 0;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBBattle.Descriptor only so PBBattle's static initialization runs before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOUpdateHp() {
      object.ReferenceEquals(PBBattle.Descriptor, null);
    }
  }
  
  #endregion
  
}
