/*
 * Models a message with a repeated list of TOShelf entries (field 1) and an optional int32 refresh
 * time (field 2), plus a copy-on-write Builder. The message side sizes, writes, hashes, compares
 * and prints both fields, and it counts as initialized only when every shelf is. A builder shares
 * its result until PrepareBuilder copies it for the first change, and BuildPartial freezes the
 * shelf list through MakeReadOnly. Parsing accepts binary tags or field names mapped to tags
 * through the parallel name and tag tables. It appends each shelf it reads and overwrites the
 * refresh time.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOUnlockStoreRes : pb::GeneratedMessageLite<TOUnlockStoreRes, TOUnlockStoreRes.Builder> {
    public const int MsgFieldNumber = 123;
    /// <summary>
    /// Typed as an extension of TOMessage whose value is a TOUnlockStoreRes; MsgFieldNumber holds
    /// 123 next to it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOUnlockStoreRes> Msg;
    public const int StoresFieldNumber = 1;
    public const int RefreshTimeFieldNumber = 2;
    private static readonly TOUnlockStoreRes defaultInstance = new TOUnlockStoreRes().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for Array.BinarySearch, and each name's tag sits at the same
    /// index in the next array: "refreshTime" maps to 16 (field 2, varint: 2&lt;&lt;3|0) and
    /// "stores" maps to 10 (field 1, length-delimited: 1&lt;&lt;3|2). Adding a field means keeping
    /// both arrays in step and the names sorted.
    /// </summary>
    private static readonly string[] _tOUnlockStoreResFieldNames = new string[] { "refreshTime", "stores" };
    private static readonly uint[] _tOUnlockStoreResFieldTags = new uint[] { 16, 10 };
    /// <summary>
    /// Repeated shelves; MakeReadOnly freezes this list on built and default messages.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOShelf> stores_ = new pbc::PopsicleList<global::com.garratia.trash.TOShelf>();
    /// <summary>
    /// Tracks whether field 2 was set, so a set 0 is told apart from an absent value in output,
    /// Equals and GetHashCode.
    /// </summary>
    private bool hasRefreshTime;
    private int refreshTime_;
    /// <summary>
    /// -1 means the size has not been computed; otherwise it holds the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOUnlockStoreRes() {
    }
    
    public static TOUnlockStoreRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOUnlockStoreRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOUnlockStoreRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself rather than a copy; on a message from BuildPartial it has been
    /// frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOShelf> StoresList {
      get { return stores_; }
    }
    public int StoresCount {
      get { return stores_.Count; }
    }
    public global::com.garratia.trash.TOShelf GetStores(int index) {
      return stores_[index];
    }
    
    public bool HasRefreshTime {
      get { return hasRefreshTime; }
    }
    public int RefreshTime {
      get { return refreshTime_; }
    }
    
    /// <summary>
    /// One uninitialized shelf makes the whole message uninitialized; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOShelf element in StoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// field_names is sorted by name, so index 1 is "stores" and index 0 is "refreshTime". An empty
    /// list or an unset refresh time writes nothing for that field.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOUnlockStoreResFieldNames;
      if (stores_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], stores_);
      }
      if (hasRefreshTime) {
        output.WriteInt32(2, field_names[0], RefreshTime);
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
    /// Each shelf adds its tag, length prefix and body through ComputeMessageSize, and a set
    /// refresh time adds its tag plus varint. Example: no shelves and RefreshTime 300 give 1 tag
    /// byte plus 2 varint bytes, 3 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOShelf element in StoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasRefreshTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RefreshTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with each shelf's hash and the refresh time's hash if set. XOR ignores
    /// order and cancels equal pairs, so two lists that differ only in order hash alike; Equals
    /// still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOShelf i in stores_)
        hash ^= i.GetHashCode();
      if (hasRefreshTime) hash ^= refreshTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Shelves must match in count and position; the refresh time matters only when set, and both
    /// sides must agree on whether it is set.
    /// </summary>
    public override bool Equals(object obj) {
      TOUnlockStoreRes other = obj as TOUnlockStoreRes;
      if (other == null) return false;
      if(stores_.Count != other.stores_.Count) return false;
      for (int ix=0; ix < stores_.Count; ix++)
        if(!stores_[ix].Equals(other.stores_[ix])) return false;
      if (hasRefreshTime != other.hasRefreshTime || (hasRefreshTime && !refreshTime_.Equals(other.refreshTime_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stores", stores_, writer);
      PrintField("refreshTime", hasRefreshTime, refreshTime_, writer);
    }
    
    /// <summary>
    /// Freezes the shelf list so the default instance and built messages can't have shelves added
    /// or removed.
    /// </summary>
    private TOUnlockStoreRes MakeReadOnly() {
      stores_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOUnlockStoreRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOUnlockStoreRes, Builder> {
      /// <summary>
      /// True while result may be shared with the default or a prototype; every mutator calls
      /// PrepareBuilder first to get a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TOUnlockStoreRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOUnlockStoreRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOUnlockStoreRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a fresh instance by merging. The flag drops before
      /// MergeFrom(original) so MergeFrom's own PrepareBuilder call does not recurse. The copy gets
      /// new lists, so edits don't reach the original.
      /// </summary>
      private TOUnlockStoreRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOUnlockStoreRes original = result;
          result = new TOUnlockStoreRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOUnlockStoreRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOUnlockStoreRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared by both builders; a writable one is merged into a new builder so
      /// later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOUnlockStoreRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOUnlockStoreRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the shelf list and marks result shared, so a later edit through this builder
      /// copies first and the returned message keeps its contents.
      /// </summary>
      public override TOUnlockStoreRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOUnlockStoreRes) {
          return MergeFrom((TOUnlockStoreRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Shelves are appended and a set refresh time overwrites. Example: a builder with shelves
      /// [A] and RefreshTime 5, merged with shelves [B] and no refresh time, ends with [A, B] and
      /// 5. Merging the default instance returns early without copying.
      /// </summary>
      public override Builder MergeFrom(TOUnlockStoreRes other) {
        if (other == global::com.garratia.trash.TOUnlockStoreRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.stores_.Count != 0) {
          result.stores_.Add(other.stores_);
        }
        if (other.HasRefreshTime) {
          RefreshTime = other.RefreshTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A zero tag with a name is mapped to its binary tag
      /// through the name table; unknown names are skipped. A zero tag with no name throws
      /// InvalidTag, and an end-group tag ends the message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOUnlockStoreResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOUnlockStoreResFieldTags[field_ordinal];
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
              // Each occurrence of field 1 parses one shelf against TOShelf.DefaultInstance and
              // appends it; shelves already in the list are kept.
              input.ReadMessageArray(tag, field_name, result.stores_, global::com.garratia.trash.TOShelf.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The has flag takes ReadInt32's return value; a later occurrence overwrites the
              // earlier value.
              result.hasRefreshTime = input.ReadInt32(ref result.refreshTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets this builder's private list, never the shared one
      /// of a prototype or the default.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOShelf> StoresList {
        get { return PrepareBuilder().stores_; }
      }
      /// <summary>
      /// Reading needs no copy, so this goes straight to result.
      /// </summary>
      public int StoresCount {
        get { return result.StoresCount; }
      }
      public global::com.garratia.trash.TOShelf GetStores(int index) {
        return result.GetStores(index);
      }
      /// <summary>
      /// Null is rejected with the argument name; index must lie within the current count.
      /// </summary>
      public Builder SetStores(int index, global::com.garratia.trash.TOShelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build() at that index; a null builder
      /// throws.
      /// </summary>
      public Builder SetStores(int index, global::com.garratia.trash.TOShelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stores_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStores(global::com.garratia.trash.TOShelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_.Add(value);
        return this;
      }
      public Builder AddStores(global::com.garratia.trash.TOShelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stores_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every shelf from values in order, after the existing ones.
      /// </summary>
      public Builder AddRangeStores(scg::IEnumerable<global::com.garratia.trash.TOShelf> values) {
        PrepareBuilder();
        result.stores_.Add(values);
        return this;
      }
      public Builder ClearStores() {
        PrepareBuilder();
        result.stores_.Clear();
        return this;
      }
      
      public bool HasRefreshTime {
        get { return result.hasRefreshTime; }
      }
      public int RefreshTime {
        get { return result.RefreshTime; }
        set { SetRefreshTime(value); }
      }
      /// <summary>
      /// Sets the flag along with the value, so a value of 0 is still written and compared.
      /// </summary>
      public Builder SetRefreshTime(int value) {
        PrepareBuilder();
        result.hasRefreshTime = true;
        result.refreshTime_ = value;
        return this;
      }
      /// <summary>
      /// Drops the flag and zeroes the value, so the field is neither written nor counted in Equals
      /// or GetHashCode.
      /// </summary>
      public Builder ClearRefreshTime() {
        PrepareBuilder();
        result.hasRefreshTime = false;
        result.refreshTime_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads PBMessage.Descriptor only so that PBMessage's static initialization runs before this
    /// type is used; the result is discarded.
    /// </summary>
    static TOUnlockStoreRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
