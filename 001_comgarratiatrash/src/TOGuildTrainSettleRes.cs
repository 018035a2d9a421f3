/*
 * Defines a protocol buffer message holding a repeated list of TOIntPair messages, idExps (field
 * 1), carried with field number 579 as an extension of TOMessage, and its Builder. The list is a
 * PopsicleList that MakeReadOnly freezes, so a built message cannot be edited through IdExpsList.
 * The Builder shares a frozen instance until its first change, when PrepareBuilder creates a fresh
 * instance and copies the elements into it. All Set, Add, Clear, MergeFrom and parse calls then
 * edit that copy's list. Merging and parsing append to the list and never replace it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildTrainSettleRes : pb::GeneratedMessageLite<TOGuildTrainSettleRes, TOGuildTrainSettleRes.Builder> {
    public const int MsgFieldNumber = 579;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildTrainSettleRes> Msg;
    public const int IdExpsFieldNumber = 1;
    private static readonly TOGuildTrainSettleRes defaultInstance = new TOGuildTrainSettleRes().MakeReadOnly();
    private static readonly string[] _tOGuildTrainSettleResFieldNames = new string[] { "idExps" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10, since each
    /// element is an embedded message.
    /// </summary>
    private static readonly uint[] _tOGuildTrainSettleResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Starts empty and mutable for each new instance, and is frozen by MakeReadOnly when the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntPair> idExps_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntPair>();
    private int memoizedSerializedSize = -1;
    
    private TOGuildTrainSettleRes() {
    }
    
    public static TOGuildTrainSettleRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildTrainSettleRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildTrainSettleRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself rather than a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOIntPair> IdExpsList {
      get { return idExps_; }
    }
    public int IdExpsCount {
      get { return idExps_.Count; }
    }
    public global::com.garratia.trash.TOIntPair GetIdExps(int index) {
      return idExps_[index];
    }
    
    /// <summary>
    /// True only if every element is initialized; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOIntPair element in IdExpsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Each element is written as its own field 1 entry, and an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGuildTrainSettleResFieldNames;
      if (idExps_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], idExps_);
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
    /// Sums each element's tag, length prefix and body. For example, three elements with 4-byte
    /// bodies cost 3 × (1 + 1 + 4) = 18 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOIntPair element in IdExpsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// An XOR of element hashes does not depend on order, while Equals compares in order; equal
    /// messages still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOIntPair i in idExps_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildTrainSettleRes other = obj as TOGuildTrainSettleRes;
      if (other == null) return false;
      // The lists must have the same length and equal elements at every position, so order
      // matters.
      if(idExps_.Count != other.idExps_.Count) return false;
      for (int ix=0; ix < idExps_.Count; ix++)
        if(!idExps_[ix].Equals(other.idExps_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("idExps", idExps_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what makes the built message unchangeable.
    /// </summary>
    private TOGuildTrainSettleRes MakeReadOnly() {
      idExps_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildTrainSettleRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildTrainSettleRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildTrainSettleRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildTrainSettleRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildTrainSettleRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// A shared or already-built result is replaced by a new instance with its own empty list,
      /// and MergeFrom copies the old elements into it, so edits never reach the frozen list. The
      /// flag is cleared first so that the nested PrepareBuilder call does nothing.
      /// </summary>
      private TOGuildTrainSettleRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildTrainSettleRes original = result;
          result = new TOGuildTrainSettleRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildTrainSettleRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildTrainSettleRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared by both builders. A writable one has its elements appended into
      /// a new builder, so later edits in either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildTrainSettleRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildTrainSettleRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and returns result. The next change works on a fresh copy made by
      /// PrepareBuilder.
      /// </summary>
      public override TOGuildTrainSettleRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildTrainSettleRes) {
          return MergeFrom((TOGuildTrainSettleRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's elements after the builder's own rather than replacing them. For example,
      /// 2 existing plus 3 from other gives 5, in that order.
      /// </summary>
      public override Builder MergeFrom(TOGuildTrainSettleRes other) {
        if (other == global::com.garratia.trash.TOGuildTrainSettleRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.idExps_.Count != 0) {
          result.idExps_.Add(other.idExps_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the end of input. A name with tag 0 is resolved through the one-entry
      /// name table, an unknown name goes to ParseUnknownField, and a bare 0 throws. An end-group
      /// tag returns early for an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildTrainSettleResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildTrainSettleResFieldTags[field_ordinal];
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
            // Each run of tag 10 appends parsed TOIntPair messages, using the default instance as
            // the prototype, so repeated entries accumulate in input order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.idExps_, global::com.garratia.trash.TOIntPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Detaches the result before exposing the list, so the caller can edit the list directly
      /// without touching a shared frozen instance.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntPair> IdExpsList {
        get { return PrepareBuilder().idExps_; }
      }
      /// <summary>
      /// Reads result without detaching, so reads never trigger a copy.
      /// </summary>
      public int IdExpsCount {
        get { return result.IdExpsCount; }
      }
      public global::com.garratia.trash.TOIntPair GetIdExps(int index) {
        return result.GetIdExps(index);
      }
      /// <summary>
      /// A null value is rejected before detaching. An index outside the list fails in the list's
      /// indexer.
      /// </summary>
      public Builder SetIdExps(int index, global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idExps_[index] = value;
        return this;
      }
      /// <summary>
      /// Works like the overload above but stores the message returned by builderForValue.Build();
      /// a null builder is rejected.
      /// </summary>
      public Builder SetIdExps(int index, global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idExps_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end of the list; null is rejected before the builder detaches.
      /// </summary>
      public Builder AddIdExps(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idExps_.Add(value);
        return this;
      }
      public Builder AddIdExps(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idExps_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values, in order, after the existing elements.
      /// </summary>
      public Builder AddRangeIdExps(scg::IEnumerable<global::com.garratia.trash.TOIntPair> values) {
        PrepareBuilder();
        result.idExps_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the detached copy's list; a message already built keeps its elements.
      /// </summary>
      public Builder ClearIdExps() {
        PrepareBuilder();
        result.idExps_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGuildTrainSettleRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
