/*
 * Holds a repeated list of TOIntDoublePair entries, sent as protocol buffer field 1 and carried
 * inside TOMessage as extension number 963. A built message is immutable. The nested Builder edits
 * a private copy and freezes it on BuildPartial, and any later edit makes a fresh copy first.
 * Bytes come in through the Builder's stream MergeFrom, which appends every field-1 entry to the
 * list. They go out through WriteTo, which relies on the size cached by SerializedSize, and
 * equality and hashing look only at the list contents.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  /// <summary>
  /// The constructor is private, so new instances come only from the static default and from
  /// Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponStrengthenRes : pb::GeneratedMessageLite<TOSuperWeaponStrengthenRes, TOSuperWeaponStrengthenRes.Builder> {
    /// <summary>
    /// This is the extension number under which the message rides inside TOMessage. Each extension
    /// of TOMessage needs its own number, as with 960, 961 and 966 on the other request and
    /// response types.
    /// </summary>
    public const int MsgFieldNumber = 963;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponStrengthenRes> Msg;
    public const int ChangesFieldNumber = 1;
    /// <summary>
    /// The shared empty instance is frozen when the type loads, so many builders can hand it out
    /// without copying. Merges compare against it by reference to skip no-op work.
    /// </summary>
    private static readonly TOSuperWeaponStrengthenRes defaultInstance = new TOSuperWeaponStrengthenRes().MakeReadOnly();
    /// <summary>
    /// The name and tag tables are parallel: name i maps to tag i. The names must stay in ordinal
    /// sort order because the parser finds them with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _tOSuperWeaponStrengthenResFieldNames = new string[] { "changes" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, joined with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOSuperWeaponStrengthenResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Entries keep the order in which they were read or added. That order matters to Equals but
    /// not to GetHashCode.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair> changes_ = new pbc::PopsicleList<global::com.garratia.trash.TOIntDoublePair>();
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Any other value is the cached byte
    /// count that SerializedSize returns directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponStrengthenRes() {
    }
    
    public static TOSuperWeaponStrengthenRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponStrengthenRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponStrengthenRes ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOIntDoublePair> ChangesList {
      get { return changes_; }
    }
    public int ChangesCount {
      get { return changes_.Count; }
    }
    public global::com.garratia.trash.TOIntDoublePair GetChanges(int index) {
      return changes_[index];
    }
    
    public override bool IsInitialized {
      get {
        // The message counts as initialized only when every nested pair is. An empty list counts
        // as initialized.
        foreach (global::com.garratia.trash.TOIntDoublePair element in ChangesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before any bytes are written; the local itself
      // is not used afterwards.
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponStrengthenResFieldNames;
      // An empty list writes nothing, so a message with no changes serializes to zero bytes.
      if (changes_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], changes_);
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
      foreach (global::com.garratia.trash.TOIntDoublePair element in ChangesList) {
        // Each element costs one tag byte, a varint length prefix and its body. For example, a
        // pair whose body is 9 bytes adds 1 + 1 + 9 = 11.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      // Once the count is stored, later calls return it without walking the list again.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starting from the type's hash keeps empty messages of different types from hashing alike.
      int hash = GetType().GetHashCode();
      // XOR makes the hash independent of element order, so [a, b] and [b, a] hash alike even
      // though Equals tells them apart. Two equal entries cancel out, so [a, a] hashes like an
      // empty list.
      foreach(global::com.garratia.trash.TOIntDoublePair i in changes_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeaponStrengthenRes other = obj as TOSuperWeaponStrengthenRes;
      if (other == null) return false;
      // The lists must match in length and then element by element, in the same order.
      if(changes_.Count != other.changes_.Count) return false;
      for (int ix=0; ix < changes_.Count; ix++)
        if(!changes_[ix].Equals(other.changes_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("changes", changes_, writer);
    }
    
    private TOSuperWeaponStrengthenRes MakeReadOnly() {
      // Freezing the list makes it reject later edits. That is why the Builder copies a shared
      // message before changing anything.
      changes_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing the prototype rather than copying it; the copy happens on the
    /// first edit.
    /// </summary>
    public static Builder CreateBuilder(TOSuperWeaponStrengthenRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponStrengthenRes, Builder> {
      /// <summary>
      /// This flag is true while result is shared with something the builder must not change: the
      /// default instance, a prototype, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private TOSuperWeaponStrengthenRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponStrengthenRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponStrengthenRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every editing member calls this copy-on-write step first. The flag is cleared before
      /// MergeFrom(original) because that merge calls PrepareBuilder itself; with the flag still
      /// set, it would recurse without end.
      /// </summary>
      private TOSuperWeaponStrengthenRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponStrengthenRes original = result;
          result = new TOSuperWeaponStrengthenRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponStrengthenRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponStrengthenRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. An edited one is copied so that the two
      /// builders never change the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponStrengthenRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponStrengthenRes.DefaultInstance; }
      }
      
      /// <summary>
      /// This freezes the builder's own instance and hands it out. Setting the flag means the next
      /// edit copies instead of altering the returned message.
      /// </summary>
      public override TOSuperWeaponStrengthenRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of any other type fall through to the base class merge.
        if (other is TOSuperWeaponStrengthenRes) {
          return MergeFrom((TOSuperWeaponStrengthenRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponStrengthenRes other) {
        // Merging the empty default returns at once and skips the copy-on-write step.
        if (other == global::com.garratia.trash.TOSuperWeaponStrengthenRes.DefaultInstance) return this;
        PrepareBuilder();
        // Entries are appended, not replaced: merging a message holding 2 changes into a builder
        // holding 3 leaves 5.
        if (other.changes_.Count != 0) {
          result.changes_.Add(other.changes_);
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
        // ReadTag returns false at the end of the input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name comes from readers that identify fields by name. A
          // known name is mapped to its tag, and an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponStrengthenResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponStrengthenResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never valid, so the parse fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer one,
              // leaving the rest of the input for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized fields go to ParseUnknownField instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Every occurrence of tag 10 appends to the list, so entries spread through the
              // input all accumulate. DefaultInstance serves as the prototype for each parsed
              // element.
              input.ReadMessageArray(tag, field_name, result.changes_, global::com.garratia.trash.TOIntDoublePair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOIntDoublePair> ChangesList {
        // This returns the builder's own live list after the copy-on-write step, so edits made
        // through it change the message being built.
        get { return PrepareBuilder().changes_; }
      }
      public int ChangesCount {
        // Counting and reading need no copy, so these members read result directly.
        get { return result.ChangesCount; }
      }
      public global::com.garratia.trash.TOIntDoublePair GetChanges(int index) {
        return result.GetChanges(index);
      }
      /// <summary>
      /// The index must already exist in the list; this replaces an entry and never grows the list.
      /// </summary>
      public Builder SetChanges(int index, global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.changes_[index] = value;
        return this;
      }
      public Builder SetChanges(int index, global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at the time of the call, and its result is what gets stored.
        result.changes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChanges(global::com.garratia.trash.TOIntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.changes_.Add(value);
        return this;
      }
      public Builder AddChanges(global::com.garratia.trash.TOIntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.changes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every entry of values, in order, to the end of the list.
      /// </summary>
      public Builder AddRangeChanges(scg::IEnumerable<global::com.garratia.trash.TOIntDoublePair> values) {
        PrepareBuilder();
        result.changes_.Add(values);
        return this;
      }
      public Builder ClearChanges() {
        PrepareBuilder();
        result.changes_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// this type is first used. The comparison's result is discarded.
    /// </summary>
    static TOSuperWeaponStrengthenRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
