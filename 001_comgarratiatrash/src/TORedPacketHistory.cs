/*
 * Defines an immutable message with eight fields, seven of which must be present for
 * IsInitialized, and a Builder that assembles it. Each field keeps a presence flag beside its
 * value, and writing, sizing, hashing, equality and printing only consider fields whose flag is
 * set. Parsing creates a builder, reads tagged values from the input into the builder's private
 * result through MergeFrom, then finishes with BuildParsed. The builder shares an existing
 * instance until its first change and copies it at that point. BuildPartial hands the result out
 * and marks it shared again, so a later change makes a fresh copy instead of altering the returned
 * message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Diagnostics;
using System.IO;
namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Instances come only from the private constructor, either as the shared default or inside the
  /// builder, and only the builder writes the fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORedPacketHistory : pb::GeneratedMessageLite<TORedPacketHistory, TORedPacketHistory.Builder> {
    private TORedPacketHistory() { }
    /// <summary>
    /// Every presence flag is false here; this instance is the builder's empty starting point, and
    /// MergeFrom treats it as a marker to skip.
    /// </summary>
    private static readonly TORedPacketHistory defaultInstance = new TORedPacketHistory().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order, which Array.BinarySearch in MergeFrom needs; entry i
    /// of the tag array below belongs to name i, so "guildId" at index 1 maps to tag 8.
    /// </summary>
    private static readonly string[] _tORedPacketHistoryFieldNames = new string[] { "amount", "guildId", "id", "luckest", "sender", "system", "time", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, combined with the wire type: guildId
    /// is 1&lt;&lt;3|0 = 8, sender is 5&lt;&lt;3|2 = 42 (length-delimited), and time is
    /// 8&lt;&lt;3|0 = 64.
    /// </summary>
    private static readonly uint[] _tORedPacketHistoryFieldTags = new uint[] { 48, 8, 24, 56, 42, 16, 64, 32 };
    /// <summary>
    /// These field numbers are the first argument to each Write and Compute call below.
    /// </summary>
    public const int GuildIdFieldNumber = 1;
    private bool hasGuildId;
    private int guildId_;

    public const int SystemFieldNumber = 2;
    private bool hasSystem;
    private bool system_;

    public const int IdFieldNumber = 3;
    private bool hasId;
    private int id_;

    public const int TypeFieldNumber = 4;
    private bool hasType;
    private int type_;

    public const int SenderFieldNumber = 5;
    private bool hasSender;
    /// <summary>
    /// Starting at the empty string means Sender returns a non-null value even when the field is
    /// absent.
    /// </summary>
    private string sender_ = "";

    public const int AmountFieldNumber = 6;
    private bool hasAmount;
    private int amount_;

    public const int LuckestFieldNumber = 7;
    private bool hasLuckest;
    private bool luckest_;

    public const int TimeFieldNumber = 8;
    private bool hasTime;
    private long time_;

    public static TORedPacketHistory DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORedPacketHistory DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORedPacketHistory ThisMessage {
      get { return this; }
    }
    
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }
    
    public bool HasSystem {
      get { return hasSystem; }
    }
    public bool System {
      get { return system_; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public bool HasSender {
      get { return hasSender; }
    }
    public string Sender {
      get { return sender_; }
    }
    
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    public bool HasLuckest {
      get { return hasLuckest; }
    }
    public bool Luckest {
      get { return luckest_; }
    }
    
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    /// <summary>
    /// Sender is the only field not checked here, so a message without a sender still counts as
    /// initialized, while a missing value in any of the other seven fields gives false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuildId) return false;
        if (!hasSystem) return false;
        if (!hasId) return false;
        if (!hasType) return false;
        if (!hasAmount) return false;
        if (!hasLuckest) return false;
        if (!hasTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Sizing runs before any bytes are written, which fills the memoized size. Fields go out in
    /// field-number order 1 to 8, while the name index follows the sorted name array; for example,
    /// field 2 "system" sits at index 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tORedPacketHistoryFieldNames;
      if (hasGuildId) {
        output.WriteInt32(1, field_names[1], GuildId);
      }
      if (hasSystem) {
        output.WriteBool(2, field_names[5], System);
      }
      if (hasId) {
        output.WriteInt32(3, field_names[2], Id);
      }
      if (hasType) {
        output.WriteInt32(4, field_names[7], Type);
      }
      if (hasSender) {
        output.WriteString(5, field_names[4], Sender);
      }
      if (hasAmount) {
        output.WriteInt32(6, field_names[0], Amount);
      }
      if (hasLuckest) {
        output.WriteBool(7, field_names[3], Luckest);
      }
      if (hasTime) {
        output.WriteInt64(8, field_names[6], Time);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is zero or more, so even an empty message caches 0.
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
    /// Adds up the encoded size (tag plus value) of each present field and stores the total; this
    /// class never resets the cached value, so later calls return it without recounting.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GuildId);
      }
      if (hasSystem) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, System);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Id);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (hasSender) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Sender);
      }
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Amount);
      }
      if (hasLuckest) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, Luckest);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(8, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value; absent fields add
    /// nothing, so messages that Equals calls equal also hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildId) hash ^= GuildId.GetHashCode();
      if (hasSystem) hash ^= System.GetHashCode();
      if (hasId) hash ^= Id.GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      if (hasSender) hash ^= Sender.GetHashCode();
      if (hasAmount) hash ^= Amount.GetHashCode();
      if (hasLuckest) hash ^= Luckest.GetHashCode();
      if (hasTime) hash ^= Time.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if every field has the same presence flag and, where present, the
    /// same value; a value held in an absent field is never compared. A null argument or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TORedPacketHistory other = obj as TORedPacketHistory;
      if (other == null) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasSystem != other.hasSystem || (hasSystem && !system_.Equals(other.system_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasSender != other.hasSender || (hasSender && !sender_.Equals(other.sender_))) return false;
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      if (hasLuckest != other.hasLuckest || (hasLuckest && !luckest_.Equals(other.luckest_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field's presence flag goes along with its value, and the names follow field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("system", hasSystem, system_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("sender", hasSender, sender_, writer);
      PrintField("amount", hasAmount, amount_, writer);
      PrintField("luckest", hasLuckest, luckest_, writer);
      PrintField("time", hasTime, time_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh builder,
    /// MergeFrom of the input, then BuildParsed. Any extension registry is passed to MergeFrom
    /// unchanged.
    /// </summary>
    public static TORedPacketHistory ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TORedPacketHistory ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORedPacketHistory ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TORedPacketHistory ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORedPacketHistory ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TORedPacketHistory ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix and then that many bytes as one message, so several
    /// messages can follow one another in a single stream.
    /// </summary>
    public static TORedPacketHistory ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TORedPacketHistory ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TORedPacketHistory ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TORedPacketHistory ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether the message is still being edited is tracked
    /// only by the builder's resultIsReadOnly flag.
    /// </summary>
    private TORedPacketHistory MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {
      return new Builder();
    }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() {
      return CreateBuilder(this);
    }
    
    public override Builder CreateBuilderForType() {
      return new Builder();
    }
    public static Builder CreateBuilder(TORedPacketHistory prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORedPacketHistory, Builder> {
      /// <summary>
      /// True while result may be seen outside this builder (the default, a prototype, or a message
      /// already returned by BuildPartial), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TORedPacketHistory result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = TORedPacketHistory.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TORedPacketHistory cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom so that the setters MergeFrom
      /// calls see a private result and do not start the copy again. If the original is the default
      /// instance, MergeFrom returns at once and the new empty message stays.
      /// </summary>
      private TORedPacketHistory PrepareBuilder() {
        if (resultIsReadOnly) {
          TORedPacketHistory original = result;
          result = new TORedPacketHistory();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this property forces a private copy, because it goes through PrepareBuilder.
      /// </summary>
      protected override TORedPacketHistory MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default, so nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = TORedPacketHistory.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well, but a private one is copied by
      /// merging, so later changes to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORedPacketHistory DefaultInstanceForType {
        get { return global::com.garratia.trash.TORedPacketHistory.DefaultInstance; }
      }
      
      /// <summary>
      /// The returned message and result are the same object; marking it read-only makes the next
      /// setter copy first, which leaves the returned message unchanged. Calling this twice in a
      /// row returns the same instance.
      /// </summary>
      public override TORedPacketHistory BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORedPacketHistory) {
          return MergeFrom((TORedPacketHistory) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The check compares references, so only the shared default is skipped. Only fields present
      /// in other are copied, and fields set here but absent there are kept: with Amount=5 here and
      /// only Id=3 in other, the result has Amount 5 and Id 3.
      /// </summary>
      public override Builder MergeFrom(TORedPacketHistory other) {
        if (other == global::com.garratia.trash.TORedPacketHistory.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        if (other.HasSystem) {
          System = other.System;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasSender) {
          Sender = other.Sender;
        }
        if (other.HasAmount) {
          Amount = other.Amount;
        }
        if (other.HasLuckest) {
          Luckest = other.Luckest;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false. Values go straight into result's fields without
      /// going through the setters, which is why PrepareBuilder must make result private first. A
      /// field that appears twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input gives fields by name; the sorted
          // name array maps the name to its tag, and an unknown name is passed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORedPacketHistoryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORedPacketHistoryFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be mapped to any field and ends parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested in a group, so the method
              // returns without reading further; any other unknown tag is passed to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call returns whether a value was read, and that result becomes the
              // presence flag.
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
            case 16: {
              result.hasSystem = input.ReadBool(ref result.system_);
              break;
            }
            case 24: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 32: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            // 42 carries wire type 2, so the string is read as a length followed by its bytes.
            case 42: {
              result.hasSender = input.ReadString(ref result.sender_);
              break;
            }
            case 48: {
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
            case 56: {
              result.hasLuckest = input.ReadBool(ref result.luckest_);
              break;
            }
            case 64: {
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method sets the flag to false and restores the default value, so the field
      /// looks like one that was never set to Equals, hashing and serialization.
      /// </summary>
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        result.guildId_ = 0;
        return this;
      }
      
      public bool HasSystem {
        get { return result.hasSystem; }
      }
      public bool System {
        get { return result.System; }
        set { SetSystem(value); }
      }
      public Builder SetSystem(bool value) {
        PrepareBuilder();
        result.hasSystem = true;
        result.system_ = value;
        return this;
      }
      public Builder ClearSystem() {
        PrepareBuilder();
        result.hasSystem = false;
        result.system_ = false;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasSender {
        get { return result.hasSender; }
      }
      public string Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      public Builder SetSender(string value) {
        // The null check comes before PrepareBuilder, so if it throws, no copy has been made and
        // the builder is unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = "";
        return this;
      }
      
      public bool HasAmount {
        get { return result.hasAmount; }
      }
      public int Amount {
        get { return result.Amount; }
        set { SetAmount(value); }
      }
      public Builder SetAmount(int value) {
        PrepareBuilder();
        result.hasAmount = true;
        result.amount_ = value;
        return this;
      }
      public Builder ClearAmount() {
        PrepareBuilder();
        result.hasAmount = false;
        result.amount_ = 0;
        return this;
      }
      
      public bool HasLuckest {
        get { return result.hasLuckest; }
      }
      public bool Luckest {
        get { return result.Luckest; }
        set { SetLuckest(value); }
      }
      public Builder SetLuckest(bool value) {
        PrepareBuilder();
        result.hasLuckest = true;
        result.luckest_ = value;
        return this;
      }
      public Builder ClearLuckest() {
        PrepareBuilder();
        result.hasLuckest = false;
        result.luckest_ = false;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes PBGuild's type initialization run the first time this type
    /// is used; the result of the comparison is discarded.
    /// </summary>
    static TORedPacketHistory() { 
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
  
}
