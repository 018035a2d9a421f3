/*
 * Holds two optional int32 values, score and usedScore, and moves them to and from the protocol
 * buffer wire format. Each field pairs its value with a has flag, so a field set to 0 differs from
 * one never set. Only set fields are written, counted, hashed and compared. A Builder shares a
 * frozen instance until its first change and then works on a private copy. Parsing fills fields by
 * tag until the input ends, and the message can travel inside TONewActivityData as extension field
 * 103.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_2_Data : pb::GeneratedMessageLite<NewActivity_2_Data, NewActivity_2_Data.Builder> {
    /// <summary>
    /// Extension number for this message inside a TONewActivityData; Data is the typed extension
    /// handle that goes with it.
    /// </summary>
    public const int DataFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_2_Data> Data;
    public const int ScoreFieldNumber = 1;
    public const int UsedScoreFieldNumber = 2;
    private static readonly NewActivity_2_Data defaultInstance = new NewActivity_2_Data().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order, which Array.BinarySearch needs: "score" sorts before "usedScore".
    /// Each name's index matches its tag in the table below.
    /// </summary>
    private static readonly string[] _newActivity2DataFieldNames = new string[] { "score", "usedScore" };
    /// <summary>
    /// Each tag is (field &lt;&lt; 3) | wire type 0 for varints, so field 1 gives 8 and field 2
    /// gives 16.
    /// </summary>
    private static readonly uint[] _newActivity2DataFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Presence flag for score_; WriteTo, the size, the hash and Equals look at score_ only when
    /// this flag is true.
    /// </summary>
    private bool hasScore;
    private int score_;
    private bool hasUsedScore;
    private int usedScore_;
    /// <summary>
    /// -1 until the size is first computed; the fields of a built message do not change, so the
    /// cached value stays valid.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private NewActivity_2_Data() {
    }
    
    public static NewActivity_2_Data DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_2_Data DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_2_Data ThisMessage {
      get { return this; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public bool HasUsedScore {
      get { return hasUsedScore; }
    }
    public int UsedScore {
      get { return usedScore_; }
    }
    
    /// <summary>
    /// Always true, because neither field is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes the size and caches it first.
      int size = SerializedSize;
      string[] field_names = _newActivity2DataFieldNames;
      if (hasScore) {
        output.WriteInt32(1, field_names[0], Score);
      }
      if (hasUsedScore) {
        output.WriteInt32(2, field_names[1], UsedScore);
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
    /// Each set field costs one tag byte plus its varint. Score 300 adds 1 + 2 = 3 bytes, and a
    /// negative value such as -1 adds 1 + 10 = 11, because negative int32 values are sign-extended
    /// to ten bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Score);
      }
      if (hasUsedScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, UsedScore);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasUsedScore) hash ^= usedScore_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewActivity_2_Data other = obj as NewActivity_2_Data;
      if (other == null) return false;
      // Presence must match before values are compared, so a Score set to 0 does not equal an
      // unset Score.
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if (hasUsedScore != other.hasUsedScore || (hasUsedScore && !usedScore_.Equals(other.usedScore_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("score", hasScore, score_, writer);
      PrintField("usedScore", hasUsedScore, usedScore_, writer);
    }
    
    /// <summary>
    /// Returns the same instance; with only int and bool fields there is no inner collection to
    /// freeze, and the builder's read-only flag alone stops further changes.
    /// </summary>
    private NewActivity_2_Data MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_2_Data prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_2_Data, Builder> {
      private bool resultIsReadOnly;
      private NewActivity_2_Data result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = NewActivity_2_Data.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_2_Data cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom, which calls PrepareBuilder
      /// itself and would otherwise keep making copies.
      /// </summary>
      private NewActivity_2_Data PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_2_Data original = result;
          result = new NewActivity_2_Data();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NewActivity_2_Data MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = NewActivity_2_Data.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result but copies a private one, so each builder changes only its own
      /// message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_2_Data DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_2_Data.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so the next change on this builder copies first instead of altering
      /// the returned message.
      /// </summary>
      public override NewActivity_2_Data BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_2_Data) {
          return MergeFrom((NewActivity_2_Data) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewActivity_2_Data other) {
        // The default instance is skipped by reference. Otherwise only the fields set in other
        // overwrite this builder's values, and unset ones leave them as they are.
        if (other == global::com.garratia.trash.NewActivity_2_Data.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasUsedScore) {
          UsedScore = other.UsedScore;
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
          // A name given instead of a numeric tag is mapped to its tag through the sorted table;
          // an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity2DataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity2DataFieldTags[field_ordinal];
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
              // flag; a later tag 8 overwrites an earlier one.
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 16: {
              result.hasUsedScore = input.ReadInt32(ref result.usedScore_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      /// <summary>
      /// Sets the presence flag along with the value, so a 0 set here is written to the wire and
      /// counts in Equals.
      /// </summary>
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field looks as if it was never set.
      /// </summary>
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      
      public bool HasUsedScore {
        get { return result.hasUsedScore; }
      }
      public int UsedScore {
        get { return result.UsedScore; }
        set { SetUsedScore(value); }
      }
      public Builder SetUsedScore(int value) {
        PrepareBuilder();
        result.hasUsedScore = true;
        result.usedScore_ = value;
        return this;
      }
      public Builder ClearUsedScore() {
        PrepareBuilder();
        result.hasUsedScore = false;
        result.usedScore_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PBNewActivity.Descriptor runs that type's static initialization before this type is
    /// used; the comparison result is thrown away.
    /// </summary>
    static NewActivity_2_Data() {
      object.ReferenceEquals(global::com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  
}
