/*
 * Defines a protocol-buffer message with two required int32 values, shooter (field 1) and rage
 * (field 2), and a nested Builder that fills them. Bytes enter through the static ParseFrom
 * overloads, which merge input into a fresh builder whose MergeFrom decodes tags into a private
 * result instance. The builder shares that instance read-only until its first change, then works
 * on a copy, so built messages never change afterwards. The message also serves as an extension of
 * TOBattleAction under field number 103.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOUpdateRage : GeneratedMessageLite<TOUpdateRage, TOUpdateRage.Builder> {
    private TOUpdateRage() {}
    public static TOUpdateRage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUpdateRage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUpdateRage ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension field number on TOBattleAction, paired with the Action extension declared below.
    /// </summary>
    public const int ActionFieldNumber = 103;
	private static readonly TOUpdateRage defaultInstance = new TOUpdateRage().MakeReadOnly();
    /// <summary>
    /// Sorted by name for the binary search in MergeFrom; the parallel tag array maps "rage" to 16
    /// (field 2) and "shooter" to 8 (field 1).
    /// </summary>
    private static readonly string[] _tOUpdateRageFieldNames = new string[] { "rage", "shooter" };
    private static readonly uint[] _tOUpdateRageFieldTags = new uint[] { 16, 8 };
    
    public const int ShooterFieldNumber = 1;
    /// <summary>
    /// Presence flag; shooter_ alone cannot tell an unset field from an explicit 0.
    /// </summary>
    private bool hasShooter;
    private int shooter_;
    
    public bool HasShooter {
      get { return hasShooter; }
    }
    public int Shooter {
      get { return shooter_; }
    }
    
    public const int RageFieldNumber = 2;
    private bool hasRage;
    private int rage_;
    
    public bool HasRage {
      get { return hasRage; }
    }
    public int Rage {
      get { return rage_; }
    }
    
    public static GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, com.garratia.trash.TOUpdateRage> Action;
    
    /// <summary>
    /// Both fields are required; either flag being false makes the message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShooter) return false;
        if (!hasRage) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; a field whose flag is false writes no bytes at all.
      CalcSerializedSize();
      string[] field_names = _tOUpdateRageFieldNames;
      if (hasShooter) {
        output.WriteInt32(1, field_names[1], Shooter);
      }
      if (hasRage) {
        output.WriteInt32(2, field_names[0], Rage);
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
    
    /// <summary>
    /// Sums tag byte plus varint per present field: shooter 1 and rage 127 give (1+1)+(1+1)=4,
    /// while rage 128 needs two value bytes, giving 5. The result is cached in
    /// memoizedSerializedSize and reused by SerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShooter) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shooter);
      }
      if (hasRage) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Rage);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Equal int values cancel under XOR: shooter 4 and rage 4 leave only the type's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShooter) hash ^= shooter_.GetHashCode();
      if (hasRage) hash ^= rage_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Flags are compared before values, so an unset field never equals a field explicitly set to
    /// 0.
    /// </summary>
    public override bool Equals(object obj) {
      TOUpdateRage other = obj as TOUpdateRage;
      if (other == null) return false;
      if (hasShooter != other.hasShooter || (hasShooter && !shooter_.Equals(other.shooter_))) return false;
      if (hasRage != other.hasRage || (hasRage && !rage_.Equals(other.rage_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each value is passed to PrintField along with its presence flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shooter", hasShooter, shooter_, writer);
      PrintField("rage", hasRage, rage_, writer);
    }
    
    public static TOUpdateRage ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOUpdateRage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOUpdateRage ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOUpdateRage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOUpdateRage ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOUpdateRage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOUpdateRage ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOUpdateRage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOUpdateRage ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOUpdateRage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    private TOUpdateRage MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder starts from the shared default; ToBuilder shares this instance and copies it
    /// only on the builder's first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUpdateRage prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : GeneratedBuilderLite<TOUpdateRage, Builder> {
      /// <summary>
      /// True while result may be shared with other holders; every write path calls PrepareBuilder,
      /// which copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUpdateRage result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUpdateRage.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOUpdateRage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag must be cleared before MergeFrom(original): that merge calls PrepareBuilder and
      /// the setters again, and a set flag would start another copy each time.
      /// </summary>
      private TOUpdateRage PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUpdateRage original = result;
          result = new TOUpdateRage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUpdateRage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOUpdateRage.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied because this
      /// builder may still change it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOUpdateRage DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUpdateRage.DefaultInstance; }
      }

      /// <summary>
      /// Skips the IsInitialized check; after this, setters copy rather than alter the returned
      /// message.
      /// </summary>
      public override TOUpdateRage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUpdateRage) {
          return MergeFrom((TOUpdateRage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is a no-op by reference; otherwise only present fields
      /// overwrite, so {rage: 9} merged into {shooter: 1, rage: 3} gives {shooter: 1, rage: 9}.
      /// </summary>
      public override Builder MergeFrom(TOUpdateRage other) {
        if (other == global::com.garratia.trash.TOUpdateRage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShooter) {
          Shooter = other.Shooter;
        }
        if (other.HasRage) {
          Rage = other.Rage;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports end of input; a field seen twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name with tag 0 is resolved through the sorted name array; names not found are
          // handed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUpdateRageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUpdateRageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that no name resolved is invalid and aborts the parse with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value directly into result, and its return value becomes the
              // presence flag.
              result.hasShooter = input.ReadInt32(ref result.shooter_);
              break;
            }
            case 16: {
              result.hasRage = input.ReadInt32(ref result.rage_);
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
      
      public bool HasRage {
        get { return result.hasRage; }
      }
      public int Rage {
        get { return result.Rage; }
        set { SetRage(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so a message already built or shared is copied, not changed.
      /// </summary>
      public Builder SetRage(int value) {
        PrepareBuilder();
        result.hasRage = true;
        result.rage_ = value;
        return this;
      }
      /// <summary>
      /// Clears both flag and value, so the field counts as unset for Equals, hashing and size.
      /// </summary>
      public Builder ClearRage() {
        PrepareBuilder();
        result.hasRage = false;
        result.rage_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touches PBBattle.Descriptor only so PBBattle's static initialization runs before this type
    /// is first used.
    /// </summary>
    static TOUpdateRage() {
      object.ReferenceEquals(PBBattle.Descriptor, null);
    }
  }
  
  #endregion
  
}
