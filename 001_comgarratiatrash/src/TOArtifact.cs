/*
 * Holds an immutable protocol-buffer message with an optional integer id, a repeated list of
 * doubles and a repeated list of TOIntDoublePair messages, and serializes, parses, compares and
 * prints it. Instances are made only through the nested Builder. The Builder starts from a shared
 * read-only message, copies it into a fresh one on the first change, and freezes that copy when
 * BuildPartial hands it out. Parsing runs through the builder's stream MergeFrom, which maps each
 * wire tag to a field. Writing goes through WriteTo, which relies on the size cached by
 * CalcSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArtifact : pb::GeneratedMessageLite<TOArtifact, TOArtifact.Builder> {
    public const int IdFieldNumber = 1;
    public const int PropertiesFieldNumber = 2;
    public const int PropertiesChangeFieldNumber = 3;
    /// <summary>
    /// The shared empty message; its lists are frozen at once so no caller can add to them, and
    /// builders compare against it by reference to skip empty merges.
    /// </summary>
    private static readonly TOArtifact defaultInstance = new TOArtifact().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order, because the parser finds them with
    /// Array.BinarySearch; each name's wire tag sits at the same index in _tOArtifactFieldTags.
    /// </summary>
    private static readonly string[] _tOArtifactFieldNames = new string[] { "id", "properties", "propertiesChange" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: 8 is field 1 as
    /// varint, 17 is field 2 as 64-bit, 26 is field 3 as length-delimited.
    /// </summary>
    private static readonly uint[] _tOArtifactFieldTags = new uint[] { 8, 17, 26 };
    /// <summary>
    /// Tells an explicitly set id apart from the default 0; WriteTo, Equals and GetHashCode ignore
    /// id_ while this is false.
    /// </summary>
    private bool hasId;
    private int id_;
    private pbc::PopsicleList<double> properties_ = new pbc::PopsicleList<double>();
    private pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair> propertiesChange_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair>();
    /// <summary>
    /// Cached byte size, where -1 means not yet computed; the cache holds because a message is not
    /// changed once built.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOArtifact() {
    }
    
    public static TOArtifact DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArtifact DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArtifact ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Wrapped read-only so callers cannot change the message's doubles through this list.
    /// </summary>
    public scg::IList<double> PropertiesList {
      get { return pbc::Lists.AsReadOnly(properties_); }
    }
    public int PropertiesCount {
      get { return properties_.Count; }
    }
    public double GetProperties(int index) {
      return properties_[index];
    }
    
    /// <summary>
    /// Returned without a wrapper; the list itself is frozen by MakeReadOnly once the message is
    /// built.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOIntDoublePair> PropertiesChangeList {
      get { return propertiesChange_; }
    }
    public int PropertiesChangeCount {
      get { return propertiesChange_.Count; }
    }
    public global::com.garratia.trash.TOIntDoublePair GetPropertiesChange(int index) {
      return propertiesChange_[index];
    }
    
    /// <summary>
    /// The message counts as initialized only when every nested pair does; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIntDoublePair element in PropertiesChangeList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order and only when present, so an empty message writes
    /// nothing; reading SerializedSize first fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArtifactFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (properties_.Count > 0) {
        // Each double goes out with its own tag 17, matching the one tag byte per element that
        // CalcSerializedSize counts.
        output.WriteDoubleArray(2, field_names[1], properties_);
      }
      if (propertiesChange_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], propertiesChange_);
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
    /// Sums the encoded bytes of each present field and stores the total in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      {
        int dataSize = 0;
        // Each double takes 8 bytes plus 1 byte for tag 17; three values therefore add 3 * 8 + 3 =
        // 27 bytes.
        dataSize = 8 * properties_.Count;
        size += dataSize;
        size += 1 * properties_.Count;
      }
      // Each element adds its tag, its length prefix and its own serialized size.
      foreach (global::com.garratia.trash.TOIntDoublePair element in PropertiesChangeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR mixing ignores element order and lets equal values cancel: properties [2.0, 2.0] hash
    /// the same as an empty list. Equal messages still always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      foreach(double i in properties_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOIntDoublePair i in propertiesChange_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match element by element and in the same order; double.Equals treats NaN as equal
    /// to NaN, unlike ==.
    /// </summary>
    public override bool Equals(object obj) {
      TOArtifact other = obj as TOArtifact;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if(properties_.Count != other.properties_.Count) return false;
      for (int ix=0; ix < properties_.Count; ix++)
        if(!properties_[ix].Equals(other.properties_[ix])) return false;
      if(propertiesChange_.Count != other.propertiesChange_.Count) return false;
      for (int ix=0; ix < propertiesChange_.Count; ix++)
        if(!propertiesChange_[ix].Equals(other.propertiesChange_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("properties", properties_, writer);
      PrintField("propertiesChange", propertiesChange_, writer);
    }
    
    /// <summary>
    /// Freezes both lists in place and returns the same instance; from then on the lists reject
    /// changes.
    /// </summary>
    private TOArtifact MakeReadOnly() {
      properties_.MakeReadOnly();
      propertiesChange_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArtifact prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result points at a read-only message until the first change, when
    /// PrepareBuilder swaps in a private copy. BuildPartial freezes and returns that copy, so later
    /// edits start a new one and never alter a message already handed out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArtifact, Builder> {
      /// <summary>
      /// True while result is shared or already handed out, so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArtifact result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArtifact.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArtifact cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) runs, because MergeFrom calls
      /// PrepareBuilder again; with the flag still set it would recurse without end. Merging from
      /// the default instance returns early, so a fresh builder just gets an empty message.
      /// </summary>
      private TOArtifact PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArtifact original = result;
          result = new TOArtifact();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArtifact MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOArtifact.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before changing it; a
      /// mutable one is copied at once so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArtifact DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArtifact.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. Freezing the current result means the
      /// next change on this builder copies into a new message.
      /// </summary>
      public override TOArtifact BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArtifact) {
          return MergeFrom((TOArtifact) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars from other overwrite, and id is taken only when other has one. Repeated fields are
      /// appended, not replaced: properties [1.0] merged with [2.0, 3.0] gives [1.0, 2.0, 3.0].
      /// </summary>
      public override Builder MergeFrom(TOArtifact other) {
        if (other == global::com.garratia.trash.TOArtifact.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.properties_.Count != 0) {
          result.properties_.Add(other.properties_);
        }
        if (other.propertiesChange_.Count != 0) {
          result.propertiesChange_.Add(other.propertiesChange_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group; values
      /// read overwrite scalars in result and append to its lists.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // turned into its tag through the sorted name table, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArtifactFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArtifactFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field tag, so such input is rejected.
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
              // hasId takes ReadInt32's result, so it is set only when a value was read.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            // Field 2 is accepted both as single 64-bit values (17) and as a length-delimited
            // packed block (18).
            case 18:
            case 17: {
              input.ReadDoubleArray(tag, field_name, result.properties_);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.propertiesChange_, global::com.garratia.trash.TOIntDoublePair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live list after the copy-on-write step, so edits through it change this
      /// builder's message. After a build, fetch it again: building freezes that list, and the next
      /// access copies into a new one.
      /// </summary>
      public pbc::IPopsicleList<double> PropertiesList {
        get { return PrepareBuilder().properties_; }
      }
      public int PropertiesCount {
        get { return result.PropertiesCount; }
      }
      public double GetProperties(int index) {
        return result.GetProperties(index);
      }
      /// <summary>
      /// index must lie in 0 to PropertiesCount - 1.
      /// </summary>
      public Builder SetProperties(int index, double value) {
        PrepareBuilder();
        result.properties_[index] = value;
        return this;
      }
      public Builder AddProperties(double value) {
        PrepareBuilder();
        result.properties_.Add(value);
        return this;
      }
      public Builder AddRangeProperties(scg::IEnumerable<double> values) {
        PrepareBuilder();
        result.properties_.Add(values);
        return this;
      }
      public Builder ClearProperties() {
        PrepareBuilder();
        result.properties_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntDoublePair> PropertiesChangeList {
        get { return PrepareBuilder().propertiesChange_; }
      }
      public int PropertiesChangeCount {
        get { return result.PropertiesChangeCount; }
      }
      public global::com.garratia.trash.TOIntDoublePair GetPropertiesChange(int index) {
        return result.GetPropertiesChange(index);
      }
      public Builder SetPropertiesChange(int index, global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.propertiesChange_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built at this point, so later changes to builderForValue do not reach
      /// the list.
      /// </summary>
      public Builder SetPropertiesChange(int index, global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.propertiesChange_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPropertiesChange(global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.propertiesChange_.Add(value);
        return this;
      }
      public Builder AddPropertiesChange(global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.propertiesChange_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePropertiesChange(scg::IEnumerable<global::com.garratia.trash.TOIntDoublePair> values) {
        PrepareBuilder();
        result.propertiesChange_.Add(values);
        return this;
      }
      public Builder ClearPropertiesChange() {
        PrepareBuilder();
        result.propertiesChange_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBRole.Descriptor runs that type's static initializer before this type is used; the
    /// comparison result is discarded.
    /// </summary>
    static TOArtifact() {
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
