/*
 * Holds a repeated list of TOGardenReplay messages as field 1, together with a Builder that edits
 * the list copy-on-write. The Builder starts on the frozen DefaultInstance and copies it into a
 * fresh instance on the first change. It then appends or replaces list entries, and BuildPartial
 * seals the instance and its list again. Parsing reads each field 1 element into the list, while
 * WriteTo and CalcSerializedSize walk the same list to encode and size it. The size is cached once
 * computed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGardenReplayRes : pb::GeneratedMessageLite<TOGardenReplayRes, TOGardenReplayRes.Builder> {
    /// <summary>
    /// Field number paired with Msg, the extension handle that carries this message inside a
    /// TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 915;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGardenReplayRes> Msg;
    public const int ReplaysFieldNumber = 1;
    private static readonly TOGardenReplayRes defaultInstance = new TOGardenReplayRes().MakeReadOnly();
    /// <summary>
    /// Parallel with the tag table below and sorted for BinarySearch. "replays" maps to tag 10,
    /// which is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _tOGardenReplayResFieldNames = new string[] { "replays" };
    private static readonly uint[] _tOGardenReplayResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Changed only through the Builder before sealing; MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOGardenReplay> replays_ = new pbc::PopsicleList<global::com.garratia.trash.TOGardenReplay>();
    private int memoizedSerializedSize = -1;
    
    private TOGardenReplayRes() {
    }
    
    public static TOGardenReplayRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGardenReplayRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGardenReplayRes ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOGardenReplay> ReplaysList {
      get { return replays_; }
    }
    public int ReplaysCount {
      get { return replays_.Count; }
    }
    public global::com.garratia.trash.TOGardenReplay GetReplays(int index) {
      return replays_[index];
    }
    
    /// <summary>
    /// True only when every replay is initialized; an empty list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOGardenReplay element in ReplaysList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// SerializedSize is read first so the size cache is filled before writing; an empty list
    /// writes nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOGardenReplayResFieldNames;
      if (replays_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], replays_);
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
    /// Each element adds its tag, its length prefix and its own encoded size, so with no replays
    /// the size is 0. The cache is never reset, so the value reflects the list as it was at the
    /// first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOGardenReplay element in ReplaysList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash ignore order, and equal elements cancel: a list holding A, A hashes the
    /// same as an empty list. Equals below does compare in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOGardenReplay i in replays_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGardenReplayRes other = obj as TOGardenReplayRes;
      if (other == null) return false;
      // The lists must have the same length and match element by element in the same order.
      if(replays_.Count != other.replays_.Count) return false;
      for (int ix=0; ix < replays_.Count; ix++)
        if(!replays_[ix].Equals(other.replays_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("replays", replays_, writer);
    }
    
    /// <summary>
    /// Freezes the list, so the sealed message cannot be changed through it.
    /// </summary>
    private TOGardenReplayRes MakeReadOnly() {
      replays_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGardenReplayRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGardenReplayRes, Builder> {
      private bool resultIsReadOnly;
      private TOGardenReplayRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGardenReplayRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGardenReplayRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared sealed instance is replaced by a fresh one, and the old
      /// replays are merged into it. The flag is cleared before MergeFrom so the nested
      /// PrepareBuilder call does not recurse.
      /// </summary>
      private TOGardenReplayRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGardenReplayRes original = result;
          result = new TOGardenReplayRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGardenReplayRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGardenReplayRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A builder still on a sealed instance can share it; an editable result is merged into a new
      /// builder so the two builders never share one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGardenReplayRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGardenReplayRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Seals result and its list and hands it out without copying. The next change through this
      /// builder copies first.
      /// </summary>
      public override TOGardenReplayRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGardenReplayRes) {
          return MergeFrom((TOGardenReplayRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's replays after the current ones instead of replacing them: a builder
      /// holding 2 replays that merges a message with 3 ends up with 5.
      /// </summary>
      public override Builder MergeFrom(TOGardenReplayRes other) {
        // Skipping the default instance also ends PrepareBuilder's own merge at once when it
        // copies from DefaultInstance.
        if (other == global::com.garratia.trash.TOGardenReplayRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.replays_.Count != 0) {
          result.replays_.Add(other.replays_);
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
          // A reader may yield a field name with tag 0: "replays" becomes tag 10, and any other
          // name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGardenReplayResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGardenReplayResFieldTags[field_ordinal];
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
              // An end-group tag closes a group-encoded message, so parsing returns there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads the replay data at this tag into the list, after the entries already there.
              // DefaultInstance serves as the prototype for each parsed replay.
              input.ReadMessageArray(tag, field_name, result.replays_, global::com.garratia.trash.TOGardenReplay.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own list after copy-on-write, so edits made through it change the
      /// message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGardenReplay> ReplaysList {
        get { return PrepareBuilder().replays_; }
      }
      /// <summary>
      /// Reads result without copying, since a read needs no private instance.
      /// </summary>
      public int ReplaysCount {
        get { return result.ReplaysCount; }
      }
      public global::com.garratia.trash.TOGardenReplay GetReplays(int index) {
        return result.GetReplays(index);
      }
      /// <summary>
      /// index must lie within the current list; the entry at that index is replaced, not inserted.
      /// </summary>
      public Builder SetReplays(int index, global::com.garratia.trash.TOGardenReplay value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.replays_[index] = value;
        return this;
      }
      public Builder SetReplays(int index, global::com.garratia.trash.TOGardenReplay.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at once, so later changes to it are not seen in this list.
        result.replays_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddReplays(global::com.garratia.trash.TOGardenReplay value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.replays_.Add(value);
        return this;
      }
      public Builder AddReplays(global::com.garratia.trash.TOGardenReplay.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.replays_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values, in order, after the current entries.
      /// </summary>
      public Builder AddRangeReplays(scg::IEnumerable<global::com.garratia.trash.TOGardenReplay> values) {
        PrepareBuilder();
        result.replays_.Add(values);
        return this;
      }
      public Builder ClearReplays() {
        PrepareBuilder();
        // Empties the private copy only; a message already returned by BuildPartial keeps its
        // replays.
        result.replays_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialisation run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static TOGardenReplayRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
