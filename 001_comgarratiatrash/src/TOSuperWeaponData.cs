/*
 * Holds a repeated field of TOSuperWeapon messages under field 1 and converts it to and from the
 * wire format, each element written as its own length-delimited entry. A message counts as
 * initialized only when every element is. Its encoded size is the sum of the elements' framed
 * sizes, cached after the first computation. The Builder shares a read-only message until its
 * first change and copies it through PrepareBuilder. It accepts elements either as built messages
 * or as builders it builds on the spot, and hands the copy out frozen from BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponData : pb::GeneratedMessageLite<TOSuperWeaponData, TOSuperWeaponData.Builder> {
    public const int WeaponsFieldNumber = 1;
    private static readonly TOSuperWeaponData defaultInstance = new TOSuperWeaponData().MakeReadOnly();
    private static readonly string[] _tOSuperWeaponDataFieldNames = new string[] { "weapons" };
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type, (1 &lt;&lt; 3) | 2, the form embedded
    /// messages take.
    /// </summary>
    private static readonly uint[] _tOSuperWeaponDataFieldTags = new uint[] { 10 };
    /// <summary>
    /// Owned by this message; MakeReadOnly freezes it once the message is built or becomes the
    /// default instance.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOSuperWeapon> weapons_ = new pbc::PopsicleList<global::com.garratia.trash.TOSuperWeapon>();
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponData() {
    }
    
    public static TOSuperWeaponData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponData ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOSuperWeapon> WeaponsList {
      // Returns the list itself rather than a read-only wrapper; on a built message it has already
      // been frozen by MakeReadOnly.
      get { return weapons_; }
    }
    public int WeaponsCount {
      get { return weapons_.Count; }
    }
    public global::com.garratia.trash.TOSuperWeapon GetWeapons(int index) {
      return weapons_[index];
    }
    
    public override bool IsInitialized {
      get {
        // One uninitialized element makes the whole message uninitialized, so the loop stops at
        // the first failure. An empty list counts as initialized.
        foreach (global::com.garratia.trash.TOSuperWeapon element in WeaponsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponDataFieldNames;
      if (weapons_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], weapons_);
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
      // ComputeMessageSize counts the tag, the length prefix and the element's body. An element
      // whose body is 4 bytes adds 1 + 1 + 4 = 6. One of 200 bytes adds 1 + 2 + 200 = 203, because
      // that length needs two varint bytes.
      foreach (global::com.garratia.trash.TOSuperWeapon element in WeaponsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR of element hashes ignores order, and two equal elements cancel each other; Equals
      // still compares element by element in order.
      foreach(global::com.garratia.trash.TOSuperWeapon i in weapons_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeaponData other = obj as TOSuperWeaponData;
      if (other == null) return false;
      // Counts are compared first, so the loop can index other.weapons_ without running past its
      // end.
      if(weapons_.Count != other.weapons_.Count) return false;
      for (int ix=0; ix < weapons_.Count; ix++)
        if(!weapons_[ix].Equals(other.weapons_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("weapons", weapons_, writer);
    }
    
    private TOSuperWeaponData MakeReadOnly() {
      weapons_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponData, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: only the list is copied. MergeFrom appends the same element references,
      /// which are themselves built messages.
      /// </summary>
      private TOSuperWeaponData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponData original = result;
          result = new TOSuperWeaponData();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again;
          // left set, the nested call would copy and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared with the clone; a private one is copied into the clone
      /// through MergeFrom, so later edits on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponData.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes and returns the current result, then marks it
      /// shared so the next change copies again.
      /// </summary>
      public override TOSuperWeaponData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponData) {
          return MergeFrom((TOSuperWeaponData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOSuperWeaponData other) {
        // Merging the default instance adds nothing, so it returns without forcing a copy.
        if (other == global::com.garratia.trash.TOSuperWeaponData.DefaultInstance) return this;
        PrepareBuilder();
        // Elements are appended after the existing ones: merging [a, b] into a builder holding [c]
        // gives [c, a, b].
        if (other.weapons_.Count != 0) {
          result.weapons_.Add(other.weapons_);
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
          // Named input fields are mapped to tags by ordinal binary search; "weapons" becomes tag
          // 10, and other names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponDataFieldTags[field_ordinal];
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
              // Reads elements for tag 10 as TOSuperWeapon messages, with its default instance as
              // prototype, and appends them to weapons_. extensionRegistry is passed down for the
              // nested messages.
              input.ReadMessageArray(tag, field_name, result.weapons_, global::com.garratia.trash.TOSuperWeapon.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOSuperWeapon> WeaponsList {
        // Forces a private copy and returns the live list, so additions or removals through it
        // change the message being built.
        get { return PrepareBuilder().weapons_; }
      }
      public int WeaponsCount {
        get { return result.WeaponsCount; }
      }
      public global::com.garratia.trash.TOSuperWeapon GetWeapons(int index) {
        return result.GetWeapons(index);
      }
      public Builder SetWeapons(int index, global::com.garratia.trash.TOSuperWeapon value) {
        // Null is refused before PrepareBuilder runs, so a rejected call leaves the builder's
        // result untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.weapons_[index] = value;
        return this;
      }
      public Builder SetWeapons(int index, global::com.garratia.trash.TOSuperWeapon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The builder is built at once and its message stored, so the list always holds messages,
        // never builders.
        result.weapons_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddWeapons(global::com.garratia.trash.TOSuperWeapon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.weapons_.Add(value);
        return this;
      }
      public Builder AddWeapons(global::com.garratia.trash.TOSuperWeapon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.weapons_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeWeapons(scg::IEnumerable<global::com.garratia.trash.TOSuperWeapon> values) {
        // Appends every item of values, in order, after the existing elements.
        PrepareBuilder();
        result.weapons_.Add(values);
        return this;
      }
      public Builder ClearWeapons() {
        PrepareBuilder();
        // Empties only this builder's private copy; messages already returned by BuildPartial keep
        // their elements.
        result.weapons_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBSuperWeapon.Descriptor makes the runtime run PBSuperWeapon's static initialization
    /// before this type is first used; the comparison result is discarded.
    /// </summary>
    static TOSuperWeaponData() {
      object.ReferenceEquals(global::com.garratia.trash.PBSuperWeapon.Descriptor, null);
    }
  }
  
}
