/*
 * Holds a message with three required scalar fields (one int32 and two bools) and one repeated
 * int64 list, as read-only instances built by a mutable Builder. The static ParseFrom overloads
 * fill a new Builder from bytes or a stream and finish with BuildParsed; WriteTo serializes, after
 * first filling the memoized size. A Builder starts by pointing at a shared read-only instance and
 * copies it only on the first change, so a message it has handed out is not altered by later
 * builder calls. Field numbers 1 to 4 fix the wire tags, and a sorted name table maps field names
 * to those tags for input that reports fields by name.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSocialData : pb::GeneratedMessageLite<TOSocialData, TOSocialData.Builder> {
    /// <summary>
    /// Empty instance with its list frozen; Builders start from it, and MergeFrom treats this exact
    /// reference as having nothing to merge.
    /// </summary>
    private static readonly TOSocialData defaultInstance = new TOSocialData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it; WriteTo picks names by
    /// this sorted position, so field 1 uses index 1 and field 2 uses index 3.
    /// </summary>
    private static readonly string[] _tOSocialDataFieldNames = new string[] { "bindAccountRewardGot", "retainingFriends", "retainingRewardGotMask", "shareRewardGot" };
    /// <summary>
    /// Parallel to the name table: each tag is field number times 8 plus wire type 0, e.g.
    /// bindAccountRewardGot is field 3, giving 24.
    /// </summary>
    private static readonly uint[] _tOSocialDataFieldTags = new uint[] { 24, 8, 32, 16 };
    
    private TOSocialData() { }
    
    public static TOSocialData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSocialData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSocialData ThisMessage {
      get { return this; }
    }
    
    public const int RetainingFriendsFieldNumber = 1;
    /// <summary>
    /// The has-flag tells an unset field apart from one set to 0; WriteTo, the size count, Equals
    /// and GetHashCode all check it before using the value.
    /// </summary>
    private bool hasRetainingFriends;
    private int retainingFriends_;
    public bool HasRetainingFriends {
      get { return hasRetainingFriends; }
    }
    public int RetainingFriends {
      get { return retainingFriends_; }
    }
    
    public const int ShareRewardGotFieldNumber = 2;
    private bool hasShareRewardGot;
    private bool shareRewardGot_;
    public bool HasShareRewardGot {
      get { return hasShareRewardGot; }
    }
    public bool ShareRewardGot {
      get { return shareRewardGot_; }
    }
    
    public const int BindAccountRewardGotFieldNumber = 3;
    private bool hasBindAccountRewardGot;
    private bool bindAccountRewardGot_;
    public bool HasBindAccountRewardGot {
      get { return hasBindAccountRewardGot; }
    }
    public bool BindAccountRewardGot {
      get { return bindAccountRewardGot_; }
    }
    
    public const int RetainingRewardGotMaskFieldNumber = 4;
    /// <summary>
    /// Frozen by MakeReadOnly once the message is built; until then only the Builder changes it.
    /// </summary>
    private pb::Collections.PopsicleList<long> retainingRewardGotMask_ = new pb::Collections.PopsicleList<long>();
    public scg::IList<long> RetainingRewardGotMaskList {
      // Callers get a read-only view, so they cannot change a built message through it.
      get { return pbc::Lists.AsReadOnly(retainingRewardGotMask_); }
    }
    public int RetainingRewardGotMaskCount {
      get { return retainingRewardGotMask_.Count; }
    }
    /// <summary>
    /// index must lie in 0 to Count-1; the list rejects any other value.
    /// </summary>
    public long GetRetainingRewardGotMask(int index) {
      return retainingRewardGotMask_[index];
    }
    
    /// <summary>
    /// Only the three scalar fields are required; an empty mask list still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRetainingFriends) return false;
        if (!hasShareRewardGot) return false;
        if (!hasBindAccountRewardGot) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written.
      CalcSerializedSize();
      string[] field_names = _tOSocialDataFieldNames;
      if (hasRetainingFriends) {
        output.WriteInt32(1, field_names[1], RetainingFriends);
      }
      if (hasShareRewardGot) {
        output.WriteBool(2, field_names[3], ShareRewardGot);
      }
      if (hasBindAccountRewardGot) {
        output.WriteBool(3, field_names[0], BindAccountRewardGot);
      }
      // Each element goes out with its own tag 32, not as one packed block, which matches the
      // per-element tag byte counted in CalcSerializedSize.
      if (retainingRewardGotMask_.Count > 0) {
        output.WriteInt64Array(4, field_names[2], retainingRewardGotMask_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus value bytes for each set field. Example: RetainingFriends 300 gives 1 tag byte
    /// plus 2 varint bytes, each set bool gives 2 bytes, and the mask [5, -1] gives 1 plus 10 value
    /// bytes plus 2 tag bytes, so 3 + 2 + 2 + 13 = 20.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRetainingFriends) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RetainingFriends);
      }
      if (hasShareRewardGot) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, ShareRewardGot);
      }
      if (hasBindAccountRewardGot) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, BindAccountRewardGot);
      }
      {
        int dataSize = 0;
        foreach (long element in RetainingRewardGotMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, since tag 32 fits in a single varint byte.
        size += 1 * retainingRewardGotMask_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Mixes fields with XOR, so list order does not change the hash, and a value present twice
    /// cancels out: [7, 7] adds 0.
    /// </summary>
    public override int GetHashCode() {
      int result = GetType().GetHashCode();
      if (hasRetainingFriends) result ^= retainingFriends_.GetHashCode();
      if (hasShareRewardGot) result ^= shareRewardGot_.GetHashCode();
      if (hasBindAccountRewardGot) result ^= bindAccountRewardGot_.GetHashCode();
      foreach(long i in retainingRewardGotMask_)
        result ^= i.GetHashCode();
      return result;
    }
    
    /// <summary>
    /// Unset fields match only unset fields, whatever their stored values; the mask lists must
    /// match element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TOSocialData other = obj as TOSocialData;
      if (other == null) return false;
      if (hasRetainingFriends != other.hasRetainingFriends || (hasRetainingFriends && !retainingFriends_.Equals(other.retainingFriends_))) return false;
      if (hasShareRewardGot != other.hasShareRewardGot || (hasShareRewardGot && !shareRewardGot_.Equals(other.shareRewardGot_))) return false;
      if (hasBindAccountRewardGot != other.hasBindAccountRewardGot || (hasBindAccountRewardGot && !bindAccountRewardGot_.Equals(other.bindAccountRewardGot_))) return false;
      if(retainingRewardGotMask_.Count != other.retainingRewardGotMask_.Count) return false;
      for (int ix=0; ix < retainingRewardGotMask_.Count; ix++)
        if(!retainingRewardGotMask_[ix].Equals(other.retainingRewardGotMask_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field under its name through the base class PrintField helpers.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("retainingFriends", hasRetainingFriends, retainingFriends_, writer);
      PrintField("shareRewardGot", hasShareRewardGot, shareRewardGot_, writer);
      PrintField("bindAccountRewardGot", hasBindAccountRewardGot, bindAccountRewardGot_, writer);
      PrintField("retainingRewardGotMask", retainingRewardGotMask_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh Builder and returns BuildParsed's
    /// result, so parsing follows the same path as MergeFrom.
    /// </summary>
    public static TOSocialData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSocialData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSocialData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOSocialData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOSocialData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSocialData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix from the stream first, then only that many bytes as the message.
    /// </summary>
    public static TOSocialData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOSocialData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOSocialData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOSocialData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so that later Adds on it fail; returns this for chaining.
    /// </summary>
    private TOSocialData MakeReadOnly() {
      retainingRewardGotMask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSocialData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSocialData, Builder> {
      /// <summary>
      /// True while result is a shared or already-built instance that must be copied before any
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSocialData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSocialData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating Builder method calls first: on the first change it
      /// swaps the shared instance for a new private one holding the same field values.
      /// </summary>
      private TOSocialData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSocialData original = result;
          result = new TOSocialData();
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder again; with
          // the flag still set, that call would copy once more.
          resultIsReadOnly = false;
          // If original is DefaultInstance, MergeFrom returns at once and the new instance stays
          // empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSocialData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared empty instance instead of clearing fields, so nothing is
        // copied until the next change.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied by merging, so
      /// the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSocialData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSocialData.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Freezes the result and sets the flag, so the next change on
      /// this Builder copies instead of altering the returned message.
      /// </summary>
      public override TOSocialData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSocialData) {
          return MergeFrom((TOSocialData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields other has set, leaving the rest as they are.
      /// </summary>
      public override Builder MergeFrom(TOSocialData other) {
        if (other == global::com.garratia.trash.TOSocialData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRetainingFriends) {
          RetainingFriends = other.RetainingFriends;
        }
        if (other.HasShareRewardGot) {
          ShareRewardGot = other.ShareRewardGot;
        }
        if (other.HasBindAccountRewardGot) {
          BindAccountRewardGot = other.BindAccountRewardGot;
        }
        // Appends rather than replaces: a builder holding [1] merged with [2, 3] ends with [1, 2,
        // 3].
        if (other.retainingRewardGotMask_.Count != 0) {
          result.retainingRewardGotMask_.Add(other.retainingRewardGotMask_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each known field
      /// directly in result after one PrepareBuilder call.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name comes from input that gives field names; the name is
          // mapped to its tag, and unknown names are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSocialDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSocialDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends a group this message is nested in, so control returns to the caller without
              // consuming more.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasRetainingFriends = input.ReadInt32(ref result.retainingFriends_);
              break;
            }
            case 16: {
              result.hasShareRewardGot = input.ReadBool(ref result.shareRewardGot_);
              break;
            }
            case 24: {
              result.hasBindAccountRewardGot = input.ReadBool(ref result.bindAccountRewardGot_);
              break;
            }
            // 32 is field 4 as single varints and 34 is field 4 as a length-delimited packed
            // block; both forms are read into the same list.
            case 32:
            case 34: {
              input.ReadInt64Array(tag, field_name, result.retainingRewardGotMask_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The Builder's scalar getters read result without copying; only setters and clearers call
      /// PrepareBuilder.
      /// </summary>
      public bool HasRetainingFriends {
        get { return result.hasRetainingFriends; }
      }
      public int RetainingFriends {
        get { return result.RetainingFriends; }
        set { SetRetainingFriends(value); }
      }
      public Builder SetRetainingFriends(int value) {
        PrepareBuilder();
        result.hasRetainingFriends = true;
        result.retainingFriends_ = value;
        return this;
      }
      public Builder ClearRetainingFriends() {
        PrepareBuilder();
        // Clearing resets both the flag and the value, so a cleared field compares equal to one
        // never set.
        result.hasRetainingFriends = false;
        result.retainingFriends_ = 0;
        return this;
      }
      
      public bool HasShareRewardGot {
        get { return result.hasShareRewardGot; }
      }
      public bool ShareRewardGot {
        get { return result.ShareRewardGot; }
        set { SetShareRewardGot(value); }
      }
      public Builder SetShareRewardGot(bool value) {
        PrepareBuilder();
        result.hasShareRewardGot = true;
        result.shareRewardGot_ = value;
        return this;
      }
      public Builder ClearShareRewardGot() {
        PrepareBuilder();
        result.hasShareRewardGot = false;
        result.shareRewardGot_ = false;
        return this;
      }
      
      public bool HasBindAccountRewardGot {
        get { return result.hasBindAccountRewardGot; }
      }
      public bool BindAccountRewardGot {
        get { return result.BindAccountRewardGot; }
        set { SetBindAccountRewardGot(value); }
      }
      public Builder SetBindAccountRewardGot(bool value) {
        PrepareBuilder();
        result.hasBindAccountRewardGot = true;
        result.bindAccountRewardGot_ = value;
        return this;
      }
      public Builder ClearBindAccountRewardGot() {
        PrepareBuilder();
        result.hasBindAccountRewardGot = false;
        result.bindAccountRewardGot_ = false;
        return this;
      }
      
      /// <summary>
      /// Returns the private list itself, so changes made through it go straight into the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<long> RetainingRewardGotMaskList {
        get { return PrepareBuilder().retainingRewardGotMask_; }
      }
      public int RetainingRewardGotMaskCount {
        get { return result.RetainingRewardGotMaskCount; }
      }
      public long GetRetainingRewardGotMask(int index) {
        return result.GetRetainingRewardGotMask(index);
      }
      /// <summary>
      /// Replaces the element at index, which must already exist; this never grows the list.
      /// </summary>
      public Builder SetRetainingRewardGotMask(int index, long value) {
        PrepareBuilder();
        result.retainingRewardGotMask_[index] = value;
        return this;
      }
      public Builder AddRetainingRewardGotMask(long value) {
        PrepareBuilder();
        result.retainingRewardGotMask_.Add(value);
        return this;
      }
      public Builder AddRangeRetainingRewardGotMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        // Appends every value in order to the end of the list.
        result.retainingRewardGotMask_.Add(values);
        return this;
      }
      public Builder ClearRetainingRewardGotMask() {
        PrepareBuilder();
        result.retainingRewardGotMask_.Clear();
        return this;
      }
    }
    static TOSocialData() {
      // Reading PBRole.Descriptor runs PBRole's type initialization, if it has not run yet, before
      // TOSocialData is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
