/*
 * A protocol-buffers lite message carrying an int refresh time (field 1) and a repeated list of
 * TOStore messages (field 2), paired with a nested Builder that constructs it. Messages are
 * immutable once built, and the Builder shares a read-only instance copy-on-write until its first
 * change. Every static ParseFrom overload creates a Builder, merges the input into it and finishes
 * with BuildParsed. Writing first computes and caches the serialized size, then emits each field
 * that is set or non-empty, in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOStoreData : pb::GeneratedMessageLite<TOStoreData, TOStoreData.Builder> {
    /// <summary>
    /// Frozen at type load so its stores list cannot grow; new builders start from it, and
    /// MergeFrom skips it by reference.
    /// </summary>
    private static readonly TOStoreData defaultInstance = new TOStoreData().MakeReadOnly();
    /// <summary>
    /// Must stay sorted ordinally because MergeFrom binary-searches it, and must stay
    /// index-parallel with the tags array below.
    /// </summary>
    private static readonly string[] _tOStoreDataFieldNames = new string[] { "refreshTime", "stores" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type: 1&lt;&lt;3|0 = 8 for the varint refresh
    /// time, 2&lt;&lt;3|2 = 18 for the length-delimited stores.
    /// </summary>
    private static readonly uint[] _tOStoreDataFieldTags = new uint[] { 8, 18 };
    
    public const int RefreshTimeFieldNumber = 1;
    /// <summary>
    /// Separates "never set" from "set to 0", since refreshTime_ alone cannot show that.
    /// </summary>
    private bool hasRefreshTime;
    private int refreshTime_;
    
    public const int StoresFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TOStore> stores_ = new pbc::PopsicleList<global::com.garratia.trash.TOStore>();
    
    /// <summary>
    /// -1 means not yet computed; any other value is returned as is, with no recalculation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOStoreData() { }
    
    public static TOStoreData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOStoreData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOStoreData ThisMessage {
      get { return this; }
    }
    
    public bool HasRefreshTime {
      get { return hasRefreshTime; }
    }
    public int RefreshTime {
      get { return refreshTime_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOStore> StoresList {
      get { return stores_; }
    }
    public int StoresCount {
      get { return stores_.Count; }
    }
    public global::com.garratia.trash.TOStore GetStores(int index) {
      return stores_[index];
    }
    
    public override bool IsInitialized {
      get {
        // An unset refresh time makes the message uninitialized even with no stores, and every
        // nested store must also be initialized.
        if (!hasRefreshTime) return false;
        foreach (global::com.garratia.trash.TOStore element in StoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written; the cached value is discarded here.
      CalcSerializedSize();
      string[] field_names = _tOStoreDataFieldNames;
      if (hasRefreshTime) {
        output.WriteInt32(1, field_names[0], RefreshTime);
      }
      if (stores_.Count > 0) {
        // An empty list writes nothing at all for field 2.
        output.WriteMessageArray(2, field_names[1], stores_);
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
    /// Example: refresh time 300 plus one 5-byte store gives 1 tag byte + 2 varint bytes = 3, plus
    /// 1 tag + 1 length + 5 = 7, for 10 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRefreshTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RefreshTime);
      }
      foreach (global::com.garratia.trash.TOStore element in StoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR ignores order and lets two equal stores cancel out, so collisions are likelier; it still
    /// agrees with Equals, because equal messages produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRefreshTime) hash ^= refreshTime_.GetHashCode();
      foreach(TOStore i in stores_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOStoreData other = obj as TOStoreData;
      if (other == null) return false;
      // The refresh values are compared only when both sides have one set; two unset messages
      // match whatever their stored zeros.
      if (hasRefreshTime != other.hasRefreshTime || (hasRefreshTime && !refreshTime_.Equals(other.refreshTime_))) return false;
      if (stores_.Count != other.stores_.Count) return false;
      for (int ix=0; ix < stores_.Count; ix++)
        if (!stores_[ix].Equals(other.stores_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("refreshTime", hasRefreshTime, refreshTime_, writer);
      PrintField("stores", stores_, writer);
    }
    #region MergeFrom(pb::IMessageLite) and static ParseFrom(...) methods.
    public static TOStoreData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOStoreData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOStoreData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOStoreData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOStoreData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOStoreData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOStoreData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOStoreData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOStoreData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOStoreData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion

    /// <summary>
    /// Only the list is locked; the scalar fields stay writable, which is why the Builder tracks
    /// read-only state with its own flag.
    /// </summary>
    private TOStoreData MakeReadOnly() {
      stores_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOStoreData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading PBRole.Descriptor forces that class's static initialization to run before this type
    /// is used.
    /// </summary>
    static TOStoreData() {
      object.ReferenceEquals(PBRole.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOStoreData, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a built message), so
      /// it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOStoreData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOStoreData.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TOStoreData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The first call swaps in a fresh
      /// instance and copies the old fields into it; later calls return the private copy directly.
      /// </summary>
      private TOStoreData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOStoreData original = result;
          result = new TOStoreData();
          resultIsReadOnly = false;
          // Merging the shared default returns at once, leaving the fresh instance empty; the flag
          // is already false, so the nested PrepareBuilder call does not copy again.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOStoreData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating; the next change will copy again.
      /// </summary>
      public override Builder Clear() {
        result = TOStoreData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, but a mutable one is copied so that the
      /// two builders cannot change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOStoreData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOStoreData.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. After freezing, the next change on this builder copies
      /// first, so the returned message never changes.
      /// </summary>
      public override TOStoreData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOStoreData) {
          return MergeFrom((TOStoreData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOStoreData other) {
        // A reference check: merging the default changes nothing and skips the copy.
        if (other == global::com.garratia.trash.TOStoreData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRefreshTime) {
          // Goes through SetRefreshTime, so the has-flag is set along with the value.
          RefreshTime = other.RefreshTime;
        }
        if (other.stores_.Count != 0) {
          // Appends the other message's stores after the current ones instead of replacing them,
          // as repeated fields merge.
          result.stores_.Add(other.stores_);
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
        // Loops until ReadTag reports no further tag, which ends parsing of the whole input.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name; a known name is
          // mapped to its numeric tag and an unknown one is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOStoreDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOStoreDataFieldTags[field_ordinal];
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
              // An end-group tag stops parsing here so that an enclosing group reader can
              // continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes ReadInt32's result; a later occurrence of field 1 overwrites an
              // earlier one.
              result.hasRefreshTime = input.ReadInt32(ref result.refreshTime_);
              break;
            }
            case 18: {
              // Parses stores into the list, with TOStore.DefaultInstance as the prototype for
              // each element.
              input.ReadMessageArray(tag, field_name, result.stores_, global::com.garratia.trash.TOStore.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRefreshTime {
        get { return result.hasRefreshTime; }
      }
      public int RefreshTime {
        get { return result.RefreshTime; }
        set { SetRefreshTime(value); }
      }
      public Builder SetRefreshTime(int value) {
        PrepareBuilder();
        result.hasRefreshTime = true;
        result.refreshTime_ = value;
        return this;
      }
      public Builder ClearRefreshTime() {
        PrepareBuilder();
        result.hasRefreshTime = false;
        result.refreshTime_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOStore> StoresList {
        // Calls PrepareBuilder, so the list returned is this builder's private, writable copy, and
        // changes made through it change this builder.
        get { return PrepareBuilder().stores_; }
      }
      public int StoresCount {
        // Reads without copying, so counting a shared result allocates nothing.
        get { return result.StoresCount; }
      }
      public global::com.garratia.trash.TOStore GetStores(int index) {
        return result.GetStores(index);
      }
      public Builder SetStores(int index, global::com.garratia.trash.TOStore value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An index outside the current list is rejected by the list itself; no range check is made
        // here.
        result.stores_[index] = value;
        return this;
      }
      public Builder SetStores(int index, global::com.garratia.trash.TOStore.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores a snapshot built right now; later changes to builderForValue do not reach this
        // list.
        result.stores_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStores(global::com.garratia.trash.TOStore value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_.Add(value);
        return this;
      }
      public Builder AddStores(global::com.garratia.trash.TOStore.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stores_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing stores.
      /// </summary>
      public Builder AddRangeStores(scg::IEnumerable<global::com.garratia.trash.TOStore> values) {
        PrepareBuilder();
        result.stores_.Add(values);
        return this;
      }
      public Builder ClearStores() {
        PrepareBuilder();
        // Clears only the private copy, so messages built earlier keep their stores.
        result.stores_.Clear();
        return this;
      }
    }

  }
}
#endregion
