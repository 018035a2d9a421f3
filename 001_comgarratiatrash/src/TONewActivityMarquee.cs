/*
 * Defines a protocol-buffer message with an int stamp (field 1) that IsInitialized requires and a
 * repeated string marquee list (field 2), together with its copy-on-write Builder. Every ParseFrom
 * overload creates a fresh Builder, whose MergeFrom reads tags from the input into the builder's
 * private result, and then calls BuildParsed. The Builder shares a read-only message until its
 * first change, when PrepareBuilder copies it into a new instance. BuildPartial freezes that
 * instance again, so a returned message is not changed by later builder calls. The serialized size
 * is computed once and cached on the message, and WriteTo emits the same tags that parsing
 * matches.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbcl = global::Google.ProtocolBuffers.Collections.Lists;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TONewActivityMarquee : pb::GeneratedMessageLite<TONewActivityMarquee, TONewActivityMarquee.Builder> {
    /// <summary>
    /// Shared empty instance, frozen at type load; new builders and Clear point at it instead of
    /// allocating.
    /// </summary>
    private static readonly TONewActivityMarquee defaultInstance = new TONewActivityMarquee().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order so the BinarySearch in MergeFrom works; each tag at the same
    /// index is (field number &lt;&lt; 3) | wire type, e.g. "marquee" is field 2, length-delimited,
    /// giving 18.
    /// </summary>
    private static readonly string[] _tONewActivityMarqueeFieldNames = new string[] { "marquee", "mqStamp" };
    private static readonly uint[] _tONewActivityMarqueeFieldTags = new uint[] { 18, 8 };
    
    public const int MqStampFieldNumber = 1;
    private bool hasMqStamp;
    private int mqStamp_;
    public const int MarqueeFieldNumber = 2;
    private pbc::PopsicleList<string> marquee_ = new pbc::PopsicleList<string>();
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is returned as-is by
    /// SerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private TONewActivityMarquee() { }

    public static TONewActivityMarquee DefaultInstance {
      get { return defaultInstance; }
    }

    public override TONewActivityMarquee DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TONewActivityMarquee ThisMessage {
      get { return this; }
    }
    
    static TONewActivityMarquee() {
      // Reads PBNewActivity.Descriptor only so that type is initialized before this one is used;
      // the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    public bool HasMqStamp {
      get { return hasMqStamp; }
    }
    public int MqStamp {
      get { return mqStamp_; }
    }
    
    public scg::IList<string> MarqueeList {
      get { return pbc::Lists.AsReadOnly(marquee_); }
    }
    public int MarqueeCount {
      get { return marquee_.Count; }
    }
    public string GetMarquee(int index) {
      return marquee_[index];
    }

    public override bool IsInitialized {
      get {
        // Only the stamp is required; an empty marquee list still counts as initialized.
        if (!hasMqStamp) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills memoizedSerializedSize before any field is written.
      int size = SerializedSize;
      string[] field_names = _tONewActivityMarqueeFieldNames;
      if (hasMqStamp) {
        // Index 1 is "mqStamp" because the names array is sorted by name, not by field number.
        output.WriteInt32(1, field_names[1], MqStamp);
      }
      // An empty list writes nothing at all, so parsing it back yields an empty list as well.
      if (marquee_.Count > 0) {
        output.WriteStringArray(2, field_names[0], marquee_);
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
    /// With stamp 5 and marquee ["ab","c"]: the stamp costs 1 tag byte plus 1 value byte = 2, the
    /// strings cost (1+2)+(1+1) = 5, the tags add 2, so the total is 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMqStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MqStamp);
      }
      {
        int dataSize = 0;
        foreach (string element in MarqueeList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        // The tag for field 2 (18) fits in a single byte, so each element adds exactly one tag
        // byte.
        size += 1 * marquee_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Each part is folded in with XOR, so reordering the marquee list gives the same hash;
      // Equals below still treats order as significant.
      int hash = GetType().GetHashCode();
      if (hasMqStamp) hash ^= mqStamp_.GetHashCode();
      foreach(string i in marquee_)
        hash ^= i.GetHashCode(); 
      return hash;
    }
    
    public override bool Equals(object obj) {
      TONewActivityMarquee other = obj as TONewActivityMarquee;
      if (other == null) return false;
      // The stamp values are compared only when both sides have one, so an unset stamp's stored
      // value never affects equality.
      if (hasMqStamp != other.hasMqStamp || (hasMqStamp && !mqStamp_.Equals(other.mqStamp_))) return false;
      if(marquee_.Count != other.marquee_.Count) return false;
      for (int ix=0; ix < marquee_.Count; ix++)
        if(!marquee_[ix].Equals(other.marquee_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mqStamp", hasMqStamp, mqStamp_, writer);
      PrintField("marquee", marquee_, writer);
    }
    
    public static TONewActivityMarquee ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityMarquee ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityMarquee ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TONewActivityMarquee ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityMarquee ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityMarquee ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityMarquee ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TONewActivityMarquee ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TONewActivityMarquee ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TONewActivityMarquee ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so later Add calls on it fail; the scalar fields stay unchanged because the
    /// Builder stops writing to this instance once resultIsReadOnly is true.
    /// </summary>
    private TONewActivityMarquee MakeReadOnly() {
      marquee_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TONewActivityMarquee prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result may be shared (read-only) or owned (mutable), and
    /// resultIsReadOnly tells which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TONewActivityMarquee, Builder> {
      private bool resultIsReadOnly;
      private TONewActivityMarquee result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TONewActivityMarquee cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this first; a shared result is replaced by a new message and the old
      /// values are copied over, so the shared instance is never written to.
      /// </summary>
      private TONewActivityMarquee PrepareBuilder() {
        if (resultIsReadOnly) {
          TONewActivityMarquee original = result;
          result = new TONewActivityMarquee();
          resultIsReadOnly = false;
          // When original is DefaultInstance, MergeFrom returns at once and the new message keeps
          // its empty defaults.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TONewActivityMarquee MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable one is copied so the two
        // builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TONewActivityMarquee DefaultInstanceForType {
        get { return global::com.garratia.trash.TONewActivityMarquee.DefaultInstance; }
      }

      /// <summary>
      /// Does not check IsInitialized; after this call the next mutation copies again, so the
      /// returned message is not changed.
      /// </summary>
      public override TONewActivityMarquee BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TONewActivityMarquee) {
          return MergeFrom((TONewActivityMarquee) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TONewActivityMarquee other) {
        // Reference check: merging the default instance changes nothing and avoids a copy.
        if (other == global::com.garratia.trash.TONewActivityMarquee.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMqStamp) {
          MqStamp = other.MqStamp;
        }
        if (other.marquee_.Count != 0) {
          // Repeated values are appended after the existing ones, while a present stamp overwrites
          // the current one.
          result.marquee_.Add(other.marquee_);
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
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that give field names instead of numeric tags report tag 0; the name is mapped
          // to its tag, and unknown names are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tONewActivityMarqueeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tONewActivityMarqueeFieldTags[field_ordinal];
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
              // An end-group tag ends this message inside a group, leaving the rest of the stream
              // for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes ReadInt32's return value, so a failed read leaves the
              // stamp marked unset.
              result.hasMqStamp = input.ReadInt32(ref result.mqStamp_);
              break;
            }
            case 18: {
              // Elements are appended to the existing list, so repeated occurrences of field 2
              // accumulate.
              input.ReadStringArray(tag, field_name, result.marquee_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasMqStamp {
        get { return result.hasMqStamp; }
      }
      public int MqStamp {
        get { return result.MqStamp; }
        set { SetMqStamp(value); }
      }
      public Builder SetMqStamp(int value) {
        PrepareBuilder();
        result.hasMqStamp = true;
        result.mqStamp_ = value;
        return this;
      }
      public Builder ClearMqStamp() {
        PrepareBuilder();
        result.hasMqStamp = false;
        result.mqStamp_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<string> MarqueeList {
        // Calls PrepareBuilder, so the returned list is the builder's own mutable list and edits
        // through it change the message being built.
        get { return PrepareBuilder().marquee_; }
      }
      public int MarqueeCount {
        // Reads without PrepareBuilder, so a shared result is not copied just to count.
        get { return result.MarqueeCount; }
      }
      public string GetMarquee(int index) {
        return result.GetMarquee(index);
      }
      public Builder SetMarquee(int index, string value) {
        // A null value is rejected before any copy is made, leaving the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.marquee_[index] = value;
        return this;
      }
      public Builder AddMarquee(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.marquee_.Add(value);
        return this;
      }
      public Builder AddRangeMarquee(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.marquee_.Add(values);
        return this;
      }
      public Builder ClearMarquee() {
        // Also copies first when the result is shared, so clearing never affects a message already
        // built.
        PrepareBuilder();
        result.marquee_.Clear();
        return this;
      }
    }
  }

  #endregion
  
}
