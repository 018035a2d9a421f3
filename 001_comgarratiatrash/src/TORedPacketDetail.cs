/*
 * Defines two protocol-buffer-lite message types: a detail record with a required integer total
 * and a repeated list of sharer records, where each sharer holds a required name, amount and time.
 * A built message is read-only; creation, merging and parsing all go through a nested Builder that
 * copies its shared message on the first write and freezes it again on build. Parsing reads tags
 * from a coded input stream, maps text field names to wire tags by binary search, and dispatches
 * on the tag. Serialization computes and caches the size, then writes the fields in field-number
 * order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORedPacketDetail : pb::GeneratedMessageLite<TORedPacketDetail, TORedPacketDetail.Builder> {
    private TORedPacketDetail() { }
    /// <summary>
    /// Shared empty message, frozen when the type is initialized; new builders start from it, and
    /// merging it is a no-op.
    /// </summary>
    private static readonly TORedPacketDetail defaultInstance = new TORedPacketDetail().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because the parser binary-searches it; entry i pairs with
    /// the tag at index i of the tags array.
    /// </summary>
    private static readonly string[] _tORedPacketDetailFieldNames = new string[] { "sharers", "total" };
    /// <summary>
    /// Each wire tag is (field number &lt;&lt; 3) | wire type: 18 is field 2 length-delimited and 8
    /// is field 1 varint.
    /// </summary>
    private static readonly uint[] _tORedPacketDetailFieldTags = new uint[] { 18, 8 };
    
    public const int TotalFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 can be told apart from an
    /// unset total.
    /// </summary>
    private bool hasTotal;
    private int total_;
    
    public const int SharersFieldNumber = 2;
    /// <summary>
    /// A PopsicleList can be frozen by MakeReadOnly, after which it refuses changes; the builder
    /// only writes to it before that point.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.RedPacketSharer> sharers_ = new pbc::PopsicleList<global::com.garratia.trash.RedPacketSharer>();
    
    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    static TORedPacketDetail() {
      // Reading PBGuild.Descriptor forces that type's static initialization before this message is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
    
    public override TORedPacketDetail DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORedPacketDetail ThisMessage {
      get { return this; }
    }
    
    public static TORedPacketDetail DefaultInstance {
      get { return defaultInstance; }
    }
    
    public bool HasTotal {
      get { return hasTotal; }
    }
    public int Total {
      get { return total_; }
    }
    
    /// <summary>
    /// Returns the internal list itself, not a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.RedPacketSharer> SharersList {
      get { return sharers_; }
    }
    public int SharersCount {
      get { return sharers_.Count; }
    }
    public global::com.garratia.trash.RedPacketSharer GetSharers(int index) {
      return sharers_[index];
    }
    
    /// <summary>
    /// Requires total to be set and every sharer to be initialized in turn; an empty sharer list
    /// passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTotal) return false;
        foreach (com.garratia.trash.RedPacketSharer element in SharersList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the sizes before writing, so the length-prefixed sharer messages are
      // written from cached sizes.
      CalcSerializedSize();
      string[] field_names = _tORedPacketDetailFieldNames;
      if (hasTotal) {
        // Index 1 of the sorted names array is "total"; the index refers to that array, not to the
        // field number.
        output.WriteInt32(1, field_names[1], Total);
      }
      if (sharers_.Count > 0) {
        // Index 0 is "sharers"; an empty list writes nothing for field 2.
        output.WriteMessageArray(2, field_names[0], sharers_);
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
    /// Example: total = 5 costs 1 tag byte plus 1 varint byte, giving 2; one sharer whose body is
    /// 10 bytes costs 1 tag, 1 length and 10 body bytes, giving 12; the cached size is 14.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Total);
      }
      foreach (com.garratia.trash.RedPacketSharer element in SharersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR makes the sharer contribution independent of order, while Equals compares in order;
      // equal messages still get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasTotal) hash ^= total_.GetHashCode();
      foreach(RedPacketSharer i in sharers_)
        hash ^= i.GetHashCode();
      
      return hash;
    }
    
    public override bool Equals(object obj) {
      TORedPacketDetail other = obj as TORedPacketDetail;
      if (other == null) return false;
      // Presence flags must match, and the values are compared only when the field is set on both.
      if (hasTotal != other.hasTotal || (hasTotal && !total_.Equals(other.total_))) return false;
      // The sharer lists must match in length and then element by element in the same order.
      if(sharers_.Count != other.sharers_.Count) return false;
      for (int i = 0; i < sharers_.Count; i++)
        if (!sharers_[i].Equals(other.sharers_[i])) return false;
      
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("total", hasTotal, total_, writer);
      PrintField("sharers", sharers_, writer);
    }
    
    /// <summary>
    /// Each parse overload uses a fresh builder: it merges the input and then calls BuildParsed on
    /// the result.
    /// </summary>
    public static TORedPacketDetail ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TORedPacketDetail ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORedPacketDetail ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TORedPacketDetail ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TORedPacketDetail ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TORedPacketDetail ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TORedPacketDetail ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TORedPacketDetail ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TORedPacketDetail ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TORedPacketDetail ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes only the sharer list; total can change only through the builder's private copy.
    /// </summary>
    private TORedPacketDetail MakeReadOnly() {
      sharers_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORedPacketDetail prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORedPacketDetail, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or an already built
      /// message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TORedPacketDetail result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Points at the shared default and allocates nothing until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TORedPacketDetail cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again, and the cleared flag stops that from recursing. When the original is
      /// the default instance, MergeFrom returns at once, leaving a fresh empty message.
      /// </summary>
      private TORedPacketDetail PrepareBuilder() {
        if (resultIsReadOnly) {
          TORedPacketDetail original = result;
          result = new TORedPacketDetail();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TORedPacketDetail MessageBeingBuilt {
        // Goes through PrepareBuilder, so base-class merging writes into a private copy and never
        // into a shared message.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Only points back to the default instance; messages built earlier keep their contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared with the clone too; a private one is copied by merging it
        // into a new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TORedPacketDetail DefaultInstanceForType {
        get { return global::com.garratia.trash.TORedPacketDetail.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It sets the flag so the next write copies first, so the
      /// returned message is never changed by later use of this builder.
      /// </summary>
      public override TORedPacketDetail BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORedPacketDetail) {
          return MergeFrom((TORedPacketDetail) other);
        } else {
          // Messages of any other type are handed to the base class implementation.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields set on the other message overwrite total, and its sharers are appended rather than
      /// replaced. For example, [a] merged with [b, c] gives [a, b, c].
      /// </summary>
      public override Builder MergeFrom(TORedPacketDetail other) {
        if (other == global::com.garratia.trash.TORedPacketDetail.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTotal) {
          Total = other.Total;
        }
        if (other.sharers_.Count != 0) {
          result.sharers_.Add(other.sharers_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input. Input that carries names gives tag 0 with a
      /// field name, which is mapped to the real tag. An unknown name goes to ParseUnknownField. A
      /// tag of 0 with no name is rejected.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORedPacketDetailFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORedPacketDetailFieldTags[field_ordinal];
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
              // An end-group tag ends this message without reading further, which lets an
              // enclosing group parse continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The flag records whether a value was read; if the field appears more than once,
              // the last value wins.
              result.hasTotal = input.ReadInt32(ref result.total_);
              break;
            }
            case 18: {
              // Parsed sharers are appended to any already in the list, so the input merges with
              // the existing contents.
              input.ReadMessageArray(tag, field_name, result.sharers_, global::com.garratia.trash.RedPacketSharer.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTotal {
        get { return result.hasTotal; }
      }
      public int Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negative values; the presence flag is set either way.
      /// </summary>
      public Builder SetTotal(int value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        // Resets both the flag and the value, so Equals and GetHashCode treat the field as absent.
        result.total_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.garratia.trash.RedPacketSharer> SharersList {
        // Returns the private, mutable list after copying. The read-only getters below read result
        // directly and do not force a copy.
        get { return PrepareBuilder().sharers_; }
      }
      public int SharersCount {
        get { return result.SharersCount; }
      }
      public global::com.garratia.trash.RedPacketSharer GetSharers(int index) {
        return result.GetSharers(index);
      }
      public Builder SetSharers(int index, global::com.garratia.trash.RedPacketSharer value) {
        // Null is rejected, and index must already exist in the list; the builder overload builds
        // its value at once.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sharers_[index] = value;
        return this;
      }
      public Builder SetSharers(int index, global::com.garratia.trash.RedPacketSharer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sharers_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSharers(global::com.garratia.trash.RedPacketSharer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sharers_.Add(value);
        return this;
      }
      /// <summary>
      /// Calls Build on the sharer builder at once, so later changes to that builder do not reach
      /// this list.
      /// </summary>
      public Builder AddSharers(global::com.garratia.trash.RedPacketSharer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sharers_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSharers(scg::IEnumerable<global::com.garratia.trash.RedPacketSharer> values) {
        // Appends every element of values to the end of the list.
        PrepareBuilder();
        result.sharers_.Add(values);
        return this;
      }
      public Builder ClearSharers() {
        PrepareBuilder();
        result.sharers_.Clear();
        return this;
      }
    }
    
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RedPacketSharer : pb::GeneratedMessageLite<RedPacketSharer, RedPacketSharer.Builder> {
    /// <summary>
    /// Sharer message with three required scalar fields; it has no list, so freezing needs no work.
    /// </summary>
    private RedPacketSharer() { }
    private static readonly RedPacketSharer defaultInstance = new RedPacketSharer().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally as "amount", "name", "time", each paired with its tag at the same index.
    /// </summary>
    private static readonly string[] _redPacketSharerFieldNames = new string[] { "amount", "name", "time" };
    /// <summary>
    /// 16 is field 2 varint, 10 is field 1 length-delimited, and 24 is field 3 varint.
    /// </summary>
    private static readonly uint[] _redPacketSharerFieldTags = new uint[] { 16, 10, 24 };
    
    public const int NameFieldNumber = 1;
    private bool hasName;
    /// <summary>
    /// Starts as "", and SetName rejects null, so Name is never null.
    /// </summary>
    private string name_ = "";
    
    public const int AmountFieldNumber = 2;
    private bool hasAmount;
    private int amount_;
    
    public const int TimeFieldNumber = 3;
    private bool hasTime;
    private long time_;
    
    private int memoizedSerializedSize = -1;
    
    static RedPacketSharer() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
    
    public override RedPacketSharer DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RedPacketSharer ThisMessage {
      get { return this; }
    }
    
    public static RedPacketSharer DefaultInstance {
      get { return defaultInstance; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    /// <summary>
    /// All three fields must be present; a zero amount or time still counts as set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasAmount) return false;
        if (!hasTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field-number order, with name at names index 1, amount at index 0 and time at
    /// index 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _redPacketSharerFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[1], Name);
      }
      if (hasAmount) {
        output.WriteInt32(2, field_names[0], Amount);
      }
      if (hasTime) {
        output.WriteInt64(3, field_names[2], Time);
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
    /// Example: name "ab" costs 1 tag, 1 length and 2 bytes, giving 4; amount 100 costs 2; time
    /// 1000 costs 1 tag plus a 2-byte varint, giving 3; the cached size is 9. A negative int32
    /// amount takes a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Amount);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Combines the type's hash with each set field by XOR; unset fields add nothing.
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasAmount) hash ^= amount_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      RedPacketSharer other = obj as RedPacketSharer;
      if (other == null) return false;
      // Each field must agree on presence, and on its value when set; names are compared with
      // ordinal string equality.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("amount", hasAmount, amount_, writer);
      PrintField("time", hasTime, time_, writer);
    }
    
    public static RedPacketSharer ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RedPacketSharer ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RedPacketSharer ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RedPacketSharer ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RedPacketSharer ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RedPacketSharer ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static RedPacketSharer ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RedPacketSharer ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RedPacketSharer ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RedPacketSharer ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze: all fields are scalars or strings, which only the builder writes.
    /// </summary>
    private RedPacketSharer MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RedPacketSharer prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RedPacketSharer, Builder> {
      /// <summary>
      /// Same copy-on-write flag as in the detail builder; true means result must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private RedPacketSharer result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RedPacketSharer cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the flag before merging the original, so the nested PrepareBuilder call inside
      /// MergeFrom returns at once.
      /// </summary>
      private RedPacketSharer PrepareBuilder() {
        if (resultIsReadOnly) {
          RedPacketSharer original = result;
          result = new RedPacketSharer();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RedPacketSharer MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override RedPacketSharer DefaultInstanceForType {
        get { return global::com.garratia.trash.RedPacketSharer.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking the required fields, and marks it shared so later
      /// writes copy first.
      /// </summary>
      public override RedPacketSharer BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RedPacketSharer) {
          return MergeFrom((RedPacketSharer) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set on the other message overwrite this one; unset fields leave the current
      /// values in place.
      /// </summary>
      public override Builder MergeFrom(RedPacketSharer other) {
        if (other == global::com.garratia.trash.RedPacketSharer.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasAmount) {
          Amount = other.Amount;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the detail parser; names are resolved through the sorted sharer names
      /// array.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_redPacketSharerFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _redPacketSharerFieldTags[field_ordinal];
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
              // Reads a length-delimited string; the flag is true once a value was read.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
            case 24: {
              // Time is read as a 64-bit varint into a long.
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Rejects null before copying, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Clearing restores "" rather than null, keeping the non-null rule for Name.
        result.name_ = "";
        return this;
      }
      
      public bool HasAmount {
        get { return result.hasAmount; }
      }
      public int Amount {
        get { return result.Amount; }
        set { SetAmount(value); }
      }
      public Builder SetAmount(int value) {
        PrepareBuilder();
        result.hasAmount = true;
        result.amount_ = value;
        return this;
      }
      public Builder ClearAmount() {
        PrepareBuilder();
        result.hasAmount = false;
        result.amount_ = 0;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      /// <summary>
      /// Any long is accepted; the presence flag is set even for 0.
      /// </summary>
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        // Resets time to 0 and marks it absent, so IsInitialized becomes false until it is set
        // again.
        result.time_ = 0L;
        return this;
      }
    }
    
  }
  
}
