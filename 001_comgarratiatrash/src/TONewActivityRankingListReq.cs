/*
 * Defines an immutable protocol-buffer message with two required fields, an int32 stamp and an
 * enum type, plus a Builder that creates and changes instances. The static ParseFrom overloads
 * feed their input into a new Builder's MergeFrom, which decodes tags into the builder's private
 * result, and BuildParsed then returns that result. The Builder shares its starting instance until
 * the first change, when PrepareBuilder copies it, so built messages and the shared default are
 * never changed through a builder. Presence is tracked by a separate flag per field, and
 * IsInitialized, WriteTo, Equals and GetHashCode all respect those flags.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityRankingListReq :
      pb::GeneratedMessageLite<TONewActivityRankingListReq, TONewActivityRankingListReq.Builder> {
    /// <summary>
    /// Field number under which this message is carried as an extension of TOMessage, paired with
    /// the Msg extension handle below.
    /// </summary>
    public const int MsgFieldNumber = 868;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TONewActivityRankingListReq> Msg;
    /// <summary>
    /// Single shared empty instance; builders start from it, and MergeFrom skips it by reference
    /// without copying anything.
    /// </summary>
    private static readonly TONewActivityRankingListReq defaultInstance = new TONewActivityRankingListReq().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because the parser looks names up with Array.BinarySearch,
    /// and it must stay index-aligned with the tag array below.
    /// </summary>
    private static readonly string[] _tONewActivityRankingListReqFieldNames = new string[] { "stamp", "type" };
    /// <summary>
    /// Each tag is field number shifted left three bits OR wire type: 8 = field 1 as varint, 16 =
    /// field 2 as varint.
    /// </summary>
    private static readonly uint[] _tONewActivityRankingListReqFieldTags = new uint[] { 8, 16 };
    
    private TONewActivityRankingListReq() { }
    
    public static TONewActivityRankingListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TONewActivityRankingListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityRankingListReq ThisMessage {
      get { return this; }
    }
    
    public const int StampFieldNumber = 1;
    private bool hasStamp;
    private int stamp_;
    public bool HasStamp {
      get { return hasStamp; }
    }
    public int Stamp {
      get { return stamp_; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    /// <summary>
    /// Starts at the same enum value that ClearType restores, so a cleared field and a never-set
    /// field read the same.
    /// </summary>
    private global::com.garratia.trash.TONewActivitys type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TONewActivitys Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message missing either one fails this check even if its other
    /// value is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStamp) return false;
        if (!hasType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order and only when their presence flag is set; an unset
    /// stamp of 0 emits no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tONewActivityRankingListReqFieldNames;
      if (hasStamp) {
        output.WriteInt32(1, field_names[0], Stamp);
      }
      if (hasType) {
        output.WriteEnum(2, field_names[1], (int) Type, Type);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Uses -1 as a "not computed" sentinel. Example: Stamp = 300 with Type unset gives 1 tag byte
    /// plus a 2-byte varint, so 3, which is cached for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Stamp);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the runtime type's hash and XORs in only the fields that are present, matching
    /// the presence-aware comparison in Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStamp) hash ^= stamp_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same presence flag and, where present, the
    /// same value; a set stamp of 0 differs from an unset one.
    /// </summary>
    public override bool Equals(object obj) {
      TONewActivityRankingListReq other = obj as TONewActivityRankingListReq;
      if (other == null) return false;
      if (hasStamp != other.hasStamp || (hasStamp && !stamp_.Equals(other.stamp_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stamp", hasStamp, stamp_, writer);
      PrintField("type", hasType, type_, writer);
    }
    #region MergeFrom
    public static TONewActivityRankingListReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityRankingListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// With no list fields there is nothing to freeze here; immutability comes from the builder
    /// flipping resultIsReadOnly.
    /// </summary>
    private TONewActivityRankingListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityRankingListReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityRankingListReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or an already built
      /// message) and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TONewActivityRankingListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TONewActivityRankingListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before MergeFrom so
      /// the merge writes into the fresh copy without copying again; merging from the default
      /// instance returns at once.
      /// </summary>
      private TONewActivityRankingListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityRankingListReq original = result;
          result = new TONewActivityRankingListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityRankingListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default; no copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a builder that is still being changed
      /// gets its values copied instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityRankingListReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityRankingListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so any later change on this builder
      /// copies first and the returned message keeps its values.
      /// </summary>
      public override TONewActivityRankingListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      /// <summary>
      /// Messages of another type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityRankingListReq) {
          return MergeFrom((TONewActivityRankingListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in the other message overwrite this builder's values; absent fields
      /// leave current values untouched.
      /// </summary>
      public override Builder MergeFrom(TONewActivityRankingListReq other) {
        if (other == global::com.garratia.trash.TONewActivityRankingListReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStamp) {
          Stamp = other.Stamp;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, filling result fields in
      /// place.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its numeric
          // tag, and an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityRankingListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityRankingListReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is never valid on the wire and throws; any other unrecognised tag is skipped.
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
              // Presence follows ReadInt32's return value, so a failed read leaves hasStamp false.
              result.hasStamp = input.ReadInt32(ref result.stamp_);
              break;
            }
            case 16: {
              object unknown;
              // hasType is set only when ReadEnum returns true; otherwise the unknown output is
              // discarded and presence is unchanged.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStamp {
        get { return result.hasStamp; }
      }
      public int Stamp {
        get { return result.Stamp; }
        set { SetStamp(value); }
      }
      public Builder SetStamp(int value) {
        PrepareBuilder();
        result.hasStamp = true;
        result.stamp_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so the field is absent again and not written.
      /// </summary>
      public Builder ClearStamp() {
        PrepareBuilder();
        result.hasStamp = false;
        result.stamp_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.garratia.trash.TONewActivitys Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TONewActivitys value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TONewActivitys.NEW_ACT_0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes its type initializer run before this type is used; the
    /// comparison result is discarded.
    /// </summary>
    static TONewActivityRankingListReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
#endregion
