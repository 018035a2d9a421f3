/*
 * Defines a protocol buffer message with two int32 fields, hp and hurt, and the builder used to
 * create, copy, merge and parse it. Changes never touch a built message directly. The builder
 * holds one instance and a read-only flag, and copies that instance into a fresh one before the
 * first change after construction, Clear or BuildPartial. Parsing creates a builder, merges tagged
 * values from the input into its instance, then builds. Serialization writes only the fields whose
 * has-flag is set and caches the computed byte size on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_7_Done : pb::GeneratedMessageLite<NewActivity_7_Done, NewActivity_7_Done.Builder> {
    private NewActivity_7_Done() { }
    private static readonly NewActivity_7_Done defaultInstance = new NewActivity_7_Done().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order, because MergeFrom looks names up with Array.BinarySearch.
    /// "hp" comes before "hurt" since 'p' sorts before 'u'.
    /// </summary>
    private static readonly string[] _newActivity7DoneFieldNames = new string[] { "hp", "hurt" };
    /// <summary>
    /// Lines up index for index with the names above. Each value is field number shifted left three
    /// bits with wire type 0 (varint): hp is (1 &lt;&lt; 3) | 0 = 8, hurt is (2 &lt;&lt; 3) | 0 =
    /// 16.
    /// </summary>
    private static readonly uint[] _newActivity7DoneFieldTags = new uint[] { 8, 16 };

    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TODone, NewActivity_7_Done> Done;
    public const int DoneFieldNumber = 100;

    public static NewActivity_7_Done DefaultInstance {
      get { return defaultInstance; }
    }
    public override NewActivity_7_Done DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_7_Done ThisMessage {
      get { return this; }
    }

    public const int HpFieldNumber = 1;
    /// <summary>
    /// Kept apart from hp_ so that an explicit 0 can be told from an unset field. Every member that
    /// writes, sizes, hashes or compares checks this flag first.
    /// </summary>
    private bool hasHp;
    private int hp_;
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }

    public const int HurtFieldNumber = 2;
    private bool hasHurt;
    private int hurt_;
    public bool HasHurt {
      get { return hasHurt; }
    }
    public int Hurt {
      get { return hurt_; }
    }

    /// <summary>
    /// Both fields are required, so a message with only hp set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHp) return false;
        if (!hasHurt) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache before writing. Unset fields are left out of the output entirely rather
    /// than written as 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity7DoneFieldNames;
      if (hasHp) {
        output.WriteInt32(1, field_names[0], Hp);
      }
      if (hasHurt) {
        output.WriteInt32(2, field_names[1], Hurt);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed. It is filled on first use and then
    /// reused.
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
    /// Each set field adds one tag byte plus its varint length. For example, hp = 5 and hurt = 300
    /// give (1 + 1) + (1 + 2) = 5 bytes, while a negative hp costs 1 + 10 bytes because int32
    /// negatives are sign-extended to ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Hp);
      }
      if (hasHurt) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Hurt);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Mixes in only the fields that are set, matching Equals, which ignores values behind a
    /// cleared flag.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      if (hasHurt) hash ^= hurt_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match when the same fields are set and those set fields hold equal values.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_7_Done other = obj as NewActivity_7_Done;
      if (other == null) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasHurt != other.hasHurt || (hasHurt && !hurt_.Equals(other.hurt_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("hp", hasHp, hp_, writer);
      PrintField("hurt", hasHurt, hurt_, writer);
    }
    
    /// <summary>
    /// Each overload merges the input into a new builder and returns what BuildParsed produces from
    /// it.
    /// </summary>
    public static NewActivity_7_Done ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Done ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Done ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewActivity_7_Done ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Done ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Done ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then only that many bytes, so several messages can be
    /// read one after another from one stream.
    /// </summary>
    public static NewActivity_7_Done ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Done ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewActivity_7_Done ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewActivity_7_Done ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not on the message.
    /// </summary>
    private NewActivity_7_Done MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_Done prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Uses copy-on-write: the held message may be shared with callers or the default instance
    /// until a change forces a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_7_Done, Builder> {
      /// <summary>
      /// True while result may be shared, meaning it must not be mutated in place.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_7_Done result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default instance, so building without any changes allocates
      /// nothing.
      /// </summary>
      public Builder() {
        result = NewActivity_7_Done.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Done cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, copies the shared message into a new instance. The inner MergeFrom
      /// call calls PrepareBuilder again, but the flag is already false by then, so it does not
      /// recurse.
      /// </summary>
      private NewActivity_7_Done PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Done original = result;
          result = new NewActivity_7_Done();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_Done MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the default instance.
      /// </summary>
      public override Builder Clear() {
        result = NewActivity_7_Done.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private result is copied, so later
      /// edits on either builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override NewActivity_7_Done DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Done.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so the next change on this builder
      /// copies it instead of altering the returned message.
      /// </summary>
      public override NewActivity_7_Done BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Done) {
          return MergeFrom((NewActivity_7_Done) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance returns at once. Otherwise only fields set in other overwrite
      /// this builder's values; unset fields keep their current values.
      /// </summary>
      public override Builder MergeFrom(NewActivity_7_Done other) {
        if (other == global::com.garratia.trash.NewActivity_7_Done.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasHurt) {
          Hurt = other.Hurt;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left or an end-group tag appears, writing
      /// straight into result after PrepareBuilder has made it private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that carries field names instead of numeric tags is mapped back to a tag through
          // the sorted name table. Names not in the table are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity7DoneFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity7DoneFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not resolved from a name is not a valid field number.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it is nested as a group, leaving the rest of the stream to
              // the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // The has-flag is set from the value ReadInt32 returns for the read.
            case 8: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            case 16: {
              result.hasHurt = input.ReadInt32(ref result.hurt_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result without calling PrepareBuilder, so reading never
      /// triggers a copy.
      /// </summary>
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
      /// <summary>
      /// Sets the has-flag back to false and the value to 0, so the field is left out of output and
      /// IsInitialized fails until it is set again.
      /// </summary>
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
      public bool HasHurt {
        get { return result.hasHurt; }
      }
      public int Hurt {
        get { return result.Hurt; }
        set { SetHurt(value); }
      }
      public Builder SetHurt(int value) {
        PrepareBuilder();
        result.hasHurt = true;
        result.hurt_ = value;
        return this;
      }
      /// <summary>
      /// Works like ClearHp, but for hurt.
      /// </summary>
      public Builder ClearHurt() {
        PrepareBuilder();
        result.hasHurt = false;
        result.hurt_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBBattle.Descriptor and discards the comparison, so PBBattle's static initialization
    /// runs before this type is used.
    /// </summary>
    static NewActivity_7_Done() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
