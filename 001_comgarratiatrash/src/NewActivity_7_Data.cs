/*
 * Defines a protocol buffers lite message that holds a required score and cd, a repeated list of
 * int shop values and a repeated list of NewActivity_7_Purchase messages, together with an
 * immutable default instance and a mutable Builder. Messages are assembled through the Builder,
 * either by setters or by merging another message or a coded input stream. Build or BuildPartial
 * then freezes the message, which makes both lists read-only. A frozen message writes its fields
 * in field-number order, caches its encoded size after the first computation, and compares by
 * field values. The Builder copies on write: it shares a read-only message until its first change,
 * then works on a private copy.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NewActivity_7_Data : pb::GeneratedMessageLite<NewActivity_7_Data, NewActivity_7_Data.Builder> {
    /// <summary>
    /// Frozen when the type initializes. Builder constructors and Clear point at this shared
    /// instance, so it must never be mutated. MergeFrom returns early when it is handed this
    /// instance.
    /// </summary>
    private static readonly NewActivity_7_Data defaultInstance = new NewActivity_7_Data().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so Array.BinarySearch in MergeFrom can find a name. Each name's
    /// index lines up with its tag in the next array, and WriteTo indexes into this array: cd is 0,
    /// purchase 1, score 2, shops 3.
    /// </summary>
    private static readonly string[] _newActivity7DataFieldNames = new string[] { "cd", "purchase", "score", "shops" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: score 1&lt;&lt;3|0
    /// = 8, shops 2&lt;&lt;3|0 = 16, purchase 3&lt;&lt;3|2 = 26, cd 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly uint[] _newActivity7DataFieldTags = new uint[] { 32, 26, 8, 16 };

    #region Extensions
    public const int DataFieldNumber = 108;
    /// <summary>
    /// Extension handle for attaching this message to TONewActivityData under number 108. This
    /// class never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_7_Data> Data;
    #endregion

    public const int ScoreFieldNumber = 1;
    /// <summary>
    /// The has flags record whether a scalar was set, because 0 is a valid value. IsInitialized,
    /// WriteTo, Equals and GetHashCode all consult them.
    /// </summary>
    private bool hasScore;
    private int score_;

    public const int ShopsFieldNumber = 2;
    private pbc::PopsicleList<int> shops_ = new pbc::PopsicleList<int>();

    public const int PurchaseFieldNumber = 3;
    private pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_Purchase> purchase_ = new pbc::PopsicleList<global::com.garratia.trash.NewActivity_7_Purchase>();

    public const int CdFieldNumber = 4;
    private bool hasCd;
    private int cd_;

    /// <summary>
    /// A value of -1 means the size has not been computed yet. Any other value is the cached byte
    /// count.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private NewActivity_7_Data() { }

    public static NewActivity_7_Data DefaultInstance {
      get { return defaultInstance; }
    }

    public override NewActivity_7_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewActivity_7_Data ThisMessage {
      get { return this; }
    }
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    public scg::IList<int> ShopsList {
      // Wrapped read-only so callers of a built message cannot change the shop list.
      get { return pbc::Lists.AsReadOnly(shops_); }
    }
    public int ShopsCount {
      get { return shops_.Count; }
    }
    public int GetShops(int index) {
      return shops_[index];
    }
    public scg::IList<global::com.garratia.trash.NewActivity_7_Purchase> PurchaseList {
      get { return purchase_; }
    }
    public int PurchaseCount {
      get { return purchase_.Count; }
    }
    public global::com.garratia.trash.NewActivity_7_Purchase GetPurchase(int index) {
      return purchase_[index];
    }
    
    public bool HasCd {
      get { return hasCd; }
    }
    public int Cd {
      get { return cd_; }
    }
    
    public override bool IsInitialized {
      get {
        // Both scalar fields are required. Empty lists pass, but every purchase present must
        // itself be initialized.
        if (!hasScore) return false;
        if (!hasCd) return false;
        foreach (global::com.garratia.trash.NewActivity_7_Purchase element in PurchaseList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes the size and fills the cache before any bytes are
      // written.
      int size = SerializedSize;
      string[] field_names = _newActivity7DataFieldNames;
      if (hasScore) {
        // Fields are written in field-number order. Empty lists write nothing at all.
        output.WriteInt32(1, field_names[2], Score);
      }
      if (shops_.Count > 0) {
        output.WriteInt32Array(2, field_names[3], shops_);
      }
      if (purchase_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], purchase_);
      }
      if (hasCd) {
        output.WriteInt32(4, field_names[0], Cd);
      }
    }
    
    public override int SerializedSize {
      get {
        // Returns the cached size when present. Otherwise CalcSerializedSize computes it and
        // stores it.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasScore) {
        // The result includes the tag byte. A negative int32 is encoded as a ten-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Score);
      }
      {
        int dataSize = 0;
        foreach (int element in ShopsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Every shop element carries its own one-byte tag 16. For shops [5, 300], dataSize is 1 +
        // 2 = 3, and the total added is 3 + 2 = 5 bytes.
        size += 1 * shops_.Count;
      }
      foreach (global::com.garratia.trash.NewActivity_7_Purchase element in PurchaseList) {
        // The computed size covers the tag, the length prefix and the nested message body.
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasCd) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Cd);
      }
      // This class never resets the cache once it is stored.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set scalar and every list element, so equal
      // messages produce equal hashes.
      int hash = GetType().GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      foreach(int i in shops_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.NewActivity_7_Purchase i in purchase_)
        hash ^= i.GetHashCode();
      if (hasCd) hash ^= cd_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_7_Data other = obj as NewActivity_7_Data;
      if (other == null) return false;
      // A scalar matches only when both sides agree on whether it is set and, if it is set, on its
      // value.
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      // Lists must have equal length and equal elements at each position, so order matters.
      if(shops_.Count != other.shops_.Count) return false;
      for (int ix=0; ix < shops_.Count; ix++) {
        if (!shops_[ix].Equals(other.shops_[ix])) return false;
      }
      if(purchase_.Count != other.purchase_.Count) return false;
      for (int ix=0; ix < purchase_.Count; ix++) {
        if (!purchase_[ix].Equals(other.purchase_[ix])) return false;
      }
      if (hasCd != other.hasCd || (hasCd && !cd_.Equals(other.cd_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("score", hasScore, score_, writer);
      PrintField("shops", shops_, writer);
      PrintField("purchase", purchase_, writer);
      PrintField("cd", hasCd, cd_, writer);
    }

    #region Static Methods
    public static NewActivity_7_Data ParseFrom(pb::ByteString data) {
      // Every parse overload creates a fresh builder, merges the input into it, and finishes with
      // BuildParsed.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_7_Data ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Data ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_7_Data ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Data ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_7_Data ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Data ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form first reads a varint length prefix, then parses exactly that many bytes
      // as one message.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_7_Data ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_7_Data ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_7_Data ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance. It is used for the default
    /// instance and by BuildPartial.
    /// </summary>
    private NewActivity_7_Data MakeReadOnly() {
      shops_.MakeReadOnly();
      purchase_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until it first changes something.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_7_Data prototype) {
      return new Builder(prototype);
    }
    #endregion

    static NewActivity_7_Data() {
      // Touching a static member of PBNewActivity makes that class initialize before this type is
      // used. The comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<NewActivity_7_Data, Builder> {
      
      /// <summary>
      /// True while result may be shared, such as the default instance, a prototype or an
      /// already-built message, and so must not be changed.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_7_Data result;
      
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_7_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, a shared result is replaced by a new message and the old values are
      /// merged into it, so built messages and prototypes are never altered. The flag is cleared
      /// before MergeFrom runs, so MergeFrom's own call to PrepareBuilder does not copy again.
      /// </summary>
      private NewActivity_7_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_7_Data original = result;
          result = new NewActivity_7_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_7_Data MessageBeingBuilt {
        // Any access through this property forces a private copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the default instance without copying; the next change makes a fresh
        // message.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by the clone. A writable result is copied, so the two
        // builders never see each other's changes.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_7_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_7_Data.DefaultInstance; }
      }
      
      public override NewActivity_7_Data BuildPartial() {
        // If nothing changed since the last build, the same shared message is returned. Otherwise
        // the result is frozen and returned, and the next change on this builder copies it through
        // PrepareBuilder.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_7_Data) {
          return MergeFrom((NewActivity_7_Data) other);
        } else {
          // Messages of any other type are handed to the base builder.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_7_Data other) {
        // This is a reference comparison. Merging the empty default changes nothing and avoids a
        // needless copy.
        if (other == global::com.garratia.trash.NewActivity_7_Data.DefaultInstance) return this;
        PrepareBuilder();
        // Set scalars in other overwrite this builder's values, while lists are appended. For
        // example, builder shops [1] merged with other shops [2, 3] gives [1, 2, 3], and a builder
        // score of 5 stays 5 when other has no score.
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.shops_.Count != 0) {
          result.shops_.Add(other.shops_);
        }
        if (other.purchase_.Count != 0) {
          result.purchase_.Add(other.purchase_);
        }
        if (other.HasCd) {
          Cd = other.Cd;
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
        // ReadTag returns false at the end of the input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name comes from a name-based reader. The name is mapped to its real
        // tag through the sorted names array, and an unknown name is kept as an unknown field.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_newActivity7DataFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _newActivity7DataFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag with no name is never valid on the wire.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested in a group, and the caller
            // handles the tag.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // ReadInt32 reports whether a value was read, and that result becomes the has flag.
            result.hasScore = input.ReadInt32(ref result.score_);
            break;
          }
          case 16:
          // Tag 16 is one unpacked element, and 18 (2<<3|2) is the packed length-delimited form.
          // Both append to shops_, so repeated occurrences accumulate.
          case 18: {
            input.ReadInt32Array(tag, field_name, result.shops_);
            break;
          }
          case 26: {
            // Each tag-26 record is parsed with the purchase default instance as its prototype and
            // appended in input order.
            input.ReadMessageArray(tag, field_name, result.purchase_, global::com.garratia.trash.NewActivity_7_Purchase.DefaultInstance, extensionRegistry);
            break;
          }
          case 32: {
            result.hasCd = input.ReadInt32(ref result.cd_);
            break;
          }
        }
        }
        
        return this;
      }
      
      
      public bool HasScore {
        // Getters read result directly, so they never trigger a copy.
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        // The flag is set even for 0, so an explicit zero is still written and counts toward
        // IsInitialized.
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        // Clearing resets both flag and value, so the score is no longer written and IsInitialized
        // becomes false.
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> ShopsList {
        // Returns the live list of the private copy, so edits made through it change this builder
        // directly.
        get { return PrepareBuilder().shops_; }
      }
      public int ShopsCount {
        get { return result.ShopsCount; }
      }
      public int GetShops(int index) {
        return result.GetShops(index);
      }
      public Builder SetShops(int index, int value) {
        PrepareBuilder();
        // Replaces an element that already exists; use AddShops to append.
        result.shops_[index] = value;
        return this;
      }
      public Builder AddShops(int value) {
        PrepareBuilder();
        result.shops_.Add(value);
        return this;
      }
      public Builder AddRangeShops(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.shops_.Add(values);
        return this;
      }
      public Builder ClearShops() {
        PrepareBuilder();
        result.shops_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.NewActivity_7_Purchase> PurchaseList {
        get { return PrepareBuilder().purchase_; }
      }
      public int PurchaseCount {
        get { return result.PurchaseCount; }
      }
      public global::com.garratia.trash.NewActivity_7_Purchase GetPurchase(int index) {
        return result.GetPurchase(index);
      }
      public Builder SetPurchase(int index, global::com.garratia.trash.NewActivity_7_Purchase value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.purchase_[index] = value;
        return this;
      }
      public Builder SetPurchase(int index, global::com.garratia.trash.NewActivity_7_Purchase.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at call time, so later changes to that builder do not reach
        // this list.
        result.purchase_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPurchase(global::com.garratia.trash.NewActivity_7_Purchase value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.purchase_.Add(value);
        return this;
      }
      public Builder AddPurchase(global::com.garratia.trash.NewActivity_7_Purchase.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.purchase_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePurchase(scg::IEnumerable<global::com.garratia.trash.NewActivity_7_Purchase> values) {
        PrepareBuilder();
        // Appends the values in enumeration order after any existing purchases.
        result.purchase_.Add(values);
        return this;
      }
      public Builder ClearPurchase() {
        PrepareBuilder();
        result.purchase_.Clear();
        return this;
      }
      
      public bool HasCd {
        get { return result.hasCd; }
      }
      public int Cd {
        get { return result.Cd; }
        set { SetCd(value); }
      }
      public Builder SetCd(int value) {
        PrepareBuilder();
        result.hasCd = true;
        result.cd_ = value;
        return this;
      }
      public Builder ClearCd() {
        PrepareBuilder();
        // As with ClearScore, cd stops being written and the message is no longer initialized.
        result.hasCd = false;
        result.cd_ = 0;
        return this;
      }
      
    }
  }
  
}

#endregion Designer generated code
