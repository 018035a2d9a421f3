/*
 * Holds a response message with one repeated field, a list of TOArticle rewards, in the
 * protocol-buffers lite runtime, together with its Builder. Parsing runs through the static
 * ParseFrom overloads, which feed the input into a Builder's MergeFrom loop and then call
 * BuildParsed. Code builds a message through AddRewards, SetRewards and Build. The rewards live in
 * a PopsicleList that the Builder edits while the message is private to it and that MakeReadOnly
 * freezes once the message is built; any later write through the Builder copies the message first.
 * The message is initialized only when every reward is, and its encoded size is computed once per
 * instance and cached.
 */
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOActivitySubmitRes : Google.ProtocolBuffers.GeneratedMessageLite<TOActivitySubmitRes, TOActivitySubmitRes.Builder> {
    /// <summary>
    /// Static extension handle tying this message to TOMessage under field number 429; nothing in
    /// this class assigns it.
    /// </summary>
    public static Google.ProtocolBuffers.GeneratedExtensionLite<TOMessage, global::com.garratia.trash.TOActivitySubmitRes> Msg;
    public const int MsgFieldNumber = 429;

    private TOActivitySubmitRes() { }
    /// <summary>
    /// Shared empty instance whose list is frozen at creation; builders start from it, and
    /// MergeFrom returns early when given it.
    /// </summary>
    private static readonly TOActivitySubmitRes defaultInstance = new TOActivitySubmitRes().MakeReadOnly();
    /// <summary>
    /// Name and tag tables for the name-to-tag lookup in the parse loop. The single tag is
    /// 1&lt;&lt;3|2 = 10, which is field 1 carried as a length-delimited embedded message. If
    /// fields are added, the names must stay in ordinal order with their tags at matching indexes,
    /// or BinarySearch misses them.
    /// </summary>
    private static readonly string[] _tOActivitySubmitResFieldNames = new string[] { "rewards" };
    private static readonly uint[] _tOActivitySubmitResFieldTags = new uint[] { 10 };
    
    public static TOActivitySubmitRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOActivitySubmitRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOActivitySubmitRes ThisMessage {
      get { return this; }
    }

    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Starts as an empty list and is never null, so an absent field and an empty list are the same
    /// thing; repeated fields have no has-flag.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOArticle> rewards_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOArticle>();
    /// <summary>
    /// Exposes the list itself, not a copy; on a built message it has been frozen by MakeReadOnly.
    /// </summary>
    public global::System.Collections.Generic.IList<global::com.garratia.trash.TOArticle> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetRewards(int index) {
      return rewards_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Required fields live inside TOArticle, so one uninitialized reward makes the whole
        // response uninitialized; an empty list counts as initialized.
        foreach (TOArticle element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOActivitySubmitResFieldNames;
      // An empty list writes nothing; otherwise each reward is written as its own tag-10 record,
      // in list order.
      if (rewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], rewards_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once set, it is never reset.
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
    /// Sums, for each reward, the tag byte, the length varint and the reward's own size. Example:
    /// two rewards of 5 and 200 bytes cost 1+1+5 = 7 and 1+2+200 = 203, for a total of 210; an
    /// empty list gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (com.garratia.trash.TOArticle element in RewardsList) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR of the element hashes ignores their order, while Equals compares element by element in
      // order; equal lists still hash alike.
      int hash = GetType().GetHashCode();
      foreach(TOArticle i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOActivitySubmitRes other = obj as TOActivitySubmitRes;
      if (other == null) return false;
      // Lists of different length are unequal at once; otherwise elements are compared pairwise by
      // position, so the same rewards in another order are unequal.
      if(rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a Builder, merges the input into it
    /// (with the extension registry where one is given) and finishes with BuildParsed. The
    /// delimited forms first read a length prefix, so several messages can share one stream.
    /// </summary>
    public static TOActivitySubmitRes ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOActivitySubmitRes ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the rewards list so the built message cannot be changed through RewardsList;
    /// returning the instance lets the static initializer and BuildPartial chain the call.
    /// </summary>
    private TOActivitySubmitRes MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(global::com.garratia.trash.TOActivitySubmitRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<TOActivitySubmitRes, Builder> {
      /// <summary>
      /// True while result may be shared, as the default instance, a prototype or a built message;
      /// PrepareBuilder must copy it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOActivitySubmitRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.garratia.trash.TOActivitySubmitRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOActivitySubmitRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: makes a new message with a fresh empty list and merges the shared message's
      /// rewards into it. The flag is cleared before the merge because MergeFrom calls back into
      /// PrepareBuilder and would otherwise recurse without end.
      /// </summary>
      private TOActivitySubmitRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOActivitySubmitRes original = result;
          result = new TOActivitySubmitRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOActivitySubmitRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.garratia.trash.TOActivitySubmitRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared read-only result can be shared by the clone as well; a private one is copied
        // into a new Builder, so the two never write into the same list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override global::com.garratia.trash.TOActivitySubmitRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOActivitySubmitRes.DefaultInstance; }
      }
      
      public override TOActivitySubmitRes BuildPartial() {
        // Marks result read-only and freezes its list, so the next write through this Builder
        // copies the message rather than altering the one returned. The rewards' own required
        // fields are not checked here.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is TOActivitySubmitRes) {
          return MergeFrom((TOActivitySubmitRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOActivitySubmitRes other) {
        if (other == global::com.garratia.trash.TOActivitySubmitRes.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields merge by appending rather than replacing: a Builder with 2 rewards
        // merged with a message holding 3 ends with 5, in that order.
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads tags until the input runs out or an end-group tag is met. A named field arriving
        // with tag 0 is first mapped to its numeric tag through the sorted tables, and an unknown
        // name is skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOActivitySubmitResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOActivitySubmitResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is an invalid field key and aborts parsing with an exception.
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a group inside another,
              // and control returns to the outer parse; other unknown tags are skipped.
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each tag-10 record is parsed with TOArticle.DefaultInstance as prototype and
              // appended, so rewards accumulate across occurrences and across repeated merges.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public Google.ProtocolBuffers.Collections.IPopsicleList<global::com.garratia.trash.TOArticle> RewardsList {
        // Goes through PrepareBuilder, so callers get this Builder's own editable list rather than
        // a shared or frozen one.
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        // Reads do not copy: the count and indexed access look at result directly, even while it
        // is shared.
        get { return result.RewardsCount; }
      }
      public global::com.garratia.trash.TOArticle GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// Replaces an existing reward; the index must already be in range, because this does not
      /// grow the list.
      /// </summary>
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      public Builder SetRewards(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build() runs now, so the stored reward is a snapshot and later changes to
        // builderForValue do not reach this list.
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // As with SetRewards, the builder is built at this point, and later edits to it are not
        // seen here.
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values, in order, after the existing rewards.
      /// </summary>
      public Builder AddRangeRewards(global::System.Collections.Generic.IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        // Empties only this Builder's private list; messages already built keep their frozen
        // lists.
        result.rewards_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBMessage.Descriptor only for its side effect: under C# rules this runs PBMessage's
    /// static initialization before this type is first used. The comparison result is discarded.
    /// </summary>
    static TOActivitySubmitRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
