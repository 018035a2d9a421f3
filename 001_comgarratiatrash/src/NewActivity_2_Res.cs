/*
 * Holds one optional int32, reward, in field 1 and moves it to and from the protocol buffer wire
 * format. It can travel inside TONewActivityMsg as extension field 106. A presence flag sits
 * beside the value, so only a reward that was set is written, sized, hashed and compared, and a 0
 * that was set differs from an unset field. A Builder shares a frozen instance until its first
 * change, then works on a private copy that BuildPartial hands out and marks read-only.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_2_Res : pb::GeneratedMessageLite<NewActivity_2_Res, NewActivity_2_Res.Builder> {
    /// <summary>
    /// Extension number for this message inside a TONewActivityMsg; Msg is the typed extension
    /// handle that goes with it.
    /// </summary>
    public const int MsgFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_2_Res> Msg;
    public const int RewardFieldNumber = 1;
    private static readonly NewActivity_2_Res defaultInstance = new NewActivity_2_Res().MakeReadOnly();
    /// <summary>
    /// Name table for looking up named fields with Array.BinarySearch; index 0 pairs with tag 8.
    /// </summary>
    private static readonly string[] _newActivity2ResFieldNames = new string[] { "reward" };
    /// <summary>
    /// Tag 8 is (field 1 &lt;&lt; 3) | wire type 0, a varint.
    /// </summary>
    private static readonly uint[] _newActivity2ResFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag; WriteTo, the size, the hash and Equals use reward_ only when this flag is
    /// true.
    /// </summary>
    private bool hasReward;
    private int reward_;
    /// <summary>
    /// -1 until the size is first computed; a built message does not change, so the cached value
    /// stays valid.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_2_Res() {
    }
    
    public static NewActivity_2_Res DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_2_Res DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_2_Res ThisMessage {
      get { return this; }
    }
    
    public bool HasReward {
      get { return hasReward; }
    }
    public int Reward {
      get { return reward_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes the size and caches it first.
      int size = SerializedSize;
      string[] field_names = _newActivity2ResFieldNames;
      if (hasReward) {
        output.WriteInt32(1, field_names[0], Reward);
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
    /// A set reward costs one tag byte plus its varint. A reward of 5 gives 1 + 1 = 2 bytes, 300
    /// gives 1 + 2 = 3, and -1 gives 1 + 10 = 11, since negative int32 values take ten bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasReward) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Reward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasReward) hash ^= reward_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_2_Res other = obj as NewActivity_2_Res;
      if (other == null) return false;
      // Presence must match before values are compared, so a Reward set to 0 does not equal an
      // unset Reward.
      if (hasReward != other.hasReward || (hasReward && !reward_.Equals(other.reward_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reward", hasReward, reward_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; with a single int and flag there is nothing to freeze, and the
    /// builder's read-only flag stops further changes.
    /// </summary>
    private NewActivity_2_Res MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_2_Res prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_2_Res, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_2_Res result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_2_Res.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_2_Res cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom, which calls PrepareBuilder
      /// itself and would otherwise keep making copies.
      /// </summary>
      private NewActivity_2_Res PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_2_Res original = result;
          result = new NewActivity_2_Res();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_2_Res MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_2_Res.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result but copies a private one, so the two builders never change each
      /// other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_2_Res DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_2_Res.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so the next change on this builder copies instead of altering the
      /// returned message.
      /// </summary>
      public override NewActivity_2_Res BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_2_Res) {
          return MergeFrom((NewActivity_2_Res) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_2_Res other) {
        // The default instance is skipped by reference; otherwise Reward is overwritten only when
        // other has it set.
        if (other == global::com.garratia.trash.NewActivity_2_Res.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasReward) {
          Reward = other.Reward;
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
          // A name given instead of a numeric tag is mapped to tag 8 through the table; an unknown
          // name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity2ResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity2ResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is invalid input and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag; a repeated tag 8 keeps the last value.
              result.hasReward = input.ReadInt32(ref result.reward_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasReward {
        get { return result.hasReward; }
      }
      public int Reward {
        get { return result.Reward; }
        set { SetReward(value); }
      }
      /// <summary>
      /// Sets the presence flag along with the value, so a reward of 0 set here is still written
      /// and compared.
      /// </summary>
      public Builder SetReward(int value) {
        PrepareBuilder();
        result.hasReward = true;
        result.reward_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field looks as if it was never set.
      /// </summary>
      public Builder ClearReward() {
        PrepareBuilder();
        result.hasReward = false;
        result.reward_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBNewActivity.Descriptor runs that type's static initialization before this type is
    /// used; the comparison result is thrown away.
    /// </summary>
    static NewActivity_2_Res() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
