/*
 * Describes a message with an optional int32 id in field 1 and a repeated list of TOAct messages
 * in field 2. Built instances are frozen: MakeReadOnly locks the acts list, and the nested Builder
 * works on a private copy made on its first change. Encoding writes id before acts, and the size
 * is cached after its first computation. Parsing maps wire tags 8 and 18, or field names from a
 * name-based reader, onto the two fields. Merging overwrites id when the source has one and
 * appends acts.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TODungeon : pb::GeneratedMessageLite<TODungeon, TODungeon.Builder> {
    public const int IdFieldNumber = 1;
    public const int ActsFieldNumber = 2;
    private static readonly TODungeon defaultInstance = new TODungeon().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for BinarySearch, so "acts" comes before "id". The tag table
    /// follows the same order: acts is (2 &lt;&lt; 3) | 2 = 18 and id is (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _tODungeonFieldNames = new string[] { "acts", "id" };
    private static readonly uint[] _tODungeonFieldTags = new uint[] { 18, 8 };
    /// <summary>
    /// Presence flag for id_: an id of 0 counts only when this is true.
    /// </summary>
    private bool hasId;
    private int id_;
    /// <summary>
    /// Never null and empty by default; frozen by MakeReadOnly once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOAct> acts_ = new pbc::PopsicleList<global::com.garratia.trash.TOAct>();
    private int memoizedSerializedSize = -1;
    
    private TODungeon() {
    }
    
    public static TODungeon DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TODungeon DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TODungeon ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOAct> ActsList {
      get { return acts_; }
    }
    public int ActsCount {
      get { return acts_.Count; }
    }
    public global::com.garratia.trash.TOAct GetActs(int index) {
      return acts_[index];
    }
    
    /// <summary>
    /// id never affects this; only each TOAct's own check does, and an empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOAct element in ActsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tODungeonFieldNames;
      if (hasId) {
        // field_names is in sorted order, so index 1 is "id" and index 0 is "acts". The output
        // still follows field number order: id first, then acts.
        output.WriteInt32(1, field_names[1], Id);
      }
      if (acts_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], acts_);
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
      // Example: id 7 and two acts of 4 bytes each give (1 + 1) + 2 × (1 + 1 + 4) = 14 bytes.
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      foreach (global::com.garratia.trash.TOAct element in ActsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // id joins the hash only when it is present. Acts are XORed in without regard to order,
      // while Equals checks order; equal messages still hash the same.
      if (hasId) hash ^= id_.GetHashCode();
      foreach(global::com.garratia.trash.TOAct i in acts_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TODungeon other = obj as TODungeon;
      if (other == null) return false;
      // Both messages must agree on whether id is present, and on its value when it is. Then the
      // acts must match in count and position by position.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if(acts_.Count != other.acts_.Count) return false;
      for (int ix=0; ix < acts_.Count; ix++)
        if(!acts_[ix].Equals(other.acts_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("acts", acts_, writer);
    }
    
    /// <summary>
    /// Locking the list is what keeps a built TODungeon from changing through ActsList.
    /// </summary>
    private TODungeon MakeReadOnly() {
      acts_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TODungeon prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TODungeon, Builder> {
      private bool resultIsReadOnly;
      private TODungeon result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TODungeon.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TODungeon cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared or built result is replaced by a fresh instance and merged into it
      /// before any change. The flag flips first, so the inner MergeFrom finds the builder already
      /// writable.
      /// </summary>
      private TODungeon PrepareBuilder() {
        if (resultIsReadOnly) {
          TODungeon original = result;
          result = new TODungeon();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TODungeon MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TODungeon.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result may be shared, since both builders copy before writing. A writable one is
      /// merged into a new builder so the two never edit the same acts list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TODungeon DefaultInstanceForType {
        get { return global::com.garratia.trash.TODungeon.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes acts and marks the builder read-only, so the returned message is unaffected by
      /// later edits through this builder.
      /// </summary>
      public override TODungeon BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TODungeon) {
          return MergeFrom((TODungeon) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TODungeon other) {
        if (other == global::com.garratia.trash.TODungeon.DefaultInstance) return this;
        PrepareBuilder();
        // id is replaced only when other has one, while acts are appended. A builder with id 1 and
        // acts [a], merged with id 2 and acts [b], ends with id 2 and [a, b].
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.acts_.Count != 0) {
          result.acts_.Add(other.acts_);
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
            // A field reported by name, such as "id", is found at index 1 and becomes tag 8. It is
            // then handled by the same switch cases as binary input.
            int field_ordinal = global::System.Array.BinarySearch(_tODungeonFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tODungeonFieldTags[field_ordinal];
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
              // Each tag 8 overwrites id_, so the last id in the stream wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // Every tag-18 entry is parsed with TOAct.DefaultInstance as the prototype and
              // appended to the list.
              input.ReadMessageArray(tag, field_name, result.acts_, global::com.garratia.trash.TOAct.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Also resets id_ to 0, so a cleared id is indistinguishable from one never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the list handed out is the builder's own writable copy;
      /// edits to it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOAct> ActsList {
        get { return PrepareBuilder().acts_; }
      }
      /// <summary>
      /// Reads result directly, so counting never forces a copy.
      /// </summary>
      public int ActsCount {
        get { return result.ActsCount; }
      }
      public global::com.garratia.trash.TOAct GetActs(int index) {
        return result.GetActs(index);
      }
      /// <summary>
      /// index must already exist in acts_. A null value is rejected before the copy, leaving the
      /// builder untouched.
      /// </summary>
      public Builder SetActs(int index, global::com.garratia.trash.TOAct value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.acts_[index] = value;
        return this;
      }
      public Builder SetActs(int index, global::com.garratia.trash.TOAct.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.acts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActs(global::com.garratia.trash.TOAct value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.acts_.Add(value);
        return this;
      }
      public Builder AddActs(global::com.garratia.trash.TOAct.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.acts_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in order after the existing acts.
      /// </summary>
      public Builder AddRangeActs(scg::IEnumerable<global::com.garratia.trash.TOAct> values) {
        PrepareBuilder();
        result.acts_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy; messages already built keep their frozen lists because
      /// PrepareBuilder copied first.
      /// </summary>
      public Builder ClearActs() {
        PrepareBuilder();
        result.acts_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// The comparison result is discarded; reading PBDungeon.Descriptor only forces that class's
    /// static initialization to run first.
    /// </summary>
    static TODungeon() {
      object.ReferenceEquals(global::com.garratia.trash.PBDungeon.Descriptor, null);
    }
  }
  
}
