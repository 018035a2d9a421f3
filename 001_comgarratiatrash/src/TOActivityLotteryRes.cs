/*
 * Holds a repeated list of TOArticle rewards and reads and writes it in the protocol buffer lite
 * wire format. Each reward travels as field 1, length-delimited (tag 10). Instances are immutable
 * once built, because the static default instance and every message returned by the Builder have
 * their list frozen through MakeReadOnly. The Builder works copy-on-write: it points at a shared
 * read-only message until the first change, then copies it into a private instance that parsing,
 * merging and the Add/Set/Clear methods edit. The static constructor touches PBMessage.Descriptor
 * so that type is initialized before this one is used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivityLotteryRes : pb::GeneratedMessageLite<TOActivityLotteryRes, TOActivityLotteryRes.Builder> {
    /// <summary>
    /// Number under which this message rides as an extension of TOMessage through Msg.
    /// </summary>
    public const int MsgFieldNumber = 673;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOActivityLotteryRes> Msg;
    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Created and frozen during static initialization, so every fresh Builder can share it and its
    /// reward list is never edited in place.
    /// </summary>
    private static readonly TOActivityLotteryRes defaultInstance = new TOActivityLotteryRes().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays, with names kept in ordinal sort order for the binary
    /// search in the parser; tag 10 is field 1 shifted left three bits plus wire type 2.
    /// </summary>
    private static readonly string[] _tOActivityLotteryResFieldNames = new string[] { "rewards" };
    private static readonly uint[] _tOActivityLotteryResFieldTags = new uint[] { 10 };
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is returned as is, so it relies
    /// on the message not changing after the first size call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOActivityLotteryRes() {
    }
    
    public static TOActivityLotteryRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivityLotteryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivityLotteryRes ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized; otherwise the first reward whose own check fails makes
    /// the whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before anything is written.
      int size = SerializedSize;
      string[] field_names = _tOActivityLotteryResFieldNames;
      // Nothing is written for an empty list, so an empty message serializes to zero bytes.
      if (rewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], rewards_);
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
      // Each reward adds its tag, its length prefix and its body, as worked out by
      // ComputeMessageSize.
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR ignores order, so two lists holding the same rewards in a different order hash alike,
      // while Equals, which compares position by position, still tells them apart.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivityLotteryRes other = obj as TOActivityLotteryRes;
      if (other == null) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    
    private TOActivityLotteryRes MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOActivityLotteryRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOActivityLotteryRes, Builder> {
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype or an
      /// already built message) and so must not be edited.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivityLotteryRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOActivityLotteryRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivityLotteryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating member calls first. The flag is cleared before
      /// MergeFrom because MergeFrom calls PrepareBuilder itself; with the flag still set it would
      /// recurse without end. The copied rewards are appended to the new, empty list.
      /// </summary>
      private TOActivityLotteryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivityLotteryRes original = result;
          result = new TOActivityLotteryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivityLotteryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOActivityLotteryRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either will copy before changing
      /// it; a private result is copied into a new builder so the two never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOActivityLotteryRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivityLotteryRes.DefaultInstance; }
      }
      
      /// <summary>
      /// If nothing was changed, the shared instance comes back without copying. Otherwise the
      /// result is frozen and the flag set, so any later change through this builder first makes a
      /// new copy instead of altering the returned message.
      /// </summary>
      public override TOActivityLotteryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOActivityLotteryRes) {
          return MergeFrom((TOActivityLotteryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields concatenate: merging a message with 3 rewards into a builder holding 2
      /// leaves 5, in that order. Merging the default instance returns early without forcing a
      /// copy.
      /// </summary>
      public override Builder MergeFrom(TOActivityLotteryRes other) {
        if (other == global::com.garratia.trash.TOActivityLotteryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A name-only field (tag 0 with a name) is mapped to its
      /// tag through the sorted name table, and unknown names are skipped as unknown fields. Tag 0
      /// without a name is rejected, and an end-group tag stops parsing and returns to the
      /// enclosing reader.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivityLotteryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivityLotteryResFieldTags[field_ordinal];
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
              // Each occurrence of tag 10 appends to the private list, so rewards spread over the
              // stream accumulate rather than replace each other.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own editable list, copying the current message first if it is still
      /// shared, so edits through it change the builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      /// <summary>
      /// Reads need no private copy, so these go straight to result.
      /// </summary>
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TOActivityLotteryRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
