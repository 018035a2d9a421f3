/*
 * Defines an immutable protocol-buffers-lite message with one optional nested
 * TONewActivityMarquee, plus a Builder that creates, merges and parses it. The builder starts from
 * a shared read-only instance and copies it only on the first change. BuildPartial hands out that
 * copy and marks it read-only again. When another event or repeated wire data supplies a marquee,
 * it is merged into the existing one rather than replacing it. The size is computed once and
 * cached, and the static constructor makes PBNewActivity initialize first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_1_Event : pb::GeneratedMessageLite<NewActivity_1_Event, NewActivity_1_Event.Builder> {
    public const int EvtFieldNumber = 101;
    /// <summary>
    /// Extension that places this message under EvtFieldNumber inside TONewActivityEvent; nothing
    /// in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, global::com.garratia.trash.NewActivity_1_Event> Evt;
    public const int MarqueeFieldNumber = 1;
    private static readonly NewActivity_1_Event defaultInstance = new NewActivity_1_Event().MakeReadOnly();
    private static readonly string[] _newActivity1EventFieldNames = new string[] { "marquee" };
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type, which carries nested messages.
    /// </summary>
    private static readonly uint[] _newActivity1EventFieldTags = new uint[] { 10 };
    private bool hasMarquee;
    /// <summary>
    /// Null when the field is unset or cleared; the Marquee property substitutes the default
    /// instance.
    /// </summary>
    private global::com.garratia.trash.TONewActivityMarquee marquee_;
    private int memoizedSerializedSize = -1;
    
    private NewActivity_1_Event() {
    }
    
    public static NewActivity_1_Event DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_1_Event DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_1_Event ThisMessage {
      get { return this; }
    }
    
    public bool HasMarquee {
      get { return hasMarquee; }
    }
    public global::com.garratia.trash.TONewActivityMarquee Marquee {
      // Never returns null, so callers reading nested fields of an unset marquee get their
      // defaults.
      get { return marquee_ ?? global::com.garratia.trash.TONewActivityMarquee.DefaultInstance; }
    }
    
    /// <summary>
    /// Valid only if a present marquee is itself valid; an absent marquee never fails the check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasMarquee) {
          if (!Marquee.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _newActivity1EventFieldNames;
      if (hasMarquee) {
        output.WriteMessage(1, field_names[0], Marquee);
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
      if (hasMarquee) {
        // ComputeMessageSize covers the tag byte, the length prefix and the nested message's own
        // size.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Marquee);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Every setter shown rejects null, so marquee_ is non-null whenever hasMarquee is true.
      if (hasMarquee) hash ^= marquee_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_1_Event other = obj as NewActivity_1_Event;
      if (other == null) return false;
      // Nested messages are compared with their own Equals, and only when both sides have one.
      if (hasMarquee != other.hasMarquee || (hasMarquee && !marquee_.Equals(other.marquee_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("marquee", hasMarquee, marquee_, writer);
    }
    
    /// <summary>
    /// Nothing to freeze, because this message has no repeated fields; the builder's read-only flag
    /// is what stops further edits.
    /// </summary>
    private NewActivity_1_Event MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_1_Event prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_1_Event, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_1_Event result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_1_Event.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_1_Event cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// again and would otherwise recurse without end.
      /// </summary>
      private NewActivity_1_Event PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_1_Event original = result;
          result = new NewActivity_1_Event();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_1_Event MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_1_Event.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by reference, since each builder copies before editing. A
      /// mutable one is merged into a new builder so the two never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_1_Event DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_1_Event.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the same instance on repeated calls until the builder changes again. It makes no
      /// IsInitialized check, so an incomplete nested marquee is kept.
      /// </summary>
      public override NewActivity_1_Event BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_1_Event) {
          return MergeFrom((NewActivity_1_Event) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_1_Event other) {
        // Reference comparison with the shared default, which has nothing to merge, so no copy is
        // forced.
        if (other == global::com.garratia.trash.NewActivity_1_Event.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMarquee) {
          // Merges into any marquee already held instead of overwriting it.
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity1EventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity1EventFieldTags[field_ordinal];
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
            case 10: {
              // The sub-builder starts from the marquee already held, so a field that appears
              // twice on the wire is merged, not replaced.
              global::com.garratia.trash.TONewActivityMarquee.Builder subBuilder = global::com.garratia.trash.TONewActivityMarquee.CreateBuilder();
              if (result.hasMarquee) {
                subBuilder.MergeFrom(Marquee);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial keeps a nested marquee even if it is incomplete; the value is stored
              // through SetMarquee, which sets the presence flag.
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
        // Builds the nested value at once and stores the resulting message.
        result.marquee_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMarquee(global::com.garratia.trash.TONewActivityMarquee value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into an existing marquee that is not the default instance by reference.
        // Otherwise the given value is stored as is, without building a copy.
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
        // Null is what Marquee treats as unset, so reads return the default instance again.
        result.marquee_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBNewActivity.Descriptor makes sure that class is initialized before this one is
    /// used; the comparison result is ignored.
    /// </summary>
    static NewActivity_1_Event() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
