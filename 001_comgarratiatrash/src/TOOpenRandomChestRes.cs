/*
 * Holds a reply that carries a list of reward articles, as an immutable protocol buffer message
 * plus a mutable Builder that assembles it. A Builder starts out pointing at a shared frozen
 * instance and copies it into a private one on the first edit. BuildPartial then freezes that copy
 * and hands it out, so later edits force a fresh copy again. Parsing runs through the static
 * ParseFrom methods, which fill a new Builder from the wire and finish it with BuildParsed. The
 * serialized size is computed once and cached in the message, and WriteTo fills that cache before
 * writing each reward.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOOpenRandomChestRes : pb::GeneratedMessageLite<TOOpenRandomChestRes, TOOpenRandomChestRes.Builder> {
    /// <summary>
    /// Private so instances come only from the default instance or from a Builder.
    /// </summary>
    private TOOpenRandomChestRes() {}
    
    /// <summary>
    /// Shared empty message; MakeReadOnly freezes its rewards list, so every new Builder and every
    /// empty parse result can point at it without copying.
    /// </summary>
    private static readonly TOOpenRandomChestRes defaultInstance = new TOOpenRandomChestRes().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally, as Array.BinarySearch in the Builder's parser requires; each
    /// index lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _tOOpenRandomChestResFieldNames = new string[] { "rewards" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2, the length-delimited form used
    /// for embedded messages.
    /// </summary>
    private static readonly uint[] _tOOpenRandomChestResFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Extension handle typed for carrying this message inside a TOMessage.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOOpenRandomChestRes> Msg;
    
    public const int MsgFieldNumber = 803;
    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Each instance gets its own list; PrepareBuilder relies on this when it creates a fresh
    /// message to copy into.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public static TOOpenRandomChestRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOOpenRandomChestRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOOpenRandomChestRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Exposes the list itself; on a built message it has been frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOArticle> RewardsList {
      get { return rewards_; }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized; one reward missing its own required fields makes the
    /// whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The CalcSerializedSize call fills the cached size before writing, and its return value is
    /// not needed here. An empty list writes nothing at all, so an empty reply serializes to zero
    /// bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOOpenRandomChestResFieldNames;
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
    
    /// <summary>
    /// Each reward costs one tag byte, a varint length and its own bytes: two rewards of 5 bytes
    /// each give (1+1+5)*2 = 14. The total is stored so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArticle element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Each reward's hash is XORed onto the type hash, so list order does not change the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must have equal length and equal elements at each index, so the same rewards in
    /// another order are unequal.
    /// </summary>
    public override bool Equals(object obj) {
      TOOpenRandomChestRes other = obj as TOOpenRandomChestRes;
      if (other == null) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload fills a fresh Builder and finishes with BuildParsed; the ExtensionRegistry
    /// versions let extensions be recognised while reading.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms read a varint length first and stop after that many bytes, so several
    /// messages can follow each other on one stream.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
    public static TOOpenRandomChestRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezes the rewards list so it rejects further changes, and returns this so it can be
    /// chained at construction.
    /// </summary>
    private TOOpenRandomChestRes MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit, because the Builder copies on
    /// write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOOpenRandomChestRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOOpenRandomChestRes, Builder> {
      /// <summary>
      /// True while result is shared or already built; any edit must then copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TOOpenRandomChestRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = TOOpenRandomChestRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOOpenRandomChestRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: when result is shared, a new message is made and the old contents merged
      /// in. The flag is cleared before MergeFrom so that its own PrepareBuilder call finds a
      /// private result and does not loop. Merging from the default instance returns at once,
      /// leaving the new empty list.
      /// </summary>
      private TOOpenRandomChestRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOOpenRandomChestRes original = result;
          result = new TOOpenRandomChestRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOOpenRandomChestRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of emptying the list, so a message already
      /// handed out by BuildPartial is not touched.
      /// </summary>
      public override Builder Clear() {
        result = TOOpenRandomChestRes.DefaultInstance;
        resultIsReadOnly = true; 
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied so edits to
      /// either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOOpenRandomChestRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOOpenRandomChestRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the private result and marks it read-only, so the next edit copies it and the
      /// returned message stays unchanged. Calling twice without edits returns the same instance.
      /// </summary>
      public override TOOpenRandomChestRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(global::Google.ProtocolBuffers.IMessageLite other) {
        if (other is TOOpenRandomChestRes) {
          return MergeFrom((TOOpenRandomChestRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Rewards are appended, not replaced: merging a message with 2 rewards into a builder
      /// holding 3 yields 5, and merging the same one twice duplicates them.
      /// </summary>
      public override Builder MergeFrom(TOOpenRandomChestRes other) {
        if (other == global::com.garratia.trash.TOOpenRandomChestRes.DefaultInstance) return this;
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
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. Inputs
      /// that name fields instead of numbering them report tag 0 with a name, which is mapped
      /// through the two static arrays; unknown names are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOOpenRandomChestResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOOpenRandomChestResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is never a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised fields are handed to ParseUnknownField and reading goes on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads the embedded rewards and appends them, so repeated occurrences of the tag
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the private live list, so Add or Clear on it change the pending message directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build snapshots the given builder, so later changes to it do not reach this list.
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRewards(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder AddRangeRewards(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.555"), global::System.Diagnostics.DebuggerNonUserCode]
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static TOOpenRandomChestRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
  #endregion
}
