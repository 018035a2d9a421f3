/*
 * Message holding a repeated field of TOTechEquip messages under field 1, tied to extension number
 * 102 of TOCheckout through the static Ckt member. The list is a PopsicleList, which MakeReadOnly
 * freezes when BuildPartial finishes a message. The Builder copies into a fresh list before any
 * change, so a built message's list is never written to. A message counts as initialized only when
 * every element does, and its size, output, equality and hash are all derived element by element.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOLegendChallengeCheckout : pb::GeneratedMessageLite<TOLegendChallengeCheckout, TOLegendChallengeCheckout.Builder> {
    /// <summary>
    /// Extension number under which this message is carried inside TOCheckout.
    /// </summary>
    public const int CktFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOCheckout, global::com.garratia.trash.TOLegendChallengeCheckout> Ckt;
    public const int EquipsFieldNumber = 1;
    private static readonly TOLegendChallengeCheckout defaultInstance = new TOLegendChallengeCheckout().MakeReadOnly();
    /// <summary>
    /// Single-entry name table with its tag alongside: 10 is field 1 shifted left by 3 plus wire
    /// type 2, which is length-delimited, as embedded messages are.
    /// </summary>
    private static readonly string[] _tOLegendChallengeCheckoutFieldNames = new string[] { "equips" };
    private static readonly uint[] _tOLegendChallengeCheckoutFieldTags = new uint[] { 10 };
    /// <summary>
    /// Each message owns its own list. The builder adds into it only while the message is still
    /// private, before MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOTechEquip> equips_ = new pbc::PopsicleList<global::com.garratia.trash.TOTechEquip>();
    /// <summary>
    /// Cached encoded size, where -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOLegendChallengeCheckout() {
    }
    
    public static TOLegendChallengeCheckout DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOLegendChallengeCheckout DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOLegendChallengeCheckout ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the message's own list rather than a copy. Once the message is built, that list has
    /// been frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOTechEquip> EquipsList {
      get { return equips_; }
    }
    public int EquipsCount {
      get { return equips_.Count; }
    }
    public global::com.garratia.trash.TOTechEquip GetEquips(int index) {
      return equips_[index];
    }
    
    /// <summary>
    /// Initialized only when every element reports IsInitialized. An empty list is always
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOTechEquip element in EquipsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache. Nothing is written when the list is empty, and
    /// otherwise every element goes out under field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOLegendChallengeCheckoutFieldNames;
      if (equips_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], equips_);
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
    /// Adds, for each element, the tag, the length prefix and the element's own size. For example,
    /// two elements of 5 bytes each give (1 + 1 + 5) times 2, which is 14.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOTechEquip element in EquipsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with each element's hash. The order of elements does not change the
    /// result, which Equals is stricter about.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOTechEquip i in equips_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must have the same length and equal elements at each index, so the same elements in a
    /// different order are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TOLegendChallengeCheckout other = obj as TOLegendChallengeCheckout;
      if (other == null) return false;
      if(equips_.Count != other.equips_.Count) return false;
      for (int ix=0; ix < equips_.Count; ix++)
        if(!equips_[ix].Equals(other.equips_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equips", equips_, writer);
    }
    
    /// <summary>
    /// Freezes the list so the built message cannot be changed through EquipsList.
    /// </summary>
    private TOLegendChallengeCheckout MakeReadOnly() {
      equips_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOLegendChallengeCheckout prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is shared and read-only until PrepareBuilder creates a new
    /// message with its own list and copies the old elements into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOLegendChallengeCheckout, Builder> {
      private bool resultIsReadOnly;
      private TOLegendChallengeCheckout result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOLegendChallengeCheckout.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOLegendChallengeCheckout cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original), because MergeFrom calls PrepareBuilder.
      /// Otherwise the call would keep copying. The new message starts with an empty list, which
      /// the merge then fills.
      /// </summary>
      private TOLegendChallengeCheckout PrepareBuilder() {
        if (resultIsReadOnly) {
          TOLegendChallengeCheckout original = result;
          result = new TOLegendChallengeCheckout();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOLegendChallengeCheckout MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returning to the shared default drops the current list entirely. The next change starts
      /// from a fresh empty copy.
      /// </summary>
      public override Builder Clear() {
        result = TOLegendChallengeCheckout.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared. A private one is merged into a new builder, which copies
      /// its elements into a list of its own.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOLegendChallengeCheckout DefaultInstanceForType {
        get { return global::com.garratia.trash.TOLegendChallengeCheckout.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list of the message it returns and marks result read-only, so further changes
      /// through the builder start from a fresh copy.
      /// </summary>
      public override TOLegendChallengeCheckout BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOLegendChallengeCheckout) {
          return MergeFrom((TOLegendChallengeCheckout) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's elements after the current ones instead of replacing them. Merging a
      /// message with two equips into a builder holding one leaves three.
      /// </summary>
      public override Builder MergeFrom(TOLegendChallengeCheckout other) {
        if (other == global::com.garratia.trash.TOLegendChallengeCheckout.DefaultInstance) return this;
        PrepareBuilder();
        if (other.equips_.Count != 0) {
          result.equips_.Add(other.equips_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the stream ends or an end-group tag appears. A name given with tag 0 is
      /// mapped to its tag through the sorted name table, and unknown names or tags go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOLegendChallengeCheckoutFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOLegendChallengeCheckoutFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no matching name is invalid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each field 1 entry is read as a TOTechEquip, with its default instance as the
            // prototype, and added to result's list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.equips_, global::com.garratia.trash.TOTechEquip.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so the caller gets the private copy's list, which can still
      /// change, and never the frozen list of a built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOTechEquip> EquipsList {
        get { return PrepareBuilder().equips_; }
      }
      /// <summary>
      /// Reads result directly without copying, so asking for the count never triggers a copy.
      /// </summary>
      public int EquipsCount {
        get { return result.EquipsCount; }
      }
      public global::com.garratia.trash.TOTechEquip GetEquips(int index) {
        return result.GetEquips(index);
      }
      /// <summary>
      /// Rejects null before copying. The index must already exist in the list.
      /// </summary>
      public Builder SetEquips(int index, global::com.garratia.trash.TOTechEquip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equips_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the element at once and stores that snapshot, so later changes to builderForValue
      /// do not reach this list.
      /// </summary>
      public Builder SetEquips(int index, global::com.garratia.trash.TOTechEquip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equips_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected before the private copy is made, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder AddEquips(global::com.garratia.trash.TOTechEquip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equips_.Add(value);
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build() at the time of the call. Later edits to that builder are
      /// not seen.
      /// </summary>
      public Builder AddEquips(global::com.garratia.trash.TOTechEquip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equips_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the existing ones.
      /// </summary>
      public Builder AddRangeEquips(scg::IEnumerable<global::com.garratia.trash.TOTechEquip> values) {
        PrepareBuilder();
        result.equips_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy's list. Messages built earlier keep their elements.
      /// </summary>
      public Builder ClearEquips() {
        PrepareBuilder();
        result.equips_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor runs that type's static setup before this message is first used.
    /// The comparison result is discarded.
    /// </summary>
    static TOLegendChallengeCheckout() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
