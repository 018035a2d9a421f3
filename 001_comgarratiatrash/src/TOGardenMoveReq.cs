/*
 * Holds an immutable message with two optional 32-bit integers and a builder that edits, merges
 * and parses it, registered as extension field 920 of TOMessage. The builder copies the shared
 * message it points at into a private one on the first setter, and BuildPartial hands that message
 * out and marks it shared again. Field numbers here are 1 and 2, not the 2 and 3 of TOGardenMove,
 * so the same wire tag means a different field in the two messages.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenMoveReq : pb::GeneratedMessageLite<TOGardenMoveReq, TOGardenMoveReq.Builder> {
    public const int MsgFieldNumber = 920;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenMoveReq> Msg;
    public const int XFieldNumber = 1;
    public const int YFieldNumber = 2;
    private static readonly TOGardenMoveReq defaultInstance = new TOGardenMoveReq().MakeReadOnly();
    private static readonly string[] _tOGardenMoveReqFieldNames = new string[] { "x", "y" };
    /// <summary>
    /// Field 1 varint is 1*8 = 8 and field 2 varint is 2*8 = 16; here tag 16 carries y, while in
    /// TOGardenMove it carries x.
    /// </summary>
    private static readonly uint[] _tOGardenMoveReqFieldTags = new uint[] { 8, 16 };
    private bool hasX;
    private int x_;
    private bool hasY;
    private int y_;
    /// <summary>
    /// Cached byte count, with -1 meaning not yet computed, since an empty message legitimately has
    /// size 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOGardenMoveReq() {
    }
    
    public static TOGardenMoveReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenMoveReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenMoveReq ThisMessage {
      get { return this; }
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
      // Only fields whose has-flag is set are written, so an empty request produces no bytes at
      // all.
      int size = SerializedSize;
      string[] field_names = _tOGardenMoveReqFieldNames;
      if (hasX) {
        output.WriteInt32(1, field_names[0], X);
      }
      if (hasY) {
        output.WriteInt32(2, field_names[1], Y);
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
    /// Example: X = 300 needs 1 tag byte and a 2-byte varint, so 3; Y = -1 needs 1 tag byte and a
    /// 10-byte sign-extended varint, so 11; together 14. The result is cached and reused on later
    /// calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasX) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, X);
      }
      if (hasY) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Y);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasX) hash ^= x_.GetHashCode();
      if (hasY) hash ^= y_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Has-flags take part, so a request with X set to 0 differs from one with X unset.
    /// </summary>
    public override bool Equals(object obj) {
      TOGardenMoveReq other = obj as TOGardenMoveReq;
      if (other == null) return false;
      if (hasX != other.hasX || (hasX && !x_.Equals(other.x_))) return false;
      if (hasY != other.hasY || (hasY && !y_.Equals(other.y_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("x", hasX, x_, writer);
      PrintField("y", hasY, y_, writer);
    }
    
    private TOGardenMoveReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenMoveReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenMoveReq, Builder> {
      /// <summary>
      /// While true, result may be shared, and every mutator must go through PrepareBuilder before
      /// it writes.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGardenMoveReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenMoveReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenMoveReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh copy before the first write. Clearing the flag
      /// before MergeFrom matters because MergeFrom's setters call back into this method.
      /// </summary>
      private TOGardenMoveReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenMoveReq original = result;
          result = new TOGardenMoveReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenMoveReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenMoveReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be passed on as is, since whichever builder writes first copies it; a
      /// private one is copied so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenMoveReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenMoveReq.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call, a further setter on this builder copies the result first, so the returned
      /// request does not change.
      /// </summary>
      public override TOGardenMoveReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenMoveReq) {
          return MergeFrom((TOGardenMoveReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields set in other overwrite this builder's values; fields unset in other leave them
      /// alone. Example: a builder holding X = 1, Y = 2 merged with a request holding only Y = 7
      /// ends with X = 1, Y = 7.
      /// </summary>
      public override Builder MergeFrom(TOGardenMoveReq other) {
        if (other == global::com.garratia.trash.TOGardenMoveReq.DefaultInstance) return this;
        PrepareBuilder();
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
        // Loops until ReadTag reports no further tag; named fields from input are turned into
        // binary tags first, and unmatched names are handed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenMoveReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenMoveReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message inside an enclosing group, so control returns
              // without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Repeated occurrences overwrite each other, so the last value read wins.
              result.hasX = input.ReadInt32(ref result.x_);
              break;
            }
            case 16: {
              result.hasY = input.ReadInt32(ref result.y_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasX {
        get { return result.hasX; }
      }
      public int X {
        get { return result.X; }
        set { SetX(value); }
      }
      /// <summary>
      /// Any int is accepted, and setting 0 still marks the field present so that it is written.
      /// </summary>
      public Builder SetX(int value) {
        PrepareBuilder();
        result.hasX = true;
        result.x_ = value;
        return this;
      }
      /// <summary>
      /// Unsets the field and resets its value to 0, so it is no longer written or compared.
      /// </summary>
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
    /// Touches PBMessage.Descriptor so that type's static initialization runs before this one is
    /// used.
    /// </summary>
    static TOGardenMoveReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
