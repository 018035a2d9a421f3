/*
 * Holds an immutable message with an optional string and two optional 32-bit integers, plus a
 * nested builder that sets, merges and parses it on the Google.ProtocolBuffers lite runtime.
 * Messages are never edited in place: a builder starts out pointing at a shared read-only message,
 * copies it into a fresh one on the first change, and marks it shared again once BuildPartial
 * hands it out. Each field has a has-flag that decides whether it is written, hashed, compared and
 * merged. The type also serves as extension field 107 of TOGardenEvent.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenMove : pb::GeneratedMessageLite<TOGardenMove, TOGardenMove.Builder> {
    public const int EvtFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent, global::com.garratia.trash.TOGardenMove> Evt;
    public const int NameFieldNumber = 1;
    public const int XFieldNumber = 2;
    public const int YFieldNumber = 3;
    private static readonly TOGardenMove defaultInstance = new TOGardenMove().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order, because field names read from input are looked up here by
    /// binary search, and the index found selects the tag in _tOGardenMoveFieldTags.
    /// </summary>
    private static readonly string[] _tOGardenMoveFieldNames = new string[] { "name", "x", "y" };
    /// <summary>
    /// Each tag is field number * 8 + wire type: name is length-delimited (1*8+2 = 10), and x and y
    /// are varints (2*8 = 16, 3*8 = 24).
    /// </summary>
    private static readonly uint[] _tOGardenMoveFieldTags = new uint[] { 10, 16, 24 };
    private bool hasName;
    private string name_ = "";
    private bool hasX;
    private int x_;
    private bool hasY;
    private int y_;
    /// <summary>
    /// -1 marks "not computed yet"; 0 cannot be the marker because a message with no fields set
    /// really has size 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenMove() {
    }
    
    public static TOGardenMove DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenMove DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenMove ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasX {
      get { return hasX; }
    }
    public int X {
      get { return x_; }
    }
    
    public bool HasY {
      get { return hasY; }
    }
    public int Y {
      get { return y_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the cached size before anything is written. A field is
      // written only when its has-flag is set, so X set to 0 is still sent.
      int size = SerializedSize;
      string[] field_names = _tOGardenMoveFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[0], Name);
      }
      if (hasX) {
        output.WriteInt32(2, field_names[1], X);
      }
      if (hasY) {
        output.WriteInt32(3, field_names[2], Y);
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
    /// Adds tag plus payload for each set field and caches the sum. Example: Name "ab" gives 1 tag
    /// + 1 length + 2 chars = 4, and X = 5 gives 1 tag + 1 varint byte = 2, so the total is 6; a
    /// negative X takes 11 bytes because int32 negatives are sign-extended to a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasX) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, X);
      }
      if (hasY) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Y);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasX) hash ^= x_.GetHashCode();
      if (hasY) hash ^= y_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares has-flags as well as values, so X set to 0 is not equal to X left unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenMove other = obj as TOGardenMove;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasX != other.hasX || (hasX && !x_.Equals(other.x_))) return false;
      if (hasY != other.hasY || (hasY && !y_.Equals(other.y_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("x", hasX, x_, writer);
      PrintField("y", hasY, y_, writer);
    }
    
    private TOGardenMove MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenMove prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenMove, Builder> {
      /// <summary>
      /// True while result may be shared with others: the default instance, a prototype, or a
      /// message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenMove result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenMove.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenMove cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps in a fresh message and copies the old one's set fields into it. The
      /// flag is cleared before MergeFrom because the setters MergeFrom uses call PrepareBuilder
      /// again, and with the flag still true that call would copy again. Example:
      /// CreateBuilder(m).SetX(5) copies m into a new message and then sets x, leaving m unchanged.
      /// </summary>
      private TOGardenMove PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenMove original = result;
          result = new TOGardenMove();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenMove MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing fields, so a message already built
      /// keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = TOGardenMove.DefaultInstance;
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
      
      public override TOGardenMove DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenMove.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result shared again makes the next setter copy it, so the returned message is
      /// not changed by later builder calls.
      /// </summary>
      public override TOGardenMove BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenMove) {
          return MergeFrom((TOGardenMove) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other and overwrites this builder's values for them; fields
      /// unset in other keep their current values.
      /// </summary>
      public override Builder MergeFrom(TOGardenMove other) {
        if (other == global::com.garratia.trash.TOGardenMove.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasX) {
          X = other.X;
        }
        if (other.HasY) {
          Y = other.Y;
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
        // Input that names its fields arrives as tag 0 plus a name; the name is mapped to its
        // binary tag, and names not in the table go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenMoveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenMoveFieldTags[field_ordinal];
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
              // An end-group tag closes the group this message was read inside, so parsing stops
              // here and leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A later occurrence of the same field overwrites the earlier value, so the last one
              // read wins.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasX = input.ReadInt32(ref result.x_);
              break;
            }
            case 24: {
              result.hasY = input.ReadInt32(ref result.y_);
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
        // Null is rejected; ClearName is the way to unset the field, and it also restores the
        // empty string.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasX {
        get { return result.hasX; }
      }
      public int X {
        get { return result.X; }
        set { SetX(value); }
      }
      public Builder SetX(int value) {
        PrepareBuilder();
        result.hasX = true;
        result.x_ = value;
        return this;
      }
      public Builder ClearX() {
        PrepareBuilder();
        result.hasX = false;
        result.x_ = 0;
        return this;
      }
      
      public bool HasY {
        get { return result.hasY; }
      }
      public int Y {
        get { return result.Y; }
        set { SetY(value); }
      }
      public Builder SetY(int value) {
        PrepareBuilder();
        result.hasY = true;
        result.y_ = value;
        return this;
      }
      public Builder ClearY() {
        PrepareBuilder();
        result.hasY = false;
        result.y_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGarden.Descriptor makes that type run its static initialization before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static TOGardenMove() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
}
