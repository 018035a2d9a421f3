/*
 * Wraps a repeated list of TOMission messages and converts it to and from the protocol buffers
 * wire format. The missions live in a freezable list: the Builder edits its own copy, and
 * BuildPartial freezes that list and hands the message out. Any later edit on the same builder
 * first copies the elements into a fresh list. Merging from another message or from a stream
 * appends missions rather than replacing them, and the message is initialized only when every
 * mission is.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMissionData : pb::GeneratedMessageLite<TOMissionData, TOMissionData.Builder> {
    public const int MissionsFieldNumber = 1;
    /// <summary>
    /// Shared empty instance whose list is frozen at creation; builders start from it, and
    /// MergeFrom ignores it by reference.
    /// </summary>
    private static readonly TOMissionData defaultInstance = new TOMissionData().MakeReadOnly();
    /// <summary>
    /// Single entry, so the binary search during name-keyed parsing either finds "missions" at
    /// index 0 or reports it absent.
    /// </summary>
    private static readonly string[] _tOMissionDataFieldNames = new string[] { "missions" };
    /// <summary>
    /// Field 1 as a length-delimited embedded message: 1*8+2 = 10.
    /// </summary>
    private static readonly uint[] _tOMissionDataFieldTags = new uint[] { 10 };
    private pbc::PopsicleList<global::com.garratia.trash.TOMission> missions_ = new pbc::PopsicleList<global::com.garratia.trash.TOMission>();
    /// <summary>
    /// -1 marks the size as not computed; the first computation is cached and reused, so it assumes
    /// the list no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOMissionData() {
    }
    
    public static TOMissionData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMissionData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMissionData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The list is handed out directly; after building, it is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOMission> MissionsList {
      get { return missions_; }
    }
    public int MissionsCount {
      get { return missions_.Count; }
    }
    public global::com.garratia.trash.TOMission GetMissions(int index) {
      return missions_[index];
    }
    
    /// <summary>
    /// True for an empty list; any mission that is not initialized makes the whole message false.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOMission element in MissionsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Calling SerializedSize fills the cached size before writing.
      int size = SerializedSize;
      string[] field_names = _tOMissionDataFieldNames;
      // An empty list writes nothing, so an empty message is zero bytes long.
      if (missions_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], missions_);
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
      // Per mission: one tag byte, a varint length, then the body; a 10-byte mission adds 1+1+10 =
      // 12, and a 130-byte one adds 1+2+130 = 133.
      foreach (global::com.garratia.trash.TOMission element in MissionsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The XOR result does not depend on order, while Equals does, so reordered lists collide in
      // hash but compare unequal.
      foreach(global::com.garratia.trash.TOMission i in missions_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOMissionData other = obj as TOMissionData;
      if (other == null) return false;
      // Lengths must match, then each index must hold an equal mission.
      if(missions_.Count != other.missions_.Count) return false;
      for (int ix=0; ix < missions_.Count; ix++)
        if(!missions_[ix].Equals(other.missions_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("missions", missions_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what stops a built message from changing afterwards.
    /// </summary>
    private TOMissionData MakeReadOnly() {
      missions_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMissionData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may refer to a shared frozen message while resultIsReadOnly is
    /// true, and is replaced by a private copy on the first edit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOMissionData, Builder> {
      private bool resultIsReadOnly;
      private TOMissionData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOMissionData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMissionData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) since MergeFrom calls
      /// PrepareBuilder and would otherwise recurse; the merge appends the original missions to a
      /// fresh empty list.
      /// </summary>
      private TOMissionData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMissionData original = result;
          result = new TOMissionData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMissionData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty default without copying; the next edit makes a fresh copy
      /// of it.
      /// </summary>
      public override Builder Clear() {
        result = TOMissionData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is fine because each builder copies before editing; a private
      /// result is duplicated through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOMissionData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMissionData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result; later edits on this builder work on a new copy, so
      /// the returned message stays as it was.
      /// </summary>
      public override TOMissionData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMissionData) {
          return MergeFrom((TOMissionData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOMissionData other) {
        // Merging the empty default is skipped without forcing a copy; otherwise the other
        // message's missions follow the existing ones, e.g. 1 merged with 4 gives 5.
        if (other == global::com.garratia.trash.TOMissionData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.missions_.Count != 0) {
          result.missions_.Add(other.missions_);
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
          // A zero tag carrying a name comes from name-keyed input; the name is mapped to tag 10
          // through the parallel arrays, or passed to ParseUnknownField if absent.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMissionDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMissionDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing ends with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a nested group; other
              // unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each tag-10 entry is parsed against TOMission.DefaultInstance and appended, so
              // repeated entries accumulate in stream order.
              input.ReadMessageArray(tag, field_name, result.missions_, global::com.garratia.trash.TOMission.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOMission> MissionsList {
        // PrepareBuilder runs first so the caller receives this builder's editable list rather
        // than a frozen shared one; changes through it alter the builder directly.
        get { return PrepareBuilder().missions_; }
      }
      public int MissionsCount {
        get { return result.MissionsCount; }
      }
      public global::com.garratia.trash.TOMission GetMissions(int index) {
        return result.GetMissions(index);
      }
      /// <summary>
      /// Overwrites the mission at an existing index and never inserts, so index must be below
      /// MissionsCount; null is rejected before copying.
      /// </summary>
      public Builder SetMissions(int index, global::com.garratia.trash.TOMission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.missions_[index] = value;
        return this;
      }
      public Builder SetMissions(int index, global::com.garratia.trash.TOMission.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The builder is built at this point, and later changes to it are not seen through this
        // call.
        result.missions_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMissions(global::com.garratia.trash.TOMission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.missions_.Add(value);
        return this;
      }
      public Builder AddMissions(global::com.garratia.trash.TOMission.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.missions_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values, in order, after the existing missions.
      /// </summary>
      public Builder AddRangeMissions(scg::IEnumerable<global::com.garratia.trash.TOMission> values) {
        PrepareBuilder();
        result.missions_.Add(values);
        return this;
      }
      public Builder ClearMissions() {
        PrepareBuilder();
        // Clears only the builder's own copy; messages already built keep their missions.
        result.missions_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMission.Descriptor forces that class's static initialization before this type is
    /// used; only the read matters.
    /// </summary>
    static TOMissionData() {
      object.ReferenceEquals(global::com.garratia.trash.PBMission.Descriptor, null);
    }
  }
  
}
