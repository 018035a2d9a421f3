/*
 * Defines an immutable protocol buffer message with one repeated int32 field, types (field 1), and
 * a Builder using the same copy-on-write pattern. A shared frozen instance is copied into a
 * private one on the first change and frozen again when built. Writing uses one tag per value,
 * while parsing accepts both that form and a packed form in which many values share one
 * length-delimited record. The type also declares an extension slot, Msg, on TOMessage with field
 * number 422.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityPullReq : pb::GeneratedMessageLite<TOActivityPullReq, TOActivityPullReq.Builder> {
    private TOActivityPullReq() { }
    /// <summary>
    /// Shared empty message; new and cleared builders start from it, and MergeFrom compares against
    /// it by reference.
    /// </summary>
    private static readonly TOActivityPullReq defaultInstance = new TOActivityPullReq().MakeReadOnly();
    /// <summary>
    /// BinarySearch in MergeFrom requires these names to stay in ordinal order, parallel to the
    /// tags array.
    /// </summary>
    private static readonly string[] _tOActivityPullReqFieldNames = new string[] { "types" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint): 1 &lt;&lt; 3 | 0.
    /// </summary>
    private static readonly uint[] _tOActivityPullReqFieldTags = new uint[] { 8 };
    
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityPullReq> Msg;
    public const int MsgFieldNumber = 422;
    public const int TypesFieldNumber = 1;
    
    public static TOActivityPullReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityPullReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityPullReq ThisMessage {
      get { return this; }
    }
    
    private pbc::PopsicleList<int> types_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TypesList {
      // Wrapped read-only, unlike the builder's TypesList, which hands out the editable list.
      get { return pbc::Lists.AsReadOnly(types_); }
    }
    public int TypesCount {
      get { return types_.Count; }
    }
    public int GetTypes(int index) {
      return types_[index];
    }
    
    public override bool IsInitialized {
      get {
        // The message has no sub-messages or required fields, so it is always complete.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOActivityPullReqFieldNames;
      // Each value is written with its own tag; an empty list writes nothing.
      if (types_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], types_);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        // Sums each value's varint length, e.g. types {1, 300} give 1 + 2 = 3 data bytes plus 2
        // tag bytes for 5 in total; a negative value takes 10 bytes as a varint.
        int dataSize = 0;
        foreach (int element in TypesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 8 is below 128, so each element's tag costs exactly one byte.
        size += 1 * types_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order, so {1, 2} and {2, 1} hash alike, while Equals, comparing by position,
      // tells them apart.
      foreach(int i in types_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityPullReq other = obj as TOActivityPullReq;
      if (other == null) return false;
      if (types_.Count != other.types_.Count) return false;
      for (int ix=0; ix < types_.Count; ix++)
        if (!types_[ix].Equals(other.types_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("types", types_, writer);
    }
    
    public static TOActivityPullReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityPullReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivityPullReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityPullReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOActivityPullReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivityPullReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivityPullReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes types_ and returns this for inline use.
    /// </summary>
    private TOActivityPullReq MakeReadOnly() {
      types_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityPullReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityPullReq, Builder> {
      private bool resultIsReadOnly;
      private TOActivityPullReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityPullReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears resultIsReadOnly before merging the shared contents in, so the nested MergeFrom
      /// call to PrepareBuilder returns at once instead of copying again.
      /// </summary>
      private TOActivityPullReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityPullReq original = result;
          result = new TOActivityPullReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityPullReq MessageBeingBuilt {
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
      /// A shared result is shared again; a private one is copied by merging, so two builders never
      /// edit one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityPullReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityPullReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and marks the result shared, so a later change through this builder copies first
      /// and the built message stays unchanged.
      /// </summary>
      public override TOActivityPullReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityPullReq) {
          return MergeFrom((TOActivityPullReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's values after the existing ones; the default instance is skipped by
      /// reference without copying.
      /// </summary>
      public override Builder MergeFrom(TOActivityPullReq other) {
        if (other == global::com.garratia.trash.TOActivityPullReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.types_.Count != 0) {
          result.types_.Add(other.types_);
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
          // A field named in the input is mapped to tag 8 when found in the name table; an unknown
          // name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityPullReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityPullReqFieldTags[field_ordinal];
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
            // Tag 10 is field 1 with wire type 2, a packed run where one length prefix covers many
            // varints, e.g. bytes 0A 02 01 02 yield types 1 and 2. Tag 8 carries one varint per
            // tag, and both forms append to the same list.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.types_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// PrepareBuilder makes the returned list this builder's private, editable copy.
      /// </summary>
      public pbc::IPopsicleList<int> TypesList {
        get { return PrepareBuilder().types_; }
      }
      public int TypesCount {
        get { return result.TypesCount; }
      }
      public int GetTypes(int index) {
        return result.GetTypes(index);
      }
      /// <summary>
      /// Replaces an existing element; it does not grow the list.
      /// </summary>
      public Builder SetTypes(int index, int value) {
        PrepareBuilder();
        result.types_[index] = value;
        return this;
      }
      public Builder AddTypes(int value) {
        PrepareBuilder();
        result.types_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends in enumeration order after any existing values.
      /// </summary>
      public Builder AddRangeTypes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.types_.Add(values);
        return this;
      }
      public Builder ClearTypes() {
        PrepareBuilder();
        result.types_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Touches PBMessage.Descriptor only so that class's static initializer runs before this type
    /// is first used; the result is discarded.
    /// </summary>
    static TOActivityPullReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
