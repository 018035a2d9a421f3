/*
 * Defines TOArenaSpeedUpCooldownRes and its Builder. TOMessage carries this message under
 * extension field 357, and it holds one optional int32 field, dimaond (field 1). Presence is
 * tracked by hasDimaond, so WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo all take
 * the value into account only when it is set. The Builder sets or clears the field on a private
 * copy of a shared instance, and BuildPartial returns that copy frozen. The parser reads the field
 * from tag 8 or from the name "dimaond" and skips everything else.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOArenaSpeedUpCooldownRes : pb::GeneratedMessageLite<TOArenaSpeedUpCooldownRes, TOArenaSpeedUpCooldownRes.Builder> {
    public const int MsgFieldNumber = 357;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOArenaSpeedUpCooldownRes> Msg;
    /// <summary>
    /// Field 1 as a varint, so its wire tag is 1 shifted left by three, which is 8.
    /// </summary>
    public const int DimaondFieldNumber = 1;
    private static readonly TOArenaSpeedUpCooldownRes defaultInstance = new TOArenaSpeedUpCooldownRes().MakeReadOnly();
    /// <summary>
    /// A single name with its tag, used when the input supplies fields by name; any other name is
    /// skipped.
    /// </summary>
    private static readonly string[] _tOArenaSpeedUpCooldownResFieldNames = new string[] { "dimaond" };
    private static readonly uint[] _tOArenaSpeedUpCooldownResFieldTags = new uint[] { 8 };
    /// <summary>
    /// Presence flag, so a stored 0 is told apart from an unset field.
    /// </summary>
    private bool hasDimaond;
    private int dimaond_;
    private int memoizedSerializedSize = -1;
    
    private TOArenaSpeedUpCooldownRes() {
    }
    
    public static TOArenaSpeedUpCooldownRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOArenaSpeedUpCooldownRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOArenaSpeedUpCooldownRes ThisMessage {
      get { return this; }
    }
    
    public bool HasDimaond {
      get { return hasDimaond; }
    }
    public int Dimaond {
      get { return dimaond_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOArenaSpeedUpCooldownResFieldNames;
      // Writes nothing when the field is unset, so a default-built message writes zero bytes.
      if (hasDimaond) {
        output.WriteInt32(1, field_names[0], Dimaond);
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
      // One tag byte plus the varint of the value. Example: Dimaond 100 gives 1 + 1 = 2 bytes, 200
      // gives 1 + 2 = 3, and any negative value gives 1 + 10 = 11.
      if (hasDimaond) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Dimaond);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset field leaves only the type hash, the same value as for an empty message of this
      // type.
      if (hasDimaond) hash ^= dimaond_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOArenaSpeedUpCooldownRes other = obj as TOArenaSpeedUpCooldownRes;
      if (other == null) return false;
      // Presence must match, and the values are compared only when both are set: unset differs
      // from a set 0.
      if (hasDimaond != other.hasDimaond || (hasDimaond && !dimaond_.Equals(other.dimaond_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dimaond", hasDimaond, dimaond_, writer);
    }
    
    private TOArenaSpeedUpCooldownRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOArenaSpeedUpCooldownRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOArenaSpeedUpCooldownRes, Builder> {
      private bool resultIsReadOnly;
      private TOArenaSpeedUpCooldownRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOArenaSpeedUpCooldownRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOArenaSpeedUpCooldownRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared instance into a new mutable one on first change. The flag is cleared
      /// before MergeFrom so the nested PrepareBuilder call returns at once, and the merge then
      /// copies Dimaond when the original has it set.
      /// </summary>
      private TOArenaSpeedUpCooldownRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOArenaSpeedUpCooldownRes original = result;
          result = new TOArenaSpeedUpCooldownRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOArenaSpeedUpCooldownRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance, which drops any value set so far.
      /// </summary>
      public override Builder Clear() {
        result = TOArenaSpeedUpCooldownRes.DefaultInstance;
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
      
      public override TOArenaSpeedUpCooldownRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOArenaSpeedUpCooldownRes.DefaultInstance; }
      }
      
      public override TOArenaSpeedUpCooldownRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks result as shared again, so a later SetDimaond or ClearDimaond copies first and the
        // returned message keeps its value.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOArenaSpeedUpCooldownRes) {
          return MergeFrom((TOArenaSpeedUpCooldownRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOArenaSpeedUpCooldownRes other) {
        if (other == global::com.garratia.trash.TOArenaSpeedUpCooldownRes.DefaultInstance) return this;
        PrepareBuilder();
        // The value is copied only when other has it set, and it overwrites the builder's current
        // value; an unset field in other leaves the builder unchanged.
        if (other.HasDimaond) {
          Dimaond = other.Dimaond;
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
        // A field that arrives by name is mapped to its numeric tag through the name table; an
        // unknown name is skipped and the loop continues.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOArenaSpeedUpCooldownResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOArenaSpeedUpCooldownResFieldTags[field_ordinal];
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
              // The read's return value becomes the presence flag; if the field appears more than
              // once, the last value wins.
              result.hasDimaond = input.ReadInt32(ref result.dimaond_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDimaond {
        // Reads result directly without copying, so checking the builder does not allocate.
        get { return result.hasDimaond; }
      }
      public int Dimaond {
        get { return result.Dimaond; }
        set { SetDimaond(value); }
      }
      /// <summary>
      /// Makes result mutable, then sets the flag and the value together so that they stay
      /// consistent.
      /// </summary>
      public Builder SetDimaond(int value) {
        PrepareBuilder();
        result.hasDimaond = true;
        result.dimaond_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as clearing the flag, so no old value remains once the field
      /// is unset.
      /// </summary>
      public Builder ClearDimaond() {
        PrepareBuilder();
        result.hasDimaond = false;
        result.dimaond_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type's members are used; the comparison result is discarded.
    /// </summary>
    static TOArenaSpeedUpCooldownRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
