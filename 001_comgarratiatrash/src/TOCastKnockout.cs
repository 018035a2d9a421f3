/*
 * Defines an immutable message with three optional int32 fields, round, pos and event, attached as
 * extension 102 of TOBattleOperation, together with its Builder. The Builder starts from the
 * shared default and copies it through PrepareBuilder on the first setter or parse. BuildPartial
 * hands the result back while flagging it read-only, so later edits copy again. WriteTo and
 * CalcSerializedSize walk the set fields in field-number order, and the parser maps wire tags 8,
 * 16 and 24 back to the same three fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCastKnockout : pb::GeneratedMessageLite<TOCastKnockout, TOCastKnockout.Builder> {
    /// <summary>
    /// Extension field number under which this message is attached to a TOBattleOperation;
    /// Operation is the matching extension handle.
    /// </summary>
    public const int OperationFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleOperation, global::com.garratia.trash.TOCastKnockout> Operation;
    public const int RoundFieldNumber = 1;
    public const int PosFieldNumber = 2;
    public const int EventFieldNumber = 3;
    private static readonly TOCastKnockout defaultInstance = new TOCastKnockout().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally for the parser's binary search, so their order differs from
    /// field numbers: index 0 is event (tag 24 = 3 &lt;&lt; 3), 1 is pos (16 = 2 &lt;&lt; 3), 2 is
    /// round (8 = 1 &lt;&lt; 3). The tags array must stay index-aligned with the names.
    /// </summary>
    private static readonly string[] _tOCastKnockoutFieldNames = new string[] { "event", "pos", "round" };
    private static readonly uint[] _tOCastKnockoutFieldTags = new uint[] { 24, 16, 8 };
    /// <summary>
    /// Each field pairs a has flag with its value, so an explicit 0 can be told apart from an unset
    /// field.
    /// </summary>
    private bool hasRound;
    private int round_;
    private bool hasPos;
    private int pos_;
    private bool hasEvent;
    private int event_;
    /// <summary>
    /// Cached encoded length; -1 means not computed yet, and 0 is valid when no field is set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOCastKnockout() {
    }
    
    public static TOCastKnockout DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOCastKnockout DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOCastKnockout ThisMessage {
      get { return this; }
    }
    
    public bool HasRound {
      get { return hasRound; }
    }
    public int Round {
      get { return round_; }
    }
    
    public bool HasPos {
      get { return hasPos; }
    }
    public int Pos {
      get { return pos_; }
    }
    
    public bool HasEvent {
      get { return hasEvent; }
    }
    public int Event {
      get { return event_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache before writing.
      int size = SerializedSize;
      string[] field_names = _tOCastKnockoutFieldNames;
      // Fields are written in field-number order, picking each name by its sorted index, which is
      // why round uses field_names[2] and event field_names[0].
      if (hasRound) {
        output.WriteInt32(1, field_names[2], Round);
      }
      if (hasPos) {
        output.WriteInt32(2, field_names[1], Pos);
      }
      if (hasEvent) {
        output.WriteInt32(3, field_names[0], Event);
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
    /// Each set field adds its tag byte plus its varint value: with round 2, pos 7 and event unset
    /// the total is (1 + 1) + (1 + 1) = 4. The sum is cached, so later calls return it directly.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Round);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Pos);
      }
      if (hasEvent) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Event);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Set fields are XORed into the type hash, so the hash ignores which field holds a value:
    /// round 4 alone hashes like pos 4 alone, and round 3 with pos 3 cancel to the bare type hash.
    /// Equals still tells these apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRound) hash ^= round_.GetHashCode();
      if (hasPos) hash ^= pos_.GetHashCode();
      if (hasEvent) hash ^= event_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Each field must agree on its has flag and, when set, on its value; the value of an unset
    /// field is never compared.
    /// </summary>
    public override bool Equals(object obj) {
      TOCastKnockout other = obj as TOCastKnockout;
      if (other == null) return false;
      if (hasRound != other.hasRound || (hasRound && !round_.Equals(other.round_))) return false;
      if (hasPos != other.hasPos || (hasPos && !pos_.Equals(other.pos_))) return false;
      if (hasEvent != other.hasEvent || (hasEvent && !event_.Equals(other.event_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("round", hasRound, round_, writer);
      PrintField("pos", hasPos, pos_, writer);
      PrintField("event", hasEvent, event_, writer);
    }
    
    /// <summary>
    /// Only returns the instance; the Builder's resultIsReadOnly flag is what stops later edits
    /// from reaching a built message.
    /// </summary>
    private TOCastKnockout MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCastKnockout prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCastKnockout, Builder> {
      private bool resultIsReadOnly;
      private TOCastKnockout result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOCastKnockout.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOCastKnockout cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a read-only result is swapped for a new instance filled from the original.
      /// The flag is cleared before MergeFrom so the PrepareBuilder call inside MergeFrom does not
      /// loop.
      /// </summary>
      private TOCastKnockout PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCastKnockout original = result;
          result = new TOCastKnockout();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOCastKnockout MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOCastKnockout.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between builders; a writable one is copied so the
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOCastKnockout DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCastKnockout.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so the next setter copies it rather than changing the message
      /// just returned.
      /// </summary>
      public override TOCastKnockout BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type goes to the typed overload below; any other type goes to the base
      /// class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCastKnockout) {
          return MergeFrom((TOCastKnockout) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set on other are copied, through the setters: a builder holding round 1 and
      /// pos 2, merged with a message holding only pos 9, ends with round 1 and pos 9.
      /// </summary>
      public override Builder MergeFrom(TOCastKnockout other) {
        if (other == global::com.garratia.trash.TOCastKnockout.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRound) {
          Round = other.Round;
        }
        if (other.HasPos) {
          Pos = other.Pos;
        }
        if (other.HasEvent) {
          Event = other.Event;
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
          // A zero tag with a field name comes from name-keyed input; the name is turned into its
          // wire tag through the sorted names array, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCastKnockoutFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCastKnockoutFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a legal protobuf tag, so parsing throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is embedded as a group; the enclosing
              // reader takes over from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each case stores the parsed value and marks the field present; a field seen twice
              // keeps the later value.
              result.hasRound = input.ReadInt32(ref result.round_);
              break;
            }
            case 16: {
              result.hasPos = input.ReadInt32(ref result.pos_);
              break;
            }
            case 24: {
              result.hasEvent = input.ReadInt32(ref result.event_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRound {
        get { return result.hasRound; }
      }
      public int Round {
        get { return result.Round; }
        set { SetRound(value); }
      }
      /// <summary>
      /// Setters copy a read-only result first, then set the value and its has flag together.
      /// </summary>
      public Builder SetRound(int value) {
        PrepareBuilder();
        result.hasRound = true;
        result.round_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and the value to 0, so the field is no longer written and no
      /// longer counted by Equals or the hash.
      /// </summary>
      public Builder ClearRound() {
        PrepareBuilder();
        result.hasRound = false;
        result.round_ = 0;
        return this;
      }
      
      public bool HasPos {
        get { return result.hasPos; }
      }
      public int Pos {
        get { return result.Pos; }
        set { SetPos(value); }
      }
      public Builder SetPos(int value) {
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = value;
        return this;
      }
      public Builder ClearPos() {
        PrepareBuilder();
        result.hasPos = false;
        result.pos_ = 0;
        return this;
      }
      
      public bool HasEvent {
        get { return result.hasEvent; }
      }
      public int Event {
        get { return result.Event; }
        set { SetEvent(value); }
      }
      public Builder SetEvent(int value) {
        PrepareBuilder();
        result.hasEvent = true;
        result.event_ = value;
        return this;
      }
      public Builder ClearEvent() {
        PrepareBuilder();
        result.hasEvent = false;
        result.event_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces that class's static initializer to run before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static TOCastKnockout() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
