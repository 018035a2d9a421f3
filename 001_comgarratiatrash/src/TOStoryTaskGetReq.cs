/*
 * Holds one optional enum, Type, under field 1 and converts it to and from the wire format. A
 * presence flag tells an unset value apart from an explicit TEAM_LEVEL_TASK. Msg and
 * MsgFieldNumber attach this message to TOMessage as extension number 444. The Builder shares a
 * read-only message until a setter or a parse calls PrepareBuilder, then edits a private copy
 * until BuildPartial hands it out.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStoryTaskGetReq : pb::GeneratedMessageLite<TOStoryTaskGetReq, TOStoryTaskGetReq.Builder> {
    public const int MsgFieldNumber = 444;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOStoryTaskGetReq> Msg;
    public const int TypeFieldNumber = 1;
    private static readonly TOStoryTaskGetReq defaultInstance = new TOStoryTaskGetReq().MakeReadOnly();
    private static readonly string[] _tOStoryTaskGetReqFieldNames = new string[] { "type" };
    private static readonly uint[] _tOStoryTaskGetReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag. WriteTo, CalcSerializedSize, GetHashCode, Equals and MergeFrom act on type_
    /// only when it is true.
    /// </summary>
    private bool hasType;
    /// <summary>
    /// Value reported by Type while nothing is set, and restored by ClearType.
    /// </summary>
    private global::com.garratia.trash.TOStoryTasks type_ = global::com.garratia.trash.TOStoryTasks.TEAM_LEVEL_TASK;
    private int memoizedSerializedSize = -1;
    
    private TOStoryTaskGetReq() {
    }
    
    public static TOStoryTaskGetReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOStoryTaskGetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOStoryTaskGetReq ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.garratia.trash.TOStoryTasks Type {
      // Returns TEAM_LEVEL_TASK when the field is unset; check HasType to tell that apart from an
      // explicit value.
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOStoryTaskGetReqFieldNames;
      // An unset field writes nothing at all, so the default message serializes to zero bytes.
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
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
      // The enum costs one tag byte plus the varint of its numeric value: a value of 0 gives 2
      // bytes, a value of 200 gives 3.
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOStoryTaskGetReq other = obj as TOStoryTaskGetReq;
      if (other == null) return false;
      // Presence counts here. A message with Type set to TEAM_LEVEL_TASK is not equal to one where
      // it was never set, even though both report the same Type.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }
    
    /// <summary>
    /// Nothing to freeze, since the only field is an enum value copied on assignment.
    /// </summary>
    private TOStoryTaskGetReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStoryTaskGetReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStoryTaskGetReq, Builder> {
      private bool resultIsReadOnly;
      private TOStoryTaskGetReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOStoryTaskGetReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOStoryTaskGetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step shared by all mutators and by parsing. The flag is cleared before
      /// MergeFrom, which itself calls PrepareBuilder, so the nested call returns at once instead
      /// of copying again.
      /// </summary>
      private TOStoryTaskGetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStoryTaskGetReq original = result;
          result = new TOStoryTaskGetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOStoryTaskGetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOStoryTaskGetReq.DefaultInstance;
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
      
      public override TOStoryTaskGetReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStoryTaskGetReq.DefaultInstance; }
      }
      
      public override TOStoryTaskGetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStoryTaskGetReq) {
          return MergeFrom((TOStoryTaskGetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOStoryTaskGetReq other) {
        // Merging the default instance changes nothing and would only force a copy, so it returns
        // early.
        if (other == global::com.garratia.trash.TOStoryTaskGetReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set field overwrites: an unset Type in other leaves this builder's value alone.
        // Assigning through the Type property calls SetType, which also marks the field present.
        if (other.HasType) {
          Type = other.Type;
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
          // Named input fields are mapped to tags by ordinal binary search over the one-entry
          // names array. "type" becomes tag 8, and anything else is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOStoryTaskGetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStoryTaskGetReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it was embedded as a group, so parsing
              // returns there rather than at the end of input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 as a varint. hasType is set only when ReadEnum reports success.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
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
      public global::com.garratia.trash.TOStoryTasks Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.garratia.trash.TOStoryTasks value) {
        PrepareBuilder();
        // Both writes land on the private copy PrepareBuilder just made, never on a message that
        // others may hold.
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        // Restores both the flag and the default value, so Equals, GetHashCode and WriteTo treat
        // the result like a field that was never set.
        result.hasType = false;
        result.type_ = global::com.garratia.trash.TOStoryTasks.TEAM_LEVEL_TASK;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// this type is first used; the comparison result is discarded.
    /// </summary>
    static TOStoryTaskGetReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
