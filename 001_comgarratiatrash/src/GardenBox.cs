/*
 * Holds two optional 32-bit integers, supply and cooldown, as an immutable protocol buffer lite
 * message with a nested copy-on-write Builder. The Builder starts from the shared default instance
 * or a prototype and copies it on the first setter or merge. BuildPartial then marks the result
 * shared again, so a built message never changes. Parsing maps wire tag 8 to supply and tag 16 to
 * cooldown; WriteTo emits them in that order, which is ascending field number. Size is computed
 * once and cached, and equality and hashing consider a value only when its presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GardenBox : pb::GeneratedMessageLite<GardenBox, GardenBox.Builder> {
    public const int SupplyFieldNumber = 1;
    public const int CooldownFieldNumber = 2;
    private static readonly GardenBox defaultInstance = new GardenBox().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal so that MergeFrom can binary-search it, which puts cooldown before supply.
    /// The tags array follows this order: index 0 is 16 for cooldown and index 1 is 8 for supply.
    /// </summary>
    private static readonly string[] _gardenBoxFieldNames = new string[] { "cooldown", "supply" };
    /// <summary>
    /// 16 is (2 &lt;&lt; 3) | 0 and 8 is (1 &lt;&lt; 3) | 0, both with the varint wire type.
    /// </summary>
    private static readonly uint[] _gardenBoxFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Each field has its own presence flag, so a stored 0 differs from an absent value.
    /// </summary>
    private bool hasSupply;
    private int supply_;
    private bool hasCooldown;
    private int cooldown_;
    /// <summary>
    /// Set to -1 until CalcSerializedSize runs. It stays valid because the instance is not written
    /// once it leaves the Builder.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private GardenBox() {
    }
    
    public static GardenBox DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GardenBox DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GardenBox ThisMessage {
      get { return this; }
    }
    
    public bool HasSupply {
      get { return hasSupply; }
    }
    public int Supply {
      get { return supply_; }
    }
    
    public bool HasCooldown {
      get { return hasCooldown; }
    }
    public int Cooldown {
      get { return cooldown_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _gardenBoxFieldNames;
      if (hasSupply) {
        // Uses field_names[1] because the name array is alphabetical, while fields are written in
        // field-number order.
        output.WriteInt32(1, field_names[1], Supply);
      }
      if (hasCooldown) {
        output.WriteInt32(2, field_names[0], Cooldown);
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
    /// With supply 3 and cooldown 300, the size is (1 tag + 1 varint) + (1 tag + 2 varint) = 5
    /// bytes. With neither field set, it is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSupply) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Supply);
      }
      if (hasCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Cooldown);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The set values are XORed into the type hash, so equal values cancel. Supply 5 with cooldown
    /// 5 hashes like an empty message, but Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSupply) hash ^= supply_.GetHashCode();
      if (hasCooldown) hash ^= cooldown_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      GardenBox other = obj as GardenBox;
      if (other == null) return false;
      // Each field must agree on presence, and its value is compared only when present.
      if (hasSupply != other.hasSupply || (hasSupply && !supply_.Equals(other.supply_))) return false;
      if (hasCooldown != other.hasCooldown || (hasCooldown && !cooldown_.Equals(other.cooldown_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("supply", hasSupply, supply_, writer);
      PrintField("cooldown", hasCooldown, cooldown_, writer);
    }
    
    private GardenBox MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GardenBox prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GardenBox, Builder> {
      /// <summary>
      /// True while result may be shared with other holders, so every write must copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private GardenBox result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = GardenBox.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GardenBox cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a private copy before the first write. resultIsReadOnly is
      /// cleared before MergeFrom, because MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private GardenBox PrepareBuilder() {
        if (resultIsReadOnly) {
          GardenBox original = result;
          result = new GardenBox();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GardenBox MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = GardenBox.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is merged into a new builder, so that the clone and the original do not
      /// write into each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GardenBox DefaultInstanceForType {
        get { return global::com.garratia.trash.GardenBox.DefaultInstance; }
      }
      
      /// <summary>
      /// A later write on this builder sees the flag and copies, leaving the returned message
      /// intact.
      /// </summary>
      public override GardenBox BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any other message type is left to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GardenBox) {
          return MergeFrom((GardenBox) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that are set in other overwrite ours. The default instance is recognized by
      /// reference and skipped.
      /// </summary>
      public override Builder MergeFrom(GardenBox other) {
        if (other == global::com.garratia.trash.GardenBox.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSupply) {
          Supply = other.Supply;
        }
        if (other.HasCooldown) {
          Cooldown = other.Cooldown;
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
          // Named fields carry tag 0. Their name is looked up and swapped for the real tag, and
          // unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gardenBoxFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gardenBoxFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a known name is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the stream when it is read as a
              // group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes ReadInt32's result, and the value goes straight into supply_.
              result.hasSupply = input.ReadInt32(ref result.supply_);
              break;
            }
            case 16: {
              result.hasCooldown = input.ReadInt32(ref result.cooldown_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasSupply {
        get { return result.hasSupply; }
      }
      public int Supply {
        get { return result.Supply; }
        // Goes through SetSupply so that the copy-on-write step runs.
        set { SetSupply(value); }
      }
      public Builder SetSupply(int value) {
        PrepareBuilder();
        result.hasSupply = true;
        result.supply_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes the value along with the flag, so Supply reads 0.
      /// </summary>
      public Builder ClearSupply() {
        PrepareBuilder();
        result.hasSupply = false;
        result.supply_ = 0;
        return this;
      }
      
      public bool HasCooldown {
        get { return result.hasCooldown; }
      }
      public int Cooldown {
        get { return result.Cooldown; }
        set { SetCooldown(value); }
      }
      public Builder SetCooldown(int value) {
        PrepareBuilder();
        result.hasCooldown = true;
        result.cooldown_ = value;
        return this;
      }
      public Builder ClearCooldown() {
        PrepareBuilder();
        result.hasCooldown = false;
        result.cooldown_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Accessing PBGarden.Descriptor forces PBGarden's static initialization before this type is
    /// first used.
    /// </summary>
    static GardenBox() {
      object.ReferenceEquals(global::com.garratia.trash.PBGarden.Descriptor, null);
    }
  }
  
}
