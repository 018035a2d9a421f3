/*
 * Defines a protocol buffer message with two optional int32 fields, DungeonId (field 1) and Act
 * (field 2), carried as an extension of TOMessage under MsgFieldNumber. Each field has a has-flag
 * that records whether it was set, and serializing, hashing, equality and merging all skip fields
 * whose flag is false. The nested Builder shares a read-only message until a setter, a merge or a
 * parse calls PrepareBuilder, which swaps in a private copy. Parsing maps tag 8 to DungeonId and
 * tag 16 to Act, and passes other tags to ParseUnknownField. The static constructor makes
 * PBMessage initialize before this type is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOResetEliteStoryTimesReq : pb::GeneratedMessageLite<TOResetEliteStoryTimesReq, TOResetEliteStoryTimesReq.Builder> {
    public const int MsgFieldNumber = 248;
    /// <summary>
    /// Extension handle that puts this message inside a TOMessage under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOResetEliteStoryTimesReq> Msg;
    public const int DungeonIdFieldNumber = 1;
    public const int ActFieldNumber = 2;
    private static readonly TOResetEliteStoryTimesReq defaultInstance = new TOResetEliteStoryTimesReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for Array.BinarySearch, so "act" comes before "dungeonId".
    /// WriteTo therefore uses index 1 for dungeonId and index 0 for act.
    /// </summary>
    private static readonly string[] _tOResetEliteStoryTimesReqFieldNames = new string[] { "act", "dungeonId" };
    /// <summary>
    /// Wire tags at the same index as their names: field number shifted left by three, plus wire
    /// type 0 (varint). Act is 2 &lt;&lt; 3 = 16 and DungeonId is 1 &lt;&lt; 3 = 8.
    /// </summary>
    private static readonly uint[] _tOResetEliteStoryTimesReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Each has-flag marks whether its value was set. An unset field reads as 0, but it is never
    /// written and never counts in equality.
    /// </summary>
    private bool hasDungeonId;
    private int dungeonId_;
    private bool hasAct;
    private int act_;
    private int memoizedSerializedSize = -1;
    
    private TOResetEliteStoryTimesReq() {
    }
    
    public static TOResetEliteStoryTimesReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOResetEliteStoryTimesReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOResetEliteStoryTimesReq ThisMessage {
      get { return this; }
    }
    
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }
    
    public bool HasAct {
      get { return hasAct; }
    }
    public int Act {
      get { return act_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache. Fields are then written in field-number
      // order, and only those whose has-flag is set.
      int size = SerializedSize;
      string[] field_names = _tOResetEliteStoryTimesReqFieldNames;
      if (hasDungeonId) {
        output.WriteInt32(1, field_names[1], DungeonId);
      }
      if (hasAct) {
        output.WriteInt32(2, field_names[0], Act);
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
    /// Adds the tag and varint size of each field that is set, then caches the total. Example:
    /// DungeonId 5 takes 1 tag byte plus 1 value byte, and Act 300 takes 1 plus 2, giving 5. A
    /// negative int32 is sign-extended and takes 10 value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDungeonId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (hasAct) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Act);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Each set field's value is XORed into the type hash. Unset fields add nothing, so an unset
      // field hashes like an absent one.
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasAct) hash ^= act_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOResetEliteStoryTimesReq other = obj as TOResetEliteStoryTimesReq;
      if (other == null) return false;
      // The has-flags are compared before the values, so a field set to 0 is not equal to an unset
      // field, even though both read as 0.
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasAct != other.hasAct || (hasAct && !act_.Equals(other.act_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints the fields in declaration order, passing along each has-flag.
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("act", hasAct, act_, writer);
    }
    
    private TOResetEliteStoryTimesReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOResetEliteStoryTimesReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOResetEliteStoryTimesReq, Builder> {
      private bool resultIsReadOnly;
      private TOResetEliteStoryTimesReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOResetEliteStoryTimesReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOResetEliteStoryTimesReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it allocates a new instance, clears the flag,
      /// and merges the old values in. Clearing the flag before MergeFrom stops the PrepareBuilder
      /// call inside MergeFrom from copying again without end.
      /// </summary>
      private TOResetEliteStoryTimesReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOResetEliteStoryTimesReq original = result;
          result = new TOResetEliteStoryTimesReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOResetEliteStoryTimesReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOResetEliteStoryTimesReq.DefaultInstance;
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
      
      public override TOResetEliteStoryTimesReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOResetEliteStoryTimesReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so later setters copy it first and the returned
      /// message keeps its values.
      /// </summary>
      public override TOResetEliteStoryTimesReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOResetEliteStoryTimesReq) {
          return MergeFrom((TOResetEliteStoryTimesReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns at once for the default instance. Otherwise only fields set on other overwrite
      /// this builder's values, so merging {Act=3} into {DungeonId=7, Act=1} gives {DungeonId=7,
      /// Act=3}.
      /// </summary>
      public override Builder MergeFrom(TOResetEliteStoryTimesReq other) {
        if (other == global::com.garratia.trash.TOResetEliteStoryTimesReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasAct) {
          Act = other.Act;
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
        // Reads until ReadTag reports the end of input. For a field given by name with tag 0, the
        // name is searched in the sorted table and, if found, replaced by its wire tag; an unknown
        // name goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOResetEliteStoryTimesReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOResetEliteStoryTimesReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left after the name lookup is invalid, so parsing throws.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message when it is read as a group and leaves the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // A tag that matches no field is passed to ParseUnknownField with the registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field in place, and its return value becomes the has-flag. A
              // repeated tag overwrites the earlier value, so the last one read wins.
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasAct = input.ReadInt32(ref result.act_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      /// <summary>
      /// Getters read result directly without calling PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first, so the value is written to this builder's private copy and
      /// never to a shared or already built message.
      /// </summary>
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so the field is again left out of the wire
      /// form, of equality and of the hash.
      /// </summary>
      public Builder ClearDungeonId() {
        PrepareBuilder();
        result.hasDungeonId = false;
        result.dungeonId_ = 0;
        return this;
      }
      
      public bool HasAct {
        get { return result.hasAct; }
      }
      public int Act {
        get { return result.Act; }
        set { SetAct(value); }
      }
      public Builder SetAct(int value) {
        PrepareBuilder();
        result.hasAct = true;
        result.act_ = value;
        return this;
      }
      public Builder ClearAct() {
        PrepareBuilder();
        result.hasAct = false;
        result.act_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is used. The comparison result is discarded.
    /// </summary>
    static TOResetEliteStoryTimesReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
