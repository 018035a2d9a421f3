/*
 * Defines an immutable protocol buffer message with two repeated sub-message lists, activities
 * (field 1) and crowdFundings (field 2), along with its mutable Builder. A Builder starts from a
 * shared read-only instance. It copies that instance into a private one on the first change and
 * freezes the copy when built, so later builder changes do not reach a built message. Parsing
 * reads tags from a coded stream straight into the builder's private lists, and writing emits the
 * same lists under their field numbers. The type also declares an extension slot, Msg, on
 * TOMessage with field number 421.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityListRes : pb::GeneratedMessageLite<TOActivityListRes, TOActivityListRes.Builder> {
    private TOActivityListRes() { }
    /// <summary>
    /// Shared empty message with frozen lists; builders start from it and MergeFrom compares
    /// against it by reference to skip work.
    /// </summary>
    private static readonly TOActivityListRes defaultInstance = new TOActivityListRes().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal string order because MergeFrom looks names up with
    /// Array.BinarySearch; each entry pairs with the tag at the same index in the tags array.
    /// </summary>
    private static readonly string[] _tOActivityListResFieldNames = new string[] { "activities", "crowdFundings" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: 10 = 1 &lt;&lt; 3
    /// | 2 and 18 = 2 &lt;&lt; 3 | 2, both length-delimited.
    /// </summary>
    private static readonly uint[] _tOActivityListResFieldTags = new uint[] { 10, 18 };
    
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityListRes> Msg;
    public const int MsgFieldNumber = 421;
    public const int ActivitiesFieldNumber = 1;
    public const int CrowdFundingsFieldNumber = 2;
    
    public static TOActivityListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityListRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Exposed directly by ActivitiesList, so the frozen state set by MakeReadOnly is what keeps a
    /// built message's list from being edited through that property.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOActivity> activities_ = new pbc::PopsicleList<global::com.garratia.trash.TOActivity>();
    public scg::IList<global::com.garratia.trash.TOActivity> ActivitiesList {
      get { return activities_; }
    }
    public int ActivitiesCount {
      get { return activities_.Count; }
    }
    public global::com.garratia.trash.TOActivity GetActivities(int index) {
      return activities_[index];
    }
    
    private pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair> crowdFundings_ = new pbc::PopsicleList<global::com.garratia.trash.TOIdCountPair>();
    public scg::IList<global::com.garratia.trash.TOIdCountPair> CrowdFundingsList {
      get { return crowdFundings_; }
    }
    public int CrowdFundingsCount {
      get { return crowdFundings_.Count; }
    }
    public global::com.garratia.trash.TOIdCountPair GetCrowdFundings(int index) {
      return crowdFundings_[index];
    }
    
    /// <summary>
    /// Complete only when every element in both lists reports itself complete; empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOActivity element in ActivitiesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOIdCountPair element in CrowdFundingsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; the returned value itself is
      // not used here.
      CalcSerializedSize();
      string[] field_names = _tOActivityListResFieldNames;
      // Empty lists write nothing, matching CalcSerializedSize, which adds zero for them.
      if (activities_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], activities_);
      }
      if (crowdFundings_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], crowdFundings_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative, so the marker cannot
    /// be mistaken for one.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      foreach (global::com.garratia.trash.TOActivity element in ActivitiesList) {
        // ComputeMessageSize counts the tag, the length prefix and the nested body, e.g. an
        // element with a 5-byte body adds 1 + 1 + 5 = 7 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in CrowdFundingsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR ignores element order, so lists with the same elements in a different order share a
      // hash, while Equals, which compares position by position, still tells them apart.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOActivity i in activities_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in crowdFundings_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityListRes other = obj as TOActivityListRes;
      if (other == null) return false;
      // Equal only if both lists match in length and element by element in the same order.
      if (activities_.Count != other.activities_.Count) return false;
      for (int ix=0; ix < activities_.Count; ix++)
        if (!activities_[ix].Equals(other.activities_[ix])) return false;
      if (crowdFundings_.Count != other.crowdFundings_.Count) return false;
      for (int ix=0; ix < crowdFundings_.Count; ix++)
        if (!crowdFundings_[ix].Equals(other.crowdFundings_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("activities", activities_, writer);
      PrintField("crowdFundings", crowdFundings_, writer);
    }
    
    public static TOActivityListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another on
    /// a single stream.
    /// </summary>
    public static TOActivityListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOActivityListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivityListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists and returns this, so it can be used inline in the defaultInstance
    /// initializer and in BuildPartial.
    /// </summary>
    private TOActivityListRes MakeReadOnly() {
      activities_.MakeReadOnly();
      crowdFundings_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, so no copy is made up front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityListRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityListRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must not be edited in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivityListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: before the first change, it swaps a shared result for a new private
      /// message and merges the old contents in. The flag is cleared before the merge so that
      /// MergeFrom's own call to PrepareBuilder returns at once instead of copying again.
      /// </summary>
      private TOActivityListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityListRes original = result;
          result = new TOActivityListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to sharing the default instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is merged into a new Builder, so
      /// the two builders never edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityListRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the private result and marks it shared, so reusing this builder goes through
      /// PrepareBuilder and copies first, leaving the returned message unchanged.
      /// </summary>
      public override TOActivityListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityListRes) {
          return MergeFrom((TOActivityListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivityListRes other) {
        // The reference check skips both the copy and the merge when other is the empty default
        // message.
        if (other == global::com.garratia.trash.TOActivityListRes.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields merge by appending other's elements after the existing ones, e.g. 2
        // existing activities plus 3 from other give 5, in that order.
        if (other.activities_.Count != 0) {
          result.activities_.Add(other.activities_);
        }
        if (other.crowdFundings_.Count != 0) {
          result.crowdFundings_.Add(other.crowdFundings_);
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Some input formats give a field by name with tag 0; a known name is mapped to its wire
          // tag, and an unknown one is passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Field number 0 is never valid in protocol buffers, so a zero tag that was not
              // resolved by name aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message sat inside a group whose end has been reached,
              // so control returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unrecognized tag is handed to ParseUnknownField rather than rejected.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each record with tag 10 appends parsed TOActivity messages to the private list,
              // using the default instance as the prototype.
              input.ReadMessageArray(tag, field_name, result.activities_, global::com.garratia.trash.TOActivity.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.crowdFundings_, global::com.garratia.trash.TOIdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder, so the list handed out is this builder's private copy and can be
      /// edited directly; the Count and Get members read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOActivity> ActivitiesList {
        get { return PrepareBuilder().activities_; }
      }
      public int ActivitiesCount {
        get { return result.ActivitiesCount; }
      }
      public global::com.garratia.trash.TOActivity GetActivities(int index) {
        return result.GetActivities(index);
      }
      public Builder SetActivities(int index, global::com.garratia.trash.TOActivity value) {
        // Null is rejected before the copy-on-write step, so a failed call leaves the builder as
        // it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activities_[index] = value;
        return this;
      }
      public Builder SetActivities(int index, global::com.garratia.trash.TOActivity.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message built from builderForValue at call time, not the builder itself.
        result.activities_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActivities(global::com.garratia.trash.TOActivity value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activities_.Add(value);
        return this;
      }
      public Builder AddActivities(global::com.garratia.trash.TOActivity.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.activities_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeActivities(scg::IEnumerable<global::com.garratia.trash.TOActivity> values) {
        PrepareBuilder();
        // Appends in enumeration order; like MergeFrom, it adds to the existing elements rather
        // than replacing them.
        result.activities_.Add(values);
        return this;
      }
      public Builder ClearActivities() {
        PrepareBuilder();
        result.activities_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> CrowdFundingsList {
        // Same copy-on-write handout as the builder's ActivitiesList.
        get { return PrepareBuilder().crowdFundings_; }
      }
      public int CrowdFundingsCount {
        get { return result.CrowdFundingsCount; }
      }
      public global::com.garratia.trash.TOIdCountPair GetCrowdFundings(int index) {
        return result.GetCrowdFundings(index);
      }
      public Builder SetCrowdFundings(int index, global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdFundings_[index] = value;
        return this;
      }
      public Builder SetCrowdFundings(int index, global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdFundings_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCrowdFundings(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdFundings_.Add(value);
        return this;
      }
      public Builder AddCrowdFundings(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdFundings_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends after any existing crowdFundings entries, in enumeration order.
      /// </summary>
      public Builder AddRangeCrowdFundings(scg::IEnumerable<global::com.garratia.trash.TOIdCountPair> values) {
        PrepareBuilder();
        result.crowdFundings_.Add(values);
        return this;
      }
      public Builder ClearCrowdFundings() {
        PrepareBuilder();
        result.crowdFundings_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Touches PBMessage.Descriptor only so that class's static initializer runs before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static TOActivityListRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
