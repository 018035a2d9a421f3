/*
 * Holds one optional Marquee submessage, a TONewActivityMarquee under field 1, and reads and
 * writes it in the Protocol Buffers lite wire format. An instance handed out by the nested Builder
 * is not written to again. The Builder starts by sharing an existing instance, and PrepareBuilder
 * replaces it with a private copy on the first change. The static ParseFrom overloads create a
 * Builder, run its MergeFrom tag loop over the input and finish with BuildParsed. On output,
 * CalcSerializedSize supplies the byte count, cached in memoizedSerializedSize, and WriteTo emits
 * field 1 only when hasMarquee is set.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Message with a single optional field whose presence is tracked in hasMarquee apart from the
  /// value, so an unset marquee and a set but empty one differ on the wire and in Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_6_Event : pb::GeneratedMessageLite<NewActivity_6_Event, NewActivity_6_Event.Builder> {
    private NewActivity_6_Event() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; new builders start from it and Clear
    /// returns to it, with no copy made until a field is changed.
    /// </summary>
    private static readonly NewActivity_6_Event defaultInstance = new NewActivity_6_Event().MakeReadOnly();
    /// <summary>
    /// Field number of this message as an extension of TONewActivityEvent, matching the type
    /// parameters of Evt.
    /// </summary>
    public const int EvtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, NewActivity_6_Event> Evt;
    public static NewActivity_6_Event DefaultInstance {
      get {
        return defaultInstance;
      }
    }
    
    public override NewActivity_6_Event DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_6_Event ThisMessage {
      get { return this; }
    }
    
    public const int MarqueeFieldNumber = 1;
    private bool hasMarquee;
    private global::com.garratia.trash.TONewActivityMarquee marquee_;
    public bool HasMarquee {
      get { return hasMarquee; }
    }
    public global::com.garratia.trash.TONewActivityMarquee Marquee {
      // Never returns null: an unset or cleared field yields the marquee's empty default instance,
      // so HasMarquee is the only way to tell absence from an empty value.
      get { return marquee_ ?? global::com.garratia.trash.TONewActivityMarquee.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // An absent marquee leaves this message initialized; only a present marquee that is itself
        // uninitialized fails the check.
        if (HasMarquee) {
          if (!Marquee.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _newActivity6EventFieldNames;
      if (hasMarquee) {
        // Writes tag 10, the marquee's byte length, then its bytes; 10 is field number 1 shifted
        // left three bits plus wire type 2 for length-delimited data (1 << 3 | 2).
        output.WriteMessage(1, field_names[0], Marquee);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size, including 0 for a message with no
    /// marquee, is stored and reused by later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        return size != -1 ? size : CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMarquee) {
        // ComputeMessageSize counts the tag, the length prefix and the body, so a 5-byte marquee
        // adds 1 + 1 + 5 = 7 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Marquee);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and mixes in the marquee only when present, so messages that
      // Equals treats as equal hash alike.
      int hash = GetType().GetHashCode();
      if (hasMarquee) hash ^= marquee_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_6_Event other = obj as NewActivity_6_Event;
      if (other == null) return false;
      // Equal only when both lack the marquee or both hold equal ones; an unset field never equals
      // a set empty one.
      if (hasMarquee != other.hasMarquee || (hasMarquee && !marquee_.Equals(other.marquee_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("marquee", hasMarquee, marquee_, writer);
    }
    
    public static NewActivity_6_Event ParseFrom(pb::ByteString data) {
      // Each parse overload starts a fresh builder over the default instance, merges the whole
      // input into it and returns the result of BuildParsed.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_6_Event ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Event ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static NewActivity_6_Event ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Event ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_6_Event ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Event ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_6_Event ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_6_Event ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static NewActivity_6_Event ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private NewActivity_6_Event MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_6_Event prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Parallel arrays: the index found by the ordinal binary search over the names in the parse
    /// loop selects the tag at the same index, so the names must stay sorted and both arrays
    /// aligned.
    /// </summary>
    static readonly string[] _newActivity6EventFieldNames = new string[] { "marquee" };
    static readonly uint[] _newActivity6EventFieldTags = new uint[] { 10 };
    static NewActivity_6_Event() {
      // Reads the PBNewActivity descriptor only so that class's static initialization runs before
      // this type is used; the value is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_6_Event, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared with other builders or with messages
      /// already handed out and must not be written; PrepareBuilder swaps in a private copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_6_Event result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_6_Event.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_6_Event cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutating member. resultIsReadOnly is cleared before
      /// MergeFrom copies the old fields across, because MergeFrom calls PrepareBuilder itself and
      /// would otherwise copy again without end.
      /// </summary>
      private NewActivity_6_Event PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_6_Event original = result;
          result = new NewActivity_6_Event();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_6_Event MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_6_Event.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by the clone; a writable one is copied field by field
        // so the two builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_6_Event DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_6_Event.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without copying and marks it read-only, so a later setter on this builder
      /// copies first and the returned message keeps its fields; IsInitialized is not checked here.
      /// </summary>
      public override NewActivity_6_Event BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_6_Event) {
          return MergeFrom((NewActivity_6_Event) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_6_Event other) {
        // Merging the shared empty instance adds nothing, so it returns before PrepareBuilder
        // would force a copy.
        if (other == global::com.garratia.trash.NewActivity_6_Event.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMarquee) {
          MergeMarquee(other.Marquee);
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
          // Tag 0 together with a field name means the input named the field instead of numbering
          // it; a known name is turned into its tag, and an unknown one goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity6EventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity6EventFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 carries no valid field number, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, so the loop
              // returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // A marquee that appears more than once is merged into the one read earlier rather
            // than replacing it, so two records that each set different fields yield one marquee
            // holding both.
            case 10: {
              global::com.garratia.trash.TONewActivityMarquee.Builder subBuilder = global::com.garratia.trash.TONewActivityMarquee.CreateBuilder();
              if (result.hasMarquee) {
                subBuilder.MergeFrom(Marquee);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property goes to SetMarquee, which also sets hasMarquee.
              Marquee = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasMarquee {
        get { return result.hasMarquee; }
      }
      public global::com.garratia.trash.TONewActivityMarquee Marquee {
        get { return result.Marquee; }
        set { SetMarquee(value); }
      }
      public Builder SetMarquee(global::com.garratia.trash.TONewActivityMarquee value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMarquee = true;
        result.marquee_ = value;
        return this;
      }
      public Builder SetMarquee(global::com.garratia.trash.TONewActivityMarquee.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMarquee = true;
        // Stores the value built from the builder, not the builder itself.
        result.marquee_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMarquee(global::com.garratia.trash.TONewActivityMarquee value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default marquee is already present; otherwise the
        // incoming value is stored as it is.
        if (result.hasMarquee &&
            result.marquee_ != global::com.garratia.trash.TONewActivityMarquee.DefaultInstance) {
            result.marquee_ = global::com.garratia.trash.TONewActivityMarquee.CreateBuilder(result.marquee_).MergeFrom(value).BuildPartial();
        } else {
          result.marquee_ = value;
        }
        result.hasMarquee = true;
        return this;
      }
      public Builder ClearMarquee() {
        PrepareBuilder();
        result.hasMarquee = false;
        // Dropping the reference makes the getter fall back to the default instance.
        result.marquee_ = null;
        return this;
      }
    }
  }
  #endregion
}
#endregion Designer generated code
