/*
 * Holds a protocol buffers lite message whose only field is a repeated list of TOArtifact messages
 * (field 1), together with the nested Builder that creates, edits and parses it. Every ParseFrom
 * overload makes a fresh Builder, lets MergeFrom read the input into the builder's working
 * message, and then builds the result. The builder holds a possibly shared read-only message and
 * copies it into a private mutable one on the first edit, so a message it has already handed out
 * is not edited through it afterwards. Writing emits the list as field 1, and SerializedSize
 * caches the byte count it computes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArtifactData : pb::GeneratedMessageLite<TOArtifactData, TOArtifactData.Builder> {
    private TOArtifactData() { }
    
    /// <summary>
    /// Shared empty instance, frozen when the type is initialized; new builders and Clear point at
    /// it, and Builder.MergeFrom treats it as nothing to merge.
    /// </summary>
    private static readonly TOArtifactData defaultInstance = new TOArtifactData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order because MergeFrom looks them up with Array.BinarySearch; the
    /// tag at the same index in the next array belongs to each name.
    /// </summary>
    private static readonly string[] _tOArtifactDataFieldNames = new string[] { "artifacts" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits combined with wire type 2,
    /// length-delimited: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOArtifactDataFieldTags = new uint[] { 10 };
    
    
    public const int ArtifactsFieldNumber = 1;
    private pbc::PopsicleList<global::com.garratia.trash.TOArtifact> artifacts_ = new pbc::PopsicleList<global::com.garratia.trash.TOArtifact>();
    
    public static TOArtifactData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArtifactData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArtifactData ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOArtifact> ArtifactsList {
      get { return artifacts_; }
    }
    public int ArtifactsCount {
      get { return artifacts_.Count; }
    }
    public global::com.garratia.trash.TOArtifact GetArtifacts(int index) {
      return artifacts_[index];
    }
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArtifact element in ArtifactsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArtifactDataFieldNames;
      // An empty list writes nothing, so a message with no artifacts serializes to zero bytes.
      if (artifacts_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], artifacts_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For each element, ComputeMessageSize for field 1 covers the tag, the length prefix and the
    /// element's own bytes; the total is then cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArtifact element in ArtifactsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each element's hash, so element order does not
    /// change the result, while equal messages, whose lists match element by element, still hash
    /// alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArtifact i in artifacts_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArtifactData other = obj as TOArtifactData;
      if (other == null) return false;
      if(artifacts_.Count != other.artifacts_.Count) return false;
      for(int ix=0; ix < artifacts_.Count; ix++)
        if(!artifacts_[ix].Equals(other.artifacts_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("artifacts", artifacts_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each ParseFrom overload takes the same path: a new Builder merges the bytes, stream or coded
    /// stream, optionally with an extension registry, and BuildParsed produces the message.
    /// </summary>
    public static TOArtifactData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOArtifactData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArtifactData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TOArtifactData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOArtifactData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOArtifactData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOArtifactData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOArtifactData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOArtifactData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TOArtifactData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    private TOArtifactData MakeReadOnly() {
      this.artifacts_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArtifactData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArtifactData, Builder> {
      
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message) and so must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOArtifactData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArtifactData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating member calls first: it swaps in a fresh instance
      /// and merges the old contents into it. resultIsReadOnly must be cleared before
      /// MergeFrom(original), because MergeFrom itself calls PrepareBuilder and would otherwise
      /// copy again without end. When original is the default instance the merge returns at once,
      /// leaving an empty new message.
      /// </summary>
      private TOArtifactData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArtifactData original = result;
          result = new TOArtifactData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArtifactData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a private mutable result is merged into a
      /// new builder so the two builders never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOArtifactData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArtifactData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working message without checking IsInitialized; later edits on
      /// this builder copy first, so the returned message is not changed by them.
      /// </summary>
      public override TOArtifactData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArtifactData) {
          return MergeFrom((TOArtifactData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArtifactData other) {
        // Merging the empty default instance changes nothing, so it returns before PrepareBuilder
        // makes a copy.
        if (other == global::com.garratia.trash.TOArtifactData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.artifacts_.Count != 0) {
          // Repeated fields concatenate: a builder holding [a] merged with a message holding [b,
          // c] ends with [a, b, c].
          result.artifacts_.Add(other.artifacts_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left; each field-1 record appends to the list, so
      /// parsing into a non-empty builder adds to what it already holds.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from inputs that identify fields by name; the name is
          // turned into its wire tag through the sorted name array, and an unknown name is skipped
          // as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArtifactDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArtifactDataFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a group, so control
              // returns to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.artifacts_, global::com.garratia.trash.TOArtifact.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Unlike the count and index getters, this copies first and returns the builder's own
      /// mutable list, so changes made through it change the builder.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArtifact> ArtifactsList {
        get { return PrepareBuilder().artifacts_; }
      }
      public int ArtifactsCount {
        get { return result.ArtifactsCount; }
      }
      public global::com.garratia.trash.TOArtifact GetArtifacts(int index) {
        return result.GetArtifacts(index);
      }
      public Builder SetArtifacts(int index, global::com.garratia.trash.TOArtifact value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.artifacts_[index] = value;
        return this;
      }
      public Builder SetArtifacts(int index, global::com.garratia.trash.TOArtifact.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.artifacts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddArtifacts(global::com.garratia.trash.TOArtifact value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.artifacts_.Add(value);
        return this;
      }
      public Builder AddArtifacts(global::com.garratia.trash.TOArtifact.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.artifacts_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeArtifacts(scg::IEnumerable<global::com.garratia.trash.TOArtifact> values) {
        PrepareBuilder();
        result.artifacts_.Add(values);
        return this;
      }
      public Builder ClearArtifacts() {
        PrepareBuilder();
        result.artifacts_.Clear();
        return this;
      }
    }
    static TOArtifactData() {
      // Reading PBRole.Descriptor makes PBRole's static initialization run before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
