/*
 * Defines a protocol-buffer message that holds two repeated sub-message lists, activities (field
 * 1) and crowd fundings (field 2), together with the Builder that creates, merges and parses it.
 * Finished messages are immutable: their lists are frozen, and one shared empty DefaultInstance
 * serves as the starting point for new builders. The Builder is copy-on-write. It keeps a
 * reference to a read-only message and copies it into a fresh mutable one only when the first
 * change is made, then freezes it again in BuildPartial. Parsing runs from the static ParseFrom
 * helpers through Builder.MergeFrom, and serialization runs through SerializedSize and WriteTo.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityPullRes : pb::GeneratedMessageLite<TOActivityPullRes, TOActivityPullRes.Builder> {
    private TOActivityPullRes() { }
    /// <summary>
    /// The shared empty instance is frozen at type initialization, so builders and merges can hand
    /// it out or compare against it by reference without copying.
    /// </summary>
    private static readonly TOActivityPullRes defaultInstance = new TOActivityPullRes().MakeReadOnly();
    /// <summary>
    /// These two arrays run in parallel and are searched with an ordinal binary search when a field
    /// arrives by name. They must stay sorted ("activities" sorts before "crowdFundings"), and each
    /// tag must stay at the same index as its name.
    /// </summary>
    private static readonly string[] _tOActivityPullResFieldNames = new string[] { "activities", "crowdFundings" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with wire type 2
    /// (length-delimited). For field 1 that is 1&lt;&lt;3|2 = 10, and for field 2 it is
    /// 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _tOActivityPullResFieldTags = new uint[] { 10, 18 };
    
    public const int MsgFieldNumber = 423;
    /// <summary>
    /// Extension handle for carrying this response inside a TOMessage under extension number 423.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityPullRes> Msg;
    
    public const int ActivitiesFieldNumber = 1;
    /// <summary>
    /// The list is mutable only while a Builder owns this instance. MakeReadOnly freezes it once
    /// the message is built.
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
    
    public const int CrowdFundingsFieldNumber = 2;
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
    
    public static TOActivityPullRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityPullRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityPullRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// A message is initialized only if every nested element in both lists reports itself
    /// initialized. Two empty lists count as initialized.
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
      // Reading SerializedSize first computes and caches the size before anything is written.
      int size = SerializedSize;
      string[] field_names = _tOActivityPullResFieldNames;
      // Empty lists write nothing, so a message with no elements serializes to zero bytes.
      if (activities_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], activities_);
      }
      if (crowdFundings_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], crowdFundings_);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. The cached value is never cleared,
    /// so it relies on the lists not changing after the first computation.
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
        // ComputeMessageSize covers the tag, the length prefix and the element's own encoded size
        // for each entry.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOIdCountPair element in CrowdFundingsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Element hashes are combined with XOR, which makes the hash independent of order, and two
      // equal elements cancel each other. For example, the list [a, a] hashes the same as an empty
      // list. This stays consistent with Equals, because equal messages still produce equal
      // hashes.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOActivity i in ActivitiesList)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIdCountPair i in CrowdFundingsList)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Returns false for null or for any other type. Otherwise lists are compared element by
      // element, so the same elements in a different order are not equal.
      TOActivityPullRes other = obj as TOActivityPullRes;
      if (other == null) return false;
      if(activities_.Count != other.activities_.Count) return false;
      for (int ix=0; ix < activities_.Count; ix++)
        if(!activities_[ix].Equals(other.activities_[ix])) return false;
      if(crowdFundings_.Count != other.crowdFundings_.Count) return false;
      for (int ix=0; ix < crowdFundings_.Count; ix++)
        if(!crowdFundings_[ix].Equals(other.crowdFundings_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("activities", activities_, writer);
      PrintField("crowdFundings", crowdFundings_, writer);
    }
    
    public static TOActivityPullRes ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload starts from an empty builder, merges the input into it and returns
      // the frozen result from BuildParsed. The overloads differ only in the input source and in
      // whether an extension registry is supplied.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityPullRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityPullRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityPullRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullRes ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can follow one another
      // on the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOActivityPullRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityPullRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns this same instance. It is called for the default
    /// instance and by BuildPartial.
    /// </summary>
    private TOActivityPullRes MakeReadOnly() {
      activities_.MakeReadOnly();
      crowdFundings_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityPullRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityPullRes, Builder> {
      /// <summary>
      /// When true, result may be shared with built messages or the default instance, and it must
      /// be copied before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivityPullRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TOActivityPullRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityPullRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: every mutating member calls this first. The flag is cleared before
      /// MergeFrom(original) runs, because that MergeFrom calls PrepareBuilder again, and with the
      /// flag still set the two calls would recurse without end. When original is the default
      /// instance, MergeFrom returns early and nothing is copied.
      /// </summary>
      private TOActivityPullRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityPullRes original = result;
          result = new TOActivityPullRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityPullRes MessageBeingBuilt {
        // Any access through this property forces a private mutable copy.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current contents by pointing back at the shared default instance, without
      /// allocating anything.
      /// </summary>
      public override Builder Clear() {
        result = global::com.garratia.trash.TOActivityPullRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared between the two builders. A mutable one is copied
        // through MergeFrom into a new builder, so later edits do not affect each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityPullRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityPullRes.DefaultInstance; }
      }
      
      public override TOActivityPullRes BuildPartial() {
        // Calling this again without changes returns the same frozen instance. After a build, the
        // next mutation copies the result instead of changing the built message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of this type use the typed merge below. Any other message is passed to the base
        // class.
        if (other is TOActivityPullRes) {
          return MergeFrom((TOActivityPullRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivityPullRes other) {
        // Merging appends rather than replaces. A builder holding 2 activities merged with a
        // message holding 3 ends with 5. Merging the default instance is a no-op and does not
        // trigger a copy.
        if (other == global::com.garratia.trash.TOActivityPullRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.activities_.Count != 0) {
          result.activities_.Add(other.activities_);
        }
        if (other.crowdFundings_.Count != 0) {
          result.crowdFundings_.Add(other.crowdFundings_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With no registry supplied, the empty ExtensionRegistry is used, so extension fields are
        // parsed as unknown fields.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, and the loop then returns the builder with
        // everything read so far.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-keyed input. The name is mapped to its
          // binary tag, and an unrecognized name is handed to ParseUnknownField before the loop
          // moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityPullResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityPullResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Any other unrecognized tag is passed to ParseUnknownField, so unknown
              // fields do not stop parsing.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence appends parsed elements to the list, using the element default
              // instance as the prototype.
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
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOActivity> ActivitiesList {
        // Returns the live mutable list, so edits made through it go straight into the message
        // being built.
        get { return PrepareBuilder().activities_; }
      }
      public int ActivitiesCount {
        // Reads the current result without copying, so counting or reading elements never triggers
        // a copy.
        get { return result.ActivitiesCount; }
      }
      public global::com.garratia.trash.TOActivity GetActivities(int index) {
        return result.GetActivities(index);
      }
      public Builder SetActivities(int index, global::com.garratia.trash.TOActivity value) {
        // The null check runs before PrepareBuilder, so a rejected call leaves the shared instance
        // uncopied. The index must already exist in the list.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activities_[index] = value;
        return this;
      }
      public Builder SetActivities(int index, global::com.garratia.trash.TOActivity.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build takes a snapshot now, so later changes to builderForValue are not seen by this
        // message.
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
        // Appends all values in enumeration order after the existing elements. There is no null
        // check at this level.
        result.activities_.Add(values);
        return this;
      }
      public Builder ClearActivities() {
        PrepareBuilder();
        // Clears only the private copy made by PrepareBuilder. Messages already built keep their
        // frozen lists.
        result.activities_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIdCountPair> CrowdFundingsList {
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
    static TOActivityPullRes() {
      // Reading PBMessage.Descriptor makes the PBMessage type run its static initialization before
      // this class is used. The result of the comparison is discarded.
      object.ReferenceEquals(com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
