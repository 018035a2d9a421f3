/*
 * Defines a protocol-buffer message holding a repeated list of TOIntDoublePair entries, along with
 * its builder. The builder shares a read-only result until the first change. PrepareBuilder then
 * copies the result into a new instance, and BuildPartial freezes the list and marks the result
 * shared again. Parsing appends each length-delimited entry found under field 1 to the list.
 * Writing emits every entry under field 1, and SerializedSize caches the summed length. Equality
 * follows list order, and the message counts as initialized only when every entry does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArtifactStrengthenRes : pb::GeneratedMessageLite<ArtifactStrengthenRes, ArtifactStrengthenRes.Builder> {
    public const int MsgFieldNumber = 881;
    /// <summary>
    /// Extension handle that carries this message inside a TOMessage under field number
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.ArtifactStrengthenRes> Msg;
    public const int PropertiesFieldNumber = 1;
    private static readonly ArtifactStrengthenRes defaultInstance = new ArtifactStrengthenRes().MakeReadOnly();
    private static readonly string[] _artifactStrengthenResFieldNames = new string[] { "properties" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly uint[] _artifactStrengthenResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Starts empty and writable. MakeReadOnly freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair> properties_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair>();
    private int memoizedSerializedSize = -1;
    
    private ArtifactStrengthenRes() {
    }
    
    public static ArtifactStrengthenRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ArtifactStrengthenRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ArtifactStrengthenRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the backing list itself rather than a copy.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOIntDoublePair> PropertiesList {
      get { return properties_; }
    }
    public int PropertiesCount {
      get { return properties_.Count; }
    }
    /// <summary>
    /// The index must name an existing entry.
    /// </summary>
    public global::com.garratia.trash.TOIntDoublePair GetProperties(int index) {
      return properties_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized, but one uninitialized entry makes the whole message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIntDoublePair element in PropertiesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _artifactStrengthenResFieldNames;
      // An empty list writes nothing at all, not even a tag.
      if (properties_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], properties_);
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
    /// Each entry costs its tag, a varint length prefix and its body. For example, an entry with a
    /// 9-byte body adds 1 + 1 + 9 = 11 bytes, so three such entries give 33. The total is cached
    /// because the list is frozen once the message is built.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOIntDoublePair element in PropertiesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR over the entries ignores order. Lists holding the same entries in a different order
    /// therefore hash alike, even though Equals, which compares by index, calls them unequal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOIntDoublePair i in properties_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ArtifactStrengthenRes other = obj as ArtifactStrengthenRes;
      if (other == null) return false;
      // Counts must match first; then entries are compared pairwise at the same index.
      if(properties_.Count != other.properties_.Count) return false;
      for (int ix=0; ix < properties_.Count; ix++)
        if(!properties_[ix].Equals(other.properties_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("properties", properties_, writer);
    }
    
    /// <summary>
    /// Freezes the list so that the instance can be shared by any builder without being altered.
    /// </summary>
    private ArtifactStrengthenRes MakeReadOnly() {
      properties_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArtifactStrengthenRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ArtifactStrengthenRes, Builder> {
      private bool resultIsReadOnly;
      private ArtifactStrengthenRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = ArtifactStrengthenRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArtifactStrengthenRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a fresh instance with an empty writable list is created, and the
      /// original's entries are appended to it through MergeFrom. The flag is cleared first because
      /// MergeFrom calls PrepareBuilder again.
      /// </summary>
      private ArtifactStrengthenRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ArtifactStrengthenRes original = result;
          result = new ArtifactStrengthenRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ArtifactStrengthenRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of emptying the list, which may belong
      /// to a message already handed out.
      /// </summary>
      public override Builder Clear() {
        result = ArtifactStrengthenRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A writable one is copied, so the two
      /// builders never append to the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ArtifactStrengthenRes DefaultInstanceForType {
        get { return global::com.garratia.trash.ArtifactStrengthenRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezing happens here, so the list handed out with the message is no longer writable. The
      /// next change on this builder copies it first.
      /// </summary>
      public override ArtifactStrengthenRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall back to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArtifactStrengthenRes) {
          return MergeFrom((ArtifactStrengthenRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Entries are appended, not replaced, so merging [b, c] into a builder holding [a] gives [a,
      /// b, c]. The default instance is skipped by reference before any copy is made.
      /// </summary>
      public override Builder MergeFrom(ArtifactStrengthenRes other) {
        if (other == global::com.garratia.trash.ArtifactStrengthenRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.properties_.Count != 0) {
          result.properties_.Add(other.properties_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parses tags until the end of input. Named fields are mapped to tags through the sorted
      /// name array, and unknown names go to ParseUnknownField. Tag 0 throws, an end-group tag
      /// returns, and any other unrecognised tag goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_artifactStrengthenResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _artifactStrengthenResFieldTags[field_ordinal];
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
              // Parses entries using TOIntDoublePair.DefaultInstance as the prototype and appends
              // them, so repeated occurrences of field 1 accumulate instead of replacing one
              // another.
              input.ReadMessageArray(tag, field_name, result.properties_, global::com.garratia.trash.TOIntDoublePair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so the caller receives this builder's own writable list and
      /// not one shared with a built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntDoublePair> PropertiesList {
        get { return PrepareBuilder().properties_; }
      }
      /// <summary>
      /// Reads without copying, since counting and indexing need no writable instance.
      /// </summary>
      public int PropertiesCount {
        get { return result.PropertiesCount; }
      }
      public global::com.garratia.trash.TOIntDoublePair GetProperties(int index) {
        return result.GetProperties(index);
      }
      /// <summary>
      /// Replaces an existing entry. Null is rejected before any copy is made, and the index must
      /// already exist.
      /// </summary>
      public Builder SetProperties(int index, global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.properties_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue immediately and stores the resulting message at index.
      /// </summary>
      public Builder SetProperties(int index, global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.properties_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves a shared result
      /// uncopied.
      /// </summary>
      public Builder AddProperties(global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.properties_.Add(value);
        return this;
      }
      public Builder AddProperties(global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.properties_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in order after the existing entries.
      /// </summary>
      public Builder AddRangeProperties(scg::IEnumerable<global::com.garratia.trash.TOIntDoublePair> values) {
        PrepareBuilder();
        result.properties_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own copy after PrepareBuilder, leaving any message already built
      /// from it untouched.
      /// </summary>
      public Builder ClearProperties() {
        PrepareBuilder();
        result.properties_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialisation before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static ArtifactStrengthenRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
