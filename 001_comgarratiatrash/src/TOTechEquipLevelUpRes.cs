/*
 * Carries a response holding a list of doubles, attached to TOMessage as an extension under field
 * number 821, and converts it to and from the protocol buffer wire format. The list is a
 * PopsicleList that the builder edits freely and that MakeReadOnly freezes when BuildPartial hands
 * the message out. After that, PrepareBuilder copies into a new list before any further edit.
 * Parsing accepts both packed and unpacked encodings of the field, writing emits one tagged double
 * per element, and the encoded size is cached after its first computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipLevelUpRes : pb::GeneratedMessageLite<TOTechEquipLevelUpRes, TOTechEquipLevelUpRes.Builder> {
    public const int MsgFieldNumber = 821;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipLevelUpRes> Msg;
    public const int PropertiesFieldNumber = 1;
    private static readonly TOTechEquipLevelUpRes defaultInstance = new TOTechEquipLevelUpRes().MakeReadOnly();
    private static readonly string[] _tOTechEquipLevelUpResFieldNames = new string[] { "properties" };
    /// <summary>
    /// 9 is field 1 with wire type 1, the fixed 64-bit form of a double. Name-keyed input is mapped
    /// to that unpacked form.
    /// </summary>
    private static readonly uint[] _tOTechEquipLevelUpResFieldTags = new uint[] { 9 };
    /// <summary>
    /// Starts out mutable. The message's own getters expose it only through a read-only view or by
    /// index.
    /// </summary>
    private pbc::PopsicleList<double> properties_ = new pbc::PopsicleList<double>();
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipLevelUpRes() {
    }
    
    public static TOTechEquipLevelUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipLevelUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipLevelUpRes ThisMessage {
      get { return this; }
    }
    
    public scg::IList<double> PropertiesList {
      get { return pbc::Lists.AsReadOnly(properties_); }
    }
    public int PropertiesCount {
      get { return properties_.Count; }
    }
    public double GetProperties(int index) {
      return properties_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipLevelUpResFieldNames;
      // An empty list writes nothing at all.
      if (properties_.Count > 0) {
        output.WriteDoubleArray(1, field_names[0], properties_);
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
    /// Each double is counted as a fixed 8 bytes plus a one-byte tag, so three values give 8*3 +
    /// 1*3 = 27 bytes and an empty list gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        dataSize = 8 * properties_.Count;
        size += dataSize;
        size += 1 * properties_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(double i in properties_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must have the same length and equal elements at each index. double.Equals counts NaN
    /// as equal to NaN, unlike the == operator.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipLevelUpRes other = obj as TOTechEquipLevelUpRes;
      if (other == null) return false;
      if(properties_.Count != other.properties_.Count) return false;
      for (int ix=0; ix < properties_.Count; ix++)
        if(!properties_[ix].Equals(other.properties_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("properties", properties_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what keeps a built message from changing through its builder.
    /// </summary>
    private TOTechEquipLevelUpRes MakeReadOnly() {
      properties_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipLevelUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipLevelUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipLevelUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipLevelUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipLevelUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The fresh instance brings its own empty list, and MergeFrom appends the original's values
      /// into it, so edits never reach the frozen list of a built message.
      /// </summary>
      private TOTechEquipLevelUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipLevelUpRes original = result;
          result = new TOTechEquipLevelUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipLevelUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTechEquipLevelUpRes.DefaultInstance;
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
      
      public override TOTechEquipLevelUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipLevelUpRes.DefaultInstance; }
      }
      
      public override TOTechEquipLevelUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipLevelUpRes) {
          return MergeFrom((TOTechEquipLevelUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Values from other are appended, not substituted. Merging [1.5] into a builder holding
      /// [2.0] yields [2.0, 1.5].
      /// </summary>
      public override Builder MergeFrom(TOTechEquipLevelUpRes other) {
        if (other == global::com.garratia.trash.TOTechEquipLevelUpRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.properties_.Count != 0) {
          result.properties_.Add(other.properties_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipLevelUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipLevelUpResFieldTags[field_ordinal];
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
            // Tag 10 is field 1 as a length-delimited packed run, and tag 9 is a single unpacked
            // double. ReadDoubleArray appends from either form, so both encodings parse to the
            // same list.
            case 10:
            case 9: {
              input.ReadDoubleArray(tag, field_name, result.properties_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live private list after PrepareBuilder, so changes made through it appear in
      /// the message built later.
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
      /// index must lie in 0 to PropertiesCount-1. This replaces an element and cannot grow the
      /// list.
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
      /// <summary>
      /// Empties the private copy only. A message already built keeps its frozen list.
      /// </summary>
      public Builder ClearProperties() {
        PrepareBuilder();
        result.properties_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes PBMessage's static initialization run before this type
    /// is first used.
    /// </summary>
    static TOTechEquipLevelUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
