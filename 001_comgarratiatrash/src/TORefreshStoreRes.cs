/*
 * Defines an immutable protocol-buffer message holding a repeated list of TOShelf messages (field
 * 1) and two optional int32 fields, refreshTime (field 2) and date (field 3), together with its
 * Builder. Parsing goes through a fresh Builder whose MergeFrom reads tags and appends shelves or
 * sets scalars, and BuildParsed finishes it. The Builder shares a read-only instance until its
 * first change, then copies it into a private one. Building calls MakeReadOnly, which freezes the
 * stores list. The message counts as initialized only when every contained TOShelf does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORefreshStoreRes : global::Google.ProtocolBuffers.GeneratedMessageLite<TORefreshStoreRes, TORefreshStoreRes.Builder> {
    /// <summary>
    /// Shared empty instance whose empty list is frozen by MakeReadOnly; every new Builder starts
    /// from it.
    /// </summary>
    private static readonly TORefreshStoreRes defaultInstance = new TORefreshStoreRes().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally for the BinarySearch in MergeFrom, so positions differ from field
    /// numbers: stores sits at index 2, date at index 0.
    /// </summary>
    private static readonly string[] _tORefreshStoreResFieldNames = new string[] { "date", "refreshTime", "stores" };
    /// <summary>
    /// Tags in the same order as the names: date 3&lt;&lt;3|0 = 24, refreshTime 2&lt;&lt;3|0 = 16,
    /// and stores 1&lt;&lt;3|2 = 10, because embedded messages use the length-delimited wire type.
    /// </summary>
    private static readonly uint[] _tORefreshStoreResFieldTags = new uint[] { 24, 16, 10 };
    #region Extension registration
    /// <summary>
    /// Static extension handle typed to attach this message to a TOMessage; this class only
    /// declares it.
    /// </summary>
    public static global::Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TORefreshStoreRes> Msg;
    #endregion
    #region Constructors
    private TORefreshStoreRes() { }
    #endregion
    
    public const int MsgFieldNumber = 363;
    
    public const int StoresFieldNumber = 1;
    /// <summary>
    /// Each instance gets its own list, which stays writable until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOShelf> stores_ = new pbc::PopsicleList<global::com.garratia.trash.TOShelf>();
    public const int RefreshTimeFieldNumber = 2;
    private bool hasRefreshTime;
    private int refreshTime_;
    public const int DateFieldNumber = 3;
    private bool hasDate;
    private int date_;
    /// <summary>
    /// Cached result of CalcSerializedSize; -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TORefreshStoreRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORefreshStoreRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORefreshStoreRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Exposes the list object itself, which is frozen once the message has been built.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOShelf> StoresList {
      get { return stores_; }
    }
    public int StoresCount {
      get { return stores_.Count; }
    }
    /// <summary>
    /// Plain index lookup; an out-of-range index throws from the list.
    /// </summary>
    public global::com.garratia.trash.TOShelf GetStores(int index) {
      return stores_[index];
    }
    
    public bool HasRefreshTime {
      get { return hasRefreshTime; }
    }
    public int RefreshTime {
      get { return refreshTime_; }
    }
    
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    /// <summary>
    /// No scalar field is required; the check only descends into each shelf, so an empty list
    /// passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOShelf element in StoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the serialized size before any field is written.
      int size = SerializedSize;
      string[] field_names = _tORefreshStoreResFieldNames;
      // An empty list writes nothing; otherwise each shelf is written under field 1 in list order.
      if (stores_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOShelf>(1, field_names[2], stores_);
      }
      if (hasRefreshTime) {
        output.WriteInt32(2, field_names[1], RefreshTime);
      }
      if (hasDate) {
        output.WriteInt32(3, field_names[0], Date);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each shelf adds its tag, length prefix and body through ComputeMessageSize; two 5-byte
      // shelves add (1+1+5)*2 = 14.
      foreach (global::com.garratia.trash.TOShelf element in StoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasRefreshTime) {
        // A negative int32 is sign-extended to 64 bits, so it costs 10 bytes plus the 1-byte tag.
        size += pb::CodedOutputStream.ComputeInt32Size(2, RefreshTime);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR of element hashes ignores order, and two equal shelves cancel each other out, while
      // Equals compares in order; equal messages still hash equally.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOShelf i in stores_)
        hash ^= i.GetHashCode();
      if (hasRefreshTime) hash ^= RefreshTime.GetHashCode();
      if (hasDate) hash ^= Date.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TORefreshStoreRes other = obj as TORefreshStoreRes;
      if (other == null) return false;
      // Lists must match in length and element by element in the same order.
      if(stores_.Count != other.stores_.Count) return false;
      for (int ix=0; ix < stores_.Count; ix++)
        if(!stores_[ix].Equals(other.stores_[ix])) return false;
      // Scalars compare has-flags first, so an unset field differs from one explicitly set to 0.
      if (hasRefreshTime != other.hasRefreshTime || (hasRefreshTime && !refreshTime_.Equals(other.refreshTime_))) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField<global::com.garratia.trash.TOShelf>("stores", stores_, writer);
      PrintField("refreshTime", hasRefreshTime, refreshTime_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    #region Parsing Static Methods
    
    /// <summary>
    /// Every overload fills a new Builder from its input and finishes with BuildParsed.
    /// </summary>
    public static TORefreshStoreRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TORefreshStoreRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TORefreshStoreRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TORefreshStoreRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TORefreshStoreRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TORefreshStoreRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TORefreshStoreRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezing the list is what keeps a built message from changing through StoresList; the
    /// builder's later edits go to a new copy.
    /// </summary>
    private TORefreshStoreRes MakeReadOnly() {
      stores_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORefreshStoreRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<TORefreshStoreRes, Builder> {
      /// <summary>
      /// True while result may be shared (DefaultInstance, a prototype, or a message already handed
      /// out), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TORefreshStoreRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(TORefreshStoreRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy gets its own empty list, and MergeFrom appends the original's shelves to it, so
      /// the frozen list of a built message is never written.
      /// </summary>
      private TORefreshStoreRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TORefreshStoreRes original = result;
          result = new TORefreshStoreRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TORefreshStoreRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default; the next write copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a private one is copied so the two builders
      /// never share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORefreshStoreRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TORefreshStoreRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the builder's own instance and freezes it; a later setter on this builder copies
      /// first instead of altering the returned message.
      /// </summary>
      public override TORefreshStoreRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORefreshStoreRes) {
          return MergeFrom((TORefreshStoreRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TORefreshStoreRes other) {
        // Reference check against the shared default only.
        if (other == global::com.garratia.trash.TORefreshStoreRes.DefaultInstance) return this;
        PrepareBuilder();
        // Shelves are appended, not replaced: a builder holding 2 shelves merged with a message
        // holding 3 ends up with 5. The scalars are overwritten only when they are set on other.
        if (other.stores_.Count != 0) {
          result.stores_.Add(other.stores_);
        }
        if (other.HasRefreshTime) {
          RefreshTime = other.RefreshTime;
        }
        if (other.HasDate) {
          Date = other.Date;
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
          // A zero tag with a name comes from name-keyed input; the name is mapped to its wire
          // tag, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORefreshStoreResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORefreshStoreResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain zero tag is invalid on the wire and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the shelf or shelves read for this tag to result.stores_, using
              // TOShelf.DefaultInstance as the prototype to parse into.
              input.ReadMessageArray<global::com.garratia.trash.TOShelf>(tag, field_name, result.stores_, global::com.garratia.trash.TOShelf.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadInt32's return value becomes the has-flag, so it is set only when a value was
              // read.
              result.hasRefreshTime = input.ReadInt32(ref result.refreshTime_);
              break;
            }
            case 24: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder before returning, so callers get this builder's private writable
      /// list, and their edits change the builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOShelf> StoresList {
        get { return PrepareBuilder().stores_; }
      }
      /// <summary>
      /// Reads go to result without copying, so counting or indexing never triggers the
      /// copy-on-write.
      /// </summary>
      public int StoresCount {
        get { return result.StoresCount; }
      }
      public global::com.garratia.trash.TOShelf GetStores(int index) {
        return result.GetStores(index);
      }
      public Builder SetStores(int index, global::com.garratia.trash.TOShelf value) {
        // The null check runs before PrepareBuilder, so a rejected call leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_[index] = value;
        return this;
      }
      public Builder SetStores(int index, global::com.garratia.trash.TOShelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build is called on the given builder at this point, and the element stored is what that
        // builder holds now.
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
      public Builder AddRangeStores(scg::IEnumerable<global::com.garratia.trash.TOShelf> values) {
        PrepareBuilder();
        // Appends every element of values in order.
        result.stores_.Add(values);
        return this;
      }
      public Builder ClearStores() {
        PrepareBuilder();
        // Clears only the builder's private copy; a message built earlier keeps its shelves.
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
      public Builder SetRefreshTime(int value) {
        PrepareBuilder();
        // Setters call PrepareBuilder first, so a shared or already built instance is never
        // modified.
        result.hasRefreshTime = true;
        result.refreshTime_ = value;
        return this;
      }
      public Builder ClearRefreshTime() {
        PrepareBuilder();
        result.hasRefreshTime = false;
        // Clearing also resets the value, so RefreshTime reads 0 again.
        result.refreshTime_ = 0;
        return this;
      }
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TORefreshStoreRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
