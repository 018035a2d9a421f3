/*
 * Defines a protocol buffer lite message with three required 32-bit integers, dungeonId (field 1),
 * act (field 2) and times (field 3), together with its Builder, and ties it as an extension at
 * field number 242 of TOMessage. Each field keeps a has-flag next to its value, so an unset field
 * can be told apart from an explicit zero in equality, printing and serialization. Builders share
 * the default or prototype message until the first edit, when PrepareBuilder copies it into a
 * private instance. BuildPartial hands that instance out and marks it shared again. The message
 * counts as initialized only when all three fields are set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCode()]
  public sealed class TOSweepStoryReq : pb::GeneratedMessageLite<TOSweepStoryReq, TOSweepStoryReq.Builder> {
    #region Extensions
    /// <summary>
    /// Field number under which this message is carried inside a TOMessage; Msg is the matching
    /// extension descriptor.
    /// </summary>
    public const int MsgFieldNumber = 242;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSweepStoryReq> Msg;
    #endregion
    
    #region Static variables
    /// <summary>
    /// Shared empty instance; new builders start from it, and MergeFrom treats a reference to it as
    /// nothing to merge.
    /// </summary>
    private static readonly TOSweepStoryReq defaultInstance = new TOSweepStoryReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order, not field order, so that BinarySearch works, and the
    /// tag array follows the same order. Each tag is the field number shifted left three bits with
    /// wire type 0 (varint): act is (2 &lt;&lt; 3) | 0 = 16, dungeonId is 8 and times is 24.
    /// </summary>
    private static readonly string[] _tOSweepStoryReqFieldNames = new string[] { "act", "dungeonId", "times" };
    private static readonly uint[] _tOSweepStoryReqFieldTags = new uint[] { 16, 8, 24 };
    #endregion
    
    #region Constructors
    private TOSweepStoryReq() {}
    #endregion
    
    public static TOSweepStoryReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSweepStoryReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSweepStoryReq ThisMessage {
      get { return this; }
    }
    
    public const int DungeonIdFieldNumber = 1;
    /// <summary>
    /// Each has-flag records presence; the matching value stays 0 while unset.
    /// </summary>
    private bool hasDungeonId;
    private int dungeonId_;
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }
    
    public const int ActFieldNumber = 2;
    private bool hasAct;
    private int act_;
    public bool HasAct {
      get { return hasAct; }
    }
    public int Act {
      get { return act_; }
    }
    
    public const int TimesFieldNumber = 3;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSweepStoryReq, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSweepStoryReq result;
      
      protected override TOSweepStoryReq.Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TOSweepStoryReq.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder (TOSweepStoryReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every setter and clearer calls first. The read-only flag is
      /// cleared before MergeFrom, because MergeFrom calls PrepareBuilder again and would otherwise
      /// recurse without end.
      /// </summary>
      private TOSweepStoryReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSweepStoryReq original = result;
          result = new TOSweepStoryReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSweepStoryReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.garratia.trash.TOSweepStoryReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is passed to the clone as it is; a private one is merged into a new
      /// builder, so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSweepStoryReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSweepStoryReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so the returned message may lack any of the three fields.
      /// Afterwards the result is marked shared, so a later edit copies it first.
      /// </summary>
      public override TOSweepStoryReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSweepStoryReq) {
          return MergeFrom((TOSweepStoryReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSweepStoryReq other) {
        // Reference comparison: merging the empty default instance is skipped without forcing a
        // copy.
        if (other == global::com.garratia.trash.TOSweepStoryReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields that are present in other overwrite values here; fields unset in other leave
        // this builder's values as they are.
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasAct) {
          Act = other.Act;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        return this;
      }


      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream reports no more input. Named input arrives as tag 0 plus a
      /// name and is mapped through the sorted table; "times" is found at index 2 and becomes tag
      /// 24, and an unknown name is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSweepStoryReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSweepStoryReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 that is still 0 after the name lookup cannot be valid, so parsing stops
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other
              // unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                
                
                
                
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the value by reference and its return value becomes the has-flag;
              // if a field occurs more than once in the stream, the last value wins.
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasAct = input.ReadInt32(ref result.act_);
              break;
            }
            case 24: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        
        
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly, so before the first edit they see the shared message
      /// without forcing a copy.
      /// </summary>
      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      /// <summary>
      /// Sets the value and presence together; setting 0 still marks the field present, so it is
      /// written and counts toward IsInitialized.
      /// </summary>
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, so the field is no longer written and
      /// IsInitialized becomes false.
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
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
    }
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// Only present fields contribute. Because 0.GetHashCode() is 0, a field set to 0 hashes like
    /// an unset one, although Equals tells the two apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasAct) hash ^= act_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      TOSweepStoryReq other = obj as TOSweepStoryReq;
      if (other == null)
        return false;
      // Presence must match, and values are compared only when present, so two messages with the
      // same field unset are equal in that field.
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasAct != other.hasAct || (hasAct && !act_.Equals(other.act_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("act", hasAct, act_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    /// <summary>
    /// All three fields are required; missing any one makes the message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDungeonId) return false;
        if (!hasAct) return false;
        if (!hasTimes) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSweepStoryReqFieldNames;
      if (hasDungeonId) {
        // field_names is in sorted order, so dungeonId is taken from index 1 and act from index 0,
        // not in field-number order.
        output.WriteInt32(1, field_names[1], DungeonId);
      }
      if (hasAct) {
        output.WriteInt32(2, field_names[0], Act);
      }
      if (hasTimes) {
        output.WriteInt32(3, field_names[2], Times);
      }
    }
    
    /// <summary>
    /// Cached byte size; -1 means not yet computed.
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
    /// Adds one tag byte plus the varint length of the value for each present field. For example,
    /// dungeonId 5, act 300 and times 1 give 2 + 3 + 2 = 7 bytes, while a negative int32 is
    /// sign-extended to a 10-byte varint.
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
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload merges the input into a new builder and
    /// finishes with BuildParsed; the Delimited forms first read a length prefix and consume only
    /// that many bytes.
    /// </summary>
    public static TOSweepStoryReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepStoryReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSweepStoryReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepStoryReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOSweepStoryReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSweepStoryReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSweepStoryReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no collection to freeze; a built instance stays unchanged because builders copy it
    /// before any edit.
    /// </summary>
    private TOSweepStoryReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSweepStoryReq prototype) {
      return new Builder(prototype);
    }
    
    
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's type initializer run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TOSweepStoryReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
