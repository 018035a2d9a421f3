/*
 * Wraps a single optional int32 in field 1 and tracks it with a has-flag, so an explicit zero can
 * be told apart from an unset value. The message also serves as extension 101 of TOArticle through
 * Atc. Built messages never change. The nested Builder copies the shared instance on its first
 * edit, and its setters and parser write straight into that private copy. Encoding writes the
 * field only when it is set, and the computed size is cached.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODiamond : pb::GeneratedMessageLite<TODiamond, TODiamond.Builder> {
    public const int AtcFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TODiamond> Atc;
    public const int DiamondFieldNumber = 1;
    /// <summary>
    /// Frozen empty instance with hasDiamond false, shared by every fresh or cleared Builder.
    /// </summary>
    private static readonly TODiamond defaultInstance = new TODiamond().MakeReadOnly();
    private static readonly string[] _tODiamondFieldNames = new string[] { "diamond" };
    /// <summary>
    /// 8 is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _tODiamondFieldTags = new uint[] { 8 };
    /// <summary>
    /// Set by SetDiamond or by parsing, and cleared by ClearDiamond. This flag, not the value,
    /// decides whether the field is written, hashed and compared.
    /// </summary>
    private bool hasDiamond;
    private int diamond_;
    private int memoizedSerializedSize = -1;
    
    private TODiamond() {
    }
    
    public static TODiamond DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TODiamond DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TODiamond ThisMessage {
      get { return this; }
    }
    
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tODiamondFieldNames;
      // SetDiamond(0) still writes the field, because only hasDiamond is checked.
      if (hasDiamond) {
        output.WriteInt32(1, field_names[0], Diamond);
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
      if (hasDiamond) {
        // One tag byte plus the varint: Diamond = 5 gives 1 + 1 = 2 bytes. A negative value is
        // sign-extended to a 10-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Diamond);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Unset messages hash to the type hash alone, matching Equals, which ignores diamond_ when
      // the flag is false.
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TODiamond other = obj as TODiamond;
      if (other == null) return false;
      // Both messages must agree on presence. Values are compared only when both have the field,
      // so two unset messages are equal whatever diamond_ holds.
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("diamond", hasDiamond, diamond_, writer);
    }
    
    private TODiamond MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TODiamond prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TODiamond, Builder> {
      private bool resultIsReadOnly;
      private TODiamond result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TODiamond.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODiamond cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared or built result with a fresh writable copy before any change. The flag
      /// is flipped before MergeFrom, so the merge does not call back into this copy.
      /// </summary>
      private TODiamond PrepareBuilder() {
        if (resultIsReadOnly) {
          TODiamond original = result;
          result = new TODiamond();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TODiamond MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TODiamond.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared safely between the two builders, since each one copies
      /// before writing.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TODiamond DefaultInstanceForType {
        get { return global::com.garratia.trash.TODiamond.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the builder treats result as frozen, so a later SetDiamond copies it and the
      /// returned message keeps its value.
      /// </summary>
      public override TODiamond BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODiamond) {
          return MergeFrom((TODiamond) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TODiamond other) {
        if (other == global::com.garratia.trash.TODiamond.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present field overwrites, so merging a message with no diamond keeps the
        // builder's current value. The assignment goes through SetDiamond, which also sets
        // hasDiamond.
        if (other.HasDiamond) {
          Diamond = other.Diamond;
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
            int field_ordinal = global::System.Array.BinarySearch(_tODiamondFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODiamondFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 fills diamond_ in place, and its return value becomes the has-flag. A
              // repeated tag 8 overwrites the value, so the last one wins.
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads through result without copying.
      /// </summary>
      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      /// <summary>
      /// Also resets the value to 0, so a cleared field matches a field that was never set, both in
      /// Equals and on the wire.
      /// </summary>
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// The comparison result is discarded; reading PBArticle.Descriptor only forces that class's
    /// static initialization to run first.
    /// </summary>
    static TODiamond() {
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
}
