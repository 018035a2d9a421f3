/*
 * Defines a message with one repeated int32 field, heros (field 1), carried as extension 570 of
 * TOMessage, along with its builder. The builder shares an immutable instance until the first
 * edit, then works on a private copy and changes its heros_ list directly; BuildPartial freezes
 * that list and returns the instance. Writing emits each element under its own tag 8, while
 * parsing accepts both that form and the packed form under tag 10, adding to any values already
 * present. Size, equality and hashing all walk the same list.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildFieldWorkStartReq : pb::GeneratedMessageLite<TOGuildFieldWorkStartReq, TOGuildFieldWorkStartReq.Builder> {
    /// <summary>
    /// Extension field number under which this request rides inside a TOMessage via Msg.
    /// </summary>
    public const int MsgFieldNumber = 570;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildFieldWorkStartReq> Msg;
    public const int HerosFieldNumber = 1;
    private static readonly TOGuildFieldWorkStartReq defaultInstance = new TOGuildFieldWorkStartReq().MakeReadOnly();
    /// <summary>
    /// Names and tags are paired by index, and the names must stay in ordinal sorted order for the
    /// BinarySearch in parsing. "heros" maps to tag 8, which is field 1 with the varint wire type.
    /// </summary>
    private static readonly string[] _tOGuildFieldWorkStartReqFieldNames = new string[] { "heros" };
    private static readonly uint[] _tOGuildFieldWorkStartReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// One list object serves both the message and its builder; after MakeReadOnly freezes it, the
    /// builder moves to a fresh instance instead of editing it.
    /// </summary>
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    
    private TOGuildFieldWorkStartReq() {
    }
    
    public static TOGuildFieldWorkStartReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildFieldWorkStartReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildFieldWorkStartReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read-only view, so callers holding a built message cannot change its list through this
    /// property.
    /// </summary>
    public scg::IList<int> HerosList {
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// An empty list is skipped entirely and adds zero bytes; otherwise every element is written
    /// unpacked under field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildFieldWorkStartReqFieldNames;
      if (heros_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], heros_);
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
      {
        // Each element costs its varint size plus one tag byte, because tag 8 fits in one byte and
        // the list is written unpacked. For heros [5, 300] that is 1 + 2 data bytes plus 2 tag
        // bytes, which gives 5; a negative value takes 10 data bytes as a sign-extended varint.
        int dataSize = 0;
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heros_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR over the elements ignores their order and cancels equal pairs, so [1, 2] and [2, 1], or
    /// [7, 7] and an empty list, hash the same. Equals below still tells them apart, because it
    /// compares element by element in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(int i in heros_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildFieldWorkStartReq other = obj as TOGuildFieldWorkStartReq;
      if (other == null) return false;
      if(heros_.Count != other.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++)
        if(!heros_[ix].Equals(other.heros_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heros", heros_, writer);
    }
    
    /// <summary>
    /// Freezes heros_ so the instance can be shared safely between builders; the static default
    /// instance also goes through this path.
    /// </summary>
    private TOGuildFieldWorkStartReq MakeReadOnly() {
      heros_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildFieldWorkStartReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildFieldWorkStartReq, Builder> {
      private bool resultIsReadOnly;
      private TOGuildFieldWorkStartReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildFieldWorkStartReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildFieldWorkStartReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Before the first edit, result is replaced by a new instance and the old contents are
      /// merged into it, so a shared or already built message is never modified. resultIsReadOnly
      /// is cleared first so the nested MergeFrom finds a writable result instead of looping back
      /// here.
      /// </summary>
      private TOGuildFieldWorkStartReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildFieldWorkStartReq original = result;
          result = new TOGuildFieldWorkStartReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildFieldWorkStartReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildFieldWorkStartReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can just be shared again; a private one is copied through MergeFrom, so
      /// the two builders never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildFieldWorkStartReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildFieldWorkStartReq.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the returned instance's list is frozen, and the next edit on this builder
      /// starts a new copy.
      /// </summary>
      public override TOGuildFieldWorkStartReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildFieldWorkStartReq) {
          return MergeFrom((TOGuildFieldWorkStartReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated values are appended, not replaced: merging [3] into a builder that holds [1, 2]
      /// gives [1, 2, 3]. The default instance is skipped without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(TOGuildFieldWorkStartReq other) {
        if (other == global::com.garratia.trash.TOGuildFieldWorkStartReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildFieldWorkStartReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildFieldWorkStartReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Any other tag is skipped as an unknown field, except an end-group tag, which ends
            // this message.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 in length-delimited (packed) form and tag 8 is the
            // one-value-per-tag form; ReadInt32Array takes either one and appends to
            // result.heros_.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list after PrepareBuilder, so changes made through it land in the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<int> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      /// <summary>
      /// Reads result without copying it, so counting or indexing never triggers the copy-on-write
      /// step.
      /// </summary>
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      /// <summary>
      /// The index must already exist; this replaces a value in place rather than growing the list.
      /// </summary>
      public Builder SetHeros(int index, int value) {
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      public Builder AddHeros(int value) {
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value from the sequence after any values already present.
      /// </summary>
      public Builder AddRangeHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBMessage.Descriptor only makes its static initializer run first.
    /// </summary>
    static TOGuildFieldWorkStartReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
