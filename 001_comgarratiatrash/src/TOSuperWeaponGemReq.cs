/*
 * Carries an optional Id and a repeated list of TOIntPair gems as a protocol buffer message. The
 * list is a PopsicleList that MakeReadOnly freezes when a message is built. The nested Builder
 * works on a private copy that PrepareBuilder creates on the first change, so built messages and
 * the default instance are not altered through a builder. Parsing and merging both append gems
 * rather than replace them. The message counts as initialized only when every gem is initialized.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponGemReq : pb::GeneratedMessageLite<TOSuperWeaponGemReq, TOSuperWeaponGemReq.Builder> {
    public const int MsgFieldNumber = 968;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponGemReq> Msg;
    public const int IdFieldNumber = 1;
    public const int GemsFieldNumber = 2;
    private static readonly TOSuperWeaponGemReq defaultInstance = new TOSuperWeaponGemReq().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order ("gems" before "id") for the binary search in parsing, with each
    /// tag at its name's index. Field 2 length-delimited is 2&lt;&lt;3|2 = 18, and field 1 as a
    /// varint is 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly string[] _tOSuperWeaponGemReqFieldNames = new string[] { "gems", "id" };
    private static readonly uint[] _tOSuperWeaponGemReqFieldTags = new uint[] { 18, 8 };
    private bool hasId;
    private int id_;
    /// <summary>
    /// Starts empty and mutable on every new instance; MakeReadOnly freezes it once the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> gems_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponGemReq() {
    }
    
    public static TOSuperWeaponGemReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponGemReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponGemReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Returns the list itself rather than a copy; on a built message it is the frozen list.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOIntPair> GemsList {
      get { return gems_; }
    }
    public int GemsCount {
      get { return gems_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetGems(int index) {
      return gems_[index];
    }
    
    public override bool IsInitialized {
      get {
        // One uninitialized element makes the whole message uninitialized; with no gems the result
        // is true.
        foreach (global::com.garratia.trash.TOIntPair element in GemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponGemReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      // An empty list writes nothing; otherwise each element is written under field 2, with
      // field_names[0] being "gems".
      if (gems_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], gems_);
      }
    }
    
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
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      // Each gem costs a tag byte, a length prefix and its own size, so a 4-byte element adds 1 +
      // 1 + 4 = 6; Id adds one tag byte plus its varint.
      foreach (global::com.garratia.trash.TOIntPair element in GemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      // XOR ignores element order, so [a, b] and [b, a] hash alike even though Equals compares
      // elements index by index and treats them as different.
      foreach(global::com.garratia.trash.TOIntPair i in gems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeaponGemReq other = obj as TOSuperWeaponGemReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // Counts are checked first so the indexed loop never reads past the shorter list.
      if(gems_.Count != other.gems_.Count) return false;
      for (int ix=0; ix < gems_.Count; ix++)
        if(!gems_[ix].Equals(other.gems_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("gems", gems_, writer);
    }
    
    private TOSuperWeaponGemReq MakeReadOnly() {
      // Freezing the list is the only step needed here; the Id field is private and written only
      // through the Builder.
      gems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponGemReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponGemReq, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponGemReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponGemReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponGemReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TOSuperWeaponGemReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponGemReq original = result;
          result = new TOSuperWeaponGemReq();
          resultIsReadOnly = false;
          // The flag is cleared first because MergeFrom calls PrepareBuilder. The merge then
          // copies Id and appends the original's gems into the fresh, empty list.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponGemReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponGemReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared by the clone; a private one is merged into a new builder
        // so the two never edit the same list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponGemReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponGemReq.DefaultInstance; }
      }
      
      public override TOSuperWeaponGemReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Freezes the list and marks the result shared, so the next builder change copies it and
        // the returned message keeps its gems.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponGemReq) {
          return MergeFrom((TOSuperWeaponGemReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponGemReq other) {
        if (other == global::com.garratia.trash.TOSuperWeaponGemReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        // Gems from other are appended after the ones already here: [a] merged with [b, c] gives
        // [a, b, c]. Id is overwritten only when other has one.
        if (other.gems_.Count != 0) {
          result.gems_.Add(other.gems_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponGemReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponGemReqFieldTags[field_ordinal];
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
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // Each field-2 element read is parsed against TOIntPair.DefaultInstance and appended
              // to the list, so repeated occurrences accumulate in stream order.
              input.ReadMessageArray(tag, field_name, result.gems_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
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
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> GemsList {
        // Goes through PrepareBuilder so callers edit the builder's private list, never a shared
        // or frozen one; GemsCount and GetGems only read and do not copy.
        get { return PrepareBuilder().gems_; }
      }
      public int GemsCount {
        get { return result.GemsCount; }
      }
      public global::com.garratia.trash.TOIntPair GetGems(int index) {
        return result.GetGems(index);
      }
      /// <summary>
      /// The index must name an existing element, which is replaced rather than appended. A null
      /// value throws before the builder copies anything.
      /// </summary>
      public Builder SetGems(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gems_[index] = value;
        return this;
      }
      /// <summary>
      /// The element is built from builderForValue at the time of the call.
      /// </summary>
      public Builder SetGems(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGems(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gems_.Add(value);
        return this;
      }
      public Builder AddGems(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGems(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.gems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private list and leaves Id as it is.
      /// </summary>
      public Builder ClearGems() {
        PrepareBuilder();
        result.gems_.Clear();
        return this;
      }
      
    }
    static TOSuperWeaponGemReq() {
      // Reading PBMessage.Descriptor makes PBMessage's static initialization run as part of this
      // type's initialization.
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
