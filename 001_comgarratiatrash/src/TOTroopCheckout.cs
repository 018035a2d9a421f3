/*
 * Holds a repeated list of TOArticle messages, chargedChest, as a protocol buffer message that a
 * TOCheckout carries under extension field 101. The list is a PopsicleList: it is mutable inside a
 * Builder, then frozen by MakeReadOnly when the message is built, so a built checkout keeps its
 * articles fixed. Parsing appends each length-delimited field 1 to the builder's list, merging
 * appends rather than replaces, and serialization writes every article in order with a cached
 * total size. IsInitialized is true only when every article reports itself initialized, so
 * validity depends on TOArticle's own rules.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopCheckout : pb::GeneratedMessageLite<TOTroopCheckout, TOTroopCheckout.Builder> {
    public const int CktFieldNumber = 101;
    /// <summary>
    /// Extension descriptor by which a TOCheckout holds this message under CktFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOCheckout, global::com.garratia.trash.TOTroopCheckout> Ckt;
    public const int ChargedChestFieldNumber = 1;
    /// <summary>
    /// Built with an empty list that MakeReadOnly freezes, so the shared default never gains
    /// articles.
    /// </summary>
    private static readonly TOTroopCheckout defaultInstance = new TOTroopCheckout().MakeReadOnly();
    private static readonly string[] _tOTroopCheckoutFieldNames = new string[] { "chargedChest" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. The names
    /// array must stay in ordinal order for the parser's binary search.
    /// </summary>
    private static readonly uint[] _tOTroopCheckoutFieldTags = new uint[] { 10 };
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> chargedChest_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    private int memoizedSerializedSize = -1;
    
    private TOTroopCheckout() {
    }
    
    public static TOTroopCheckout DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTroopCheckout DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTroopCheckout ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself, not a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOArticle> ChargedChestList {
      get { return chargedChest_; }
    }
    public int ChargedChestCount {
      get { return chargedChest_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetChargedChest(int index) {
      return chargedChest_[index];
    }
    
    public override bool IsInitialized {
      get {
        // An empty list counts as initialized; a single uninitialized article makes the whole
        // message uninitialized.
        foreach (global::com.garratia.trash.TOArticle element in ChargedChestList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTroopCheckoutFieldNames;
      // An empty list writes nothing, so the default checkout serializes to zero bytes.
      if (chargedChest_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], chargedChest_);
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
      foreach (global::com.garratia.trash.TOArticle element in ChargedChestList) {
        // Each article costs a tag byte, a length varint and its own bytes: an article of 20 bytes
        // adds 1 + 1 + 20 = 22.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR makes the hash independent of order, and two equal articles cancel each other out;
      // Equals, below, still compares in order.
      foreach(global::com.garratia.trash.TOArticle i in chargedChest_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOTroopCheckout other = obj as TOTroopCheckout;
      if (other == null) return false;
      // Lists must match in length and then element by element in order, so the same articles in a
      // different order are unequal.
      if(chargedChest_.Count != other.chargedChest_.Count) return false;
      for (int ix=0; ix < chargedChest_.Count; ix++)
        if(!chargedChest_[ix].Equals(other.chargedChest_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chargedChest", chargedChest_, writer);
    }
    
    private TOTroopCheckout MakeReadOnly() {
      // Freezing the list is what makes a built checkout immutable; a builder must copy before
      // changing it again.
      chargedChest_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopCheckout prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopCheckout, Builder> {
      private bool resultIsReadOnly;
      private TOTroopCheckout result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTroopCheckout.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTroopCheckout cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a read-only result for a new instance with its own mutable list, then copies the old
      /// articles in through MergeFrom. The flag is cleared first because MergeFrom calls this
      /// method again.
      /// </summary>
      private TOTroopCheckout PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopCheckout original = result;
          result = new TOTroopCheckout();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTroopCheckout MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOTroopCheckout.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; a mutable one is copied article by article into a new
      /// builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTroopCheckout DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopCheckout.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list through MakeReadOnly and marks the result read-only, so the next change
      /// copies first.
      /// </summary>
      public override TOTroopCheckout BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopCheckout) {
          return MergeFrom((TOTroopCheckout) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTroopCheckout other) {
        if (other == global::com.garratia.trash.TOTroopCheckout.DefaultInstance) return this;
        PrepareBuilder();
        if (other.chargedChest_.Count != 0) {
          // Appends other's articles after any already present: merging a checkout of 2 articles
          // into one of 3 gives 5.
          result.chargedChest_.Add(other.chargedChest_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopCheckoutFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopCheckoutFieldTags[field_ordinal];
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
            case 10: {
              // Reads one length-delimited article per occurrence, using TOArticle.DefaultInstance
              // as the prototype, and appends it, so repeated tags build up the list in stream
              // order.
              input.ReadMessageArray(tag, field_name, result.chargedChest_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder, so the returned list is this builder's own mutable copy and callers
      /// may edit it directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> ChargedChestList {
        get { return PrepareBuilder().chargedChest_; }
      }
      public int ChargedChestCount {
        // Reads result without copying, since counting changes nothing.
        get { return result.ChargedChestCount; }
      }
      public global::com.garratia.trash.TOArticle GetChargedChest(int index) {
        return result.GetChargedChest(index);
      }
      /// <summary>
      /// The index must already exist in the list; a null value is rejected before the copy step.
      /// </summary>
      public Builder SetChargedChest(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chargedChest_[index] = value;
        return this;
      }
      public Builder SetChargedChest(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message produced by builderForValue.Build(), not the builder itself.
        result.chargedChest_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChargedChest(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chargedChest_.Add(value);
        return this;
      }
      public Builder AddChargedChest(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chargedChest_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after the existing articles.
      /// </summary>
      public Builder AddRangeChargedChest(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.chargedChest_.Add(values);
        return this;
      }
      public Builder ClearChargedChest() {
        PrepareBuilder();
        result.chargedChest_.Clear();
        return this;
      }
      
    }
    static TOTroopCheckout() {
      // The access only forces PBBattle's static initialization to run before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
